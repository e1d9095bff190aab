namespace TallaTor.Common
{
    /// <summary>
    /// 响应数据接口。
    /// </summary>
    public interface IResponseData
    {
        /// <summary>
        /// 读取响应数据。
        /// </summary>
        object Read();
    }
}
