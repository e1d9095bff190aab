/*
 * Defines the numeric code lists used across the program for form fields, filters and workflow
 * states. Each enum maps a stored integer to a named choice, and some members carry a
 * [Description] attribute holding display text. A member without an explicit value takes the
 * previous value plus one, so inserting or reordering such a member shifts the codes of every
 * member after it and no longer matches numbers already stored. Several lists name the same items
 * with different numberings, so a value can be moved between them by casting only where the
 * numbers are shown to agree.
 */
using System;
using System.ComponentModel;

namespace TORTANIX.Common
{
    /// <summary>
    /// 医院级别
    /// </summary>
    public enum HospitalLevelList
    {
        /// <summary>
        /// 全部 takes 0, so a field of this type left at its default reads as 全部; the actual levels
        /// run 1 to 4.
        /// </summary>
        全部 = 0,
        一级 = 1,
        二级 = 2,
        三级 = 3,
        其他 = 4,
    }

    /// <summary>
    /// 支出类别
    /// </summary>
    public enum EnumPayTypeList
    {
        /// <summary>
        /// No member is 0, so the default value of this type matches no name and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        总支出 = 1,
        上海市卫生计生委拨款部分 = 2,
    }

    /// <summary>
    /// 一般是不是
    /// </summary>
    public enum EnumIsTrueOrFalse
    {
        否 = 0,
        是 = 1
    }

    /// <summary>
    /// 性别
    /// </summary>
    public enum EnumGenderList
    {
        /// <summary>
        /// As with EnumPayTypeList, nothing is numbered 0, so an unset value of this type matches
        /// neither entry.
        /// </summary>
        男 = 1,
        女 = 2
    }

    /// <summary>
    /// 专家证件
    /// </summary>
    public enum EnumExpertPaperwork
    {
        身份证 = 1,
        其它 = 2
    }

    /// <summary>
    /// 机构性质
    /// </summary>
    public enum EnumOrgNatureList
    {
        无 = 0,
        高等院校 = 1,
        科研机构 = 2,
        其它 = 3
    }

    /// <summary>
    /// 机构属性
    /// </summary>
    public enum EnumOrgPropertyList
    {
        /// <summary>
        /// 所有 holds 0 beside the properties 1 to 5, so a stored 0 names 所有 rather than any
        /// property.
        /// </summary>
        所有 = 0,
        高等院校 = 1,
        科研单位 = 2,
        医疗卫生单位 = 3,
        行政部门 = 4,
        其他 = 5
    }

    /// <summary>
    /// 机构级别
    /// </summary>
    public enum EnumGrade
    {
        一 = 1,
        二 = 2,
        三 = 3,
        其他 = 4
    }

    /// <summary>
    /// 学历
    /// </summary>
    public enum EnumXueLiList
    {
        所有 = 0,
        小学 = 1,
        初中 = 2,
        高中 = 3,
        专科 = 4,
        本科 = 5,
        硕士研究生 = 6,
        博士研究生 = 7,
        其他 = 8
    }

    /// <summary>
    /// 民族
    /// </summary>
    public enum EnumNationList
    {
        /// <summary>
        /// Codes are explicit and run 1 to 56 without a gap.
        /// </summary>
        汉族 = 1,
        壮族 = 2,
        满族 = 3,
        回族 = 4,
        苗族 = 5,
        维吾尔族 = 6,
        土家族 = 7,
        彝族 = 8,
        蒙古族 = 9,
        藏族 = 10,
        布依族 = 11,
        侗族 = 12,
        瑶族 = 13,
        朝鲜族 = 14,
        白族 = 15,
        哈尼族 = 16,
        哈萨克族 = 17,
        黎族 = 18,
        傣族 = 19,
        畲族 = 20,
        僳僳族 = 21,
        仡佬族 = 22,
        东乡族 = 23,
        拉祜族 = 24,
        水族 = 25,
        佤族 = 26,
        纳西族 = 27,
        羌族 = 28,
        土族 = 29,
        仫佬族 = 30,
        锡伯族 = 31,
        柯尔克孜族 = 32,
        达斡尔族 = 33,
        景颇族 = 34,
        毛南族 = 35,
        撒拉族 = 36,
        布朗族 = 37,
        塔吉克族 = 38,
        阿昌族 = 39,
        普米族 = 40,
        鄂温克族 = 41,
        怒族 = 42,
        京族 = 43,
        基诺族 = 44,
        德昂族 = 45,
        保安族 = 46,
        俄罗斯族 = 47,
        裕固族 = 48,
        乌孜别克族 = 49,
        门巴族 = 50,
        鄂伦春族 = 51,
        独龙族 = 52,
        塔塔尔族 = 53,
        赫哲族 = 54,
        高山族 = 55,
        珞巴族 = 56
    }

