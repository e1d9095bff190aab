// Stand-in for the remote server's own sources: SubmitNumberSource, the submission counts MainForm shows.
using System;
using System.Data;
using System.Linq;
using TallaTor.Common;
using TallaTor.Communication;
using TallaTor.DbComponent;
using TallaTor.Uitity.Reflect;

namespace RemoteSources.Stub
{
    /// <summary>
    /// Action=Query: three one-row tables: the organisation's (OrgId) applications (Num) and plans (Num)
    /// submitted for this year, and the year (Yearly).
    /// </summary>
    [SourcePlugIn(RegName = "SubmitNumberSource", Author = "DevTeam", Description = "提交数量")]
    public class SubmitNumberSource : CustomSource
    {
        public override IResponseData FillCustomData(IRequestData request)
        {
            if (Action == "Query")
            {
                string year = DateTime.Now.Year.ToString();
                using (IDbUtil db = ServerDb.Open())
                {
                    DataSet.Tables.Add(Count(db, "BureauLevelProject", request["OrgId"], year));
                    DataSet.Tables.Add(Count(db, "BureauLevelProjectPlan", request["OrgId"], year));
                }
                DataTable yearly = new DataTable("Yearly");
                yearly.Columns.Add("Yearly");
                yearly.Rows.Add(year);
                DataSet.Tables.Add(yearly);
            }
            return base.FillCustomData(request);
        }

        private static DataTable Count(IDbUtil db, string tableName, string orgId, string year)
        {
            DataTable count = new DataTable(tableName);
            count.Columns.Add("Num", typeof(int));
            count.Rows.Add(ServerDb.Table(db, tableName).AsEnumerable()
                .Count(row => ServerDb.SameId(row["CorgId"], orgId) && Convert.ToString(row["Field6"]) == year));
            return count;
        }
    }
}
