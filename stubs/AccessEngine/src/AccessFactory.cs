// Stand-in for the Access database engine's OLE DB provider (ACE): an ADO.NET factory over a SQLite file.
using System.Data.Common;

namespace AccessEngine.Stub
{
    /// <summary>
    /// The provider factory that a program's configuration registers under the invariant name
    /// "System.Data.OleDb" (system.data/DbProviderFactories).
    /// </summary>
    public sealed class AccessFactory : DbProviderFactory
    {
        public static readonly AccessFactory Instance = new AccessFactory();

        public override DbConnection CreateConnection()
        {
            return new AccessConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new AccessCommand();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new AccessDataAdapter();
        }

        public override DbParameter CreateParameter()
        {
            return new Mono.Data.Sqlite.SqliteParameter();
        }
    }
}