    /// <summary>
    /// 学术任职
    /// </summary>
    public enum EnumXueShuRZ
    {
        会长或理事长 = 1,
        副会长或副理事长 = 2,
        主任委员 = 3,
        副主任委员 = 4,
        委员 = 5,
        其他 = 6
    }

    /// <summary>
    /// 职称
    /// </summary>
    public enum EnumDurationList
    {
        /// <summary>
        /// 所有 is 0 and 无 is 1, so a title recorded as 无 is stored differently from a field left at
        /// its zero default.
        /// </summary>
        所有 = 0,
        无 = 1,
        初级 = 2,
        中级 = 3,
        副高级 = 4,
        正高级 = 5,
        其他 = 6
    }

    /// <summary>
    /// 研究类别
    /// </summary>
    public enum EnumResearchTypeList
    {
        所有 = 0,
        基础研究 = 1,
        应用研究 = 2,
        开发研究 = 3,
        其他 = 4
    }

    /// <summary>
    /// 项目来源
    /// </summary>
    public enum EnumProjectCategoryList
    {
        所有 = 0,
        公开招标托 = 1,
        定向委 = 2,
        自选申报 = 3,
        其他 = 4
    }

    /// <summary>
    /// 研究种类
    /// </summary>
    public enum EnumResearchCategoryList
    {
        所有 = 0,
        面上 = 1,
        青年 = 2,
        重点 = 3,
        计划生育类 = 4,
        卓越 = 5,
        其他 = 6
    }

    /// <summary>
    /// 申请单类型
    /// </summary>
    public enum EnumApplicationIndustry
    {
        /// <summary>
        /// Only 0 and 7 are named; any number in between cast to this type has no name and prints
        /// as the number.
        /// </summary>
        卫生与社会保障和社会福利业 = 0,
        其他 = 7
    }

    /// <summary>
    /// 附件类型
    /// </summary>
    public enum AttachFileType
    {
        /// <summary>
        /// Values are set explicitly (1 and 10) rather than consecutively, so a new type can take
        /// an unused number without shifting these.
        /// </summary>
        Entity = 1,
        Avatar = 10
    }

    /// <summary>
    /// Express Type
    /// </summary>
    public enum ExpressType
    {
        /// <summary>
        /// Codes step by ten; a cast of 15 to this type names no member.
        /// </summary>
        SelfGet = 10,
        CityExpress = 20,
        EMS = 30
    }

    /// <summary>
    /// Payment Type
    /// </summary>
    public enum PaymentType
    {
        Netpay = 10,
        Bank = 20,
        Check = 30,
        Remittance = 40,
        Cash = 50,
        Other = 60
    }

    /// <summary>
    /// 评分数据类型
    /// </summary>
    public enum EnumEvaluateDataType
    {
        Fraction = 1,
        NotParticipateNum = 2
    }

    /// <summary>
    /// 是否涉密
    /// </summary>
    public enum EnumHasSecretList
    {
        无 = 0,
        有 = 1
    }

    /// <summary>
    /// 信息状态
    /// </summary>
    public enum EnumInformationState
    {
        未上传 = 1,
        历史记录 = 2,
        已同步 = 3
    }

    /// <summary>
    /// 二次审核
    /// </summary>
    public enum EnumTwoReview
    {
        /// <summary>
        /// 未审核 is 0, so a value never set reads as 未审核; here 是 is 1 and 否 is 2, unlike
        /// EnumIsTrueOrFalse, where 否 is 0.
        /// </summary>
        未审核 = 0,
        是 = 1,
        否 = 2
    }

