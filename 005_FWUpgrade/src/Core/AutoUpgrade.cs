using System;
using System.IO;
using ProcessCommunication.Core;

namespace FWUpgrade.Core
{
    /// <summary>
    /// 自动更新：将下载的文件放到客户端目录，替换下的文件备份以便恢复，然后删除下载目录及其标记。
    /// </summary>
    public class AutoUpgrade
    {
        /// <summary>
        /// 更新完成时发给主进程的状态码。
        /// </summary>
        public const int UpgradedCode = 1;

        public void Run()
        {
            if (!File.Exists(UpgradeFolder.TaskQueueFile))
            {
                Console.WriteLine("没有下载完成的更新。");
                return;
            }

            if (Directory.Exists(UpgradeFolder.BackupPath))
                Directory.Delete(UpgradeFolder.BackupPath, true);
            var files = UpgradeFolder.CopyFiles(UpgradeFolder.DownloadPath, UpgradeFolder.RootPath, UpgradeFolder.TaskQueueFile, UpgradeFolder.BackupPath);
            Directory.Delete(UpgradeFolder.DownloadPath, true);
            Console.WriteLine("更新完成，共{0}个文件。", files.Length);

            ClientProxy.Request(MainProcess.ExistsMainProcess, UpgradedCode);
        }
    }
}
