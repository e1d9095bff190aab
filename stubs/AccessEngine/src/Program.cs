// Stand-in for the Access database engine's OLE DB provider (ACE): makes a database file from a SQL script, at build time.
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace AccessEngine.Stub
{
    /// <summary>
    /// AccessEngine.Stub.exe schema.sql database.accdb: writes a new database file from the script.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: AccessEngine.Stub.exe <schema.sql> <database file>");
                return 1;
            }
            string script = File.ReadAllText(args[0]);
            string database = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(Path.GetDirectoryName(database));
            string temporary = database + ".new";
            File.Delete(temporary);
            using (var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = temporary }.ConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                using (var command = connection.CreateCommand())
                {
                    command.Transaction = transaction;
                    command.CommandText = script;
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
            File.Delete(database);
            File.Move(temporary, database);
            return 0;
        }
    }
}