    /// <summary>
    /// EnumBureauLevelResearchStatus
    /// </summary>
    public enum EnumBureauLevelResearchStatus
    {
        /// <summary>
        /// Values are distinct powers of two (1, 2, 4, 8), so any sum of them is unique: 5 holds 伦理
        /// and 遗传资源, each found with a bitwise AND. Without [Flags], ToString of a combined value
        /// gives the number, not the names.
        /// </summary>
        [Description("伦理")]
        伦理 = 1,
        [Description("生物安全")]
        生物安全 = 2,
        [Description("遗传资源")]
        遗传资源 = 4,
        [Description("其他")]
        其他 = 8,
    }

    /// <summary>
    /// 成果类型
    /// </summary>
    public enum EnumAward
    {
        /// <summary>
        /// Only the first value is set; the rest follow as 2 to 12, so 上海医学科技奖 is 12.
        /// </summary>
        国家最高科学技术奖 = 1,
        国家自然科学奖,
        国家技术发明奖,
        国家科学技术进步奖,
        中华人民共和国国际科学技术合作奖,
        科技功臣奖,
        青年科技杰出贡献奖,
        自然科学奖,
        技术发明奖,
        科学技术进步奖,
        国际科学技术合作奖,
        上海医学科技奖
    }

    /// <summary>
    /// 成果完成单位性质下拉列表
    /// </summary>
    public enum EnumUnitProperty
    {
        /// <summary>
        /// Values run 0 to 4 in the same order as EnumUnitPropertyList, so a cast between the two
        /// maps matching entries.
        /// </summary>
        [Description("独立科研机构")]
        IndependentResearchInstitution = 0,
        [Description("大专院校")]
        UniversitiesColleges,
        [Description("企业")]
        Enterprise,
        [Description("医疗机构")]
        MedicalInstitution,
        [Description("其他")]
        Other
    }


    /// <summary>
    /// 人员列表-单位列表
    /// </summary>
    public enum EnumUnitPropertyList
    {
        独立科研机构 = 0,
        大专院校,
        企业,
        医疗机构,
        其他
    }

    /// <summary>
    /// 人员列表-人员状态
    /// </summary>
    public enum EnumWorkStatusList
    {
        /// <summary>
        /// Implicit numbering gives 反聘 2, 退休 3 and 其它 4.
        /// </summary>
        在职 = 1,
        反聘,
        退休,
        其它
    }

    /// <summary>
    /// 成果汇总-汇总状态
    /// </summary>
    public enum EnumStatusList
    {
        /// <summary>
        /// 所有 is 0 and 新提交 is 1; the rest follow implicitly, ending with 不中标 at 9.
        /// </summary>
        所有 = 0,
        新提交 = 1,
        退回补充修改,
        不符合申请条件,
        初审合格,
        专家评审中,
        意见讨论汇总,
        中标,
        结题,
        不中标
    }

    /// <summary>
    /// 成果汇总-是否提交
    /// </summary>
    public enum EnumSubmitStatus
    {
        所有 = 0,
        未提交,
        已提交
    }

    /// <summary>
    /// 成果汇总-评审轮次
    /// </summary>
    public enum EnumReviewNmb
    {
        所有 = 0,
        一审,
        复审
    }

    /// <summary>
    /// 机构权限
    /// </summary>
    public enum EnumOrgStatus
    {
        /// <summary>
        /// 新提交 is 0, so a zero default reads as 新提交; 通过 is 1 and 不通过 is 2.
        /// </summary>
        新提交 = 0,
        通过,
        不通过
    }

    /// <summary>
    /// 单位归属系统
    /// </summary>
    public enum EnumUnitArea
    {
        /// <summary>
        /// Codes run 1 to 11 implicitly; the trailing comma after the last member adds no value.
        /// </summary>
        复旦大学系统 = 1,
        上海交通大学医学院系统,
        上海中医药大学系统,
        上海同济大学系统,
        第二军医大学系统,
        委属单位,
        上海申康医院发展中心系统,
        研究机构,
        中福会,
        其他,
        区县卫生计生委,
    }

    /// <summary>
    /// 任务来源
    /// </summary>
    public enum EnumTaskSourceList
    {
        /// <summary>
        /// Codes here run 1 to 10 without gaps, while EnumTaskSource skips 4 and puts its last
        /// entry at 19, so the two agree only for 1 to 3.
        /// </summary>
        国家计划 = 1,
        省部计划,
        地方计划,
        部门基金,
        地方基金,
        国际合作,
        横向委托,
        民间基金,
        自选课题,
        其他
    }

