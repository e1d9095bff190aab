namespace TallaTor.Enum
{
    /// <summary>
    /// 排序方向，以名称写入 SQL 的 ORDER BY。
    /// </summary>
    public enum SortType
    {
        Asc,
        Desc
    }
}
