using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FWUpgrade.Common
{
    /// <summary>
    /// 升级路径，均相对于根目录。
    /// </summary>
    [DataContract]
    public class UpgradePath
    {
        /// <summary>
        /// 升级的文件夹。
        /// </summary>
        [DataMember]
        public List<string> Directories { get; set; } = new List<string>();

        /// <summary>
        /// 升级的单个文件。
        /// </summary>
        [DataMember]
        public List<string> UpgradeFiles { get; set; } = new List<string>();

        /// <summary>
        /// 升级的文件夹中不升级的文件。
        /// </summary>
        [DataMember]
        public List<string> NotUpgradeFiles { get; set; } = new List<string>();
    }
}
