/*
 * Writes error messages and exceptions through one log4net logger at Error level. The static
 * constructor sets log4net up once, before the first Write. Logging follows the application
 * config's log4net section when there is one; otherwise the constructor builds a file appender in
 * code.
 */
using System;
using System.Configuration;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace TallaTor.Uitity.Log
{
    /// <summary>
    /// 错误日志。配置文件有 log4net 节时按该节输出，否则写入程序目录下的 Log\error.log。
    /// </summary>
    public static class ErrorLog
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(ErrorLog));

        static ErrorLog()
        {
            // GetSection returns null when the config file has no log4net section.
            if (ConfigurationManager.GetSection("log4net") != null)
            {
                XmlConfigurator.Configure();
            }
            else
            {
                // %-5level pads the level name to five characters, so each line reads date,
                // [thread], ERROR, a dash and the message.
                var layout = new PatternLayout("%date [%thread] %-5level - %message%newline");
                layout.ActivateOptions();
                var appender = new FileAppender
                {
                    File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "error.log"),
                    AppendToFile = true,
                    Layout = layout
                };
                // Both the layout and the appender must be activated after their properties are
                // set; the appender opens its file here.
                appender.ActivateOptions();
                // Attaches the appender to the root logger, which the ErrorLog logger writes
                // through.
                BasicConfigurator.Configure(appender);
            }
        }

        /// <summary>
        /// 记录错误信息。
        /// </summary>
        public static void Write(string message)
        {
            _log.Error(message);
        }

        /// <summary>
        /// 记录异常。
        /// </summary>
        public static void Write(Exception ex)
        {
            // The message becomes the log text. Because this pattern has no %exception, log4net
            // writes the exception's full text after the line.
            _log.Error(ex.Message, ex);
        }
    }
}
