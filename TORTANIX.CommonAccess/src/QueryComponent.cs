/*
 * Loads query results into a caller-supplied DataSet, one DataTable per generated SELECT.
 * FetchData reads MasterTableField, Condition and Sort from the query string and runs one master
 * query built through RegexUtil. When Command is Load and GridList is present, it also runs every
 * grid query that RegexUtil.GetSqlList produces. FetchDetailData does the same for each
 * table:fields pair in DetailTableField, applying the shared DetailCondition and DetailSort to all
 * of them. Each method opens and disposes its own OleDb connection, and each table is added under
 * its table name, so a name already in the DataSet makes Tables.Add throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Data;
using TallaTor.DbComponent;
using NameValueCollection = System.Collections.Specialized.NameValueCollection;

namespace TORTANIX.CommonAccess
{
    public class QueryComponent
    {
        private NameValueCollection QueryString { get; set; }
        private DataSet DataSet { get; set; }

        public QueryComponent(NameValueCollection queryString, DataSet dataSet)
        {
            QueryString = queryString;
            DataSet = dataSet;
        }

        public void FetchData()
        {
            using (IDbUtil Db = DBManager.Build(DataBaseType.OleDb, "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=..\\Xml\\TORTANIX.accdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD"))
            {
                String tableField = QueryString["MasterTableField"];
                String fieldList = string.Empty;
                String tableName  = string.Empty;
                // Only the first |-separated segment is read, and Parse throws if it lacks either
                // part, so MasterTableField Orders:Id,Name gives table Orders and fields Id,Name.
                RegexUtil.Parse(tableField, out tableName, out fieldList);

                string sql = RegexUtil.GetSql(tableName, fieldList, QueryString["Condition"], QueryString["Sort"]);
                DataTable dt = Db.GetDataTable(sql);
                // The table is named after its source table, so callers can find each result in
                // the DataSet by that name.
                dt.TableName = tableName;
                DataSet.Tables.Add(dt);

                // A missing Command key becomes an empty string, so only an explicit Load fetches
                // the grid tables.
                string command = this.QueryString.AllKeys.Contains("Command") ? QueryString["Command"] : string.Empty;

                if (command == "Load")
                {
                    string gridList;

                    IEnumerable<SqlItem> sqlList;

                    // Without GridList only the master table is returned, and the early return
                    // still disposes the connection through the using block.
                    if (!this.QueryString.AllKeys.Contains("GridList"))
                        return;
                        
                    gridList = QueryString["GridList"];

                    sqlList = RegexUtil.GetSqlList(gridList);

                    foreach (var item in sqlList)
                    {
                        // The query text for each grid comes from SqlItem.ToString.
                        var detailTable = Db.GetDataTable(item.ToString());
                        detailTable.TableName = item.TableName;
                        DataSet.Tables.Add(detailTable);
                    }
                }
            }
        }

        public void FetchDetailData()
        {
            using (IDbUtil Db = DBManager.Build(DataBaseType.OleDb, "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=..\\Xml\\TORTANIX.accdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD"))
            {
                string tableField;
                Dictionary<string, string> tableFieldList;
                tableField = QueryString["DetailTableField"];
                tableFieldList = null;
                // Unlike the master overload, this Parse skips malformed segments silently, so a
                // wholly malformed DetailTableField adds no tables and raises no error.
                RegexUtil.Parse(tableField, out tableFieldList);
                foreach (var item in tableFieldList)
                {
                    string sql = RegexUtil.GetSql(item.Key, item.Value, QueryString["DetailCondition"], QueryString["DetailSort"]);
                    DataTable dt = Db.GetDataTable(sql);
                    dt.TableName = item.Key;
                    DataSet.Tables.Add(dt);
                }
            }
        }
    }
}
