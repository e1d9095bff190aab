// Stand-in for the remote server's own sources: OrgSource, the organisation a client registers (OrgSettingForm).
using System.Data;
using System.Linq;
using TallaTor.Common;
using TallaTor.Communication;
using TallaTor.DbComponent;
using TallaTor.Uitity.Reflect;

namespace RemoteSources.Stub
{
    /// <summary>
    /// Action=Save: stores the rows of the sent table "Organization" by Guid. A new organisation arrives
    /// unapproved (IsAudit 0); a known one keeps the audit state the host stores.
    /// </summary>
    [SourcePlugIn(RegName = "OrgSource", Author = "DevTeam", Description = "单位信息")]
    public class OrgSource : CustomSource
    {
        public override IResponseData FillCustomData(IRequestData request)
        {
            if (Action == "Save")
                Save(request.PostSet.Tables["Organization"]);

            return base.FillCustomData(request);
        }

        private static void Save(DataTable sent)
        {
            using (IDbUtil db = ServerDb.Open())
            {
                DataTable stored = ServerDb.Table(db, "Organization");
                foreach (DataRow row in sent.Rows)
                {
                    DataRow target = stored.AsEnumerable().FirstOrDefault(item => ServerDb.SameId(item["Guid"], row["Guid"]));
                    if (target == null)
                    {
                        target = stored.NewRow();
                        target["IsAudit"] = 0;
                        stored.Rows.Add(target);
                    }
                    foreach (DataColumn column in sent.Columns)
                    {
                        if (stored.Columns.Contains(column.ColumnName) && column.ColumnName != "Id" && column.ColumnName != "IsAudit")
                            target[column.ColumnName] = row[column];
                    }
                }

                db.BeginTrans();
                new DBAdapter(db).Update(stored, true);
                db.Commit();
            }
        }
    }
}
