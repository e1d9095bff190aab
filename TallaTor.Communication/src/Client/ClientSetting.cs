/*
 * Builds, on first use, one shared map from configured service host names to their URLs and hands
 * it out through Instance; the configuration is read once, by the first caller.
 */
using System;
using System.Collections.Generic;
using TallaTor.Config;

namespace TallaTor.Communication.Client
{
    public class ClientSetting
    {
        private static volatile object _lockObject = new object();
        private static ClientSetting _instance = null;

        public IDictionary<String, String> ProxyUrls { get; private set; }

        private ClientSetting()
        {
            ProxyUrls = new Dictionary<string, string>();
            foreach (var item in ApplicationConfig.Current.ServiceHostList.ServiceHosts)
            {
                // Dictionary.Add throws on a repeated host name, so duplicate names make
                // construction fail; _instance then stays null and the next read retries.
                ProxyUrls.Add(item.Name, item.Url);
            }
        }

        public static ClientSetting Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        // Tested again inside the lock so racing threads build only one instance.
                        if (_instance == null)
                        {
                            _instance = new ClientSetting();
                        }
                    }
                }
                return _instance;
            }
        }
    }
}
