using System.Runtime.Serialization;

namespace FWUpgrade.Common
{
    /// <summary>
    /// 远程文件信息。
    /// </summary>
    [DataContract]
    public class RemoteFileInfo
    {
        /// <summary>
        /// 压缩后的文件内容。
        /// </summary>
        [DataMember]
        public byte[] FileBytes { get; set; }

        /// <summary>
        /// 相对于根目录的路径。
        /// </summary>
        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public long Length { get; set; }

        [DataMember]
        public bool IsDirectory { get; set; }

        [DataMember]
        public string Tag { get; set; }
    }
}
