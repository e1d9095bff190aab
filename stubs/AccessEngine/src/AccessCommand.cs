// Stand-in for the Access database engine's OLE DB provider (ACE): a command that runs the given SQL on SQLite.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace AccessEngine.Stub
{
    /// <summary>
    /// Runs the caller's SQL as given, except for what SQLite lacks: table hints such as
    /// WITH (NOLOCK) are dropped, @@IDENTITY is SQLite's last_insert_rowid() (functions such as
    /// Year() are added by AccessFunctions).
    /// Positional '?' parameters bind in order. As with OLE DB, ExecuteNonQuery of a SELECT
    /// gives -1.
    /// </summary>
    public sealed class AccessCommand : DbCommand
    {
        private static readonly Regex TableHint = new Regex(@"\s+WITH\s*\(\s*NOLOCK\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex Identity = new Regex(@"@@IDENTITY\b", RegexOptions.IgnoreCase);
        private static readonly Regex Select = new Regex(@"^\s*\(*\s*SELECT\b", RegexOptions.IgnoreCase);

        private readonly SqliteCommand _inner = new SqliteCommand();
        private AccessConnection _connection;
        private DbTransaction _transaction;

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return _inner.CommandTimeout; }
            set { _inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return _inner.CommandType; }
            // Mono.Data.Sqlite accepts only CommandType.Text, so setting StoredProcedure or
            // TableDirect throws NotSupportedException here, where OleDbCommand accepts both.
            set { _inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _inner.UpdatedRowSource; }
            set { _inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set
            {
                _connection = (AccessConnection)value;
                _inner.Connection = _connection == null ? null : _connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set
            {
                _transaction = value;
                _inner.Transaction = (SqliteTransaction)value;
            }
        }

        public override void Cancel()
        {
            _inner.Cancel();
        }

        public override void Prepare()
        {
            SetText(CommandText);
            _inner.Prepare();
        }

        protected override DbParameter CreateDbParameter()
        {
            return _inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            SetText(CommandText);
            if (Select.IsMatch(CommandText ?? string.Empty))
            {
                using (_inner.ExecuteReader())
                {
                }
                return -1;
            }
            return _inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            SetText(CommandText);
            return _inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SetText(CommandText);
            return new AccessDataReader(_inner.ExecuteReader(behavior));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }

        private void SetText(string sql)
        {
            _inner.CommandText = Identity.Replace(TableHint.Replace(sql ?? string.Empty, string.Empty), "last_insert_rowid()");
        }
    }
}
