/*
 * Parses a result appraisal application with TecalResult's bookmark handling, saves it to
 * ResultAuthenticate, and swaps in the _CGJD member table builder by overriding CreateMemberTable.
 */
namespace TORTANIX.Model.Word
{
    /// <summary>
    /// 科技成果鉴定申请书：与成果登记表相同的书签，存入 ResultAuthenticate，成员表按成果鉴定的格式（_CGJD）读取
    /// </summary>
    public class ResultCheck : TecalResult
    {
        public ResultCheck(string fileName)
            : base(fileName)
        {
            TableName = "ResultAuthenticate";
        }

        protected override System.Data.DataTable CreateMemberTable(Microsoft.Office.Interop.Word.Bookmark bookmark, System.Data.DataRow r_Main, string applId)
        {
            return ComDo.CreateMemberTable_CGJD(bookmark, r_Main, applId);
        }
    }
}
