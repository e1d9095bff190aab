using System.Diagnostics;
using FWUpgrade.BusinessRule;

namespace FWUpgrade.Core
{
    /// <summary>
    /// 主进程（启动升级的客户端）。
    /// </summary>
    public class MainProcess
    {
        /// <summary>
        /// 主进程是否仍在运行。
        /// </summary>
        public static bool ExistsMainProcess
        {
            get
            {
                return !string.IsNullOrEmpty(ConfigUtil.MainProcessName)
                       && Process.GetProcessesByName(ConfigUtil.MainProcessName).Length > 0;
            }
        }
    }
}
