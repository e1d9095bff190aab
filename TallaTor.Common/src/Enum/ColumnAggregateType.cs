/*
 * Lists grid aggregates; Avg and AVG share Average's value, so any of those three spellings gives
 * the same aggregate.
 */
namespace TallaTor.Enum
{
    /// <summary>
    /// 表格列的汇总方式。
    /// </summary>
    public enum ColumnAggregateType
    {
        None,
        Sum,
        Count,
        Max,
        Min,
        Average,
        Avg = Average,
        AVG = Average
    }
}
