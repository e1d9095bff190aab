namespace TallaTor.Common
{
    /// <summary>
    /// 资源处理提供者的接口。
    /// </summary>
    public interface ISource
    {
        /// <summary>
        /// 初始化自定义的资源。
        /// </summary>
        void Initialize(IRequestData request);

        /// <summary>
        /// 填充自定义的响应数据。
        /// </summary>
        IResponseData FillCustomData(IRequestData request);
    }
}
