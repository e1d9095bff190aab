using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace FWUpgrade.Common
{
    /// <summary>
    /// 版本文件：一个版本升级的文件及文件夹。
    /// </summary>
    public class UpgradeItemCollection
    {
        private readonly string _filePath;

        public UpgradeItemCollection()
        {
        }

        public UpgradeItemCollection(string filePath)
        {
            _filePath = filePath;
        }

        public List<UpgradeItem> UpgradeItems { get; set; } = new List<UpgradeItem>();

        /// <summary>
        /// 从版本文件读取。
        /// </summary>
        public T Read<T>() where T : UpgradeItemCollection
        {
            using (var stream = new FileStream(_filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }

    /// <summary>
    /// 版本升级项。
    /// </summary>
    public class UpgradeItem
    {
        /// <summary>
        /// 相对于根目录的路径。
        /// </summary>
        public string Path { get; set; }

        public bool IsDirectory { get; set; }

        public string Tag { get; set; }
    }
}
