using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using FWUpgrade.BusinessRule;
using FWUpgrade.Common;

namespace FWUpgrade.Core
{
    /// <summary>
    /// 自动下载：比较服务端与客户端的文件，将变更的文件下载到客户端的Download目录，并写下载完成标记。
    /// </summary>
    public class AutoDownload
    {
        private const string TableName = "UPDATELIST";

        public void Run()
        {
            var service = ComponentBuilder<IUpgradeContract>.Build(typeof(UpgradeContractImpl).FullName);
            bool clientDeleteAll = false, forceClose = false, versionUpgrade = false;
            RemoteFileInfo[] remoteFileInfos = null;
            var xml = service.GetUpgradeWay(ref clientDeleteAll, ref forceClose, ref versionUpgrade, ref remoteFileInfos);

            // 版本升级时服务端直接返回新版本的文件
            var files = versionUpgrade ? remoteFileInfos ?? new RemoteFileInfo[0] : DownloadChanged(service, xml, clientDeleteAll);
            if (files.Length == 0)
            {
                Console.WriteLine("已是最新版本。");
                return;
            }

            foreach (var file in files)
            {
                var target = Path.Combine(UpgradeFolder.DownloadPath, UpgradeFolder.ToLocalPath(file.Path));
                if (file.IsDirectory)
                {
                    Directory.CreateDirectory(target);
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.WriteAllBytes(target, CompressUtil.Decompress(file.FileBytes));
                Console.WriteLine("已下载：" + file.Path);
            }

            File.WriteAllText(UpgradeFolder.TaskQueueFile, DateTime.Now.ToString());
            Console.WriteLine("下载完成，共{0}个文件，下次启动时更新。", files.Count(file => !file.IsDirectory));
        }

        /// <summary>
        /// 下载服务端列表中比客户端新或客户端没有的文件。
        /// </summary>
        private static RemoteFileInfo[] DownloadChanged(IUpgradeContract service, string xml, bool clientDeleteAll)
        {
            var paths = new List<string>();
            if (!string.IsNullOrEmpty(xml))
            {
                var ds = new DataSet();
                ds.ReadXml(new StringReader(xml));
                if (ds.Tables.Contains(TableName))
                {
                    foreach (DataRow row in ds.Tables[TableName].Rows)
                    {
                        if (row["IsDirectory"].ToString() == "1")
                            continue;
                        var path = row["Path"].ToString();
                        var local = Path.Combine(UpgradeFolder.RootPath, UpgradeFolder.ToLocalPath(path));
                        // 服务端的更新时间精确到秒
                        var updateTime = DateTime.Parse(row["UpdateTime"].ToString().Trim());
                        var localTime = File.Exists(local) ? File.GetLastWriteTime(local) : DateTime.MinValue;
                        if (clientDeleteAll || updateTime > localTime.AddTicks(-(localTime.Ticks % TimeSpan.TicksPerSecond)))
                            paths.Add(path);
                    }
                }
            }
            return paths.Count == 0 ? new RemoteFileInfo[0] : service.DownloadFile(paths.ToArray());
        }
    }
}
