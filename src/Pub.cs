namespace VELLAVO.Class
{
    /// <summary>
    /// 公共设置, set by whoever starts the program
    /// </summary>
    public static class Pub
    {
        /// <summary>
        /// 当前语言的编号; 0 is the language under which Number3 may be offered
        /// </summary>
        public static int CurrentlyLanguageId;
        /// <summary>
        /// 当前语言文件的路径, read by Element.LoadLanguage
        /// </summary>
        public static string CurrentlyLanguage;
    }
}
