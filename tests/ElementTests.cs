/*
 * Checks how Element builds its groups from ini\label.ini beside the exe, finds items and groups,
 * writes and reads a comma-separated layout file and takes captions from a language file, and
 * checks how inifiles reads values. Build is the shared setup: it rewrites label.ini and sets
 * Pub.CurrentlyLanguageId before constructing an Element, so each result depends on that global
 * state being set first. TempFile supplies the layout, language and ini files the other calls
 * read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VELLAVO.Class;
using Xunit;

// Every test writes the one label.ini beside this exe and sets Pub, so none run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ElementTests
{
    /// <summary>The label.ini that ships with the library: every key the constructor reads, each set to 1.</summary>
    static readonly string AllOn = File.ReadAllText(Path.Combine(Application.StartupPath, "label.shipped.ini"));

    static string TempFile(string text)
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, text);
        return file;
    }

    /// <summary>
    /// The ini folder is created first because File.WriteAllText fails when the folder is absent. A
    /// null labelIni means the shipped file, and languageId 0 is the language under which Number3
    /// (Id 6004) is expected.
    /// </summary>
    static Element Build(string labelIni = null, int languageId = 0)
    {
        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "ini"));
        File.WriteAllText(Path.Combine(Application.StartupPath, "ini", "label.ini"), labelIni ?? AllOn);
        Pub.CurrentlyLanguageId = languageId;
        return new Element();
    }

    [Fact]
    public void Constructor_BuildsEveryGroupInOrderFromLabelIni()
    {
        Element element = Build();

        Assert.Equal(new[] { "eltBarcode", "eltWeight", "eltPrice", "eltDate", "eltTime", "eltNumber", "eltText", "eltMltOther",
            "eltImage", "eltNutrition", "eltTextCode", "eltOLDLabel1", "eltOLDLabel2", "eltOLDLabel3", "eltOLDLabel4",
            "eltOLDLabel5", "eltOLDLabel6" }, element.Select(g => g.Type.ToString()));
        // These counts come from the shipped file and add up to 90 items.
        Assert.Equal(new[] { 11, 5, 4, 6, 6, 4, 15, 1, 1, 1, 4, 7, 6, 4, 6, 8, 1 }, element.Select(g => g.Count));
        // The first eleven groups are current-version labels, and the six old-label groups are
        // not.
        Assert.Equal(11, element.Count(g => g.LVersion == LabelVersion.lvM3Label));
        Assert.True(element.IndexOf(2001).Numeric && element.IndexOf(3004).Numeric);
        Assert.Equal(DateFormatOption.DDMMYY, element.IndexOf(4006).DateFormat);
        Assert.Equal(TimeFormatOption.hhmm, element.IndexOf(5001).TimeFormat);
        Assert.False(element.IndexOf(5001).Numeric);
        // Bars follow ElementLabelType order, so an eltDate item should have PropertyBarIndex 3.
        PropertyPeriodBars bars = new PropertyPeriodBars();
        foreach (ElementItems group in element)
            Assert.All(group, item => Assert.Equal(bars.IndexOf(group.Type), item.PropertyBarIndex));
    }

    [Fact]
    public void Constructor_AddsAnItemOnlyWhenItsKeyIsExactlyOne()
    {
        // The section name matches regardless of case, and the padded weight0 line still switches
        // on Id 2001.
        Element element = Build("[barcode]\nBarcode0=1\nBarcode1=0\nBarcode2=2\n[Weight]\n weight0 = 1 \n");

        Assert.Equal(new[] { 1000, 1001 }, element[0].Select(i => i.Id));
        Assert.Equal(new[] { 2001 }, element[1].Select(i => i.Id));
        // With no [Price] section, the price group is empty.
        Assert.Empty(element[2]);
        // eltMltOther keeps its one item even though no key for it is given.
        Assert.Single(element.IndexOfName("eltMltOther"));
        // A value that is not a number throws rather than counting as off.
        Assert.Throws<FormatException>(() => Build("[Price]\nPrice0=yes\n"));
    }

    [Fact]
    public void Constructor_ReadsNumber3OnlyUnderLanguageZero()
    {
        Assert.NotNull(Build(languageId: 0).IndexOf(6004));
        Element element = Build(languageId: 1);
        Assert.Null(element.IndexOf(6004));
        // Under language 1 the number group keeps its other three items.
        Assert.Equal(3, element.IndexOfName("eltNumber").Count);
    }

    [Fact]
    public void Lookups_FindItemsAndGroupsOrGiveNull()
    {
        Element element = Build();

        Assert.Equal("Nutrition information", element.IndexOf(7039).Caption);
        Assert.Equal(ElementLabelType.eltText, element.IndexOfItems(7039).Type);
        Assert.Equal(ElementLabelType.eltOLDLabel6, element.IndexOfItems(90030).Type);
        Assert.Equal("Price", element.IndexOfName("eltPrice").Caption);
        Assert.Null(element.IndexOf(12345));
        Assert.Null(element.IndexOfItems(12345));
        // IndexOfName matches the type name, not the caption.
        Assert.Null(element.IndexOfName("Price"));
    }

    [Fact]
    public void SaveToFile_WritesOneLayoutLinePerGroup()
    {
        Element element = Build();
        element.IndexOfName("eltDate").X = 12;
        element.IndexOfName("eltDate").Y = 34;
        string file = Path.GetTempFileName();

        element.SaveToFile(file);

        // Each line holds the type name, Row, Index, X and Y, one line per group in group order.
        string[] lines = File.ReadAllLines(file);
        Assert.Equal(17, lines.Length);
        Assert.Equal("eltBarcode,4,0,0,0", lines[0]);
        Assert.Equal("eltDate,5,0,12,34", lines[3]);
        Assert.Equal("eltOLDLabel6,13,0,0,0", lines[16]);
    }

    [Fact]
    public void LoadFormFile_RestoresTheLayoutOfNamedGroups()
    {
        Element saved = Build();
        ElementItems price = saved.IndexOfName("eltPrice");
        price.Row = 1; price.Index = 2; price.X = 3; price.Y = 4;
        string file = Path.GetTempFileName();
        saved.SaveToFile(file);

        // The second Build rewrites label.ini, and LoadFormFile changes only the layout, so the
        // barcode group still has 11 items.
        Element loaded = Build();
        loaded.LoadFormFile(file);

        ElementItems restored = loaded.IndexOfName("eltPrice");
        Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { restored.Row, restored.Index, restored.X, restored.Y });
        Assert.Equal(11, loaded.IndexOfName("eltBarcode").Count);
    }

    [Fact]
    public void LoadFormFile_SkipsUnknownNamesAndThrowsOnAShortLine()
    {
        Element element = Build();

        // The unknown name eltGone is skipped; for eltTime the fields 6,7,8,9 set Row, Index, X
        // and Y, so X becomes 8.
        element.LoadFormFile(TempFile("eltGone,1,2,3,4\neltTime,6,7,8,9\n"));
        Assert.Equal(8, element.IndexOfName("eltTime").X);

        // A line with fewer than five fields throws instead of being skipped.
        Assert.Throws<IndexOutOfRangeException>(() => element.LoadFormFile(TempFile("eltTime,6\n")));
    }

    [Fact]
    public void LoadLanguage_CaptionsGroupsByTypeNumberAndItemsById()
    {
        Element element = Build();
        // [Elements] keys are the enum number of a group type (2 is eltPrice), and [Element] keys
        // are item Ids. An empty group value clears that caption, a blank item value leaves
        // "Weight" unchanged, and an absent key keeps "Date".
        Pub.CurrentlyLanguage = TempFile("[Elements]\n2=Prix\n1=\n[Element]\n3001=Prix unitaire\n2001=  \n");

        element.LoadLanguage();

        Assert.Equal("Prix", element.IndexOfName("eltPrice").Caption);
        Assert.Equal("Prix unitaire", element.IndexOf(3001).Caption);
        Assert.Equal("", element.IndexOfName("eltWeight").Caption);
        Assert.Equal("Weight", element.IndexOf(2001).Caption);
        Assert.Equal("Date", element.IndexOfName("eltDate").Caption);
    }

    [Fact]
    public void IniReadValue_GivesEmptyForAnEmptyValueAndTheDefaultWhenAbsent()
    {
        // The test covers an empty value, a padded key matched regardless of case, a key that only
        // exists in another section, a missing section and a missing file.
        inifiles ini = new inifiles(TempFile("[A]\nempty=\n Key = value \n[B]\nother=1\n"));

        Assert.Equal("", ini.IniReadValue("A", "empty", "def"));
        Assert.Equal("value", ini.IniReadValue("a", "KEY", "def"));
        Assert.Equal("def", ini.IniReadValue("A", "other", "def"));
        Assert.Equal("def", ini.IniReadValue("C", "Key", "def"));
        Assert.Equal("def", new inifiles(Path.Combine(Path.GetTempPath(), "no-such.ini")).IniReadValue("A", "Key", "def"));
    }
}
