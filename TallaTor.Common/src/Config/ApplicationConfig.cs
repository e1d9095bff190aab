/*
 * Exposes the applicationConfig section of the program configuration as typed objects. Current
 * reads the section through ConfigurationManager on every access. ServiceHostList is the keyed
 * collection beneath the section, and each ServiceHostConfig element in it supplies a required
 * name and url. Elements are keyed by name, and ServiceHosts enumerates them in the order they
 * were loaded.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace TallaTor.Config
{
    /// <summary>
    /// 程序配置文件中的 applicationConfig 节：
    /// &lt;applicationConfig&gt;&lt;serviceHostList&gt;&lt;add name="..." url="..."/&gt;&lt;/serviceHostList&gt;&lt;/applicationConfig&gt;，
    /// 在 configSections 中以 type="TallaTor.Config.ApplicationConfig, TallaTor.Common" 声明。
    /// </summary>
    public class ApplicationConfig : ConfigurationSection
    {
        /// <summary>
        /// 当前程序的配置；配置文件中没有该节时为空配置。
        /// </summary>
        public static ApplicationConfig Current
        {
            // When the section is missing, the as-cast yields null and a fresh empty section is
            // returned instead, so callers never receive null; with no section, ServiceHosts
            // simply enumerates nothing.
            get { return ConfigurationManager.GetSection("applicationConfig") as ApplicationConfig ?? new ApplicationConfig(); }
        }

        /// <summary>
        /// 服务地址清单。
        /// </summary>
        [ConfigurationProperty("serviceHostList")]
        public ServiceHostList ServiceHostList
        {
            get { return (ServiceHostList)this["serviceHostList"]; }
        }
    }

    /// <summary>
    /// 服务地址清单。
    /// </summary>
    public class ServiceHostList : ConfigurationElementCollection
    {
        public IEnumerable<ServiceHostConfig> ServiceHosts
        {
            // Cast enumerates the collection's own elements, all of which CreateNewElement creates
            // as ServiceHostConfig, so the cast cannot meet another type.
            get { return this.Cast<ServiceHostConfig>(); }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new ServiceHostConfig();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Name is the element key, so lookups in the collection go by name.
            return ((ServiceHostConfig)element).Name;
        }
    }

    /// <summary>
    /// 一个服务地址。
    /// </summary>
    public class ServiceHostConfig : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true, IsKey = true)]
        public string Name
        {
            get { return (string)this["name"]; }
        }

        /// <summary>
        /// Url is required just like name, so an entry without url fails when the section loads.
        /// </summary>
        [ConfigurationProperty("url", IsRequired = true)]
        public string Url
        {
            get { return (string)this["url"]; }
        }
    }
}
