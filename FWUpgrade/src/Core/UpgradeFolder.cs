using System;
using System.IO;
using FWUpgrade.Common;

namespace FWUpgrade.Core
{
    /// <summary>
    /// 升级程序使用的目录：升级程序位于 根目录\TORTANIX.Client\UpgradeService\ 。
    /// </summary>
    static class UpgradeFolder
    {
        /// <summary>
        /// 下载完成标记文件名。
        /// </summary>
        const string TaskQueueName = "_taskqueue";

        /// <summary>
        /// 根目录，服务端文件列表的路径均相对于此。
        /// </summary>
        public static readonly string RootPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        /// <summary>
        /// 客户端的下载目录（bin\Download）。
        /// </summary>
        public static readonly string DownloadPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "bin", "Download"));

        /// <summary>
        /// 上次升级替换下的文件。
        /// </summary>
        public static readonly string BackupPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backup");

        public static readonly string TaskQueueFile = Path.Combine(DownloadPath, TaskQueueName);

        /// <summary>
        /// 服务端的相对路径转为本机路径。
        /// </summary>
        public static string ToLocalPath(string path)
        {
            return UpgradePathUtil.ToLocalPath(path).TrimStart(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 将源目录中的文件复制到目标目录的相同相对路径，返回复制的相对路径。
        /// </summary>
        public static string[] CopyFiles(string sourcePath, string targetPath, string exceptFile, string backupPath)
        {
            var copied = new System.Collections.Generic.List<string>();
            foreach (var file in Directory.GetFiles(sourcePath, "*", SearchOption.AllDirectories))
            {
                if (file == exceptFile)
                    continue;
                var relative = file.Substring(sourcePath.Length).TrimStart(Path.DirectorySeparatorChar);
                var target = Path.Combine(targetPath, relative);
                if (backupPath != null && File.Exists(target))
                {
                    var backup = Path.Combine(backupPath, relative);
                    Directory.CreateDirectory(Path.GetDirectoryName(backup));
                    File.Copy(target, backup, true);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
                copied.Add(relative);
            }
            return copied.ToArray();
        }
    }
}
