using System.ServiceModel;

namespace FWUpgrade.Common
{
    /// <summary>
    /// 升级服务契约。
    /// </summary>
    [ServiceContract]
    public interface IUpgradeContract
    {
        /// <summary>
        /// 获取升级方式及服务端文件列表（DataSet的xml字符串）。
        /// </summary>
        [OperationContract]
        string GetUpgradeWay(ref bool clientDeleteAll, ref bool forceClose, ref bool versionUpgrade, ref RemoteFileInfo[] remoteFileInfos);

        /// <summary>
        /// 下载指定路径的文件（压缩后）。
        /// </summary>
        [OperationContract]
        RemoteFileInfo[] DownloadFile(string[] filePaths);

        /// <summary>
        /// 获取升级路径。
        /// </summary>
        [OperationContract]
        UpgradePath GetUpgradePath();
    }
}
