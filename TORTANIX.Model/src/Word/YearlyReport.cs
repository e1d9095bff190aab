/*
 * Inherits the YearlyReportWS parsing unchanged and only changes the target table to YearlyReport.
 */
namespace TORTANIX.Model.Word
{
    /// <summary>
    /// 委级课题年度报告：与卫生政策期中报告相同，存入 YearlyReport
    /// </summary>
    public class YearlyReport : YearlyReportWS
    {
        public YearlyReport(string fileName)
            : base(fileName)
        {
            this.TableName = "YearlyReport";
        }
    }
}
