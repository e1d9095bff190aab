/*
 * Reuses the CheckApply parsing unchanged and only points the saved row at the CheckApplyWS table.
 */
namespace TORTANIX.Model.Word
{
    /// <summary>
    /// 卫生政策验收申请：与委级课题验收申请相同，存入 CheckApplyWS
    /// </summary>
    public class CheckApplyWS : CheckApply
    {
        public CheckApplyWS(string fileName)
            : base(fileName)
        {
            this.TableName = "CheckApplyWS";
        }
    }
}