    /// <summary>
    /// 任务来源-国家计划
    /// </summary>
    public enum EnumTaskNationsSourceList
    {
        /// <summary>
        /// Numbered 1 to 5, the same as EnumSubNationalPlaningList and
        /// ResultAuthenticateNationPlanSub, but one above EnumSubNationalPlaning, which starts at
        /// 0.
        /// </summary>
        BLS计划 = 1,
        国家科技攻关计划,
        基础研究计划,
        研究开发条件能力建设,
        科技产业化环境建设计划
    }

    /// <summary>
    /// 项目信息状态
    /// </summary>
    public enum EnumTbProApproveInfoStatusList
    {
        /// <summary>
        /// The implicit members continue the count, so the steps that go forward run 1 to 12: 项目受理
        /// is 2, 项目正式立项 is 4, and so on up to 项目验收审批通过 at 12.
        /// </summary>
        项目申报 = 1,
        项目受理,
        /// <summary>
        /// Each rejection is set explicitly to the digits 10 followed by the code of the matching
        /// step that goes forward: 项目受理 2 gives 102, and 项目中期检查审批通过 10 gives 1010. The member after
        /// each rejection sets its value again to resume the count.
        /// </summary>
        项目不予受理 = 102,
        项目拟立项 = 3,
        项目正式立项,
        项目不予立项 = 104,
        计划任务书申报 = 5,
        计划任务书审批通过,
        计划任务书审批不通过 = 106,
        项目变更信息申请 = 7,
        项目变更信息审批通过,
        项目变更信息审批不通过 = 108,
        项目中期检查申请 = 9,
        项目中期检查审批通过,
        项目中期检查审批不通过 = 1010,
        项目验收申请 = 11,
        项目验收审批通过,
        项目验收审批不通过 = 1012
    }

    /// <summary>
    /// 邮件状态
    /// </summary>
    public enum EnumEmailStatusList
    {
        未发送 = 1,
        已发送未读,
        已发送已读
    }

    /// <summary>
    /// 活动类型
    /// </summary>
    public enum EnumCampaignTypeList
    {
        邮件 = 1,
        手机信息
    }

    /// <summary>
    /// 新闻类型
    /// </summary>
    public enum EnumNewsTypeList
    {
        无 = 0,
        通知公告,
        表格下载,
        办事指南
    }

    /// <summary>
    /// 省份
    /// </summary>
    public enum ProvinceList
    {
        /// <summary>
        /// 无 is 0; the provinces follow implicitly as 1 to 33, with 上海 at 1 and 中国香港 at 33.
        /// </summary>
        无 = 0,
        上海,
        北京,
        江苏,
        浙江,
        广西,
        河南,
        吉林,
        内蒙古,
        山西,
        天津,
        广东,
        河北,
        湖南,
        辽宁,
        山东,
        四川,
        云南,
        重庆,
        甘肃,
        海南,
        湖北,
        江西,
        青海,
        安徽,
        新疆,
        福建,
        贵州,
        黑龙江,
        宁夏,
        陕西,
        西藏,
        中国台湾,
        中国香港
    }

    /// <summary>
    /// 成果申表表类型
    /// </summary>
    public enum EnumApplyFormCatetory
    {
        /// <summary>
        /// Codes 0 to 11 are set explicitly and match EnumApplyFormCatetoryExpert member for
        /// member, so a cast between the two keeps the same form type.
        /// </summary>
        [Description("无")]
        None= 0,
        [Description("委级课题申请书")]
        BureauLevelProject=1,
        [Description("卫生政策申请书")]
        PolicyResearch = 2,

        [Description("成果鉴定")]
        ResultAuthenticate = 3,
        [Description("成果登记")]
        ResultRegister = 4,
        [Description("成果报奖")]
        ResultReward = 5,
        [Description("委级课题验收申请")]  
        YanshouShengqing = 6,
        [Description("委级课题年度报告")]  
        YearlyReport = 7,

        [Description("委级课题计划书")]
        JujiKeTiPlan=8,
        [Description("卫生政策计划书")]
        ZhengceYanjiuPlan=9,

