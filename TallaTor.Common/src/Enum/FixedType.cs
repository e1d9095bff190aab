namespace TallaTor.Enum
{
    /// <summary>
    /// 列的固定位置。
    /// </summary>
    public enum FixedType
    {
        None,
        Left,
        Right
    }
}
