using System;
using System.IO;

namespace TallaTor.Config
{
    /// <summary>
    /// 程序的目录设置。
    /// </summary>
    public static class AppSetting
    {
        /// <summary>
        /// 客户端的 Xml 目录（bin 的同级目录 Xml），存放本地数据库、导入的文档和随客户端发布的配置文件。
        /// </summary>
        public static string AppXmlDirectory
        {
            get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Xml")); }
        }
    }
}