        [Description("卫生政策验收申请")]  
        YanshouShengqingWS = 10,
        [Description("卫生政策中期报告")]  
        YearlyReportWS = 11
    }

    /// <summary>
    /// Carries the same codes 0 to 11 as EnumApplyFormCatetory, with the display texts as member
    /// names instead of [Description] attributes.
    /// </summary>
    public enum EnumApplyFormCatetoryExpert
    {
        无 = 0,
        委级课题申请书 = 1,
        卫生政策申请书 = 2,
        成果鉴定 = 3,
        成果登记 = 4,
        成果报奖 = 5,
        委级课题验收申请 = 6,
        委级课题年度报告 = 7,

        委级课题计划书 = 8,
        卫生政策计划书 = 9,

        卫生政策验收申请 = 10,
        卫生政策中期报告 = 11
    
    }

    /// <summary>
    /// 艾滋病地图列表-地区列表
    /// </summary>
    public enum AreaList
    {
        /// <summary>
        /// 全部 is 0 and 徐汇 is set to 1; the other districts follow implicitly, ending with 其他 at 19.
        /// </summary>
        全部 = 0,
        徐汇 = 1,
        黄浦,
        长宁,
        闵行,
        杨浦,
        虹口,
        静安,
        浦东,
        普陀,
        闸北,
        宝山,
        嘉定,
        青浦,
        奉贤,
        南汇,
        金山,
        松江,
        崇明,
        其他
    }

    /// <summary>
    /// 专家评审状态
    /// </summary>
    public enum EnumExpertReviewStatus
    {
        /// <summary>
        /// 未评 takes 0 and 评审中 takes 1 implicitly, while 已评 is set to 3, so 2 has no name and a cast
        /// of 2 prints as the number.
        /// </summary>
        [Description("未评")]
        未评,
        [Description("评审中")]
        评审中,
        [Description("已评")]
        已评 = 3
    }

    /// <summary>
    /// 审核状态
    /// </summary>
    public enum EnumExpertAuditStatus
    {
        /// <summary>
        /// Statuses step by ten: 新注册 0, 待审核 10, 单位已提交 20, 通过 30 and 不通过 40.
        /// </summary>
        新注册 = 0,
        待审核 = 10,
        单位已提交 = 20,
        通过 = 30,
        不通过 = 40
    }

    /// <summary>
    /// 横向课题来源
    /// </summary>
    public enum EnumTaskSource
    {
        /// <summary>
        /// Codes are explicit, with no member at 4 or at 11 to 18. Several Description texts keep
        /// leading or trailing spaces, and these appear in any label read from them.
        /// </summary>
        [Description(" 国家计划 ")]
        NotionalPlaning =1,
        [Description("省部计划 ")]
        ProvincialMinistryPlans=2,
        [Description("地方计划 ")]
        LocalPlaning =3,
        [Description("部门基金 ")]
        SectorFund =5,
        [Description("地方基金 ")]
        LocalFund =6,
        [Description("国际合作 ")]
        internationalCoOperation =7,
        [Description("横向委托")]
        HorizontalPrincipal =8,
        [Description("民间基金 ")]
        PrivateFund =9,
        [Description("自选课题")]
        OptionalSubjects =10,
        [Description("其它")]
        Other=19
    }

    /// <summary>
    /// 横向课题来源（国家计划是针对863计划等）
    /// </summary>
    public enum EnumSubNationalPlaning
    {
        /// <summary>
        /// Numbered from 0, one below the same entries in EnumSubNationalPlaningList and
        /// ResultAuthenticateNationPlanSub: 863计划 is 0 here but 1 there, so a cast between them
        /// lands one entry off.
        /// </summary>
        [Description("863计划 ")]
        ESTPlaning= 0,
        [Description("国家科技攻关计划 ")]
        NationalScienceTechnology=1,
        [Description("基础研究计划 ")]
        BasicResearch =2,
        [Description("研究开发条件能力建设  ")]
        ResearchDevelopmentCondition =3,
        [Description("科技产业化环境建设计划")]
        IndustrializationScienceTechnology =4,
    }

    /// <summary>
    /// 横向课题来源（国家计划是针对863计划等）
    /// </summary>
    public enum EnumSubNationalPlaningList
    {
        国家863计划 = 1,
        国家科技攻关计划,
        基础研究计划,
        研究开发条件能力建设,
        科技产业化环境建设计划
    }


