// Stand-in for the remote server's own sources: UploadDocSource, the files a client uploads (OrgSettingForm).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using TallaTor.Common;
using TallaTor.Communication;
using TallaTor.Config;
using TallaTor.DbComponent;
using TallaTor.Uitity.Reflect;

namespace RemoteSources.Stub
{
    /// <summary>
    /// Action=OrgAttachFileUpload: the sent files (Bytes: file key → content) go to the host's
    /// Xml\Document folder under their file names, each with an AttachFile row of the organisation
    /// (ProjectId); the answer is the folder and true.
    /// </summary>
    [SourcePlugIn(RegName = "UploadDocSource", Author = "DevTeam", Description = "附件上传")]
    public class UploadDocSource : CustomSource
    {
        private const string DocumentPath = "..\\Xml\\Document";

        public override IResponseData FillCustomData(IRequestData request)
        {
            if (Action != "OrgAttachFileUpload")
                return base.FillCustomData(request);

            string folder = Path.Combine(AppSetting.AppXmlDirectory, "Document");
            Directory.CreateDirectory(folder);
            using (IDbUtil db = ServerDb.Open())
            {
                DataTable attachFile = db.GetDataTable("SELECT * FROM AttachFile WHERE 1=0");
                attachFile.TableName = "AttachFile";
                foreach (KeyValuePair<string, byte[]> file in request.Convert<Dictionary<string, byte[]>>())
                {
                    // The key is the client's path of the file: only its name is kept.
                    string fileName = file.Key.Substring(file.Key.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                    File.WriteAllBytes(Path.Combine(folder, fileName), file.Value);

                    DataRow row = attachFile.NewRow();
                    row["ModelType"] = 12;
                    row["DataId"] = request["ProjectId"];
                    row["MimeType"] = request["MimeType"];
                    row["FileName"] = fileName;
                    row["OrgFileName"] = request["OrgFileName"];
                    row["Path"] = DocumentPath;
                    row["IsNew"] = 0;
                    row["IsMain"] = 0;
                    row["CreateOn"] = DateTime.Now;
                    row["CreateBy"] = request["UserId"];
                    attachFile.Rows.Add(row);
                }
                db.BeginTrans();
                new DBAdapter(db).Update(attachFile, true);
                db.Commit();
            }
            return new ObjectResponseData(Tuple.Create(DocumentPath, true));
        }
    }
}
