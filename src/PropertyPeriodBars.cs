using System;
using System.Collections.Generic;

namespace VELLAVO.Class
{
    /// <summary>
    /// 属性栏集合: one property bar for each element type, in the order of ElementLabelType,
    /// so IndexOf(type) gives the position of that type's bar
    /// </summary>
    public class PropertyPeriodBars : List<ElementLabelType>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PropertyPeriodBars()
        {
            foreach (ElementLabelType type in Enum.GetValues(typeof(ElementLabelType)))
                base.Add(type);
        }
    }
}
