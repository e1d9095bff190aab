// Stand-in for the remote server's own sources: the host's database and the tables it syncs.
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using TallaTor.Config;
using TallaTor.DbComponent;

namespace RemoteSources.Stub
{
    internal static class ServerDb
    {
        /// <summary>
        /// The host's database: the connection string "Server" of its configuration.
        /// </summary>
        public static IDbUtil Open()
        {
            return DBManager.Build(DataBaseType.OleDb, ConfigurationManager.ConnectionStrings["Server"].ConnectionString);
        }

        /// <summary>
        /// A whole table, named as in the database.
        /// </summary>
        public static DataTable Table(IDbUtil db, string tableName)
        {
            DataTable table = db.GetDataTable(string.Format("SELECT * FROM [{0}]", tableName));
            table.TableName = tableName;
            return table;
        }

        /// <summary>
        /// Whether a Guid column's value is the id (case aside).
        /// </summary>
        public static bool SameId(object value, object id)
        {
            return string.Equals(Convert.ToString(value), Convert.ToString(id), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The synchronised table of that type and name in the host's Xml/TableList.xml.
        /// </summary>
        public static MasterTable SyncTable(string type, string name)
        {
            MasterTable table = new TableList().Read<TableList>().Tables.FirstOrDefault(item =>
                string.Equals(item.Type, type, StringComparison.OrdinalIgnoreCase) && string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase));
            if (table == null)
                throw new ArgumentException(string.Format("没有可同步的数据表：{0}（{1}）", name, type));
            return table;
        }
    }
}
