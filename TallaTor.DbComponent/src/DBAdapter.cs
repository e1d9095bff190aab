/*
 * Writes the pending inserts, updates and deletes of a DataTable back to the database table it
 * names, one parameterized statement per changed row, on the DbUtil connection and its current
 * transaction. Update first reads the database table's column names so that only shared columns
 * are written. It then builds each statement from those columns, runs it through Execute, and
 * accepts the row once the statement succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace TallaTor.DbComponent
{
    /// <summary>
    /// 把 DataTable 中新增、修改、删除的行写回数据库中 TableName 指定的表，修改和删除按 Id 匹配行
    /// </summary>
    public class DBAdapter
    {
        private const string KeyColumn = "Id";

        private readonly DbUtil _db;

        /// <summary>
        /// 命令在该数据库对象的连接和当前事务中执行
        /// </summary>
        public DBAdapter(IDbUtil db)
        {
            // The cast requires the DbUtil that DBManager.Build returns, since CreateCommand
            // belongs to it; any other IDbUtil throws InvalidCastException here.
            _db = (DbUtil)db;
        }

        /// <summary>
        /// 写入表中的变化；只写数据库表中存在的列。每行写入后即接受该行的变化，自动编号的新增行带回数据库生成的 Id。
        /// </summary>
        /// <param name="table">TableName 为数据库表名</param>
        /// <param name="autoNumberId">Id 为自动编号：新增行不写 Id 列，由数据库生成</param>
        public void Update(DataTable table, bool autoNumberId)
        {
            if (table.GetChanges() == null)
                return;

            // WHERE 1=0 returns no rows but still carries the table's schema, which yields the
            // database column names; matching ignores case.
            HashSet<string> dbColumns = new HashSet<string>(
                _db.GetDataTable(string.Format("SELECT * FROM [{0}] WHERE 1=0", table.TableName)).Columns
                    .Cast<DataColumn>().Select(column => column.ColumnName), StringComparer.OrdinalIgnoreCase);
            List<DataColumn> columns = table.Columns.Cast<DataColumn>()
                .Where(column => dbColumns.Contains(column.ColumnName)).ToList();
            List<DataColumn> valueColumns = columns
                .Where(column => !column.ColumnName.Equals(KeyColumn, StringComparison.OrdinalIgnoreCase)).ToList();
            List<DataColumn> insertColumns = autoNumberId ? valueColumns : columns;

            // Rows are copied to an array first because AcceptChanges on a deleted row removes it
            // from Rows, which would break enumeration of the live collection.
            foreach (DataRow row in table.Rows.Cast<DataRow>().ToArray())
            {
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        // Example: with columns Id, Name and Qty and autoNumberId, this issues
                        // INSERT INTO [T] ([Name],[Qty]) VALUES (?,?). The generated key is read
                        // back only when Id is among the shared columns, so that later updates and
                        // deletes can match the row.
                        Execute(string.Format("INSERT INTO [{0}] ({1}) VALUES ({2})", table.TableName,
                                string.Join(",", insertColumns.Select(column => "[" + column.ColumnName + "]")),
                                string.Join(",", insertColumns.Select(column => "?"))),
                            insertColumns.Select(column => row[column]));
                        // 自动编号的 Id 取回到行中，之后按 Id 修改和删除该行
                        if (autoNumberId && columns.Count > valueColumns.Count)
                            row[KeyColumn] = _db.ExecuteScalar("SELECT @@IDENTITY");
                        break;
                    case DataRowState.Modified:
                        // Rows are matched on the original Id, so an Id edited in memory still
                        // targets the database row it came from. The key value comes last to fill
                        // the final ? of the WHERE clause.
                        Execute(string.Format("UPDATE [{0}] SET {1} WHERE [{2}]=?", table.TableName,
                                string.Join(",", valueColumns.Select(column => "[" + column.ColumnName + "]=?")), KeyColumn),
                            valueColumns.Select(column => row[column])
                                .Concat(new[] { row[KeyColumn, DataRowVersion.Original] }));
                        break;
                    case DataRowState.Deleted:
                        // A deleted row's current values cannot be read, so the key comes from the
                        // Original version.
                        Execute(string.Format("DELETE FROM [{0}] WHERE [{1}]=?", table.TableName, KeyColumn),
                            new[] { row[KeyColumn, DataRowVersion.Original] });
                        break;
                    default:
                        // Unchanged and detached rows issue no statement and are not accepted.
                        continue;
                }
                // If a statement throws, this row and the rows after it keep their pending state,
                // while the rows before it are already accepted.
                row.AcceptChanges();
            }
        }

        /// <summary>
        /// 以位置参数（?）执行语句
        /// </summary>
        private void Execute(string sql, IEnumerable<object> values)
        {
            using (DbCommand command = _db.CreateCommand(sql))
            {
                foreach (object value in values)
                {
                    DbParameter parameter = command.CreateParameter();
                    // Parameters are unnamed and bind by position in the order added, matching the
                    // ? markers. A null becomes DBNull.Value, which is how ADO.NET sends SQL NULL.
                    parameter.Value = value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }
    }
}
