/*
 * Prepares the client at startup. It registers the bonus skins and turns on form skinning. It maps
 * the main form, form processor and event publisher to their interfaces as single container-wide
 * instances. It then loads the upgrade assembly from the application directory by reflection and
 * maps IAutoUpgrade to a type in it. Register must run before anything resolves these interfaces,
 * for example MenuSelector.InitLayout.
 */
using System;
using TallaTor.Uitity;
using TallaTor.Common;
using TallaTor.Controls.Common;
using System.Reflection;
using System.IO;

namespace TORTANIX.Client
{
    /// <summary>
    /// 插件服务
    /// </summary>
    public class PlugInService
    {
        public static void Register()
        {
            //注册框架皮肤
            DevExpress.UserSkins.BonusSkins.Register();
            // Form skinning is switched on only when it is not already allowed.
            if (!DevExpress.Skins.SkinManager.AllowFormSkins)
            {
                DevExpress.Skins.SkinManager.EnableFormSkins();
            }
            //依赖注入
            GlobalContext.ServiceContainer.RegisterType(typeof(IMainFormView), typeof(MainForm), new Unity.Lifetime.ContainerControlledLifetimeManager());
            // With ContainerControlledLifetimeManager, every resolve of these interfaces returns
            // the same instance.
            GlobalContext.ServiceContainer.RegisterType(typeof(IFormProcessor), typeof(TallaTor.Controls.Common.FormProcessor), new Unity.Lifetime.ContainerControlledLifetimeManager());
            GlobalContext.ServiceContainer.RegisterType(typeof(IEventPublisher), typeof(EventPublisher), new Unity.Lifetime.ContainerControlledLifetimeManager());

            //升级程序注册
            Assembly assembly = Assembly.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TORTANIX.Upgrade.dll"));
            // The previous line uses Assembly.LoadFile, which throws if TORTANIX.Upgrade.dll is
            // missing from the base directory, so Register then stops before this mapping.
            Type type = assembly.GetType("TORTANIX.Upgrade.AutoUpgrade");
            // No lifetime manager is given, so under Unity's default each resolve creates a new
            // AutoUpgrade instance.
            GlobalContext.ServiceContainer.RegisterType(typeof(IAutoUpgrade), type);
        }
    }
}
