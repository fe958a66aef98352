namespace VELLAVO.Class
{
    /// <summary>
    /// 原件: one element of a group, holding every value that ElementItems.Add is given
    /// </summary>
    public class ElementItem
    {
        /// <summary>
        /// 原件编号, unique across the catalogue
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 原件代码 (the second argument of Add: 1 barcode, 2 weight, ... 241 image)
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// 原件子代码 (the third argument of Add)
        /// </summary>
        public int SubCode { get; set; }
        /// <summary>
        /// 名称, replaced by LoadLanguage
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// 示例文字
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// 值 (the sixth argument of Add)
        /// </summary>
        public int Value { get; set; }
        /// <summary>
        /// 属性栏的位置 in PropertyPeriodBars
        /// </summary>
        public int PropertyBarIndex { get; set; }
        /// <summary>
        /// 可用 (the eighth argument of Add)
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public int Height { get; set; }
        /// <summary>
        /// 数据选项
        /// </summary>
        public LabelDataOption DataOption { get; set; }
        /// <summary>
        /// 可见 (the last argument of Add)
        /// </summary>
        public bool Visible { get; set; }
        /// <summary>
        /// 数值原件 (set by InitProperty: true for weight and price)
        /// </summary>
        public bool Numeric { get; set; }
        /// <summary>
        /// 时间格式 (set by InitProperty)
        /// </summary>
        public TimeFormatOption TimeFormat { get; set; }
        /// <summary>
        /// 日期格式 (set by InitProperty)
        /// </summary>
        public DateFormatOption DateFormat { get; set; }
    }
}
