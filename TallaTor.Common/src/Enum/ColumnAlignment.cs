/*
 * Lists column alignments; each upper-case name shares the value of its mixed-case twin.
 */
namespace TallaTor.Enum
{
    /// <summary>
    /// 表格列的对齐方式。
    /// </summary>
    public enum ColumnAlignment
    {
        Left,
        LEFT = Left,
        Center,
        CENTER = Center,
        Right,
        RIGHT = Right
    }
}
