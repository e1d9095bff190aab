// Stand-in for the remote server's own sources: UpgradeSource, the data the client synchronises (SyncDataForm).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TallaTor.Common;
using TallaTor.Communication;
using TallaTor.Config;
using TallaTor.DbComponent;
using TallaTor.Uitity.Reflect;

namespace RemoteSources.Stub
{
    /// <summary>
    /// Action=BaseData: the rows of MasterTable, as a table of that name. Action=Business: the
    /// organisation's (OrgId) records of MasterTable, each with the rows of its child tables.
    /// </summary>
    [SourcePlugIn(RegName = "UpgradeSource", Author = "DevTeam", Description = "数据同步")]
    public class UpgradeSource : CustomSource
    {
        public override IResponseData FillCustomData(IRequestData request)
        {
            MasterTable master = ServerDb.SyncTable(Action, request["MasterTable"]);
            using (IDbUtil db = ServerDb.Open())
            {
                if (master.Type.Equals("Business", StringComparison.OrdinalIgnoreCase))
                    return new ObjectResponseData(Business(db, master, request["OrgId"]));

                DataSet.Tables.Add(ServerDb.Table(db, master.Name));
            }
            return base.FillCustomData(request);
        }

        /// <summary>
        /// One tuple per record: a table with the record, and each child table with the record's rows
        /// (AttachFile by DataId, the others by Pid).
        /// </summary>
        private static Tuple<DataTable, DataTable[]>[] Business(IDbUtil db, MasterTable master, string orgId)
        {
            DataTable records = ServerDb.Table(db, master.Name);
            DataTable[] children = master.ChildTables.Select(child => ServerDb.Table(db, child.Name)).ToArray();

            return records.AsEnumerable()
                .Where(record => ServerDb.SameId(record["CorgId"], orgId))
                .Select(record => Tuple.Create(Rows(records, new[] { record }), children
                    .Select(child => Rows(child, child.AsEnumerable().Where(row => ServerDb.SameId(row[ForeignKey(child)], record["Guid"]))))
                    .ToArray()))
                .ToArray();
        }

        private static string ForeignKey(DataTable child)
        {
            return child.TableName.Equals("AttachFile", StringComparison.OrdinalIgnoreCase) ? "DataId" : "Pid";
        }

        private static DataTable Rows(DataTable table, IEnumerable<DataRow> rows)
        {
            DataTable result = table.Clone();
            foreach (DataRow row in rows)
                result.ImportRow(row);
            return result;
        }
    }
}
