using System;
using System.Data;
using System.IO;
using System.Linq;
using TallaTor.DbComponent;
using Xunit;

namespace TORTANIX.Tests
{
    /// <summary>
    /// Each test runs on a fresh copy of the client's database (made by the build from the shipped
    /// schema), laid out as the client sees it: ..\Xml\TORTANIX.accdb from the working directory.
    /// </summary>
    [Collection("WorkingDirectory")]
    public class DatabaseTests : IDisposable
    {
        private const string Business = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=..\\Xml\\TORTANIX.accdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

        private readonly string _root = Path.Combine(Path.GetTempPath(), "tortanix-db-" + Guid.NewGuid().ToString("N"));
        private readonly string _workingDirectory = Environment.CurrentDirectory;

        public DatabaseTests()
        {
            Directory.CreateDirectory(Path.Combine(_root, "bin"));
            Directory.CreateDirectory(Path.Combine(_root, "Xml"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Xml", "TORTANIX.accdb"),
                Path.Combine(_root, "Xml", "TORTANIX.accdb"));
            Environment.CurrentDirectory = Path.Combine(_root, "bin");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _workingDirectory;
            Directory.Delete(_root, true);
        }

        private static DataTable Query(string sql)
        {
            using (IDbUtil db = DBManager.Build(DataBaseType.OleDb, Business))
                return db.GetDataTable(sql);
        }

        [Fact]
        public void AdapterWritesAddedChangedAndDeletedRowsMatchedById()
        {
            using (IDbUtil db = DBManager.Build(DataBaseType.OLEDB, Business))
            {
                db.ExecuteNonQuery("INSERT INTO YearlyPlan (Pid, KeTiYear) VALUES ('p1', '2023')");
                db.ExecuteNonQuery("INSERT INTO YearlyPlan (Pid, KeTiYear) VALUES ('p1', '2024')");
                DataTable table = db.GetDataTable("SELECT * FROM YearlyPlan WHERE Pid='p1' ORDER BY Id");
                table.TableName = "YearlyPlan";
                table.Rows[0]["KeTiYear"] = "2025";
                table.Rows[1].Delete();
                table.Rows.Add(null, null, "p1", "2026", "goal");

                db.BeginTrans();
                new DBAdapter(db).Update(table, true);
                db.Commit();
            }

            DataTable saved = Query("SELECT KeTiYear, YearPlanAndGoal FROM YearlyPlan WHERE Pid='p1' ORDER BY Id");
            Assert.Equal(new[] { "2025|", "2026|goal" },
                saved.Rows.Cast<DataRow>().Select(row => row[0] + "|" + row[1]));
        }
    }
}
