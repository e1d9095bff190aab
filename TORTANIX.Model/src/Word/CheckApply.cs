/*
 * Reads the bookmarks of an acceptance-application Word document into one new CheckApply row and
 * its child tables, then records the source file as an attachment and saves everything together.
 * Parse gets empty tables from "WHERE 1=0" queries so that only their column schema comes back. It
 * fills one detached main row, and each bookmark is routed by name either to a ComDo builder,
 * whose table joins the DataSet, or to SetOtherValue for plain fields. Progress goes to the
 * caller's action callback. The Word object is released in a finally block before the file is
 * stored and BusinessDbUtil.Save writes the whole DataSet.
 */
namespace TORTANIX.Model.Word
{
    using TallaTor.Common;
    using TallaTor.Model;
    using Microsoft.Office.Interop.Word;
    using TORTANIX.Access;
    using TORTANIX.Common;
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 验收申请类型
    /// </summary>
    public class CheckApply : BaseDom
    {

        public CheckApply(string fileName)
            : base(fileName)
        {
            this.TableName = "CheckApply";
        }

        public override void Parse(ref DataTable mainTable, string parentOrgId, string fileName, Action<int, int> action, string applId, DataTable attachListTable)
        {
            //解析文件标识码，为空或格式错误返回不解析
            if (!CheckCode(ref mainTable, parentOrgId, fileName, action, applId, attachListTable)) return;

            DataSet ds = new DataSet();
            mainTable = BusinessDbUtil.GetDataTable("SELECT * FROM " + TableName + " WHERE 1=0");
            // Naming the table keeps it identifiable among the other tables that are added to ds
            // later.
            mainTable.TableName = TableName;
            ds.Tables.Add(mainTable);

            DataRow dr = mainTable.NewRow();

            //设置主表部分数据
            SetMasterRow(dr, parentOrgId);
            // The owning organization comes from the current client session, not from the document
            // text.
            dr["CorgId"] = TORTANIX.Util.SecurityUtil.ClientSession.OrganizationId;

            // The Bookmarks enumerator yields every bookmark once. Unmatched names go to
            // SetOtherValue, so a bookmark whose name is not a main-table column depends on how
            // SetOtherValue handles it.
            IEnumerator enu = Doc.Bookmarks.GetEnumerator();
            int j = 0;
            try
            {
                while (enu.MoveNext())
                {
                    Bookmark bm = enu.Current as Bookmark;
                    switch (bm.Name)
                    {
                        case "Monograph":
                            // Each builder receives the detached main row and applId, and its
                            // result is added to ds, so one Save call writes the child rows
                            // together with the main row.
                            DataTable monograph = ComDo.CreateMonographTable(bm, dr, applId);
                            ds.Tables.Add(monograph);
                            break;
                        case "Patent":
                            DataTable patent = ComDo.CreatePatentTable(bm, dr, applId);
                            ds.Tables.Add(patent);
                            break;
                        case "ResearchMembers":
                            DataTable mbTable = ComDo.CreateMemberTable_YSSQ(bm, dr, applId);
                            ds.Tables.Add(mbTable);
                            break;
                        case "Budget":
                            DataTable beTable = ComDo.CreateProjectExportTable_YSSQ(bm, dr, applId);
                            ds.Tables.Add(beTable);
                            break;
                        case "Thesis":
                            DataTable thesis = ComDo.CreateThesisTable(bm, dr, applId);
                            ds.Tables.Add(thesis);
                            break;
                        default:
                            SetOtherValue(mainTable, dr, bm.Name, bm.Range.Text);
                            break;
                    }
                    // j is reported before it is incremented, so with 3 bookmarks the calls are
                    // (0,3), (1,3) and (2,3). The call after the loop then reports (3,3).
                    if (j < Doc.Bookmarks.Count)
                    {
                        action(j, Doc.Bookmarks.Count);
                    }
                    j++;
                }
                // The row is attached only after every bookmark has written into it.
                mainTable.Rows.Add(dr);
                action(Doc.Bookmarks.Count, Doc.Bookmarks.Count);
            }
            finally
            {
                //关闭Word对象
                DisposeResource();
            }
            //添加文档
            string fileID = ProjectDocManager.SaveDocument(fileName);

            //添加附件
            FileInfo fi = new FileInfo(fileName);
            DataTable attachTable = BusinessDbUtil.GetDataTable("SELECT * FROM AttachFile WHERE 1=0");
            attachTable.TableName = "AttachFile";
            DataRow attachrow = attachTable.NewRow();
            // The attachment is tied to the main row through dr["Guid"], so that column must
            // already be filled by this point.
            SetAttachRow(attachrow, applId, dr["Guid"].ToString(), fi.Extension, fi.Name, fileID);
            attachTable.Rows.Add(attachrow);

            // attachListTable is passed by the caller and receives this document's attachment
            // information together with the main row.
            SetAttachListTable(attachListTable, attachTable, applId, dr);

            ds.Tables.Add(attachTable);

            // Dropping the Id columns keeps those values out of the rows that Save writes.
            mainTable.Columns.Remove("Id");
            attachTable.Columns.Remove("Id");
            BusinessDbUtil.Save(ds);
        }
    }
}
