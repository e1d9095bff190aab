/*
 * Holds one open connection and at most one transaction, and creates every command enlisted in
 * that transaction. As a result, query, scalar and non-query calls made between BeginTrans and
 * Commit or RollBack all share it. Dispose releases any unfinished transaction and then the
 * connection.
 */
using System.Data;
using System.Data.Common;

namespace TallaTor.DbComponent
{
    /// <summary>
    /// IDbUtil 的通用实现，工作在任一 DbProviderFactory 之上
    /// </summary>
    internal class DbUtil : IDbUtil
    {
        private readonly DbProviderFactory _factory;
        private readonly DbConnection _connection;
        /// <summary>
        /// Null outside a transaction; commands created while it is null run without one.
        /// </summary>
        private DbTransaction _transaction;

        public DbUtil(DbProviderFactory factory, string connectionString)
        {
            _factory = factory;
            _connection = factory.CreateConnection();
            _connection.ConnectionString = connectionString;
            // Opening here means a bad connection string or an unreachable database fails at
            // construction rather than at the first query.
            _connection.Open();
        }

        /// <summary>
        /// 建立加入当前事务的命令
        /// </summary>
        internal DbCommand CreateCommand(string sql)
        {
            DbCommand command = _connection.CreateCommand();
            command.CommandText = sql;
            // Reading _transaction at creation ties each command to the transaction current at
            // that moment, which is why DBAdapter creates its commands through this method.
            command.Transaction = _transaction;
            return command;
        }

        private DbDataAdapter CreateAdapter(DbCommand command)
        {
            DbDataAdapter adapter = _factory.CreateDataAdapter();
            adapter.SelectCommand = command;
            return adapter;
        }

        public DataTable GetDataTable(string sql)
        {
            DataTable table = new DataTable();
            using (DbCommand command = CreateCommand(sql))
            using (DbDataAdapter adapter = CreateAdapter(command))
            {
                // Fill builds the table's columns from the result schema even when no rows come
                // back, which DBAdapter's column lookup relies on.
                adapter.Fill(table);
            }
            return table;
        }

        public DataSet GetDataSet(string sql)
        {
            DataSet dataSet = new DataSet();
            using (DbCommand command = CreateCommand(sql))
            using (DbDataAdapter adapter = CreateAdapter(command))
            {
                adapter.Fill(dataSet);
            }
            return dataSet;
        }

        public object ExecuteScalar(string sql)
        {
            using (DbCommand command = CreateCommand(sql))
            {
                return command.ExecuteScalar();
            }
        }

        public int ExecuteNonQuery(string sql)
        {
            using (DbCommand command = CreateCommand(sql))
            {
                return command.ExecuteNonQuery();
            }
        }

        public void BeginTrans()
        {
            _transaction = _connection.BeginTransaction();
        }

        public void Commit()
        {
            _transaction.Commit();
            _transaction.Dispose();
            _transaction = null;
        }

        public void RollBack()
        {
            // 开启事务之前出错时没有可回滚的事务
            if (_transaction == null)
                return;
            _transaction.Rollback();
            _transaction.Dispose();
            // Clearing the field after Commit or Rollback lets later commands run outside a
            // transaction and lets a second RollBack return quietly.
            _transaction = null;
        }

        public void Dispose()
        {
            if (_transaction != null)
                _transaction.Dispose();
            _connection.Dispose();
        }
    }
}
