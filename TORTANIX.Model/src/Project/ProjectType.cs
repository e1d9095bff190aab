namespace TORTANIX.Model.Project
{
    /// <summary>
    /// 项目申请书类型，值同 TORTANIX.Common.EnumApplyFormCatetory（导入时作为 PApplId、ModelType 保存）。
    /// </summary>
    public enum ProjectType
    {
        /// <summary>
        /// 委级课题申报书
        /// </summary>
        JujiKeTi = 1,
        /// <summary>
        /// 政策研究申报书
        /// </summary>
        ZhengceYanjiu = 2,
        /// <summary>
        /// 成果鉴定
        /// </summary>
        ChengguoJianding = 3,
        /// <summary>
        /// 成果登记
        /// </summary>
        ChengguoDengji = 4,
        /// <summary>
        /// 委级课题验收申请
        /// </summary>
        YanshouShengqing = 6,
        /// <summary>
        /// 委级课题年度报告
        /// </summary>
        YearlyReport = 7,
        /// <summary>
        /// 委级课题计划书
        /// </summary>
        JujiKeTiPlan = 8,
        /// <summary>
        /// 政策研究计划书
        /// </summary>
        ZhengceYanjiuPlan = 9,
        /// <summary>
        /// 卫生政策验收申请
        /// </summary>
        WeiShengZhengCeCheckApply = 10,
        /// <summary>
        /// 卫生政策期中报告
        /// </summary>
        WeiShengZhengCeYearlyReport = 11
    }
}
