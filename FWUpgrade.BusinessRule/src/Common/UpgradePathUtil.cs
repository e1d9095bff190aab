using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace FWUpgrade.Common
{
    /// <summary>
    /// 升级路径工具类，读取服务目录下的升级路径文件。
    /// </summary>
    public class UpgradePathUtil
    {
        private const string FileName = "UpgradePath.xml";

        public static UpgradePath GetUpradePath()
        {
            var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            UpgradePath upgradePath;
            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                upgradePath = (UpgradePath)new XmlSerializer(typeof(UpgradePath)).Deserialize(stream);
            }
            // 路径以本机的分隔符比较
            upgradePath.Directories = upgradePath.Directories.Select(ToLocalPath).ToList();
            upgradePath.UpgradeFiles = upgradePath.UpgradeFiles.Select(ToLocalPath).ToList();
            upgradePath.NotUpgradeFiles = upgradePath.NotUpgradeFiles.Select(ToLocalPath).ToList();
            return upgradePath;
        }

        /// <summary>
        /// 相对路径转为本机的分隔符。
        /// </summary>
        public static string ToLocalPath(string path)
        {
            return path.Trim().Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
        }
    }
}
