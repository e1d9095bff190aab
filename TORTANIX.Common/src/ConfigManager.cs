/*
 * Reads string settings for the web application. GetWebAppUrl takes its value from the running
 * application's own appSettings. The other five methods read a Web.config in an "Administration"
 * folder under the application base directory. Each of those five opens that file afresh through
 * an ExeConfigurationFileMap on every call, so nothing is cached and a changed value is seen on
 * the next call. A missing key or null value gives string.Empty rather than null, so callers need
 * only test for an empty string.
 */
using System;
using System.Configuration;
using System.IO;

namespace TORTANIX.Common
{
    public class ConfigManager
    {
        /// <summary>
        /// A missing "webappurl" key in the current application's appSettings yields string.Empty.
        /// </summary>
        public static string GetWebAppUrl()
        {
            if (ConfigurationManager.AppSettings["webappurl"] != null)
                return ConfigurationManager.AppSettings["webappurl"].ToString();
            else
                return string.Empty;
        }
        public static string GetFtpServerIP()
        {
            // ApplicationBase is joined directly to "Administration" with no separator added, so
            // the folder resolves under the base only when the base ends in a separator.
            // Path.Combine then appends "Web.config"; a base of C:\site\ gives
            // C:\site\Administration\Web.config.
            string strDesktopConfigFilePath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Administration", "Web.config");
            ExeConfigurationFileMap configDesktopFileMap = new ExeConfigurationFileMap();
            configDesktopFileMap.ExeConfigFilename = strDesktopConfigFilePath;
            // ConfigurationUserLevel.None loads the mapped file's settings without any per-user
            // configuration layered over them.
            System.Configuration.Configuration ApplicationUserSettingsConfiguration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(configDesktopFileMap, ConfigurationUserLevel.None);

            // Both the element and its Value are tested, so an absent key returns string.Empty
            // instead of throwing a NullReferenceException.
            if (ApplicationUserSettingsConfiguration.AppSettings.Settings["FtpServerIP"] != null && ApplicationUserSettingsConfiguration.AppSettings.Settings["FtpServerIP"].Value != null)
                return ApplicationUserSettingsConfiguration.AppSettings.Settings["FtpServerIP"].Value.ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// Same lookup as GetFtpServerIP, reading the "FtpUserID" key from the Administration
        /// Web.config.
        /// </summary>
        public static string GetFtpUserID()
        {
            string strDesktopConfigFilePath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Administration", "Web.config");
            ExeConfigurationFileMap configDesktopFileMap = new ExeConfigurationFileMap();
            configDesktopFileMap.ExeConfigFilename = strDesktopConfigFilePath;
            System.Configuration.Configuration ApplicationUserSettingsConfiguration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(configDesktopFileMap, ConfigurationUserLevel.None);
            if (ApplicationUserSettingsConfiguration.AppSettings.Settings["FtpUserID"] != null && ApplicationUserSettingsConfiguration.AppSettings.Settings["FtpUserID"].Value != null)
                return ApplicationUserSettingsConfiguration.AppSettings.Settings["FtpUserID"].Value.ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// Same lookup for the "FtpPassword" key; the value is returned exactly as it appears in
        /// the file.
        /// </summary>
        public static string GetFtpPassword()
        {
            string strDesktopConfigFilePath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Administration", "Web.config");
            ExeConfigurationFileMap configDesktopFileMap = new ExeConfigurationFileMap();
            configDesktopFileMap.ExeConfigFilename = strDesktopConfigFilePath;
            System.Configuration.Configuration ApplicationUserSettingsConfiguration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(configDesktopFileMap, ConfigurationUserLevel.None);
            if (ApplicationUserSettingsConfiguration.AppSettings.Settings["FtpPassword"] != null && ApplicationUserSettingsConfiguration.AppSettings.Settings["FtpPassword"].Value != null)
                return ApplicationUserSettingsConfiguration.AppSettings.Settings["FtpPassword"].Value.ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// Same lookup for the "PostXmlUrl" key; unlike its siblings, the method name has no Get
        /// prefix.
        /// </summary>
        public static string PostXmlUrl()
        {
            string strDesktopConfigFilePath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Administration", "Web.config");
            ExeConfigurationFileMap configDesktopFileMap = new ExeConfigurationFileMap();
            configDesktopFileMap.ExeConfigFilename = strDesktopConfigFilePath;
            System.Configuration.Configuration ApplicationUserSettingsConfiguration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(configDesktopFileMap, ConfigurationUserLevel.None);
            if (ApplicationUserSettingsConfiguration.AppSettings.Settings["PostXmlUrl"] != null && ApplicationUserSettingsConfiguration.AppSettings.Settings["PostXmlUrl"].Value != null)
                return ApplicationUserSettingsConfiguration.AppSettings.Settings["PostXmlUrl"].Value.ToString();
            else
                return string.Empty;
        }

        /// <summary>
        /// Same lookup for the "GetXmlUrl" key, which is spelled the same as the method name.
        /// </summary>
        public static string GetXmlUrl()
        {
            string strDesktopConfigFilePath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Administration", "Web.config");
            ExeConfigurationFileMap configDesktopFileMap = new ExeConfigurationFileMap();
            configDesktopFileMap.ExeConfigFilename = strDesktopConfigFilePath;
            System.Configuration.Configuration ApplicationUserSettingsConfiguration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(configDesktopFileMap, ConfigurationUserLevel.None);
            if (ApplicationUserSettingsConfiguration.AppSettings.Settings["GetXmlUrl"] != null && ApplicationUserSettingsConfiguration.AppSettings.Settings["GetXmlUrl"].Value != null)
                return ApplicationUserSettingsConfiguration.AppSettings.Settings["GetXmlUrl"].Value.ToString();
            else
                return string.Empty;
        }
    }
}
