/*
 * Runs the services in a console window. It initializes TallaTorService, opens every cached
 * ServiceHost, runs the caller's optional callback and then waits for a key press before disposing
 * the service. A host that fails to open is reported and skipped, so the others still start.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TallaTor.Uitity;

namespace TallaTor.Communication
{
    /// <summary>
    /// 控制台托管工具
    /// </summary>
    public class ConsoleHost
    {
        /// <summary>
        /// 启动服务
        /// </summary>
        public static void Start(Action func)
        {
            Console.WriteLine("系统初始化...");
            TallaTorService.Initialize();
            IEnumerable<ServiceHost> hosts = ServiceHostCache.Instance.Hosts;
            foreach (var host in hosts)
            {
                try
                {
                    if(host.State!= CommunicationState.Opening)
                        host.Open();

                    Console.WriteLine(host.Description.Name + "已启动");
                }
                catch (Exception ex)
                {
                    Console.WriteLine(host.Description.Name + "启动过程中出现错误：" + ex.Message);
                }
            }

            if (func != null)
                func();

            Console.WriteLine("按任意键将退出并关闭所有服务...");
            Console.ReadKey();
            // Disposal waits for the key press, so the callback runs while the hosts are open.
            TallaTorService.Dispose();
        }
    }
}
