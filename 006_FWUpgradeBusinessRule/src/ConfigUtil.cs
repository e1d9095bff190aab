using System;
using System.Configuration;
using System.Linq;

namespace FWUpgrade.BusinessRule
{
    public class ConfigUtil
    {
        public static string ProductName
        {
            get
            {
                var productName = ConfigurationManager.AppSettings.AllKeys.Contains("ProductName")
                    ? ConfigurationManager.AppSettings["ProductName"]
                    : "TORTANIX";
                return productName;
            }
        }
        public static string VersionPath
        {
            get
            {
                var path = ConfigurationManager.AppSettings.AllKeys.Contains("VersionPath")
                    ? ConfigurationManager.AppSettings["VersionPath"].Trim()
                    : "TORTANIX.Client\\bin\\ProductVersion";
                return path;
            }
        }
    }
}
