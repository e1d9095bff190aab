using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using FWUpgrade.BusinessRule;

namespace FWUpgrade.Core
{
    /// <summary>
    /// 主进程（启动升级的客户端）。
    /// </summary>
    public class MainProcess
    {
        /// <summary>
        /// 主进程是否仍在运行。
        /// </summary>
        public static bool ExistsMainProcess
        {
            get
            {
                var name = ConfigUtil.MainProcessName;
                return !string.IsNullOrEmpty(name)
                       && (Process.GetProcessesByName(name).Length > 0 || ExistsUnderRuntime(name));
            }
        }

        /// <summary>
        /// Mono下托管程序的进程名为运行时的名称，由命令行中的程序文件名判断。
        /// </summary>
        private static bool ExistsUnderRuntime(string name)
        {
            var currentId = Process.GetCurrentProcess().Id;
            foreach (var process in Process.GetProcesses().Where(p => p.Id != currentId))
            {
                string[] args;
                try
                {
                    args = File.ReadAllText("/proc/" + process.Id + "/cmdline").Split('\0');
                }
                catch (IOException)
                {
                    continue;
                }
                var program = args.Skip(1).FirstOrDefault(arg => arg.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
                if (program != null && Path.GetFileNameWithoutExtension(program) == name)
                    return true;
            }
            return false;
        }
    }
}
