/*
 * Runs the upgrader in one of three modes chosen from the command line, after registering
 * UpgradeContractImpl with RemoteCallManager and hooking exception handlers for both the Windows
 * Forms thread and the app domain. With arguments, args[1] becomes the main process name, an
 * optional args[2] becomes the port ClientProxy runs on, and args[0] picks restore (-m) or upgrade
 * (-u). With no arguments it downloads instead. On every error path, if a port is set, the same
 * request goes to the main process before the error is logged.
 */
using System;
using FWUpgrade.BusinessRule;
using FWUpgrade.Core;
using log4net;
using Microsoft.Win32;
using ProcessCommunication.Core;
using FWUpgrade.RemoteCall;

namespace FWUpgrade
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var log = LogManager.GetLogger(typeof(Program));
            try
            {
                RemoteCallManager.ClientRegister(typeof(UpgradeContractImpl));

                System.Windows.Forms.Application.ThreadException += (sender, e) =>
                {
                    // Port stays 0 unless a third argument was parsed, so the main process is only
                    // contacted when a port was given.
                    if (ConfigUtil.Port > 0)
                    {
                        //关闭主进程
                        ClientProxy.Request(MainProcess.ExistsMainProcess, -1);
                    }
                    log.Error(e.Exception.ToString());
                };
                AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
                {
                    if (ConfigUtil.Port > 0)
                    {
                        //关闭主进程
                        ClientProxy.Request(MainProcess.ExistsMainProcess, -1);
                    }
                    log.Error(e.ExceptionObject);
                };

                if (args.Length > 0)
                {
                    ConfigUtil.MainProcessName = args[1];
                    if (args.Length > 2)
                    {
                        // If the port text is not a number, int.Parse throws and the outer catch
                        // logs the error; Port is still 0 then, so no request is sent.
                        ConfigUtil.Port = int.Parse(args[2]);
                        ClientProxy.Run(ConfigUtil.Port);
                    }
                    // An unknown flag matches no case, so no mode runs and only the pause below
                    // follows.
                    switch (args[0])
                    {
                        case "-m":
                            AutoRestore restore = new AutoRestore();
                            restore.Run();
                            break;
                        case "-u":
                            AutoUpgrade upgrade = new AutoUpgrade();
                            upgrade.Run();
                            break;
                    }
                }
                else
                {
                    AutoDownload download = new AutoDownload();
                    download.Run();
                }

                // Holds the console open until Enter is pressed so the output can be read; started by a
                // client (a port given), it ends at once, as that client has exited and left the console.
                if (ConfigUtil.Port == 0)
                {
                    Console.WriteLine("按任意键将退出...");
                    Console.ReadLine();
                }
            }
            catch (Exception ex)
            {
                if (ConfigUtil.Port > 0)
                {
                    //关闭主进程
                    ClientProxy.Request(MainProcess.ExistsMainProcess, -1);
                }
                log.Error(ex.ToString());
            }
        }
    }
}
