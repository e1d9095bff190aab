/*
 * Converts a project-application Word document into one new BureauLevelProjectPlan row plus
 * member, yearly-plan and budget tables, stores the file as an attachment, and saves it all in one
 * DataSet. Parse walks the bookmarks in order. Table bookmarks go to ComDo builders, coded fields
 * are turned from their text into enum values through LookupUtil, and all remaining bookmarks go
 * to SetOtherValue. After the loop, form-field markers are stripped from seven text columns and
 * the row is attached. The Word object is closed before ProjectDocManager.SaveDocument stores the
 * file. The attachment row is then built from the main row's Guid, the Id columns are dropped, and
 * a single BusinessDbUtil.Save call writes the whole set.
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
    /// 项目申报类型
    /// </summary>
    public class ProjectApplyPlan : BaseDom
    {

        public ProjectApplyPlan(string fileName)
            : base(fileName)
        {
            this.TableName = "BureauLevelProjectPlan";
        }

        public override void Parse(ref DataTable mainTable, string parentOrgId, string fileName, Action<int, int> action, string applId, DataTable attachListTable)
        {
            //解析文件标识码，为空或格式错误返回不解析
            if (!CheckCode(ref mainTable, parentOrgId, fileName, action, applId, attachListTable)) return;

            DataSet ds = new DataSet();
            // The "WHERE 1=0" query returns no rows, only the table's columns, so the new row
            // starts from the real schema.
            mainTable = BusinessDbUtil.GetDataTable("SELECT * FROM " + TableName + " WHERE 1=0");
            mainTable.TableName = TableName;
            ds.Tables.Add(mainTable);

            DataRow dr = mainTable.NewRow();
            
            //设置主表部分数据
            SetMasterRow(dr, parentOrgId);
            // The organization is taken from the logged-in session rather than from the document.
            dr["CorgId"] = TORTANIX.Util.SecurityUtil.ClientSession.OrganizationId;

            IEnumerator enu = Doc.Bookmarks.GetEnumerator();

            int j = 0;
            while (enu.MoveNext())
            {
                Bookmark bm = enu.Current as Bookmark;
                switch (bm.Name)
                {
                    case "ResearchMembers":
                        // Unlike CheckApply, which uses the _YSSQ builders, this class uses the
                        // plain member and budget builders. Each resulting table is added to ds
                        // and saved in the same call as the main row.
                        DataTable mbTable = ComDo.CreateMemberTable(bm, dr, applId);
                        ds.Tables.Add(mbTable);
                        break;
                    case "YearlyPlan":
                        DataTable yaTable = ComDo.CreateYearaimTable(bm, dr, applId);
                        ds.Tables.Add(yaTable);
                        break;
                    case "Gender":
                        string gender = bm.Range.Text.TrimEx();
                        // The trimmed bookmark text is converted through LookupUtil against the
                        // given enum list type. The result is stored in the column named exactly
                        // like the bookmark, so the bookmark names must match the columns.
                        dr[bm.Name] = LookupUtil.GetEnumValue(gender, typeof(EnumGenderList));
                        break;
                    case "Budget":
                        DataTable beTable = ComDo.CreateProjectExportTable(bm, dr, applId);
                        ds.Tables.Add(beTable);
                        break;
                    case "XueLi":
                        string xueli = bm.Range.Text.TrimEx();
                        dr[bm.Name] = LookupUtil.GetEnumValue(xueli, typeof(EnumXueLiList));
                        break;
                    case "Duration":
                        string Duration = bm.Range.Text.TrimEx();
                        dr[bm.Name] = LookupUtil.GetEnumValue(Duration, typeof(EnumDurationList));
                        break;
                    case "ResearchType":
                        string ResearchType = bm.Range.Text.TrimEx();
                        dr[bm.Name] = LookupUtil.GetEnumValue(ResearchType, typeof(EnumResearchTypeList));
                        break;
                    case "Category":
                        string Category = bm.Range.Text.TrimEx();
                        dr[bm.Name] = LookupUtil.GetEnumValue(Category, typeof(EnumResearchCategoryList));
                        break;
                    case "Status":
                        string Status = bm.Range.Text.TrimEx();
                        dr[bm.Name] = LookupUtil.GetEnumValue(Status, typeof(EnumStatusList));
                        break;
                    case "EmailStatus":
                        string EmailStatus = bm.Range.Text.TrimEx();
                        dr[bm.Name] = LookupUtil.GetEnumValue(EmailStatus, typeof(EnumEmailStatusList));
                        break;
                    default:
                        //解决Word内容格式的缓存问题
                        bm.Range.ShowAll = true;
                        string tx = bm.Range.Text; 
                        bm.Range.ShowAll = true;


                        // SetOtherValue re-reads bm.Range.Text, so it receives the range text
                        // after the ShowAll assignments.
                        SetOtherValue(mainTable, dr, bm.Name, bm.Range.Text);
                        break;
                }
                // Reports 0 to Count-1 inside the loop. The call after the loop then sends (Count,
                // Count) to mark completion.
                if (j < Doc.Bookmarks.Count)
                {
                    action(j, Doc.Bookmarks.Count);
                }
                j++;
            }

            // 在保存时去掉
            dr["Basis"] = dr["Basis"].ToString().Replace("FORMTEXT", "");
            dr["TechDifficulty"] = dr["TechDifficulty"].ToString().Replace("FORMTEXT", "");
            dr["FinishTypeAndCheckZB"] = dr["FinishTypeAndCheckZB"].ToString().Replace("FORMTEXT", "");
            dr["GZTJAndHJBH"] = dr["GZTJAndHJBH"].ToString().Replace("FORMTEXT", "");
            dr["XiaoYiFenXi"] = dr["XiaoYiFenXi"].ToString().Replace("FORMTEXT", "");
            dr["ResultAndAppOrg"] = dr["ResultAndAppOrg"].ToString().Replace("FORMTEXT", "");
            dr["CoprateOrgSuggestion"] = dr["CoprateOrgSuggestion"].ToString().Replace("FORMTEXT", "");

            // The row is attached only after the cleanup above, so the stored values are the
            // stripped ones.
            mainTable.Rows.Add(dr);



            action(Doc.Bookmarks.Count, Doc.Bookmarks.Count);
            //添加文档


            //关闭Word对象
            DisposeResource();

            // The file is stored after DisposeResource has closed the Word object, and the
            // returned ID becomes the attachment's file reference.
            string fileID = ProjectDocManager.SaveDocument(fileName);

            //添加附件
            FileInfo fi = new FileInfo(fileName);
            DataTable attachTable = BusinessDbUtil.GetDataTable("SELECT * FROM AttachFile WHERE 1=0");
            attachTable.TableName = "AttachFile";
            DataRow attachrow = attachTable.NewRow();
            // The attachment row points at the main row through its Guid, so dr["Guid"] must
            // already hold a value by this point.
            SetAttachRow(attachrow, applId, dr["Guid"].ToString(), fi.Extension, fi.Name, fileID);
            attachTable.Rows.Add(attachrow);

            SetAttachListTable(attachListTable, attachTable, applId, dr);

            ds.Tables.Add(attachTable);

            // Removing the Id columns keeps those values out of the rows that Save writes.
            mainTable.Columns.Remove("Id");
            attachTable.Columns.Remove("Id");
            BusinessDbUtil.Save(ds);
        }

    }
}
