/*
 * Exposes the upgrade service over WCF by passing each call straight to static helpers for the
 * upgrade method, requested files and upgrade path. Any exception is logged before it is rethrown
 * to the caller. The only state held is the logger set in the constructor.
 */
using System;
using System.Linq;
using FWUpgrade.Common;
using System.ServiceModel;
using log4net;

namespace FWUpgrade.BusinessRule
{
    /// <summary>
    /// A single instance serves every call, and calls may run in parallel. Exception details are
    /// sent back to clients inside faults.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true, InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UpgradeContractImpl : IUpgradeContract
    {
        ILog log;
        public UpgradeContractImpl()
        {
            log = LogManager.GetLogger(typeof(UpgradeContractImpl));
        }
        public string GetUpgradeWay(ref bool clientDeleteAll, ref bool forceClose, ref bool versionUpgrade, ref RemoteFileInfo[] remoteFileInfos)
        {
            try
            {
               // The ref arguments go through to ServerUpgradeUtil, so any values it assigns
               // return to the client with the string result.
               return ServerUpgradeUtil.GetUpgradeWay(ref clientDeleteAll,ref forceClose, ref versionUpgrade, ref remoteFileInfos);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        public RemoteFileInfo[] DownloadFile(string[] filePaths)
        {
            try
            {
                return ServerUpgradeUtil.GetFileList(filePaths);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// 获取升级路径。
        /// </summary>
        public UpgradePath GetUpgradePath()
        {
            try
            {
                return UpgradePathUtil.GetUpradePath();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }
    }
}
