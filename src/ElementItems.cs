using System.Collections.Generic;

namespace VELLAVO.Class
{
    /// <summary>
    /// 原件组: the elements of one type
    /// </summary>
    public class ElementItems : List<ElementItem>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mode">类型</param>
        /// <param name="cap">名称</param>
        /// <param name="row">行</param>
        /// <param name="idx">索引</param>
        public ElementItems(ElementLabelType mode, string cap, int row, int idx)
        {
            Type = mode;
            Caption = cap;
            Row = row;
            Index = idx;
        }

        /// <summary>
        /// 类型
        /// </summary>
        public ElementLabelType Type { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// 行
        /// </summary>
        public int Row { get; set; }
        /// <summary>
        /// 索引
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 横坐标
        /// </summary>
        public int X { get; set; }
        /// <summary>
        /// 纵坐标
        /// </summary>
        public int Y { get; set; }
        /// <summary>
        /// 标签版本
        /// </summary>
        public LabelVersion LVersion { get; set; }

        /// <summary>
        /// 添加原件
        /// </summary>
        /// <returns>the new element, appended to the group</returns>
        public ElementItem Add(int id, int code, int subCode, string caption, string text, int value,
            int propertyBarIndex, bool enabled, int width, int height, LabelDataOption dataOption, bool visible = true)
        {
            ElementItem item = new ElementItem
            {
                Id = id, Code = code, SubCode = subCode, Caption = caption, Text = text, Value = value,
                PropertyBarIndex = propertyBarIndex, Enabled = enabled, Width = width, Height = height,
                DataOption = dataOption, Visible = visible
            };
            base.Add(item);
            return item;
        }

        /// <summary>
        /// 初始化属性 of every element in the group
        /// </summary>
        /// <param name="numeric">数值原件</param>
        /// <param name="timeFormat">时间格式</param>
        /// <param name="dateFormat">日期格式</param>
        public void InitProperty(bool numeric, TimeFormatOption timeFormat, DateFormatOption dateFormat)
        {
            foreach (ElementItem item in this)
            {
                item.Numeric = numeric;
                item.TimeFormat = timeFormat;
                item.DateFormat = dateFormat;
            }
        }
    }
}
