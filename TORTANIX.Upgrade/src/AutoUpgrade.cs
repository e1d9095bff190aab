/*
 * Checks for a pending upgrade by looking for a marker file in the application's Download folder,
 * and launches an external upgrade program. StartUpgradeProcess reads the program's path from app
 * settings or falls back to a default relative path. It then adds a free port to the arguments,
 * and for "-u" first starts a local server whose requests set Code.
 */
using TallaTor.Uitity.Log;
using ProcessCommunication.Core;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace TORTANIX.Upgrade
{

    /// <summary>
    /// 自动更新
    /// </summary>
    public class AutoUpgrade : TallaTor.Common.IAutoUpgrade
    {
        /// <summary>
        /// 检查文件名
        /// </summary>
        const string FileName = "_taskqueue";
        /// <summary>
        /// Full marker-file path, fixed once in the constructor from the base directory.
        /// </summary>
        readonly string _filePath;

        /// <summary>
        /// 构造
        /// </summary>
        public AutoUpgrade()
        {
            _filePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "\\Download\\", FileName);
        }

        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="upgradeAction">升级动作：true-下载完成，退出系统,更新；false-未下载</param>
        public void Run(Action<bool> upgradeAction)
        {
            // The callback gets true only if the marker file exists at the moment of the call.
            upgradeAction(File.Exists(_filePath));
        }

        public void StartUpgradeProcess(string[] args)
        {
            const string defaultUpgradeAppName = @"..\UpgradeService\FWUpgrade.exe";
            // The setting is used, trimmed, whenever the key is present.
            var upgradeAppName =
                ConfigurationManager.AppSettings.AllKeys.Contains("UpgradeAppName")
                    ? ConfigurationManager.AppSettings["UpgradeAppName"].Trim()
                    : defaultUpgradeAppName;

            var executeFile = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, upgradeAppName));

            // If the resolved executable is missing, the problem is logged and nothing is
            // launched.
            if (!File.Exists(executeFile))
            {
                ErrorLog.Write(string.Format("文件路径{0}找不到！", executeFile));
                return;
            }

            var list = args.ToList();

            int port = PortUtil.GetAvaliablePort();
            // The port is appended last, so the upgrade program receives it as its final argument.
            list.Add(port.ToString());

            args = list.ToArray();

            // If the caller passed no arguments, args[0] is the port string itself and no server
            // is started.
            if (args[0] == "-u")
            {
                RunProcessServices(port);
            }

            // Disposing the Process object after Start only releases the handle; the launched
            // program keeps running.
            using (var process = new Process()
            {
                StartInfo =
                {
                    FileName = executeFile,
                    Arguments = string.Join(" ", args),
                    UseShellExecute = true,
                    CreateNoWindow = true
                }
            })
            {
                process.Start();
            }
        }

        /// <summary>
        /// Holds the last request code received by the server started in RunProcessServices.
        /// </summary>
        public int Code { get; set; }

        void RunProcessServices(int port)
        {
            // Each incoming request code overwrites the previous value of Code.
            ServerProxy.ResponseAction = (requestCode =>
            {
                Code = requestCode;
            });
            ServerProxy.Run(port);
        }
    }

}
