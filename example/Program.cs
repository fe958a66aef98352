using System;
using System.IO;
using VELLAVO.Class;

/// <summary>
/// 示例: builds the catalogue from ini\label.ini beside this exe, captions it from a language
/// file, loads and saves a layout file and looks the given Ids up.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: LabelElements.Example.exe LANGUAGE_FILE LAYOUT_FILE [ID ...]");
            return 2;
        }
        Pub.CurrentlyLanguage = args[0];
        Element element = new Element();
        element.LoadLanguage();
        if (File.Exists(args[1]))
            element.LoadFormFile(args[1]);

        foreach (ElementItems group in element)
        {
            Console.WriteLine("{0} \"{1}\" {2} row {3} index {4} at {5},{6}",
                group.Type, group.Caption, group.LVersion, group.Row, group.Index, group.X, group.Y);
            foreach (ElementItem item in group)
                Console.WriteLine("    {0} \"{1}\" {2}", item.Id, item.Caption, item.Text);
        }
        for (int i = 2; i < args.Length; i++)
        {
            int id = Convert.ToInt32(args[i]);
            ElementItem item = element.IndexOf(id);
            if (item == null)
                Console.WriteLine("{0}: no element has this Id", id);
            else
                Console.WriteLine("{0}: \"{1}\" in \"{2}\"", id, item.Caption, element.IndexOfItems(id).Caption);
        }
        element.SaveToFile(args[1]);
        return 0;
    }
}
