/*
 * Registers the source plug-ins, one module config per view XML file, and each concrete IViewModel
 * type in the model plug-in. If an upgrade has finished downloading, it starts the upgrader and
 * exits once that process sends a status code. Otherwise it shows the login dialog and then runs
 * the main form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Model;
using TallaTor.Uitity;

namespace TORTANIX.Client
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：注册插件，检查升级，登录后打开主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //注册数据源插件
            GlobalContext.ServiceContainer.RegisterSourcePlugIns(AppDomain.CurrentDomain.BaseDirectory);
            //注册视图菜单的模块配置（视图文件Xml\View\{菜单编码}.xml）
            foreach (var file in Directory.GetFiles(Path.Combine(AppSetting.AppXmlDirectory, "View"), "*.xml"))
            {
                // The file name without extension is the menu code and the registration key.
                var code = Path.GetFileNameWithoutExtension(file);
                GlobalContext.ServiceContainer.RegisterInstance(typeof(IModuleConfig), code, new ModuleConfig(code));
            }
            //注册业务插件的视图模型，以类名为名（视图文件的 Model）
            var modelPlugIn = Assembly.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"ModuleModelPlugIn\TORTANIX.Model.dll"));
            // Interfaces and abstract classes are skipped. Types are keyed by their simple name,
            // so two classes with the same name share one key.
            foreach (var type in modelPlugIn.GetTypes().Where(type => typeof(IViewModel).IsAssignableFrom(type) && !type.IsAbstract))
            {
                GlobalContext.ServiceContainer.RegisterType(typeof(IViewModel), type, type.Name);
            }
            PlugInService.Register();
            //升级：已下载完成时启动升级程序，收到它的状态码后退出（升级程序等客户端退出后再替换文件）
            var autoUpgrade = GlobalContext.ServiceContainer.GetInstance<IAutoUpgrade>();
            // The flag is read right after Run, so only a callback that runs before Run returns
            // can change this path.
            var upgrading = false;
            autoUpgrade.Run(downloaded =>
            {
                if (downloaded)
                {
                    // The upgrader reads "-u" as its upgrade switch and the second argument as the
                    // main process name.
                    autoUpgrade.StartUpgradeProcess(new[] { "-u", Process.GetCurrentProcess().ProcessName });
                    upgrading = true;
                }
            });
            // Waits for a non-zero Code, polling every 100 ms, then exits without showing login.
            if (upgrading)
            {
                while (autoUpgrade.Code == 0) System.Threading.Thread.Sleep(100);
                return;
            }
            //登录
            ILogInView logInView = new LogonForm();
            logInView.ShowDialog();
            // A cancelled or failed login ends the program before the main form is created.
            if (!logInView.IsSuccess) return;
            var mainFormView = GlobalContext.ServiceContainer.GetInstance<IMainFormView>();
            Application.Run(mainFormView.Form);
        }
    }
}
