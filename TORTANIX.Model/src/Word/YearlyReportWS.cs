/*
 * Turns a filled-in Word form into database rows. Each report class reads every bookmark of the
 * open document into one new master row, reporting progress through a callback. It then copies the
 * source file into a per-user folder and records it as an attachment row tied to the master row's
 * Guid. All tables go into one DataSet that a single BusinessDbUtil.Save call writes.
 * YearlyReportWS stores each bookmark as a plain field, while TecalResult sends some bookmarks to
 * child tables or enum lookups; ProjectDocManager does the file copy and returns the stored path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORTANIX.Util;
using System.Collections;
using TORTANIX.Access;
using TallaTor.Config;
using TORTANIX.Common;

namespace TORTANIX.Model.Word
{
    /// <summary>
    /// 学会年度科技工作报告单
    /// </summary>
    public class YearlyReportWS : BaseDom
    {
        public YearlyReportWS(string fileName): base(fileName)
        {
            // Parse uses TableName both to query the empty schema and as the DataTable name inside
            // the DataSet.
            TableName = "YearlyReportWS";
        }

        public override void Parse(ref System.Data.DataTable mainTable, string parentOrgId, string fileName, Action<int, int> action, string applId, System.Data.DataTable attachListTable)
        {
            // When CheckCode returns false, Parse stops before any table is built or saved.
            if (!CheckCode(ref mainTable, parentOrgId, fileName, action, applId, attachListTable))
                return;

            System.Data.DataSet ds = new System.Data.DataSet();

            // The WHERE 1=0 query returns no rows, only the column layout, so NewRow produces a
            // row shaped like the target table.
            mainTable = BusinessDbUtil.GetDataTable("SELECT * FROM " + TableName + " WHERE 1=0");
            mainTable.TableName = TableName;
            ds.Tables.Add(mainTable);

            System.Data.DataRow r_Main = mainTable.NewRow();
            SetMasterRow(r_Main,parentOrgId);
            // Set after SetMasterRow, so the current session's organization is the value that gets
            // saved here.
            r_Main["CorgId"] = SecurityUtil.ClientSession.OrganizationId;

            IEnumerator iterator = Doc.Bookmarks.GetEnumerator();
            int index = 0;
            while (iterator.MoveNext())
            {
                Microsoft.Office.Interop.Word.Bookmark bookmark = iterator.Current as Microsoft.Office.Interop.Word.Bookmark;
                // The raw Range.Text is passed untrimmed; SetOtherValue decides how the bookmark
                // name maps to a column.
                SetOtherValue(mainTable, r_Main, bookmark.Name, bookmark.Range.Text);
                // index runs from 0 to Count-1, so the check never skips a call. With 3 bookmarks
                // the callback sees (0,3), (1,3), (2,3), and the line after the loop sends (3,3)
                // to mark completion.
                if (index < Doc.Bookmarks.Count)
                {
                    action(index, Doc.Bookmarks.Count);
                }
                index++;
            }
            // The row joins mainTable only after every bookmark has been written into it.
            mainTable.Rows.Add(r_Main);
            action(Doc.Bookmarks.Count, Doc.Bookmarks.Count);

            // Comes after the last use of Doc in the bookmark loop.
            DisposeResource();

                System.Data.DataTable dataTable;

                // fName is the stored relative path, while the FileInfo below reads the original
                // file, so the attachment row keeps the original name and extension.
                string fName = ProjectDocManager.SaveDocument(fileName);
                System.IO.FileInfo file = new System.IO.FileInfo(fileName);

                dataTable = BusinessDbUtil.GetDataTable("SELECT * FROM AttachFile WHERE 1=0");
                dataTable.TableName = "AttachFile";

                System.Data.DataRow dr_Attach = dataTable.NewRow();
                // The master row's Guid is the link between the attachment record and the report
                // row.
                SetAttachRow(dr_Attach, applId, r_Main["Guid"].ToString(), file.Extension, file.Name, fName);

                dataTable.Rows.Add(dr_Attach);
                SetAttachListTable(attachListTable, dataTable, applId, r_Main);
                ds.Tables.Add(dataTable);

          
                mainTable.Columns.Remove("Id");
                dataTable.Columns.Remove("Id");
                BusinessDbUtil.Save(ds);
            
        }




    }


    /// <summary>
    /// 科技工作成果登记表
    /// </summary>
    public class TecalResult : BaseDom
    {
        public TecalResult(string fileName)
            : base(fileName)
        {
            TableName = "ResultRegister";
        }

        /// <summary>
        /// Follows the same order as YearlyReportWS.Parse: check, empty schema, bookmark loop,
        /// attachment, single save.
        /// </summary>
        public override void Parse(ref System.Data.DataTable mainTable, string parentOrgId, string fileName, Action<int, int> action, string applId, System.Data.DataTable attachListTable)
        {
            if (!CheckCode(ref mainTable, parentOrgId, fileName, action, applId, attachListTable))
                return;

            System.Data.DataSet ds = new System.Data.DataSet();

            mainTable = BusinessDbUtil.GetDataTable("SELECT * FROM " + TableName + " WHERE 1=0");
            mainTable.TableName = TableName;
            ds.Tables.Add(mainTable);

            System.Data.DataRow r_Main = mainTable.NewRow();
            SetMasterRow(r_Main,parentOrgId);
            r_Main["CorgId"] = SecurityUtil.ClientSession.OrganizationId;

            IEnumerator iterator = Doc.Bookmarks.GetEnumerator();
            int index = 0;
            while (iterator.MoveNext())
            {
                Microsoft.Office.Interop.Word.Bookmark bookmark = iterator.Current as Microsoft.Office.Interop.Word.Bookmark;
          


                System.Data.DataTable dataTable;
                // Three bookmark names build child tables that are added to ds, so they are saved
                // in the same call as the master row. Four names are trimmed and turned into enum
                // values through LookupUtil. Any other name falls through to SetOtherValue
                // untrimmed.
                switch (bookmark.Name)
                {
                    case "CooperateUnit":
                        // The child table builders receive r_Main before it has been added to
                        // mainTable.
                        dataTable = ComDo.CreateCooperateUnitTable(bookmark, r_Main,applId);
                        ds.Tables.Add(dataTable);
                        break;
                    case "ResearchMembers":
                        // Goes through the virtual CreateMemberTable, so a subclass can read the
                        // member table in another layout.
                        dataTable = CreateMemberTable(bookmark, r_Main, applId);
                        ds.Tables.Add(dataTable);
                        break;
                    case "CertificateCheckExpert":
                        dataTable = ComDo.CreateCertificateCheckExpertTable(bookmark, r_Main, applId);
                        ds.Tables.Add(dataTable);
                        break;
                    case "ResultLevel":
                        string value = bookmark.Range.Text.TrimEx();
                        // Stores whatever LookupUtil.GetEnumValue returns for the trimmed text
                        // against EnumResultLevel.
                        r_Main[bookmark.Name] = LookupUtil.GetEnumValue(value, typeof(EnumResultLevel));
                        break;
                    case "ApplicationIndustry":
                        string applicationIndustry = bookmark.Range.Text.TrimEx();
                        r_Main[bookmark.Name] = LookupUtil.GetEnumValue(applicationIndustry, typeof(EnumApplicationIndustry));
                        break;
                    case "ProjectSource":
                        string projectSource = bookmark.Range.Text.TrimEx();
                        r_Main[bookmark.Name] = LookupUtil.GetEnumValue(projectSource, typeof(EnumTaskSourceList));
                        break;
                    case "UnitProperty":
                        string unitProperty = bookmark.Range.Text.TrimEx();
                        r_Main[bookmark.Name] = LookupUtil.GetEnumValue(unitProperty, typeof(EnumOrgPropertyList));
                        break;
                    default:
                        SetOtherValue(mainTable, r_Main, bookmark.Name, bookmark.Range.Text);
                        break;
                }
                if (index < Doc.Bookmarks.Count)
                {
                    action(index, Doc.Bookmarks.Count);
                }
                index++;
            }
            mainTable.Rows.Add(r_Main);
            action(Doc.Bookmarks.Count, Doc.Bookmarks.Count);

            DisposeResource();

            System.Data.DataTable attachTable;

            string fName = ProjectDocManager.SaveDocument(fileName);
            System.IO.FileInfo file = new System.IO.FileInfo(fileName);

            attachTable = BusinessDbUtil.GetDataTable("SELECT * FROM AttachFile WHERE 1=0");
            attachTable.TableName = "AttachFile";

            System.Data.DataRow dr_Attach = attachTable.NewRow();
            SetAttachRow(dr_Attach, applId, r_Main["Guid"].ToString(), file.Extension, file.Name, fName);

            attachTable.Rows.Add(dr_Attach);
            SetAttachListTable(attachListTable, attachTable, applId, r_Main);
            // attachTable is added after any child tables created in the loop.
            ds.Tables.Add(attachTable);


            mainTable.Columns.Remove("Id");
            attachTable.Columns.Remove("Id");
            BusinessDbUtil.Save(ds);

        }

        /// <summary>
        /// 成员表：按成果登记的格式（_CGDJ）读取
        /// </summary>
        protected virtual System.Data.DataTable CreateMemberTable(Microsoft.Office.Interop.Word.Bookmark bookmark, System.Data.DataRow r_Main, string applId)
        {
            // The default reads members in the _CGDJ layout through ComDo.
            return ComDo.CreateMemberTable_CGDJ(bookmark, r_Main, applId);
        }



    }

    /// <summary>
    /// 附件管理类
    /// </summary>
    public class ProjectDocManager
    {
        const string DocDirName = "Document";
        static string _DocDirPath;
        /// <summary>
        /// Set once by the static constructor and read by SaveDocument for every copy.
        /// </summary>
        static string DocDirPath { get { return _DocDirPath; } set { _DocDirPath = value; } }

        static ProjectDocManager()
        {
            // A static constructor runs once before the class is first used, so the Document
            // folder under AppSetting.AppXmlDirectory exists before any save.
            DocDirPath = System.IO.Path.Combine(AppSetting.AppXmlDirectory, DocDirName);
            if (!System.IO.Directory.Exists(DocDirPath))
            {
                System.IO.Directory.CreateDirectory(DocDirPath);
            }
        }

        /// <summary>
        /// 保存文档
        /// </summary>
        /// <param name="fileName">要保存的文档文件名</param>
        public static string SaveDocument(string fileName)
        {
            string userId = SecurityUtil.ClientSession.UserId;
            // Each user gets a subfolder named after the session UserId, created the first time
            // that user saves.
            if (!System.IO.Directory.Exists(System.IO.Path.Combine(DocDirPath, userId)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(DocDirPath, userId));
            }
            // The stored name is a new Guid plus the original extension, so two uploads of
            // "report.doc" land as different files instead of overwriting each other.
            string fName = System.Guid.NewGuid().ToString() + System.IO.Path.GetExtension(fileName);
            // Path.Combine returns its second argument unchanged when that argument is rooted, so
            // the base directory only takes effect if DocDirPath is relative.
            string filePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.IO.Path.Combine(System.IO.Path.Combine(DocDirPath, userId), fName));

            // The source is opened read-only and other readers are still allowed while the whole
            // file is read into one array sized from stream.Length.
            using (System.IO.FileStream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                byte[] bytes = new byte[stream.Length];
                stream.Read(bytes, 0, bytes.Length);
                stream.Flush();

                // FileMode.Create makes the target file, or truncates it if a file with that name
                // already exists.
                using (System.IO.FileStream targetStream = new System.IO.FileStream(filePath, System.IO.FileMode.Create))
                {
                    targetStream.Write(bytes, 0, bytes.Length);
                    targetStream.Flush();
                }
            }

            // The return value is a relative path built from ..\Xml\, the folder name, the user id
            // and the new file name, not the absolute filePath written above; Parse passes it to
            // SetAttachRow.
            return @"..\Xml\" + DocDirName + @"\" + userId + @"\" + fName;
        }
    }
}
