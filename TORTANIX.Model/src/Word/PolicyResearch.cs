/*
 * Reads a policy research application from a Word document into a DataSet and saves it, keeping
 * the document itself as an attachment. Parse first checks the file code. It then builds an empty
 * copy of the target table's schema and walks every bookmark. Three bookmarks become child tables
 * in the same DataSet, six become enum values through LookupUtil, and the rest go through
 * SetOtherValue into the single main row. After reporting full progress, it releases Word, stores
 * the file through ProjectDocManager, adds an AttachFile row and saves all tables in one
 * BusinessDbUtil.Save call. PolicyResearchPlan runs the same parse against its own table.
 */
namespace TORTANIX.Model.Word
{
    using Microsoft.Office.Interop.Word;
    using TORTANIX.Access;
    using TORTANIX.Common;
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;

    /// <summary>
    /// 政策研究申报书
    /// </summary>
    public class PolicyResearch : BaseDom
    {
        /// <summary>
        /// Same flow as the project plan, with the policy form's lookups and the _ZCYJ member
        /// builder.
        /// </summary>
        public PolicyResearch(string fileName)
            : base(fileName)
        {
            // TableName drives both the schema query in Parse and the main DataTable's name, so a
            // subclass only has to change this value.
            this.TableName = "PolicyResearch";
        }

        /// <summary>
        /// action receives (handled, total) bookmark counts for progress reporting, and
        /// attachListTable is filled through SetAttachListTable with the attachment of this
        /// document.
        /// </summary>
        public override void Parse(ref DataTable mainTable, string parentOrgId, string fileName, Action<int, int> action, string applId, DataTable attachListTable)
        {
            //解析文件标识码，为空或格式错误返回不解析
            if (!CheckCode(ref mainTable, parentOrgId, fileName, action, applId, attachListTable)) return;

            DataSet ds = new DataSet();
            // WHERE 1=0 returns no rows, only the columns, so the new row gets the real schema of
            // the target table.
            mainTable = BusinessDbUtil.GetDataTable("SELECT * FROM " + TableName + " WHERE 1=0");
            // The name must stay unique within the DataSet, because the child tables built below
            // are added to the same set.
            mainTable.TableName = TableName;
            ds.Tables.Add(mainTable);

            DataRow dr = mainTable.NewRow();

            //设置主表部分数据
            SetMasterRow(dr, parentOrgId);
            // The creating organisation is taken from the client session, never from the document.
            dr["CorgId"] = TORTANIX.Util.SecurityUtil.ClientSession.OrganizationId;

            // j counts the bookmarks handled so far and feeds the progress callback.
            IEnumerator enu = Doc.Bookmarks.GetEnumerator();
            int j = 0;
            while (enu.MoveNext())
            {
                Bookmark bm = enu.Current as Bookmark;
                switch (bm.Name)
                {
                    // Each child table builder receives the bookmark, the main row dr and applId,
                    // and its table joins the DataSet so it is saved together with the main row.
                    case "ResearchMembers":
                        DataTable mbTable = ComDo.CreateMemberTable_ZCYJ(bm, dr, applId);
                        ds.Tables.Add(mbTable);
                        break;
                    case "YearlyPlan":
                        DataTable yaTable = ComDo.CreateYearaimTable(bm, dr, applId);
                        ds.Tables.Add(yaTable);
                        break;
                    case "Budget":
                        DataTable beTable = ComDo.CreateProjectExportTable(bm, dr, applId);
                        ds.Tables.Add(beTable);
                        break;
                    case "Gender":
                        // The bookmark name doubles as the column name, and the trimmed text is
                        // mapped to the stored value of the given enum list.
                        dr[bm.Name] = LookupUtil.GetEnumValue(bm.Range.Text.TrimEx(), typeof(EnumGenderList));
                        break;
                    case "Nation":
                        dr[bm.Name] = LookupUtil.GetEnumValue(bm.Range.Text.TrimEx(), typeof(EnumNationList));
                        break;
                    case "XueLi":
                        dr[bm.Name] = LookupUtil.GetEnumValue(bm.Range.Text.TrimEx(), typeof(EnumXueLiList));
                        break;
                    case "Duration":
                        dr[bm.Name] = LookupUtil.GetEnumValue(bm.Range.Text.TrimEx(), typeof(EnumDurationList));
                        break;
                    case "OrgProperty":
                        dr[bm.Name] = LookupUtil.GetEnumValue(bm.Range.Text.TrimEx(), typeof(EnumOrgPropertyList));
                        break;
                    case "ProjectCategory":
                        dr[bm.Name] = LookupUtil.GetEnumValue(bm.Range.Text.TrimEx(), typeof(EnumProjectCategoryList));
                        break;
                    default:
                        //解决Word内容格式的缓存问题
                        bm.Range.ShowAll = true;
                        // All remaining bookmarks pass their name and raw text to SetOtherValue
                        // together with mainTable and dr.
                        SetOtherValue(mainTable, dr, bm.Name, bm.Range.Text);
                        break;
                }
                if (j < Doc.Bookmarks.Count)
                {
                    // Progress is reported after each bookmark as (index, total), starting from
                    // (0, total).
                    action(j, Doc.Bookmarks.Count);
                }
                j++;
            }

            // 在保存时去掉
            foreach (string name in new[] { "Basis", "ProjectSJ", "FinishTypeAndCheckZB", "GZTJAndHJBH", "CoprateOrgSuggestion" })
            {
                // These five columns are read by name, so the target table must have them all; the
                // literal FORMTEXT text is stripped from each.
                dr[name] = dr[name].ToString().Replace("FORMTEXT", "");
            }

            // dr stays detached until every bookmark has been read, and then it is added as the
            // only row.
            mainTable.Rows.Add(dr);
            // The final call reports completion, for example (40, 40) for a document with 40
            // bookmarks.
            action(Doc.Bookmarks.Count, Doc.Bookmarks.Count);

            //关闭Word对象
            DisposeResource();

            // DisposeResource runs first, so the Word document is closed before its file is handed
            // to SaveDocument, and the returned ID goes into the attachment row.
            string fileID = ProjectDocManager.SaveDocument(fileName);

            //添加附件
            FileInfo fi = new FileInfo(fileName);
            DataTable attachTable = BusinessDbUtil.GetDataTable("SELECT * FROM AttachFile WHERE 1=0");
            attachTable.TableName = "AttachFile";
            DataRow attachrow = attachTable.NewRow();
            // The attachment is tied to the application and to the main row's Guid, which must
            // already hold a value at this point.
            SetAttachRow(attachrow, applId, dr["Guid"].ToString(), fi.Extension, fi.Name, fileID);
            attachTable.Rows.Add(attachrow);

            SetAttachListTable(attachListTable, attachTable, applId, dr);

            ds.Tables.Add(attachTable);

            // Removing Id keeps that column out of what is saved for both the main table and the
            // attachment table.
            mainTable.Columns.Remove("Id");
            attachTable.Columns.Remove("Id");
            BusinessDbUtil.Save(ds);
        }
    }

    /// <summary>
    /// 政策研究计划书：与申报书相同，存入 PolicyResearchPlan
    /// </summary>
    public class PolicyResearchPlan : PolicyResearch
    {
        public PolicyResearchPlan(string fileName)
            : base(fileName)
        {
            // The plan form keeps identical bookmark handling and only saves to
            // PolicyResearchPlan.
            this.TableName = "PolicyResearchPlan";
        }
    }
}
