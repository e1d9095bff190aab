namespace TallaTor.Enum
{
    /// <summary>
    /// 表格列的编辑控件类型。各转换器与窗体对同一种控件的不同写法取同一个值。
    /// </summary>
    public enum ColumnControlType
    {
        /// <summary>
        /// 文本。
        /// </summary>
        Text,
        TextBox = Text,
        文本 = Text,
        /// <summary>
        /// 整数（无按钮的数字编辑）。
        /// </summary>
        Spin,
        NumBox = Spin,
        Numeric = Spin,
        /// <summary>
        /// 日期。
        /// </summary>
        Date,
        DateBox = Date,
        DateEdit = Date,
        日期 = Date,
        /// <summary>
        /// 勾选（值为 1/0）。
        /// </summary>
        Check,
        ChkBox = Check,
        Checkbox = Check,
        CheckBox = Check,
        CheckEdit = Check,
        Int = Check,
        布尔 = Check,
        /// <summary>
        /// 文本下拉框。
        /// </summary>
        Combobox,
        CombBox = Combobox,
        Combo = Combobox,
        ComboboxList = Combobox,
        /// <summary>
        /// 帮助（查找编辑，显示 NAME/CNAME，存 VALUE/MID）。
        /// </summary>
        Lookup,
        LookUp = Lookup,
        Buffer = Lookup,
        /// <summary>
        /// 枚举下拉列表（ImageComboBox，由 ComboxUtil.InitializeEnumType 填充）。
        /// </summary>
        ImageCombobox,
        ImageComboBox = ImageCombobox,
        Enum = ImageCombobox,
        PictureList = ImageCombobox,
        ComboBox = ImageCombobox,
        Combox = ImageCombobox,
        List = ImageCombobox,
        下拉列表 = ImageCombobox,
        /// <summary>
        /// 超链接。
        /// </summary>
        Hyperlink,
        HyperLink = Hyperlink,
        Link = Hyperlink,
        /// <summary>
        /// 按钮编辑。
        /// </summary>
        ButtonEdit
    }
}
