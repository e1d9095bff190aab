/*
 * Numbers the national-plan sub-categories 1 to 5, in the same order as
 * EnumSubNationalPlaningList, with [Description] labels for display.
 */
using System.ComponentModel;

namespace TORTANIX.Common
{
    //成果申请书后台选择的是计划类别下的子项 和前台不一样
    public enum ResultAuthenticateNationPlanSub
    {
        [Description("863计划")]
        ESTPlan = 1,
        [Description("国家科技攻关计划")]
        NationTeachnology = 2,
        [Description("基础研究计划")]
        BasicResearch = 3,
        [Description("研究开发条件能力建设")]
        ResearchDevelop = 4,
        [Description("科技产业化环境建设计划")]
        TeachnologyEnviroment = 5,
    }
}
