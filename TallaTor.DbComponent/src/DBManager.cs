/*
 * Builds an IDbUtil for a database type by finding the matching ADO.NET provider factory and
 * opening a connection with the given string. Only OleDb is mapped.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace TallaTor.DbComponent
{
    /// <summary>
    /// 数据库工厂：按数据库类型取配置中注册的 ADO.NET 提供程序
    /// </summary>
    public class DBManager
    {
        public static IDbUtil Build(DataBaseType type, string connectionString)
        {
            return new DbUtil(GetFactory(GetInvariantName(type)), connectionString);
        }

        private static string GetInvariantName(DataBaseType type)
        {
            switch (type)
            {
                case DataBaseType.OleDb:
                    return "System.Data.OleDb";
                default:
                    // Any other enum value fails with NotSupportedException carrying the type's
                    // name.
                    throw new NotSupportedException(type.ToString());
            }
        }

        /// <summary>
        /// 程序配置（system.data/DbProviderFactories）中注册的提供程序优先；DbProviderFactories 本身让框架自带的
        /// 提供程序优先于配置中同名的注册，故先读配置节
        /// </summary>
        private static DbProviderFactory GetFactory(string invariantName)
        {
            DataSet config = ConfigurationManager.GetSection("system.data") as DataSet;
            if (config != null && config.Tables.Contains("DbProviderFactories"))
            {
                foreach (DataRow row in config.Tables["DbProviderFactories"].Rows)
                {
                    // InvariantName is matched ignoring case. The configuration row itself is
                    // passed to GetFactory, so the type registered in the application's
                    // configuration is what gets loaded.
                    if (string.Equals(row["InvariantName"] as string, invariantName, StringComparison.OrdinalIgnoreCase))
                        return DbProviderFactories.GetFactory(row);
                }
            }
            return DbProviderFactories.GetFactory(invariantName);
        }
    }
}
