/*
 * Holds process-wide settings: two values set at runtime from the upgrade program's arguments, and
 * two read from appSettings with built-in fallbacks when the key is absent.
 */
using System;
using System.Configuration;
using System.Linq;

namespace FWUpgrade.BusinessRule
{
    public class ConfigUtil
    {
        /// <summary>
        /// 主进程监听的端口（升级程序的第三个参数），0为未给出。
        /// </summary>
        public static int Port { get; set; }

        /// <summary>
        /// 主进程名称（升级程序的第二个参数）。
        /// </summary>
        public static string MainProcessName { get; set; }

        /// <summary>
        /// Used by GetUpgradeWay to strip the "&lt;ProductName&gt;-V" prefix from version file
        /// names, so it must match how those files are named.
        /// </summary>
        public static string ProductName
        {
            get
            {
                return ConfigurationManager.AppSettings.AllKeys.Contains("ProductName")
                    ? ConfigurationManager.AppSettings["ProductName"]
                    : "TORTANIX";
            }
        }
        public static string VersionPath
        {
            get
            {
                // Relative to the server root that ServerUpgradeUtil resolves, and trimmed so
                // stray spaces in the config do not break Path.Combine.
                return ConfigurationManager.AppSettings.AllKeys.Contains("VersionPath")
                    ? ConfigurationManager.AppSettings["VersionPath"].Trim()
                    : "TORTANIX.Client\\bin\\ProductVersion";
            }
        }
    }
}
