/*
 * Base for parsers that read application-form Word documents through Word interop. The constructor
 * starts a hidden Word instance and opens the file read-only into Doc, which the subclass's Parse
 * then reads. Parse works through the helpers: CheckCode matches the Code bookmark against applId,
 * SetMasterRow and SetOtherValue fill the main row, and SetAttachRow and SetAttachListTable build
 * attachment rows. App and Doc are owned here and released only by DisposeResource. CheckCode
 * calls DisposeResource itself on failure, so Doc must not be used after it returns false.
 */
namespace TORTANIX.Model.Word
{
    using Microsoft.Office.Interop.Word;
    using TallaTor.Enum;
    using TallaTor.Uitity;
    using TORTANIX.Util;
    using System;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;

    /// <summary>
    /// 申请书解析基类：打开 Word 文档，把书签的内容写入数据表
    /// </summary>
    public abstract class BaseDom
    {
        /// <summary>
        /// 文件标识码所在的书签
        /// </summary>
        const string CodeBookmark = "Code";

        /// <summary>
        /// Hidden Word instance created in the constructor; it is quit only by DisposeResource.
        /// </summary>
        Application App;

        /// <summary>
        /// 先关闭 Word 进程，再以只读方式打开文档
        /// </summary>
        protected BaseDom(string fileName)
        {
            ComDo.KillWord();
            App = new Application() { Visible = false };
            // Interop Open takes every argument by ref as object; the third is ReadOnly, and
            // Missing.Value leaves the rest at Word's defaults.
            object file = fileName;
            object readOnly = true;
            object missing = Missing.Value;
            Doc = App.Documents.Open(ref file, ref missing, ref readOnly, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing);
        }

        /// <summary>
        /// 主表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 打开的文档
        /// </summary>
        protected Document Doc { get; private set; }

        /// <summary>
        /// 解析文档，保存主表、子表与附件；mainTable 返回主表，action 报告进度 (已读书签数, 书签总数)
        /// </summary>
        public abstract void Parse(ref DataTable mainTable, string parentOrgId, string fileName, Action<int, int> action, string applId, DataTable attachListTable);

        /// <summary>
        /// 检查文件标识码：书签 Code 的内容为“类型编号-编号”，类型编号即所选的申请书类型 applId。
        /// 为空或格式错误时关闭文档，mainTable 为空并报告完成，调用方据此列出处理失败
        /// </summary>
        protected bool CheckCode(ref DataTable mainTable, string parentOrgId, string fileName, Action<int, int> action, string applId, DataTable attachListTable)
        {
            // A missing bookmark yields an empty code, which then fails the pattern.
            string code = Doc.Bookmarks.Exists(CodeBookmark) ? Doc.Bookmarks[CodeBookmark].Range.Text.TrimEx() : string.Empty;
            // "12-0003" gives group "12" and passes only when applId is "12". "012-5" fails
            // against "12" because the values are compared as strings. "12-" and "12-a b" fail,
            // since \S+ needs at least one character and allows no spaces.
            Match match = Regex.Match(code, @"^(\d+)-\S+$");
            if (match.Success && match.Groups[1].Value == applId) return true;

            // Doc and App are closed here, so the caller must not use Doc or call DisposeResource
            // again.
            DisposeResource();
            mainTable = null;
            // Progress (0, 0) reports the parse as finished with nothing read.
            action(0, 0);
            return false;
        }

        /// <summary>
        /// 主表新行：新的 Guid，本机构，新提交、未上传、未审核
        /// </summary>
        protected void SetMasterRow(DataRow dr, string parentOrgId)
        {
            dr["Guid"] = Guid.NewGuid().ToString();
            dr["CorgId"] = SecurityUtil.ClientSession.OrganizationId;
            dr["CreatedOn"] = DateTime.Now;
            dr["UploadFlag"] = 0;
            dr["IsAudit"] = 0;
            dr["Status"] = (int)ProjectStatus.New;
        }

        /// <summary>
        /// 书签的内容写入同名的列，按列的类型转换；表中没有这一列时不写
        /// </summary>
        protected void SetOtherValue(DataTable table, DataRow dr, string name, string text)
        {
            if (!table.Columns.Contains(name)) return;
            // String columns always receive the trimmed text, even when it is empty. Other types
            // receive DBNull for empty text, and unlisted types such as bool receive the raw
            // string.
            string value = text.TrimEx();
            Type type = table.Columns[name].DataType;
            if (type == typeof(string)) dr[name] = value;
            else if (value.Length == 0) dr[name] = DBNull.Value;
            else if (type == typeof(DateTime)) dr[name] = value.ToDate();
            else if (type == typeof(int) || type == typeof(short) || type == typeof(long)) dr[name] = value.ConvertInt32();
            else if (type == typeof(decimal) || type == typeof(double) || type == typeof(float)) dr[name] = value.ConvertDecimal();
            else dr[name] = value;
        }

        /// <summary>
        /// 附件行：fileID 为 ProjectDocManager.SaveDocument 返回的存放位置，分为目录 Path 与文件名 FileName
        /// </summary>
        protected void SetAttachRow(DataRow row, string applId, string dataId, string extension, string orgFileName, string fileID)
        {
            // For "Store\Proj\a1.doc" the last backslash splits it into FileName "a1.doc" and Path
            // "Store\Proj". With no backslash the index is -1, and Substring(0, -1) throws.
            int index = fileID.LastIndexOf('\\');
            row["ModelType"] = applId.ConvertInt32();
            row["DataId"] = dataId;
            row["MimeType"] = extension;
            row["FileName"] = fileID.Substring(index + 1);
            row["OrgFileName"] = orgFileName;
            row["Path"] = fileID.Substring(0, index);
            row["IsNew"] = 1;
            // Main-document default; SetAttachListTable overrides this to 0 for extra files.
            row["IsMain"] = 1;
            row["CreateOn"] = DateTime.Now;
            row["CreateBy"] = SecurityUtil.ClientSession.UserId;
        }

        /// <summary>
        /// 另选的附件（attachListTable 的 Name、Path）：复制到文档目录，记入附件表
        /// </summary>
        protected void SetAttachListTable(DataTable attachListTable, DataTable attachTable, string applId, DataRow dr)
        {
            foreach (DataRow item in attachListTable.Rows)
            {
                string path = item["Path"].ToString();
                DataRow row = attachTable.NewRow();
                // Links each extra file to the main row by dr["Guid"], so SetMasterRow must run
                // first. Path.GetExtension keeps the leading dot, for example ".pdf".
                SetAttachRow(row, applId, dr["Guid"].ToString(), Path.GetExtension(path), item["Name"].ToString(), ProjectDocManager.SaveDocument(path));
                row["IsMain"] = 0;
                attachTable.Rows.Add(row);
            }
        }

        /// <summary>
        /// 关闭文档与 Word，不保存
        /// </summary>
        protected void DisposeResource()
        {
            // False discards any changes; the document is closed before Word quits.
            object saveChanges = false;
            object missing = Missing.Value;
            Doc.Close(ref saveChanges, ref missing, ref missing);
            App.Quit(ref saveChanges, ref missing, ref missing);
        }
    }
}
