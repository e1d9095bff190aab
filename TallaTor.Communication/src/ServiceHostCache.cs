/*
 * Keeps one process-wide list of WCF service hosts built from the services configuration section.
 * Load resolves each configured service name to a type among the assemblies already loaded and
 * creates a host for it, without opening it. Close shuts every host down and empties the list.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace TallaTor.Uitity
{
    /// <summary>
    /// 服务宿主缓存：程序配置（system.serviceModel/services）中所列的每个服务一个宿主
    /// </summary>
    public class ServiceHostCache
    {
        /// <summary>
        /// Static initialisation gives the single instance that TallaTorService loads and closes.
        /// </summary>
        private static readonly ServiceHostCache _instance = new ServiceHostCache();

        public static ServiceHostCache Instance
        {
            get { return _instance; }
        }

        private readonly List<ServiceHost> _hosts = new List<ServiceHost>();

        public IEnumerable<ServiceHost> Hosts
        {
            get { return _hosts; }
        }

        /// <summary>
        /// 为配置中的每个服务建立宿主；服务类型按名称在已加载的程序集中查找，终结点取自配置
        /// </summary>
        internal void Load()
        {
            ServicesSection services = ConfigurationManager.GetSection("system.serviceModel/services") as ServicesSection;
            // A missing services section means no hosts, not an error.
            if (services == null)
                return;

            foreach (ServiceElement service in services.Services)
            {
                // Only assemblies loaded at this moment are searched, so the service type's
                // assembly must already be loaded; if several define the name, the first match
                // wins.
                Type type = AppDomain.CurrentDomain.GetAssemblies()
                    .Select(assembly => assembly.GetType(service.Name))
                    .FirstOrDefault(item => item != null);
                // An unresolved name stops Load, and the hosts built before it stay in the list.
                if (type == null)
                    throw new ConfigurationErrorsException("未找到服务类型：" + service.Name);
                _hosts.Add(new ServiceHost(type));
            }
        }

        /// <summary>
        /// 关闭并清除全部宿主
        /// </summary>
        internal void Close()
        {
            foreach (ServiceHost host in _hosts)
            {
                // Close can throw, for example on a faulted host; Abort then tears that host down
                // and the loop goes on to the rest.
                try
                {
                    host.Close();
                }
                catch (Exception)
                {
                    host.Abort();
                }
            }
            // Clearing the list lets a later Load start from empty.
            _hosts.Clear();
        }
    }
}
