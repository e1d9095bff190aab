/*
 * Runs each Word parser against a generated .docx and checks what it writes to the database: the
 * main row of the project table, its member rows, the attachment rows and a byte-identical stored
 * copy of the document. The constructor puts a unique user id into the client session before each
 * test. Dispose runs the base cleanup and then removes that user's copy folder. Parsers are
 * created by name through reflection, so each InlineData kind must name a type in
 * TORTANIX.Model.Word that has a constructor taking the file path.
 */
using System;
using System.Data;
using System.IO;
using TORTANIX.Access;
using TORTANIX.Model.Word;
using TORTANIX.Util;
using Xunit;

namespace TORTANIX.Tests
{
    /// <summary>
    /// Imports of generated .docx files through the parsers, on a fresh copy of the client's
    /// database (..\Xml\TORTANIX.accdb from the working directory, as the client sees it).
    /// </summary>
    [Collection("WorkingDirectory")]
    public class WordImportTests : ClientDatabase
    {
        /// <summary>
        /// A fresh id for each test instance gives each test its own copy folder, so Dispose
        /// deletes only that test's files.
        /// </summary>
        private readonly string _userId = "word-test-" + Guid.NewGuid().ToString("N");

        public WordImportTests()
        {
            SecurityUtil.ClientSession.OrganizationId = "org-1";
            SecurityUtil.ClientSession.UserId = _userId;
        }

        public override void Dispose()
        {
            base.Dispose();
            // ProjectDocManager keeps the copies under the client's Xml\Document\<user>
            string copies = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Xml", "Document", _userId);
            // The existence check matters because a rejected document stores no copy, so the
            // folder may never be created.
            if (Directory.Exists(copies)) Directory.Delete(copies, true);
        }

        private BaseDom Parser(string kind, string file)
        {
            // An unknown kind makes GetType return null and CreateInstance throw, so a misspelled
            // InlineData kind fails the test.
            return (BaseDom)Activator.CreateInstance(typeof(BaseDom).Assembly.GetType("TORTANIX.Model.Word." + kind), file);
        }

        [Theory]
        [InlineData("ProjectApply", "1", "BureauLevelProject", 1)]
        [InlineData("ProjectApplyPlan", "8", "BureauLevelProjectPlan", 1)]
        [InlineData("PolicyResearch", "2", "PolicyResearch", 1)]
        [InlineData("PolicyResearchPlan", "9", "PolicyResearchPlan", 1)]
        [InlineData("TecalResult", "4", "ResultRegister", 1)]
        [InlineData("CheckApply", "6", "CheckApply", 1)]
        [InlineData("YearlyReportWS", "11", "YearlyReportWS", 0)]
        [InlineData("YearlyReport", "7", "YearlyReport", 0)]
        [InlineData("CheckApplyWS", "10", "CheckApplyWS", 1)]
        [InlineData("ResultCheck", "3", "ResultAuthenticate", 1)]
        public void ImportStoresFieldsMembersAndTheStoredCopy(string kind, string applId, string table, int members)
        {
            // The code is built from applId, for example "8-0001" for ProjectApplyPlan. The
            // failure test below passes that same code with applId "1" to show that a code of
            // another kind is rejected.
            string file = Document("申请书.docx", applId + "-0001");
            DataTable attachList = new DataTable();
            attachList.Columns.Add("Name");
            attachList.Columns.Add("Path");
            string extra = Path.Combine(_root, "附件.txt");
            File.WriteAllText(extra, "附件");
            attachList.Rows.Add("附件.txt", extra);
            DataTable mainTable = null;
            // These start unequal, so the later equality holds only if the progress callback ran
            // and its last call reported done equal to total.
            int done = -1, total = -2;

            Parser(kind, file).Parse(ref mainTable, "", file, (d, t) => { done = d; total = t; }, applId, attachList);

            Assert.Equal(total, done);
            // Rows[0] relies on the fresh database copy having no earlier rows in this table.
            DataRow row = BusinessDbUtil.GetDataTable("SELECT * FROM " + table).Rows[0];
            Assert.Equal(mainTable.Rows[0]["Guid"], row["Guid"]);
            Assert.Equal("肝病研究|org-1|2024-03-01", row["ResearchName"] + "|" + row["CorgId"] + "|" + ((DateTime)row["StartTime"]).ToString("yyyy-MM-dd"));
            DataTable stored = BusinessDbUtil.GetDataTable("SELECT Cname FROM ResearchMembers WHERE Pid='" + row["Guid"] + "'");
            Assert.Equal(members, stored.Rows.Count);
            if (members > 0) Assert.Equal("张三", stored.Rows[0]["Cname"]);
            DataTable attachments = BusinessDbUtil.GetDataTable("SELECT * FROM AttachFile WHERE DataId='" + row["Guid"] + "' ORDER BY IsMain DESC");
            // Sorting by IsMain DESC puts the parsed document (IsMain 1) before the extra
            // attachment (IsMain 0).
            Assert.Equal("申请书.docx|1 附件.txt|0", attachments.Rows[0]["OrgFileName"] + "|" + attachments.Rows[0]["IsMain"] + " " + attachments.Rows[1]["OrgFileName"] + "|" + attachments.Rows[1]["IsMain"]);
            // The stored Path uses backslashes. Converting them to the platform separator lets the
            // copy be found on any OS.
            DataRow attach = attachments.Rows[0];
            // Resolved as the attachment list resolves it
            string copy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.Combine(attach["Path"].ToString(), attach["FileName"].ToString()).Replace('\\', Path.DirectorySeparatorChar));
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("8-0001")]
        public void DocumentWithoutItsCodeFailsAndStoresNothing(string code)
        {
            string file = Document("申请书.docx", code);
            DataTable mainTable = null;
            int done = -1, total = -2;

            // With a missing or mismatched code, the parse must leave mainTable null, still report
            // finished progress, and write no project or attachment rows.
            new ProjectApply(file).Parse(ref mainTable, "", file, (d, t) => { done = d; total = t; }, "1", new DataTable());

            Assert.Null(mainTable);
            Assert.Equal(total, done);
            Assert.Equal(0, BusinessDbUtil.GetDataTable("SELECT * FROM BureauLevelProject").Rows.Count);
            Assert.Equal(0, BusinessDbUtil.GetDataTable("SELECT * FROM AttachFile").Rows.Count);
        }
    }
}
