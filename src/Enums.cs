namespace VELLAVO.Class
{
    /// <summary>
    /// 原件组的类型, in the order Element adds its groups
    /// </summary>
    public enum ElementLabelType
    {
        eltBarcode,
        eltWeight,
        eltPrice,
        eltDate,
        eltTime,
        eltNumber,
        eltText,
        eltMltOther,
        eltImage,
        eltNutrition,
        eltTextCode,
        eltOLDLabel1,
        eltOLDLabel2,
        eltOLDLabel3,
        eltOLDLabel4,
        eltOLDLabel5,
        eltOLDLabel6
    }

    /// <summary>
    /// 标签版本: the current label or the old-version label
    /// </summary>
    public enum LabelVersion
    {
        lvM3Label,
        lvOLDLabel
    }

    /// <summary>
    /// 原件的数据: none, free text or an image
    /// </summary>
    public enum LabelDataOption
    {
        ldoNULL,
        ldoText,
        ldoImage
    }

    /// <summary>
    /// 时间格式
    /// </summary>
    public enum TimeFormatOption
    {
        NULL,
        hhmm
    }

    /// <summary>
    /// 日期格式
    /// </summary>
    public enum DateFormatOption
    {
        NULL,
        DDMMYY
    }
}
