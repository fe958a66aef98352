/*
 * Builds the catalogue of label elements a designer can place, as a list of groups (ElementItems)
 * that each hold individual entries (ElementItem) with a numeric id, sample value and default
 * size. The constructor adds the groups in a fixed order. Most modern-label entries are added only
 * when their key in ini\label.ini under the start-up folder reads exactly 1, while the
 * legacy-label groups are filled unconditionally. The lookup methods scan the groups, or the
 * entries within them, from the start and return the first match or null. SaveToFile and
 * LoadFormFile store and restore one comma-separated layout line per group, and LoadLanguage swaps
 * captions for those in the current language ini file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace VELLAVO.Class
{
    /// <summary>
    /// 原件集合
    /// </summary>
    public class Element : List<ElementItems>
    {
        /// <summary>
        /// The constructor asks this instance for an index per element type and passes it into
        /// every entry it adds. Field initialisers run before the constructor body, so it is ready
        /// before the first group is filled.
        /// </summary>
        PropertyPeriodBars ppbar1 = new PropertyPeriodBars();

       
        /// <summary>
        /// 构造函数
        /// </summary>
        public Element()
        {
            //查找原件
            ElementItems item;
            //实例化ini操作类
            inifiles ini = new inifiles(Application.StartupPath + "\\ini\\label.ini"); 

            //条形码
            item = Add(ElementLabelType.eltBarcode, "Code", 4, 0,LabelVersion.lvM3Label);
            // Entry 1000 is the only barcode entry added whatever the ini file says. It also
            // passes an extra trailing false that the gated entries below leave at its default.
            item.Add(1000, 0, 0, "", "", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL,false);
            // A missing key falls back to "0", which leaves the entry out. Only the value 1
            // enables an entry, so "2" disables it as well. Text that is not a whole number makes
            // Convert.ToInt32 throw, and the whole constructor fails.
            int checkbarcode0 = Convert.ToInt32(ini.IniReadValue("Barcode", "Barcode0","0"));
            if (checkbarcode0 == 1)
            item.Add(1001, 1, 1, "Barcode(1)", "201001100090000", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL);
            // Each flag is tested right after it is read, so entries join the group in key order.
            // For example, Barcode5 adds id 1010 before Barcode6 adds id 1009.
            int checkbarcode1 = Convert.ToInt32(ini.IniReadValue("Barcode", "Barcode1","0"));
            if (checkbarcode1 == 1)
            item.Add(1002, 1, 2, "Barcode(2)", "201001100090000", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL);
            // Most ids here are the second argument times 1000 plus the third, for example 1003 =
            // 1 × 1000 + 3.
            int checkbarcode2 = Convert.ToInt32(ini.IniReadValue("Barcode", "Barcode2","0"));
            if (checkbarcode2 == 1)
            item.Add(1003, 1, 3, "PCode", "AS11332652", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL);
            int checkbarcode3 = Convert.ToInt32(ini.IniReadValue("Barcode", "Barcode3","0"));
            if (checkbarcode3 == 1)
            item.Add(1004, 1, 4, "LFCode", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL);
            int checkbarcode4 = Convert.ToInt32(ini.IniReadValue("Barcode", "Barcode4","0"));
            if (checkbarcode4 == 1)
            item.Add(1005, 1, 5, "Code", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL);
            // This gated entry and the next use sub-indexes 10 and 9, so the third argument is not
            // a running count of the keys.
            int checkbarcode5 = Convert.ToInt32(ini.IniReadValue("Barcode", "Barcode5","0"));
            if (checkbarcode5 == 1)
            item.Add(1010, 1, 10, "SaleMessage", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL);
            int checkbarcode6 = Convert.ToInt32(ini.IniReadValue("Barcode", "Barcode6","0"));
            if (checkbarcode6 == 1)
            item.Add(1009, 1, 9, "Ingredients", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL);
            int checkbarcode7 = Convert.ToInt32(ini.IniReadValue("Barcode", "Barcode7","0"));
            if (checkbarcode7 == 1)
            item.Add(1013, 1, 13, "NOTE3", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL);
            int checkbarcode8 = Convert.ToInt32(ini.IniReadValue("Barcode", "Barcode8","0"));
            if (checkbarcode8 == 1)
            item.Add(1014, 1, 14, "NOTE4", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL);
            int checkbarcode9 = Convert.ToInt32(ini.IniReadValue("Barcode", "Barcode9","0"));
            if (checkbarcode9 == 1)
            item.Add(1017, 1, 17, "Advertisement", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL);

            //重量
            item = Add(ElementLabelType.eltWeight, "Weight", 4, 0,LabelVersion.lvM3Label);
            //exe路径
            inifiles wini = new inifiles(Application.StartupPath + "\\ini\\label.ini");
            // A fresh reader on the same label.ini path is created for each section. The reads
            // share no state, so the order of the sections does not matter to the ini file.
            int checkweight0 = Convert.ToInt32(wini.IniReadValue("Weight", "Weight0","0"));
            if (checkweight0 == 1)
            item.Add(2001, 2, 1, "Weight", "9999999.999kg", 0, ppbar1.IndexOf(ElementLabelType.eltWeight), true, 50, 30, LabelDataOption.ldoNULL);
            int checkweight1 = Convert.ToInt32(wini.IniReadValue("Weight", "Weight1","0"));
            if (checkweight1 == 1)
            item.Add(2002, 2, 2, "Tare", "9999999.999kg", 0, ppbar1.IndexOf(ElementLabelType.eltWeight), true, 50, 30, LabelDataOption.ldoNULL);
            int checkweight2 = Convert.ToInt32(wini.IniReadValue("Weight","Weight2","0"));
            if (checkweight2 == 1)
            item.Add(2003, 2, 3, "Ice content", "9999999.999kg", 0, ppbar1.IndexOf(ElementLabelType.eltWeight), true, 50, 30, LabelDataOption.ldoNULL);
            int checkweight3 = Convert.ToInt32(wini.IniReadValue("Weight","Weight3","0"));
            if (checkweight3 == 1)
            item.Add(2004, 2, 4, "Ice content Net weight", "9999999.999kg", 0, ppbar1.IndexOf(ElementLabelType.eltWeight), true, 50, 30, LabelDataOption.ldoNULL);
            int checkweight4 = Convert.ToInt32(wini.IniReadValue("Weight", "Weight4", "0"));
            if (checkweight4 == 1)
            item.Add(2005, 2, 5, "Gross Weight", "9999999.999kg", 0, ppbar1.IndexOf(ElementLabelType.eltWeight), true, 50, 30, LabelDataOption.ldoNULL);
            
            // This runs only after the gated entries are added, with true and no time or date
            // format. The barcode group above never calls InitProperty.
            item.InitProperty(true, TimeFormatOption.NULL, DateFormatOption.NULL);

            //价钱
            item = Add(ElementLabelType.eltPrice, "Price", 4, 0,LabelVersion.lvM3Label);
            //exe路径
            inifiles pini = new inifiles(Application.StartupPath + "\\ini\\label.ini");
            int checkprice0 = Convert.ToInt32(pini.IniReadValue("Price", "Price0","0"));
            if (checkprice0 == 1)
            item.Add(3001, 3, 1, "Price", "9999999.99/kg", 0, ppbar1.IndexOf(ElementLabelType.eltPrice), true, 50, 30, LabelDataOption.ldoNULL);
            int checkprice1 = Convert.ToInt32(pini.IniReadValue("Price", "Price1","0"));
            if (checkprice1 == 1)
            item.Add(3002, 3, 2, "Total price", "9999999.99/kg", 0, ppbar1.IndexOf(ElementLabelType.eltPrice), true, 50, 30, LabelDataOption.ldoNULL);
            int checkprice2 = Convert.ToInt32(pini.IniReadValue("Price", "Price2","0"));
            if (checkprice2 == 1)
            item.Add(3003, 3, 3, "Non-discout price", "9999999.99/kg", 0, ppbar1.IndexOf(ElementLabelType.eltPrice), true, 50, 30, LabelDataOption.ldoNULL);
            int checkprice3 = Convert.ToInt32(pini.IniReadValue("Price", "Price3","0"));
            if (checkprice3 == 1)
            item.Add(3004, 3, 4, "Total non-discout price", "9999999.99/kg", 0, ppbar1.IndexOf(ElementLabelType.eltPrice), true, 50, 30, LabelDataOption.ldoNULL);

            // The price group gets the same InitProperty arguments as the weight group.
            item.InitProperty(true, TimeFormatOption.NULL, DateFormatOption.NULL);

            //日期
            item = Add(ElementLabelType.eltDate, "Date", 5, 0,LabelVersion.lvM3Label);
            //exe路径
            inifiles dini = new inifiles(Application.StartupPath + "\\ini\\label.ini");
            // The date flags follow the same rule: a missing key reads as "0" and leaves the entry
            // out.
            int checkdate0 = Convert.ToInt32(dini.IniReadValue("Date","Date0","0"));
            if (checkdate0 == 1)
                item.Add(4001, 4, 1, "Produce date", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL);
            int checkdate1 = Convert.ToInt32(dini.IniReadValue("Date","Date1","0"));
            if (checkdate1 == 1)
                item.Add(4002, 4, 2, "Sale date", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL);
            int checkdate2 = Convert.ToInt32(dini.IniReadValue("Date", "Date2", "0"));
            if (checkdate2 == 1)
                item.Add(4003, 4, 3, "Package date", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL);
            int checkdate3 = Convert.ToInt32(dini.IniReadValue("Date", "Date3", "0"));
            if (checkdate3 == 1)
                item.Add(4004, 4, 4, "Antistaling agent date", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL);
            int checkdate4 = Convert.ToInt32(dini.IniReadValue("Date", "Date4", "0"));
            if (checkdate4 == 1)
                item.Add(4005, 4, 5, "Term of validity)", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL);
            int checkdate5 = Convert.ToInt32(dini.IniReadValue("Date", "Date5", "0"));
            if (checkdate5 == 1)
                item.Add(4006, 4, 6, "Current date", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL);

            // The date group passes false and DateFormatOption.DDMMYY. The time group below
            // mirrors this with TimeFormatOption.hhmm and no date format.
            item.InitProperty(false, TimeFormatOption.NULL, DateFormatOption.DDMMYY);
            //时间
            item = Add(ElementLabelType.eltTime, "Time", 5, 0,LabelVersion.lvM3Label);
            //exe路径
            inifiles tini = new inifiles(Application.StartupPath + "\\ini\\label.ini");
            int checktime0 = Convert.ToInt32(tini.IniReadValue("Time", "Time0","0"));
            if (checktime0 == 1)
                item.Add(5001, 5, 1, "Produce time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL);
            int checktime1 = Convert.ToInt32(tini.IniReadValue("Time", "Time1","0"));
            if (checktime1 == 1)
                item.Add(5002, 5, 2, "Sale time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL);
            int checktime2 = Convert.ToInt32(tini.IniReadValue("Time", "Time2","0"));
            if (checktime2 == 1)
                item.Add(5003, 5, 3, "Package time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL);
            int checktime3 = Convert.ToInt32(tini.IniReadValue("Time", "Time3","0"));
            if (checktime3 == 1)
                item.Add(5004, 5, 4, "Antistaling agent time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL);
            int checktime4 = Convert.ToInt32(tini.IniReadValue("Time", "Time4","0"));
            if (checktime4 == 1)
                item.Add(5005, 5, 5, "Quality time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL);
            int checktime5 = Convert.ToInt32(tini.IniReadValue("Time", "Time5","0"));
            if (checktime5 == 1)
                item.Add(5006, 5, 6, "Current time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL);
            
            // This is the last InitProperty call. The number, text, other-text, image, nutrition,
            // text-code and legacy groups do not call it here.
            item.InitProperty(false, TimeFormatOption.hhmm, DateFormatOption.NULL);

            //数值
            item = Add(ElementLabelType.eltNumber, "Number", 5, 0,LabelVersion.lvM3Label);
            //exe路径
            inifiles nini = new inifiles(Application.StartupPath + "\\ini\\label.ini");
            // The number group uses ids 6001 to 6004 with group code 6.
            int checknumber0 = Convert.ToInt32(nini.IniReadValue("Number", "Number0","0"));
            if (checknumber0 == 1)
                item.Add(6001, 6, 1, "Antistaling agent day", "5/Day", 0, ppbar1.IndexOf(ElementLabelType.eltNumber), true, 50, 30, LabelDataOption.ldoNULL);
            int checknumber1 = Convert.ToInt32(nini.IniReadValue("Number", "Number1","0"));
            if (checknumber1 == 1)
                item.Add(6002, 6, 2, "Quality day", "5/Day", 0, ppbar1.IndexOf(ElementLabelType.eltNumber), true, 50, 30, LabelDataOption.ldoNULL);
            int checknumber2 = Convert.ToInt32(nini.IniReadValue("Number", "Number2","0"));
            if (checknumber2 == 1)
                item.Add(6003, 6, 3, "Label No.", "1", 0, ppbar1.IndexOf(ElementLabelType.eltNumber), true, 50, 30, LabelDataOption.ldoNULL);
            // Number3 is read only when the current language id is 0. For any other language,
            // entry 6004 is absent even if its key is 1, so IndexOf(6004) returns null.
            if (Pub.CurrentlyLanguageId == 0)
            {
                int checknumber3 = Convert.ToInt32(nini.IniReadValue("Number", "Number3", "0"));
                if (checknumber3 == 1)
                    item.Add(6004, 6, 4, "Online sell status", "1", 0, ppbar1.IndexOf(ElementLabelType.eltNumber), true, 50, 30, LabelDataOption.ldoNULL);
            }
            
            //文字
            item = Add(ElementLabelType.eltText, "Text", 6, 0,LabelVersion.lvM3Label);
            // The text group passes row 6, the same row value as the image, other-text and
            // text-code groups.
            inifiles tini2 = new inifiles(Application.StartupPath + "\\ini\\label.ini");
            int checktext0 = Convert.ToInt32(tini2.IniReadValue("Text", "Text0","0"));
            if (checktext0 == 1)
                item.Add(7001, 7, 1, "Name(1)", "Apple01", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext1 = Convert.ToInt32(tini2.IniReadValue("Text", "Text1","0"));
            if (checktext1 == 1)
                item.Add(7002, 7, 2, "Name(2)", "Apple02", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext2 = Convert.ToInt32(tini2.IniReadValue("Text", "Text2","0"));
            if (checktext2 == 1)
                item.Add(7003, 7, 3, "Name(3)", "Apple03", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext3 = Convert.ToInt32(tini2.IniReadValue("Text", "Text3","0"));
            if (checktext3 == 1)
                item.Add(7004, 7, 4, "Sale message", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext4 = Convert.ToInt32(tini2.IniReadValue("Text", "Text4","0"));
            if (checktext4 == 1)
                item.Add(7005, 7, 5, "Material message", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            // Here the id pattern breaks. Id 7039 has sub-index 42, and later entries pair 7032
            // with 39 and 7041 with 44, so ids cannot be derived from sub-indexes in this group.
            int checktext5 = Convert.ToInt32(tini2.IniReadValue("Text", "Text5","0"));
            if (checktext5 == 1)
                item.Add(7039, 7, 42, "Nutrition information", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext6 = Convert.ToInt32(tini2.IniReadValue("Text", "Text6","0"));
            if (checktext6 == 1)
                item.Add(7043, 7, 46, "NOTE4", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            // Text7 and Text8 add ids 7006 and 7007 with the same sub-indexes and captions as 7004
            // and 7005. Only the id tells them apart, and LoadLanguage can give them different
            // captions.
            int checktext7 = Convert.ToInt32(tini2.IniReadValue("Text", "Text7","0"));
            if (checktext7 == 1)
                item.Add(7006, 7, 4, "Sale message", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext8 = Convert.ToInt32(tini2.IniReadValue("Text", "Text8","0"));
            if (checktext8 == 1)
                item.Add(7007, 7, 5, "Material message", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext9 = Convert.ToInt32(tini2.IniReadValue("Text", "Text9","0"));
            if (checktext9 == 1)
                item.Add(7032, 7, 39, "Advertisement", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext10 = Convert.ToInt32(tini2.IniReadValue("Text", "Text10","0"));
            if (checktext10 == 1)
                item.Add(7022, 7, 22, "Head message", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext11 = Convert.ToInt32(tini2.IniReadValue("Text", "Text11","0"));
            if (checktext11 == 1)
                item.Add(7023, 7, 23, "Tail message", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext12 = Convert.ToInt32(tini2.IniReadValue("Text", "Text12","0"));
            if (checktext12 == 1)
                item.Add(7024, 7, 24, "Country of origin", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext13 = Convert.ToInt32(tini2.IniReadValue("Text", "Text13","0"));
            if (checktext13 == 1)
                item.Add(7041, 7, 44, "Message 1", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            int checktext14 = Convert.ToInt32(tini2.IniReadValue("Text", "Text14","0"));
            if (checktext14 == 1)
                item.Add(7042, 7, 45, "Message 2", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL);
            
            //其它文字
            item = Add(ElementLabelType.eltMltOther, "Other text", 6, 0,LabelVersion.lvM3Label);
            // The single other-text entry is added unconditionally. It uses sub-index 255 and
            // LabelDataOption.ldoText, unlike the ldoNULL entries above.
            item.Add(7031, 7, 255, "Text", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltOther), true, 50, 30, LabelDataOption.ldoText);

            //图片
            item = Add(ElementLabelType.eltImage, "Image", 6, 0,LabelVersion.lvM3Label);
            // The image entry is also unconditional. It uses group code 241 and ldoImage, so it
            // does not follow the id-equals-group-times-1000 pattern.
            item.Add(8001, 241, 1, "backImage", "backImage", 0, ppbar1.IndexOf(ElementLabelType.eltImage), true, 50, 30, LabelDataOption.ldoImage);

            //营养信息查找原件
            item = Add(ElementLabelType.eltNutrition, "Nutrition", 7, 0,LabelVersion.lvM3Label);
            inifiles Nini = new inifiles(Application.StartupPath + "\\ini\\label.ini");
            // If Nutrition0 is not 1, the nutrition group stays empty but is still in the list, so
            // IndexOfName can return a group with no entries.
            int checknutrition0 = Convert.ToInt32(Nini.IniReadValue("Nutrition", "Nutrition0","0"));
            // LoadLanguage can replace this caption through key 9001 in the Element section.
            if (checknutrition0 == 1)
            item.Add(9001, 10, 1, "营养信息(系统默认的打印表)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL);

            //8码编码
            item = Add(ElementLabelType.eltTextCode, "TextCode", 6, 0,LabelVersion.lvM3Label);
            inifiles Tini = new inifiles(Application.StartupPath + "\\ini\\label.ini");
            // The text-code ids 9101, 9102, 9106 and 9107 pair with group code 9 and sub-indexes
            // 1, 2, 6 and 7.
            int checktextcode0 = Convert.ToInt32(Tini.IniReadValue("TextCode", "TextCode0","0"));
            if (checktextcode0 == 1)
            item.Add(9101, 9, 1, "LFCode", "1001", 0, ppbar1.IndexOf(ElementLabelType.eltTextCode), true, 50, 30, LabelDataOption.ldoNULL);
            int checktextcode1 = Convert.ToInt32(Tini.IniReadValue("TextCode", "TextCode1","0"));
            if (checktextcode1 == 1)
            item.Add(9102, 9, 2, "Code", "1001", 0, ppbar1.IndexOf(ElementLabelType.eltTextCode), true, 50, 30, LabelDataOption.ldoNULL);
            int checktextcode2 = Convert.ToInt32(Tini.IniReadValue("TextCode", "TextCode2","0"));
            if (checktextcode2 == 1)
            item.Add(9106, 9, 6, "BarCode1", "1001", 0, ppbar1.IndexOf(ElementLabelType.eltTextCode), true, 50, 30, LabelDataOption.ldoNULL);
            int checktextcode3 = Convert.ToInt32(Tini.IniReadValue("TextCode", "TextCode3","0"));
            if (checktextcode3 == 1)
            item.Add(9107, 9, 7, "BarCode2", "1001", 0, ppbar1.IndexOf(ElementLabelType.eltTextCode), true, 50, 30, LabelDataOption.ldoNULL);

            //旧版的条码原件
            item = Add(ElementLabelType.eltOLDLabel1, "Code", 8, 0,LabelVersion.lvOLDLabel);
            // From here on, the legacy groups are tagged lvOLDLabel. They are filled without any
            // ini check, use rows 8 to 13, and give every entry sub-index 0 with ids in the 90000
            // range. Their first two entries pass false in the eighth argument, where all modern
            // entries pass true.
            item.Add(90000, 0, 0, "", "", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), false, 233, 50, LabelDataOption.ldoNULL,false);
            // The legacy barcode entry keeps the 233 by 50 barcode size, while the entries after
            // it use 50 by 30.
            item.Add(90001, 1, 0, "Barcode", "20365821000023532", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), false, 233, 50, LabelDataOption.ldoNULL);
            item.Add(90002, 10, 0, "LFCode", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90003, 15, 0, "Number", "1234567890", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90004, 16, 0, "Ascend", "Code:123456", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90005, 17, 0, "Salenub", "1", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), true, 50, 30, LabelDataOption.ldoNULL);
            // Clerknum takes id 90006 with code 27, so ids here run in order of addition, not in
            // order of code.
            item.Add(90006, 27, 0, "Clerknum", "No.1", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), true, 50, 30, LabelDataOption.ldoNULL);


            //旧版的名称原件
            item = Add(ElementLabelType.eltOLDLabel2, "Name", 9, 0,LabelVersion.lvOLDLabel);
            // The legacy name group uses ids 90007 to 90011 and then jumps to 90031 for its
            // other-text entry.
            item.Add(90007, 2, 0, "Name", "Apple", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90008, 8, 0, "Message1", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90009, 9, 0, "Message2", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90010, 11, 0, "Head", "Head", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90011, 12, 0, "Bottom", "Bottom", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoNULL);
            // Like the modern other-text entry, this one uses ldoText, with code 240.
            item.Add(90031, 240, 0, "Other text", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoText);
            

            //旧版的价格原件
            item = Add(ElementLabelType.eltOLDLabel3, "Price", 10, 0,LabelVersion.lvOLDLabel);
            // In the legacy price group, the code column is not in id order: 90014 has code 14 and
            // 90015 has code 13.
            item.Add(90012, 3, 0, "Unit Price", "99.99", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel3), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90013, 5, 0, "Price", "99.99", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel3), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90014, 14, 0, "UnitPriceRebate", "99.99", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel3), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90015, 13, 0, "Rebate", "10", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel3), true, 50, 30, LabelDataOption.ldoNULL);

            //旧版的重量区域
            item = Add(ElementLabelType.eltOLDLabel4, "Weight", 11, 0,LabelVersion.lvOLDLabel);
            // The legacy weight entries share the sample value "1.000Kg".
            item.Add(90016, 4, 0, "Weight", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90017, 19, 0, "Tare", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90018, 20, 0, "Gross", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL);
            // Infortep is the only legacy weight entry that passes the extra trailing false.
            item.Add(90019, 21, 0, "Infortep", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL,false);
            item.Add(90020, 22, 0, "IceWeight", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90021, 28, 0, "NetWeight", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL);

            //旧版的日期区域
            item = Add(ElementLabelType.eltOLDLabel5, "Date", 12, 0,LabelVersion.lvOLDLabel);
            // The legacy date group mixes date, time and day-count samples under one group.
            item.Add(90022, 6, 0, "Valid Date", "2012-01-01", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90023, 7, 0, "Package Date", "2012-01-01", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90024, 18, 0, "Date", "2012-01-01", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90025, 29, 0, "ProductionDate", "2012-01-01", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90026, 23, 0, "AvaTime", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90027, 24, 0, "PackTime", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL);
            item.Add(90028, 25, 0, "Shelflife", "5/Day", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL);
            // fabricateDate passes the trailing false, as Infortep does above.
            item.Add(90029, 26, 0, "fabricateDate", "5/Day", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL,false);
            
            //旧版的图片区域
            item = Add(ElementLabelType.eltOLDLabel6, "Image", 13, 0,LabelVersion.lvOLDLabel);
            // The trace image has an empty sample value and uses ldoImage, like the modern
            // background image.
            item.Add(90030, 30, 0, "traceImage", "", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel6), true, 50, 30, LabelDataOption.ldoImage);
        }
        /// <summary>
        /// 隐藏的值
        /// </summary>
        private static bool hideValue;
        /// <summary>
        /// This flag is backed by a static field, so one value is shared by every Element instance
        /// and persists across them.
        /// </summary>
        public static bool hide
        {
            get { return hideValue; }
            set { hideValue = value; }
        }

        /// <summary>
        /// 添加原件
        /// </summary>
        /// <param name="mode">类型</param>
        /// <param name="cap">名称</param>
        /// <param name="row">索引</param>
        /// <param name="idx">索引</param>
        /// <returns></returns>
        private ElementItems Add(ElementLabelType mode, string cap, int row, int idx, LabelVersion lversion = LabelVersion.lvM3Label)
        {
            // A new group is created, tagged with the label version, appended to the list and
            // returned, so the constructor's item.Add calls fill the group that is already in the
            // list. This overload differs in signature from List.Add, so base.Add is the inherited
            // one.
            ElementItems item = new ElementItems(mode, cap, row, idx);
            item.LVersion = lversion;
            base.Add(item);
            return item;
        }
        /// <summary>
        /// 符合类型的原件集合
        /// </summary>
        /// <param name="typeName">类型</param>
        /// <returns></returns>
        public ElementItems IndexOfName(string typeName)
        {
            // The comparison is against the enum name, for example "eltWeight", which is the same
            // text SaveToFile writes. The first group of that type wins, and an unknown name or an
            // empty string returns null.
            for (int i = 0; i < base.Count; i++)
                if (base[i].Type.ToString() == typeName) return base[i];
            return null;
        }
        /// <summary>
        /// 符合类型的某一个原件
        /// </summary>
        /// <param name="id">类型</param>
        /// <returns></returns>
        public ElementItem IndexOf(int id)
        {
            // Every group is scanned in list order and every entry within it, returning the first
            // entry with that id. An entry skipped because its ini flag was not 1 is not in any
            // group, so looking up its id returns null.
            for (int i = 0; i < base.Count; i++)
            {
                for (int j = 0; j < base[i].Count; j++)
                    if (base[i][j].Id == id) return base[i][j];
            }
            return null;
        }
        /// <summary>
        /// 符合类型的原件
        /// </summary>
        /// <param name="id">类型</param>
        /// <returns></returns>
        public ElementItems IndexOfItems(int id)
        {
            // This uses the same search as IndexOf but returns the group that owns the entry. For
            // example, id 2003 returns the Weight group only when Weight2 was enabled.
            for (int i = 0; i < base.Count; i++)
            {
                for (int j = 0; j < base[i].Count; j++)
                    if (base[i][j].Id == id) return base[i];
            }
            return null;
        }

        /// <summary>
        /// 保存原件类
        /// </summary>
        /// <param name="filename"></param>
        public void SaveToFile(string filename)
        {
            // FileMode.Create truncates an existing file, and FileShare.None blocks other opens
            // while it is being written.
            using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                // The encoding matches the one LoadFormFile reads with, so saved files round-trip
                // on the same system.
                using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                {
                    for (int i = 0; i < base.Count; i++)
                    {
                        // Only group layout is written, not entries. A group of type eltWeight at
                        // row 4, index 0 and position (120, 35) becomes the line
                        // eltWeight,4,0,120,35.
                        string msg = base[i].Type + "," + base[i].Row + "," + base[i].Index + "," +
                                base[i].X + "," + base[i].Y;
                        sw.WriteLine(msg);
                    }
                }
            }
        }
        /// <summary>
        /// 载入原件类
        /// </summary>
        /// <param name="filename"></param>
        public void LoadFormFile(string filename)
        {
            // FileMode.Open throws if the file does not exist, and FileShare.None fails if another
            // process has it open.
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Each line must have at least five comma-separated fields, or the sub[4]
                        // read throws. Each of the four numbers must be a base-10 integer, or
                        // Convert.ToInt32 throws partway through the file.
                        string[] sub = line.Split(',');
                        // A type name that matches no group, including an empty line, is skipped
                        // silently. The groups it does not mention keep their current layout.
                        ElementItems item = IndexOfName(sub[0]);
                        if (item != null)
                        {
                            // Fields are applied in order, so a bad value in a later field leaves
                            // this group partly updated.
                            item.Row = Convert.ToInt32(sub[1], 10);
                            item.Index = Convert.ToInt32(sub[2], 10);
                            item.X = Convert.ToInt32(sub[3], 10);
                            item.Y = Convert.ToInt32(sub[4], 10);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 从ini文件中加载多语言
        /// </summary>
        public void LoadLanguage()
        {
            // The file path comes from Pub.CurrentlyLanguage, so the language must be set before
            // this call.
            inifiles INI = new inifiles(Pub.CurrentlyLanguage);

            //以下代码均可以根据相应的键值读取文件中的数据
            //从配置文件里读取多语言数据，然后用于对应的单据分类或原件类型
            for (int i = 0; i < base.Count; i++)
            {
                ElementItems items = base[i];
                // Group captions are keyed by the enum's integer value in the Elements section,
                // with the current caption as the default. A missing key keeps it, but an empty
                // value found in the file replaces it.
                items.Caption = INI.IniReadValue("Elements", ((int)items.Type).ToString(), items.Caption);
                for (int j = 0; j < items.Count; j++)
                {
                    ElementItem item = items[j];
                    // Entry captions are keyed by entry id in the Element section, for example
                    // 2001 for the Weight entry. Unlike group captions, a blank or whitespace-only
                    // value is ignored, and the existing caption stays.
                    string str = INI.IniReadValue("Element", item.Id.ToString(), item.Caption);
                    if (str.Trim() != "")
                        item.Caption = str;
                }
                
            }
        }
    }
}
