using System;
using TORTANIX.Util;
using System.Collections;
using TORTANIX.Access;
using TORTANIX.Common;

namespace TORTANIX.Model.Word
{
    /// <summary>
    /// 科技成果鉴定申请书：与成果登记表相同的书签，成员表按成果鉴定的格式（_CGJD）读取
    /// </summary>
    public class ResultCheck : BaseDom
    {
        public ResultCheck(string fileName)
            : base(fileName)
        {
            TableName = "ResultAuthenticate";
        }

        public override void Parse(ref System.Data.DataTable mainTable, string parentOrgId, string fileName, Action<int, int> action, string applId, System.Data.DataTable attachListTable)
        {
            if (!CheckCode(ref mainTable, parentOrgId, fileName, action, applId, attachListTable))
                return;

            System.Data.DataSet ds = new System.Data.DataSet();

            mainTable = BusinessDbUtil.GetDataTable("SELECT * FROM " + TableName + " WHERE 1=0");
            mainTable.TableName = TableName;
            ds.Tables.Add(mainTable);

            System.Data.DataRow r_Main = mainTable.NewRow();
            SetMasterRow(r_Main, parentOrgId);
            r_Main["CorgId"] = SecurityUtil.ClientSession.OrganizationId;

            IEnumerator iterator = Doc.Bookmarks.GetEnumerator();
            int index = 0;
            while (iterator.MoveNext())
            {
                Microsoft.Office.Interop.Word.Bookmark bookmark = iterator.Current as Microsoft.Office.Interop.Word.Bookmark;

                System.Data.DataTable dataTable;
                switch (bookmark.Name)
                {
                    case "CooperateUnit":
                        dataTable = ComDo.CreateCooperateUnitTable(bookmark, r_Main, applId);
                        ds.Tables.Add(dataTable);
                        break;
                    case "ResearchMembers":
                        dataTable = ComDo.CreateMemberTable_CGJD(bookmark, r_Main, applId);
                        ds.Tables.Add(dataTable);
                        break;
                    case "CertificateCheckExpert":
                        dataTable = ComDo.CreateCertificateCheckExpertTable(bookmark, r_Main, applId);
                        ds.Tables.Add(dataTable);
                        break;
                    case "ResultLevel":
                        r_Main[bookmark.Name] = LookupUtil.GetEnumValue(bookmark.Range.Text.TrimEx(), typeof(EnumResultLevel));
                        break;
                    case "ApplicationIndustry":
                        r_Main[bookmark.Name] = LookupUtil.GetEnumValue(bookmark.Range.Text.TrimEx(), typeof(EnumApplicationIndustry));
                        break;
                    case "ProjectSource":
                        r_Main[bookmark.Name] = LookupUtil.GetEnumValue(bookmark.Range.Text.TrimEx(), typeof(EnumTaskSourceList));
                        break;
                    case "UnitProperty":
                        r_Main[bookmark.Name] = LookupUtil.GetEnumValue(bookmark.Range.Text.TrimEx(), typeof(EnumOrgPropertyList));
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

            string fName = ProjectDocManager.SaveDocument(fileName);
            System.IO.FileInfo file = new System.IO.FileInfo(fileName);

            System.Data.DataTable dataTable2 = BusinessDbUtil.GetDataTable("SELECT * FROM AttachFile WHERE 1=0");
            dataTable2.TableName = "AttachFile";

            System.Data.DataRow dr_Attach = dataTable2.NewRow();
            SetAttachRow(dr_Attach, applId, r_Main["Guid"].ToString(), file.Extension, file.Name, fName);

            dataTable2.Rows.Add(dr_Attach);
            SetAttachListTable(attachListTable, dataTable2, applId, r_Main);
            ds.Tables.Add(dataTable2);

            mainTable.Columns.Remove("Id");
            dataTable2.Columns.Remove("Id");
            BusinessDbUtil.Save(ds);
        }
    }
}
