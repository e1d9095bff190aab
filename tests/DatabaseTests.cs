/*
 * Runs the data-access layer end to end against a test database and checks the data sets and table
 * contents it produces. Each test first seeds rows with the base class's Execute, then either
 * drives the "GeneralSource" source through the General helper with an action name and key/value
 * request fields, or calls BusinessDbUtil and MenuModel directly. The results are read back either
 * from the returned DataSet or with fresh queries through Column and BusinessDbUtil. The save,
 * delete and transaction tests also check that a failure partway through leaves no rows written.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using TallaTor.Common;
using TallaTor.Communication;
using TallaTor.Uitity;
using TORTANIX.Access;
using TORTANIX.CommonAccess;
using Xunit;

namespace TORTANIX.Tests
{
    /// <summary>
    /// xUnit never runs tests in the same named collection in parallel, so these tests do not
    /// interleave their writes to the shared database.
    /// </summary>
    [Collection("WorkingDirectory")]
    public class DatabaseTests : ClientDatabase
    {
        /// <summary>
        /// As AccessProxy runs a request: the "GeneralSource" ISource from the container, Initialize,
        /// then FillCustomData.
        /// </summary>
        private static DataSet General(string action, DataSet postSet, params string[] keyValues)
        {
            GlobalContext.ServiceContainer.RegisterSourcePlugIns(typeof(GeneralSource).Assembly);
            var request = new RequestData { PostSet = postSet };
            request["Action"] = action;
            // The pairs are read two at a time as key then value, so keyValues must have an even
            // length or keyValues[i + 1] runs past the end of the array.
            for (int i = 0; i < keyValues.Length; i += 2)
                request[keyValues[i]] = keyValues[i + 1];
            // Plug-ins are registered before this lookup, so the named instance can be resolved;
            // Initialize must see the request before FillCustomData uses it.
            ISource source = GlobalContext.ServiceContainer.GetInstance<ISource>("GeneralSource");
            source.Initialize(request);
            return (DataSet)source.FillCustomData(request).Read();
        }

        [Fact]
        public void FetchDataGivesTheMasterTableAndOneTablePerGridBlockOnLoad()
        {
            // GridList holds one block per grid, separated by '|', each with semicolon-separated
            // TABLENAME, FIELDS and optional SORT or CONDITION parts.
            DataSet result = General("FetchData", null,
                "MasterTableField", "ZhiCheng:ZCode,ZName", "Condition", "(ZCode='4')", "Sort", "ZName",
                "Command", "Load",
                "GridList", "TABLENAME:SYS_ADMIN;FIELDS:AdminName;SORT:AdminName Desc;|TABLENAME:SYS_USER_ROLE;FIELDS:USERID,ROLEID;CONDITION:USERID='user';");

            // The master table comes first, then the grid tables in the order of their GridList
            // blocks.
            Assert.Equal(new[] { "ZhiCheng", "SYS_ADMIN", "SYS_USER_ROLE" }, result.Tables.Cast<DataTable>().Select(table => table.TableName));
            DataTable master = result.Tables["ZhiCheng"];
            Assert.Equal(new[] { "ZCode", "ZName" }, master.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
            Assert.Equal(6, master.Rows.Count);
            Assert.All(master.Rows.Cast<DataRow>(), row => Assert.Equal("4", row["ZCode"]));
            // The "AdminName Desc" sort puts "user" before "admin".
            Assert.Equal(new object[] { "user", "admin" }, result.Tables["SYS_ADMIN"].Rows.Cast<DataRow>().Select(row => row[0]));
            Assert.Equal("R01", result.Tables["SYS_USER_ROLE"].Rows.Cast<DataRow>().Single()["ROLEID"]);
        }

        [Fact]
        public void FetchPageDataGivesThePageAndTheTotalSize()
        {
            // PageCurIndex counts from 1, so with PageSize 2, page 2 covers rows 3 and 4 of the
            // filtered, sorted set.
            DataSet result = General("FetchPageData", null,
                "PageSize", "2", "PageCurIndex", "2", "PageSort", "ZCode DESC, ZName", "PageFilter", "ZCode<>'6'",
                "PageTableField", "ZhiCheng:ZCode,ZName");

            DataTable page = result.Tables["ZhiCheng"];
            // ROWNUMBER_ numbers the rows across the whole sorted result, not within the page,
            // which is why the values are 3 and 4 and not 1 and 2.
            Assert.Equal(new long[] { 3, 4 }, page.Rows.Cast<DataRow>().Select(row => Convert.ToInt64(row["ROWNUMBER_"])));
            Assert.All(page.Rows.Cast<DataRow>(), row => Assert.Equal("5", row["ZCode"]));
            // The total is returned in its own one-cell table, PageTotalSize, and counts every row
            // left by the filter, not just the two on the page.
            Assert.Equal(24L, Convert.ToInt64(result.Tables["PageTotalSize"].Rows[0][0]));
        }

        [Fact]
        public void FetchDetailDataGivesOneTablePerDetailEntry()
        {
            Execute("INSERT INTO ResearchMembers (Pid, Cname) VALUES ('p1', 'A')",
                "INSERT INTO ResearchMembers (Pid, Cname) VALUES ('p2', 'B')",
                "INSERT INTO Budget (Pid, ExportProject) VALUES ('p1', 'X')");

            // The single DetailCondition applies to every table listed in DetailTableField, so Pid
            // 'p2' is left out of ResearchMembers.
            DataSet result = General("FetchDetailData", null,
                "DetailTableField", "ResearchMembers:Cname,Pid|Budget:ExportProject", "DetailCondition", "(Pid='p1')");

            Assert.Equal(new[] { "ResearchMembers", "Budget" }, result.Tables.Cast<DataTable>().Select(table => table.TableName));
            Assert.Equal("A", result.Tables["ResearchMembers"].Rows.Cast<DataRow>().Single()["Cname"]);
            Assert.Equal("X", result.Tables["Budget"].Rows.Cast<DataRow>().Single()["ExportProject"]);
        }

        [Fact]
        public void SaveWritesInsertedChangedAndDeletedRowsOfEachTable()
        {
            Execute("INSERT INTO YearlyPlan (Pid, KeTiYear) VALUES ('p1', '2023')",
                "INSERT INTO YearlyPlan (Pid, KeTiYear) VALUES ('p1', '2024')");
            // Re-reading the rows makes them Unchanged, so the edit, delete and add that follow
            // give the Modified, Deleted and Added states that Save has to write.
            DataTable plans = BusinessDbUtil.GetDataTable("SELECT * FROM YearlyPlan ORDER BY Id");
            plans.TableName = "YearlyPlan";
            plans.Rows[0]["KeTiYear"] = "2025";
            plans.Rows[1].Delete();
            // Values are placed by column position in SELECT * order, with the first two left
            // null.
            plans.Rows.Add(null, null, "p1", "2026", "goal");
            DataTable budget = BusinessDbUtil.GetDataTable("SELECT * FROM Budget WHERE 1=0");
            budget.TableName = "Budget";
            budget.Rows.Add(null, null, "p1", "X");
            var postSet = new DataSet();
            postSet.Tables.Add(plans);
            postSet.Tables.Add(budget);

            // Each table in the posted set is written to the database table of the same name.
            General("Save", postSet);

            // The deleted 2024 row is gone, the edit shows as 2025, and the added 2026 row comes
            // after it by Id.
            Assert.Equal("2025,2026", Column("SELECT KeTiYear FROM YearlyPlan ORDER BY Id"));
            Assert.Equal("X", Column("SELECT ExportProject FROM Budget WHERE Pid='p1'"));
        }

        [Fact]
        public void SaveWritesNothingWhenOneTableFails()
        {
            DataTable plans = BusinessDbUtil.GetDataTable("SELECT * FROM YearlyPlan WHERE 1=0");
            plans.TableName = "YearlyPlan";
            plans.Rows.Add(null, null, "p1", "2026");
            // Clone copies the schema but no rows, giving a second table with the same columns
            // that Save will try to write to a table that does not exist.
            DataTable missing = plans.Clone();
            missing.TableName = "NoSuchTable";
            missing.Rows.Add(null, null, "p1", "2027");
            var postSet = new DataSet();
            postSet.Tables.Add(plans);
            postSet.Tables.Add(missing);

            Assert.ThrowsAny<Exception>(() => General("Save", postSet));
            // The YearlyPlan row queued before the failing table must not remain, so both tables
            // are written in one transaction.
            Assert.Equal("0", BusinessDbUtil.ExecuteScalar("SELECT COUNT(*) FROM YearlyPlan"));
        }

        [Fact]
        public void DeleteRemovesTheParentsAndTheirRelatedChildRows()
        {
            Execute("INSERT INTO BureauLevelProject (Guid, ResearchName) VALUES ('g1', 'one')",
                "INSERT INTO BureauLevelProject (Guid, ResearchName) VALUES ('g2', 'two')",
                "INSERT INTO ResearchMembers (Pid, Cname) VALUES ('g1', 'A')",
                "INSERT INTO ResearchMembers (Pid, Cname) VALUES ('g2', 'B')",
                "INSERT INTO Budget (Pid, ExportProject) VALUES ('g1', 'X')");
            DataTable projects = BusinessDbUtil.GetDataTable("SELECT Id, Guid FROM BureauLevelProject");
            projects.TableName = "BureauLevelProject";
            // Only g1 is marked deleted; g2 stays Unchanged and must survive.
            projects.Select("Guid='g1'").Single().Delete();
            var postSet = new DataSet();
            postSet.Tables.Add(projects);

            // DataRelation takes the parent first, then each child as table:column, all separated
            // by '|'; child rows whose column matches the deleted parent's Guid are removed with
            // it.
            General("Delete", postSet, "DataRelation", "BureauLevelProject:Guid|ResearchMembers:Pid|Budget:Pid");

            Assert.Equal("g2", Column("SELECT Guid FROM BureauLevelProject"));
            Assert.Equal("g2", Column("SELECT Pid FROM ResearchMembers"));
            // Budget had only the g1 row, so it is expected to be empty afterwards.
            Assert.Equal("", Column("SELECT Pid FROM Budget"));
        }

        [Theory]
        [InlineData("admin", "m2,m1,m3")]
        [InlineData("user", "m1,m3")]
        [InlineData("O'Brien", "")]
        public void MenuModelGivesAdminEveryMenuAndOthersTheMenusOfTheirRoles(string userId, string menus)
        {
            // SYS_MENU is cleared so that only these three menus count; the MCODE values are set
            // in a different order from the MID values.
            Execute("DELETE FROM SYS_MENU",
                "INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL) VALUES ('m1', '002', 'One', '/', '1')",
                "INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL) VALUES ('m2', '001', 'Two', '/', '1')",
                "INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL) VALUES ('m3', '003', 'Three', '/', '1')",
                "INSERT INTO SYS_ROLE_MENU (MENUID, ROLEID) VALUES ('m1', 'R01')",
                "INSERT INTO SYS_ROLE_MENU (MENUID, ROLEID) VALUES ('m3', 'R01')");

            // The admin case expects every menu in MCODE order (m2 001, m1 002, m3 003); "user"
            // expects only R01's menus; the id with a quote must give no rows rather than fail.
            DataTable table = MenuModel.GetData(userId);

            Assert.Equal(menus, string.Join(",", table.Rows.Cast<DataRow>().Select(row => row["MID"])));
        }

        [Fact]
        public void SaveChildTableListInsertsAddedRowsWithNewIdsAndUpdatesTheRest()
        {
            Execute("INSERT INTO YearlyPlan (Pid, KeTiYear) VALUES ('p1', '2023')");
            DataTable plans = BusinessDbUtil.GetDataTable("SELECT * FROM YearlyPlan WHERE Pid='p1'");
            plans.TableName = "YearlyPlan";
            plans.Rows[0]["KeTiYear"] = "2024";
            // This Added row is given Id 1, but the assertion expects it to be saved as 2, so a
            // new id is assigned rather than the supplied one being kept.
            plans.Rows.Add(1, null, "p1", "2025");

            BusinessDbUtil.SaveChildTableList(new[] { plans });

            Assert.Equal("1:2024,2:2025", string.Join(",", BusinessDbUtil.GetDataTable("SELECT Id, KeTiYear FROM YearlyPlan ORDER BY Id")
                .Rows.Cast<DataRow>().Select(row => row[0] + ":" + row[1])));
        }

        [Fact]
        public void DoActionWithTrascationLeavesNothingWrittenWhenAStatementFails()
        {
            // The second statement fails on a missing table, and the exception must reach the
            // caller.
            Assert.ThrowsAny<Exception>(() => BusinessDbUtil.DoActionWithTrascation(db =>
            {
                db.ExecuteNonQuery("INSERT INTO YearlyPlan (Pid, KeTiYear) VALUES ('p1', '2023')");
                db.ExecuteNonQuery("INSERT INTO NoSuchTable (Pid) VALUES ('p1')");
            }));

            // The first insert is rolled back with the failure, so the count stays at zero.
            Assert.Equal("0", BusinessDbUtil.ExecuteScalar("SELECT COUNT(*) FROM YearlyPlan"));
        }
    }
}
