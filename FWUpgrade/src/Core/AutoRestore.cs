using System;
using System.IO;

namespace FWUpgrade.Core
{
    /// <summary>
    /// 自动恢复：放回上次更新替换下的文件。
    /// </summary>
    public class AutoRestore
    {
        public void Run()
        {
            if (!Directory.Exists(UpgradeFolder.BackupPath))
            {
                Console.WriteLine("没有可恢复的文件。");
                return;
            }

            var files = UpgradeFolder.CopyFiles(UpgradeFolder.BackupPath, UpgradeFolder.RootPath, null, null);
            Console.WriteLine("恢复完成，共{0}个文件。", files.Length);
        }
    }
}
