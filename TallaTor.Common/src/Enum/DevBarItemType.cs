/*
 * Lists the kinds of toolbar item that a BarItemConfig can describe.
 */
namespace TallaTor.Enum
{
    /// <summary>
    /// 工具栏项的类型。
    /// </summary>
    public enum DevBarItemType
    {
        Button,
        Radio,
        Check,
        TextBox,
        Combo
    }
}