    /// <summary>
    /// 保密密级
    /// </summary>
    public enum EnumSecretGrade
    {
        /// <summary>
        /// 秘密 0, 机密 1 and 绝密 2, the same numbers as EnumSecretGradeList.
        /// </summary>
        [Description("秘密")]
        Secret = 0,
        [Description("机密")]
        Confidential,
        [Description("绝密")]
        TopSecret
    }

    /// <summary>
    /// 证件
    /// </summary>
    public enum EnumPaperwork
    {
        /// <summary>
        /// 身份证 is 0 here but 1 in EnumExpertPaperwork, so the two cannot be swapped by casting.
        /// </summary>
        [Description("身份证")]
        身份证 = 0,
        [Description("其它")]
        其它
    }

    /// <summary>
    /// 成熟度
    /// </summary>
    public enum EnumMatureTechnology
    {
        [Description("研制阶段")]
        DevelopmentStage = 0,
        [Description("试生产阶段")]
        ProductionTrial,
        [Description("小批量生产阶段")]
        SmallBatchProduction,
        [Description("批量生产阶段")]
        BatchProduction,
        [Description("稳定应用")]
        StableApplication,
        [Description("其他")]
        OtherTechnology
    }

    /// <summary>
    /// 保密级别列表
    /// </summary>
    public enum EnumSecretGradeList
    {
        秘密 = 0,
        机密,
        绝密
    }

    /// <summary>
    /// 排名
    /// </summary>
    public enum EnumRank
    {
        /// <summary>
        /// Numbered from 1, so the stored value equals the rank, with 第十名 at 10.
        /// </summary>
        第一名 = 1,
        第二名,
        第三名,
        第四名,
        第五名,
        第六名,
        第七名,
        第八名,
        第九名,
        第十名
    }

    /// <summary>
    /// 对应领域
    /// </summary>
    public enum EnumRespectiveAreas
    {
        /// <summary>
        /// 能源环保 is set to 1, the value implicit numbering would give anyway; the rest run 2 to 7.
        /// </summary>
        [Description("电子信息")]
        电子信息 = 0,
        [Description("能源环保 ")]
        能源环保 = 1,
        [Description("装备制造")]
        装备制造,
        [Description("生物技术与新医药")]
        生物技术与新医药,
        [Description("新材料")]
        新材料,
        [Description("高科技农业")]
        高科技农业,
        [Description("海洋技术")]
        海洋技术,
        [Description("其他")]
        其他
    }

    /// <summary>
    /// 成果水平
    /// </summary>
    public enum EnumResultLevel
    {
        [Description("国际领先")]
        国际领先 = 0,
        [Description("国际先进")]
        国际先进 = 1,
        [Description("国内领先")]
        国内领先 = 2,
        [Description("国内先进")]
        国内先进 = 3,
        [Description("其他")]
        其他 = 4
    }

    /// <summary>
    /// 知识产权
    /// </summary>
    public enum EnumIntellectualProperty
    {
        [Description("发明专利")]
        Patents = 0,
        [Description("实用新型专利")]
        PragmaticPatents =1,
        [Description("外观设计专利")]
        AppearancePatents=2,
        [Description("其他")]
        Other = 3
    }

    /// <summary>
    /// 专利状态
    /// </summary>
    public enum EnumPatentsStatus
    {
        [Description("未申请专利")]
        DisApply = 0,
        [Description("已受理专利")]
        AcceptPatents =1,
        [Description("已授权专利")]
        AuthorizedPatents =2,
        [Description("其他")]
        Other = 3
    }

    /// <summary>
    /// 成果体现形式
    /// </summary>
    public enum EnumResultReflect
    {
        [Description("新技术")]
        NewTechnique = 0,
        [Description("新工艺")]
        NewProcess = 1,
        [Description("新产品")]
        NewProduct = 2,
        [Description("新材料")]
        NewMaterial = 3,
        [Description("新设备")]
        NewEquip = 4,
        [Description("农业生物新品种")]
        AgriculturalBiotechnologyNewProduct = 5,
        [Description("矿产新品种")]
        MineralsNewProduct =6,
        [Description("其他应用技术")]
        OtherApplicationTechnology = 7
    }

}
