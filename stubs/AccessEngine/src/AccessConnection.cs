// Stand-in for the Access database engine's OLE DB provider (ACE): a connection to the Data Source file, kept as SQLite.
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace AccessEngine.Stub
{
    /// <summary>
    /// Takes an ACE connection string ("Provider=...;Data Source=..\Xml\x.accdb;Jet OLEDB:Database
    /// Password=...") and opens its Data Source as a SQLite database. The file must exist, as with
    /// the engine; a relative path resolves against the working directory, with '\' as separator.
    /// Transactions are the connection's own (BeginTransaction).
    /// </summary>
    public sealed class AccessConnection : DbConnection
    {
        static AccessConnection()
        {
            AccessFunctions.Register();
        }

        private string _connectionString = string.Empty;

        internal SqliteConnection Inner { get; } = new SqliteConnection();

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value ?? string.Empty; }
        }

        public override string Database
        {
            get { return string.Empty; }
        }

        public override string DataSource
        {
            get { return GetFilePath(); }
        }

        public override string ServerVersion
        {
            get { return Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return Inner.State; }
        }

        public override void Open()
        {
            var builder = new SqliteConnectionStringBuilder
            {
                DataSource = GetFilePath(),
                FailIfMissing = true,
                // The engine takes no part in System.Transactions: an ambient transaction on the
                // thread leaves the connection's own work as it is.
                Enlist = false
            };
            Inner.ConnectionString = builder.ConnectionString;
            Inner.Open();
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return isolationLevel == IsolationLevel.Unspecified
                ? Inner.BeginTransaction()
                : Inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new AccessCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }

        private string GetFilePath()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = _connectionString };
            object dataSource;
            if (!builder.TryGetValue("Data Source", out dataSource))
                return string.Empty;
            return dataSource.ToString().Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
