/*
 * Starts and stops the server side: Initialize registers data source plug-ins from the program
 * directory before building the configured service hosts, and Dispose closes those hosts.
 */
using System;

namespace TallaTor.Uitity
{
    /// <summary>
    /// 服务端框架的启动与关闭
    /// </summary>
    public class TallaTorService
    {
        /// <summary>
        /// 注册程序目录中各程序集的数据源插件（按 RegName），建立配置中所列服务的宿主
        /// </summary>
        public static void Initialize()
        {
            GlobalContext.ServiceContainer.RegisterSourcePlugIns(AppDomain.CurrentDomain.BaseDirectory);
            ServiceHostCache.Instance.Load();
        }

        /// <summary>
        /// 关闭全部服务宿主
        /// </summary>
        public static void Dispose()
        {
            ServiceHostCache.Instance.Close();
        }
    }
}
