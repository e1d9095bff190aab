/*
 * Applies a finished download. If the task-queue marker exists, it may first ask the main process
 * to exit and wait for it. It then clears the old backup and copies the downloaded files into the
 * root folder, backing up the files they replace. Finally it deletes the download folder.
 */
using System;
using System.IO;
using System.Threading;
using FWUpgrade.BusinessRule;
using ProcessCommunication.Core;

namespace FWUpgrade.Core
{
    /// <summary>
    /// 自动更新：将下载的文件放到客户端目录，替换下的文件备份以便恢复，然后删除下载目录及其标记。
    /// </summary>
    public class AutoUpgrade
    {
        /// <summary>
        /// 替换文件前发给主进程的状态码：主进程收到后退出。
        /// </summary>
        public const int UpgradedCode = 1;

        public void Run()
        {
            if (!File.Exists(UpgradeFolder.TaskQueueFile))
            {
                Console.WriteLine("没有下载完成的更新。");
                return;
            }

            // 由客户端启动（给了端口）时，先请主进程退出，等它退出后它的文件才能替换
            if (ConfigUtil.Port > 0)
            {
                ClientProxy.Request(MainProcess.ExistsMainProcess, UpgradedCode);
                // Polls every 100 ms with no timeout, so a main process that never exits blocks
                // the upgrade here.
                while (MainProcess.ExistsMainProcess)
                    Thread.Sleep(100);
            }
            // The old backup is removed so the backup folder holds only files from this run.
            if (Directory.Exists(UpgradeFolder.BackupPath))
                Directory.Delete(UpgradeFolder.BackupPath, true);
            var files = UpgradeFolder.CopyFiles(UpgradeFolder.DownloadPath, UpgradeFolder.RootPath, UpgradeFolder.TaskQueueFile, UpgradeFolder.BackupPath);
            Directory.Delete(UpgradeFolder.DownloadPath, true);
            // The count is the length of the array CopyFiles returns.
            Console.WriteLine("更新完成，共{0}个文件。", files.Length);
        }
    }
}
