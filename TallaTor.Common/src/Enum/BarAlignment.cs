/*
 * Three toolbar-item alignments; Default comes first, so it is zero and is what an unset field
 * holds.
 */
namespace TallaTor.Enum
{
    /// <summary>
    /// 工具栏项的对齐方式。
    /// </summary>
    public enum BarAlignment
    {
        Default,
        Left,
        Right
    }
}
