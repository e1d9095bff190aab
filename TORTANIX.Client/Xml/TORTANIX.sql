-- TORTANIX client database: the schema and seed rows that ship in Xml/ beside the client's bin.
-- The build writes Xml/TORTANIX.accdb from this script (stubs/AccessEngine: the Access engine
-- stand-in keeps the file as SQLite). AutoNumber keys are INTEGER PRIMARY KEY AUTOINCREMENT;
-- INT, CURRENCY, DATETIME and TEXT give Int32, Decimal, DateTime and String columns.

-- System: menus, roles, administrators --------------------------------------------------------

CREATE TABLE SYS_MENU (
    MID TEXT PRIMARY KEY, MCODE TEXT, MNAME TEXT,
    PID TEXT,            -- '/' for a root menu
    ISLASTLEVEL TEXT,    -- '1' for a leaf that opens a screen
    OPENNAME TEXT, FILENAME TEXT,
    FILETYPE TEXT,       -- the code that MainForm.GetFileType reads
    PARAMLIST TEXT, LAYER INT, MORDER INT, SHORTCUT TEXT
);
CREATE TABLE SYS_ROLE_MENU (MENUID TEXT, ROLEID TEXT);
CREATE TABLE SYS_USER_ROLE (Id INTEGER PRIMARY KEY AUTOINCREMENT, ROLEID TEXT, USERID TEXT);
CREATE TABLE SYS_ADMIN (Id INTEGER PRIMARY KEY AUTOINCREMENT, AdminName TEXT, Password TEXT);

-- Organisations -------------------------------------------------------------------------------

CREATE TABLE ThisOrganization (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, OrgCode TEXT, CName TEXT, Nature TEXT, PID TEXT,
    Province TEXT, CAddress TEXT, ZipCode TEXT, Tel TEXT, Fax TEXT, LinkMan TEXT, Email TEXT, Http TEXT,
    AgencyCode TEXT, Bank TEXT, BankAccount TEXT, AccountName TEXT, MPhone TEXT,
    BureauLevelYouth INT, BureauLevelEmphases INT, BureauLevelSurface INT, BureauLevelWjw INT, PolicyNumber INT,
    DisplayLevel INT, DisplayOrder INT, RegisterFlag INT, RegDate DATETIME,
    IsAudit INT,         -- 0 new, 1 approved, 2 refused
    Field8 TEXT, AuditRemarks TEXT, Reason TEXT
);
CREATE TABLE Organization (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, OrgCode TEXT, CName TEXT, Nature TEXT, Pid TEXT,
    Province TEXT, CAddress TEXT, ZipCode TEXT, Tel TEXT, Fax TEXT, LinkMan TEXT, Email TEXT, Http TEXT,
    AgencyCode TEXT, Bank TEXT, BankAccount TEXT, AccountName TEXT, MPhone TEXT,
    BureauLevelYouth INT, BureauLevelEmphases INT, BureauLevelSurface INT, BureauLevelWjw INT, PolicyNumber INT,
    DisplayLevel INT, DisplayOrder INT, RegisterFlag INT, RegDate DATETIME,
    IsAudit INT, Field8 TEXT, AuditRemarks TEXT, Reason TEXT
);

-- Projects: applications and plans -------------------------------------------------------------

CREATE TABLE BureauLevelProject (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, CorgId TEXT, CreatedOn DATETIME,
    UploadFlag INT, IsAudit INT, Status INT, Field6 TEXT, Category INT, EmailStatus INT,
    Cname TEXT, Gender INT, XueLi INT, BirthDate DATETIME, Degree TEXT, Duration INT, ZhiCheng TEXT, ZhiWu TEXT,
    OrgName TEXT, Department TEXT, Profassion TEXT,
    ResearchName TEXT, ResearchType INT, ResearchXueKe TEXT, ResearchXueKeCode TEXT,
    ResearchRelatedXueKe1 TEXT, ResearchRelatedXueKeCode1 TEXT, ResearchRelatedXueKe2 TEXT, ResearchRelatedXueKeCode2 TEXT,
    ResearchRelatedXueKe3 TEXT, ResearchRelatedXueKeCode3 TEXT,
    ResearchMoney CURRENCY, ResearchContentAndResult TEXT, Basis TEXT, TechDifficulty TEXT, FinishTypeAndCheckZB TEXT,
    GZTJAndHJBH TEXT, XiaoYiFenXi TEXT, ResultAndAppOrg TEXT,
    Suggestion TEXT, InChargePersion TEXT, SuggestionDate DATETIME,
    CoprateTypeAndContent TEXT, CoprateOrgSuggestion TEXT, InChargePersion1 TEXT, CheckDate DATETIME, RemarksOrBasis TEXT,
    KeTiYiTuoDanWeiSuggestion TEXT, KeTiYiTuoDanWeiCheckDate DATETIME, UpGradeSuggeston TEXT, UpGradeCheckDate DATETIME,
    WeiShengJuSuggestion TEXT, WeiShengJuCheckDate DATETIME,
    StartTime DATETIME, EndTime DATETIME,
    TotalMoney CURRENCY, TotalMoney1 CURRENCY, TotalMoney2 CURRENCY, TotalMoney3 CURRENCY, TotalMoney4 CURRENCY
);
CREATE TABLE BureauLevelProjectPlan (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, CorgId TEXT, CreatedOn DATETIME,
    UploadFlag INT, IsAudit INT, Status INT, Field6 TEXT, Category INT, EmailStatus INT,
    Cname TEXT, Gender INT, XueLi INT, BirthDate DATETIME, Degree TEXT, Duration INT, ZhiWu TEXT,
    OrgName TEXT, Department TEXT, Profassion TEXT,
    ResearchName TEXT, ResearchType INT, ResearchXueKe TEXT, ResearchXueKeCode TEXT,
    ResearchRelatedXueKe1 TEXT, ResearchRelatedXueKeCode1 TEXT, ResearchRelatedXueKe2 TEXT, ResearchRelatedXueKeCode2 TEXT,
    ResearchRelatedXueKe3 TEXT, ResearchRelatedXueKeCode3 TEXT,
    ResearchMoney CURRENCY, ResearchContentAndResult TEXT, Basis TEXT, TechDifficulty TEXT, FinishTypeAndCheckZB TEXT,
    GZTJAndHJBH TEXT, XiaoYiFenXi TEXT, ResultAndAppOrg TEXT,
    Suggestion TEXT, InChargePersion TEXT, SuggestionDate DATETIME,
    CoprateTypeAndContent TEXT, CoprateOrgSuggestion TEXT, InChargePersion1 TEXT, CheckDate DATETIME, RemarksOrBasis TEXT,
    KeTiYiTuoDanWeiSuggestion TEXT, KeTiYiTuoDanWeiCheckDate DATETIME, UpGradeSuggeston TEXT, UpGradeCheckDate DATETIME,
    WeiShengJuSuggestion TEXT, WeiShengJuCheckDate DATETIME,
    StartTime DATETIME, EndTime DATETIME,
    TotalMoney CURRENCY, TotalMoney1 CURRENCY, TotalMoney2 CURRENCY, TotalMoney3 CURRENCY, TotalMoney4 CURRENCY
);
CREATE TABLE PolicyResearch (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, CorgId TEXT, CreatedOn DATETIME,
    UploadFlag INT, IsAudit INT, Status INT, Field6 TEXT, Category INT, EmailStatus INT,
    Cname TEXT, Gender INT, Nation INT, XueLi INT, BirthDate DATETIME, Degree TEXT, Duration INT, ZhiWu TEXT,
    OrgName TEXT, Partment TEXT, Profassion TEXT, ContactPhone TEXT, ApplicationPhone TEXT, Fax TEXT, Address TEXT,
    Email TEXT, OrgProperty INT, ContactMan TEXT, Zip TEXT, ApplicationFax TEXT,
    ResearchName TEXT, StartTime DATETIME, EndTime DATETIME, ProjectCategory INT, ResearchMoney CURRENCY,
    ResearchContentAndResult TEXT, Keyword TEXT, Basis TEXT, ProjectSJ TEXT, FinishTypeAndCheckZB TEXT, GZTJAndHJBH TEXT,
    CoprateTypeAndContent TEXT, CoprateOrgSuggestion TEXT, InChargePersion1 TEXT, CheckDate DATETIME,
    TotalMoney CURRENCY, TotalMoney1 CURRENCY, TotalMoney2 CURRENCY, TotalMoney3 CURRENCY, TotalMoney4 CURRENCY,
    YuSuanPersonCName TEXT, KeTiCName TEXT, KeTiYiTuoDanWeiSuggestion TEXT, KeTiYiTuoDanWeiCheckDate DATETIME,
    UpGradeSuggeston TEXT, UpGradeCheckDate DATETIME, WeiShengJuSuggestion TEXT, WeiShengJuCheckDate DATETIME
);
CREATE TABLE PolicyResearchPlan (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, CorgId TEXT, CreatedOn DATETIME,
    UploadFlag INT, IsAudit INT, Status INT, Field6 TEXT, Category INT, EmailStatus INT,
    Cname TEXT, Gender INT, Nation INT, XueLi INT, BirthDate DATETIME, Degree TEXT, Duration INT, ZhiWu TEXT,
    OrgName TEXT, Partment TEXT, Profassion TEXT, ContactPhone TEXT, ApplicationPhone TEXT, Fax TEXT, Address TEXT,
    Email TEXT, OrgProperty INT, ContactMan TEXT, Zip TEXT, ApplicationFax TEXT,
    ResearchName TEXT, StartTime DATETIME, EndTime DATETIME, ProjectCategory INT, ResearchMoney CURRENCY,
    ResearchContentAndResult TEXT, Keyword TEXT, Basis TEXT, ProjectSJ TEXT, FinishTypeAndCheckZB TEXT, GZTJAndHJBH TEXT,
    CoprateTypeAndContent TEXT, CoprateOrgSuggestion TEXT, InChargePersion1 TEXT, CheckDate DATETIME,
    TotalMoney CURRENCY, TotalMoney1 CURRENCY, TotalMoney2 CURRENCY, TotalMoney3 CURRENCY, TotalMoney4 CURRENCY,
    YuSuanPersonCName TEXT, KeTiCName TEXT, KeTiYiTuoDanWeiSuggestion TEXT, KeTiYiTuoDanWeiCheckDate DATETIME,
    UpGradeSuggeston TEXT, UpGradeCheckDate DATETIME, WeiShengJuSuggestion TEXT, WeiShengJuCheckDate DATETIME
);

-- Results, acceptance and yearly reports -------------------------------------------------------

CREATE TABLE ResultRegister (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, CorgId TEXT, CreatedOn DATETIME,
    UploadFlag INT, IsAudit INT, Status INT, Field6 TEXT, Category INT,
    Cname TEXT, StartTime DATETIME, ResearchName TEXT, OrgName TEXT,
    ResultName TEXT, Keyword TEXT, ResultReflect TEXT, ResultAttribute TEXT, MatureTechnology TEXT, TransRange TEXT,
    ResearchForm TEXT, SubjectClassify TEXT, CLCClassify TEXT, RespectiveAreas INT, ResultLevel INT,
    ApplicationIndustry INT, ProjectSource INT, UnitProperty INT, ProjectName TEXT, ProjectNo TEXT,
    TotalInvestment CURRENCY, NationalInvestment CURRENCY, SectorInvestment CURRENCY, ProvincialInvestment CURRENCY,
    RegionalInvestment CURRENCY, CountyInvestment CURRENCY, FundInvestment CURRENCY, PrivateFund CURRENCY,
    BankLoans CURRENCY, ForeignFunds CURRENCY, Other CURRENCY,
    EvaluatingMode TEXT, EvaluatingUnit TEXT, EvaluatingDate DATETIME, EvaluatingNo TEXT,
    IntellectualPropertyForm TEXT, PatentStatus TEXT, AuthorizedPatentNum TEXT, AcceptedPatentNum TEXT,
    AuthorizedPatentNo TEXT, AuthorizedPatentName TEXT, AcceptedPatenNo TEXT, AcceptedPatenName TEXT,
    SoftwareRegistrationNo TEXT, SoftwareCopyrightName TEXT, ApplicationStatus TEXT, TransNumber TEXT,
    TechniqueTransIncome TEXT, IntellectualTransIncome TEXT, RetainedProfits TEXT, RealTaxes TEXT, QCll TEXT,
    SavingCapital TEXT, ExpectedInvest TEXT, ExpectedProfit TEXT,
    ResultIntro TEXT, ExtendForm TEXT, DisableReasons TEXT, Relationship TEXT,
    UnitName TEXT, Address TEXT, City TEXT, ZipCode TEXT, OrganizingCode TEXT, WebSite TEXT,
    ContactMan TEXT, ContactPhone TEXT, OfficePhone TEXT, Fax TEXT, Email TEXT,
    TransferMan TEXT, TransferPhone TEXT, TransferEmail TEXT,
    AuthorizeRegister TEXT, AuthorizeRegisterOrg TEXT, AuthorizeRegisterPrincipal TEXT, AuthorizeRegisterDate DATETIME
);
CREATE TABLE CheckApply (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, CorgId TEXT, CreatedOn DATETIME, StartTime DATETIME, EndTime DATETIME,
    Cname TEXT, ResearchName TEXT, YiTuoDanWei TEXT, OrgName TEXT, UploadFlag INT, IsAudit INT, Status INT,
    Field6 TEXT, Category INT
);
CREATE TABLE YearlyReportWS (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, CorgId TEXT, CreatedOn DATETIME, StartTime DATETIME, EndTime DATETIME,
    Cname TEXT, ResearchName TEXT, YiTuoDanWei TEXT, OrgName TEXT, UploadFlag INT, IsAudit INT, Status INT,
    Field6 TEXT, Category INT
);
-- The parsers' kinds that share a sibling's columns
CREATE TABLE ResultAuthenticate (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, CorgId TEXT, CreatedOn DATETIME,
    UploadFlag INT, IsAudit INT, Status INT, Field6 TEXT, Category INT,
    Cname TEXT, StartTime DATETIME, ResearchName TEXT, OrgName TEXT,
    ResultName TEXT, Keyword TEXT, ResultReflect TEXT, ResultAttribute TEXT, MatureTechnology TEXT, TransRange TEXT,
    ResearchForm TEXT, SubjectClassify TEXT, CLCClassify TEXT, RespectiveAreas INT, ResultLevel INT,
    ApplicationIndustry INT, ProjectSource INT, UnitProperty INT, ProjectName TEXT, ProjectNo TEXT,
    TotalInvestment CURRENCY, NationalInvestment CURRENCY, SectorInvestment CURRENCY, ProvincialInvestment CURRENCY,
    RegionalInvestment CURRENCY, CountyInvestment CURRENCY, FundInvestment CURRENCY, PrivateFund CURRENCY,
    BankLoans CURRENCY, ForeignFunds CURRENCY, Other CURRENCY,
    EvaluatingMode TEXT, EvaluatingUnit TEXT, EvaluatingDate DATETIME, EvaluatingNo TEXT,
    IntellectualPropertyForm TEXT, PatentStatus TEXT, AuthorizedPatentNum TEXT, AcceptedPatentNum TEXT,
    AuthorizedPatentNo TEXT, AuthorizedPatentName TEXT, AcceptedPatenNo TEXT, AcceptedPatenName TEXT,
    SoftwareRegistrationNo TEXT, SoftwareCopyrightName TEXT, ApplicationStatus TEXT, TransNumber TEXT,
    TechniqueTransIncome TEXT, IntellectualTransIncome TEXT, RetainedProfits TEXT, RealTaxes TEXT, QCll TEXT,
    SavingCapital TEXT, ExpectedInvest TEXT, ExpectedProfit TEXT,
    ResultIntro TEXT, ExtendForm TEXT, DisableReasons TEXT, Relationship TEXT,
    UnitName TEXT, Address TEXT, City TEXT, ZipCode TEXT, OrganizingCode TEXT, WebSite TEXT,
    ContactMan TEXT, ContactPhone TEXT, OfficePhone TEXT, Fax TEXT, Email TEXT,
    TransferMan TEXT, TransferPhone TEXT, TransferEmail TEXT,
    AuthorizeRegister TEXT, AuthorizeRegisterOrg TEXT, AuthorizeRegisterPrincipal TEXT, AuthorizeRegisterDate DATETIME
);
CREATE TABLE CheckApplyWS (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, CorgId TEXT, CreatedOn DATETIME, StartTime DATETIME, EndTime DATETIME,
    Cname TEXT, ResearchName TEXT, YiTuoDanWei TEXT, OrgName TEXT, UploadFlag INT, IsAudit INT, Status INT,
    Field6 TEXT, Category INT
);
CREATE TABLE YearlyReport (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, CorgId TEXT, CreatedOn DATETIME, StartTime DATETIME, EndTime DATETIME,
    Cname TEXT, ResearchName TEXT, YiTuoDanWei TEXT, OrgName TEXT, UploadFlag INT, IsAudit INT, Status INT,
    Field6 TEXT, Category INT
);

-- Child tables of the project records (PID/PApplId: the master row's Guid) -----------------------

CREATE TABLE ResearchMembers (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, PApplId TEXT, Pid TEXT, Researcher TEXT, Participant TEXT, No INT,
    Cname TEXT, Gender INT, BirthDate DATETIME, Duration INT, Degree INT, IsForeignStudy TEXT, Field3 TEXT, Field4 TEXT,
    OrgName TEXT, InCharge TEXT, WorkMonth INT, CheckName TEXT, ResultsContribution TEXT
);
CREATE TABLE Budget (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, PApplId TEXT, Pid TEXT, ExportProject TEXT, Count INT, PerPrice CURRENCY,
    Money CURRENCY, AssistantMoney CURRENCY, MoneySum CURRENCY, Note TEXT,
    Field3 TEXT, Field4 TEXT, Field5 TEXT, Field6 TEXT, Field7 TEXT, PayType INT
);
CREATE TABLE YearlyPlan (Id INTEGER PRIMARY KEY AUTOINCREMENT, PApplId TEXT, Pid TEXT, KeTiYear TEXT, YearPlanAndGoal TEXT);
CREATE TABLE CooperateUnit (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, PApplId TEXT, Pid TEXT, UnitNo TEXT, UnitName TEXT, Address TEXT,
    ZipCode TEXT, ContactMan TEXT, ContactPhone TEXT
);
CREATE TABLE CertificateCheckExpert (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, PApplId TEXT, Pid TEXT, ResearchNo TEXT, Cname TEXT, Gender INT,
    WorkUnit TEXT, ProfessionalLearn TEXT, ProfessionalWork TEXT, Duration INT
);
CREATE TABLE Monograph (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, PApplId TEXT, Pid TEXT, MonographName TEXT, Published DATETIME,
    Press TEXT, EditorIdentity TEXT, BooksNature TEXT
);
CREATE TABLE Patent (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, PApplId TEXT, Pid TEXT, PatentName TEXT, PatentType TEXT, PatentNumber TEXT,
    PatentNo TEXT, ApplyDate DATETIME, AuthorizeDate DATETIME, BeNoTurn INT, Economic INT
);
CREATE TABLE Thesis (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, PApplId TEXT, Pid TEXT, ThesisName TEXT, SignSituation TEXT,
    PeriodicalName TEXT, YearTitlePage TEXT, PeriodicalSort TEXT, PeriodicalAffectFactor TEXT
);
CREATE TABLE AttachFile (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, ModelType INT, DataId TEXT, MimeType TEXT, FileName TEXT, OrgFileName TEXT,
    Path TEXT, IsNew INT, IsMain INT, CreateOn DATETIME, CreateBy TEXT
);

-- Lists ----------------------------------------------------------------------------------------

-- ZCode: the title level (TORTANIX.Common.EnumDurationList) that ProjectDetailForm filters on
CREATE TABLE ZhiCheng (ZCode TEXT, ZName TEXT);

-- The scheduler's appointments and resources (XPO objects, keyed by Oid) -------------------------

CREATE TABLE Employee (Oid INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT);
CREATE TABLE Task (
    Oid INTEGER PRIMARY KEY AUTOINCREMENT, AllDay BIT, Description TEXT, Finish DATETIME, Label INT, Location TEXT,
    Recurrence TEXT, Reminder TEXT, Created DATETIME, Status INT, Subject TEXT, AppointmentType INT, Employee INT
);

-- The project list: one row per application or plan ------------------------------------------------

CREATE VIEW V_Project AS
    SELECT Id, Guid, 'BureauLevelProject' AS TableName, StartTime AS Year, Cname AS CName, ResearchName AS ProjectName,
           OrgName AS UnitName, '委级课题申报书' AS ProjectType, CorgId AS OrgId, Status, IsAudit, CreatedOn
      FROM BureauLevelProject
    UNION ALL
    SELECT Id, Guid, 'BureauLevelProjectPlan', StartTime, Cname, ResearchName, OrgName, '委级课题计划书', CorgId, Status, IsAudit, CreatedOn
      FROM BureauLevelProjectPlan
    UNION ALL
    SELECT Id, Guid, 'PolicyResearch', StartTime, Cname, ResearchName, OrgName, '政策研究申报书', CorgId, Status, IsAudit, CreatedOn
      FROM PolicyResearch
    UNION ALL
    SELECT Id, Guid, 'PolicyResearchPlan', StartTime, Cname, ResearchName, OrgName, '政策研究计划书', CorgId, Status, IsAudit, CreatedOn
      FROM PolicyResearchPlan
    UNION ALL
    SELECT Id, Guid, 'ResultAuthenticate', StartTime, Cname, ResultName, OrgName, '成果鉴定', CorgId, Status, IsAudit, CreatedOn
      FROM ResultAuthenticate
    UNION ALL
    SELECT Id, Guid, 'ResultRegister', EvaluatingDate, ContactMan, ResultName, UnitName, '成果登记', CorgId, Status, IsAudit, CreatedOn
      FROM ResultRegister
    UNION ALL
    SELECT Id, Guid, 'CheckApply', StartTime, Cname, ResearchName, OrgName, '委级课题验收申请', CorgId, Status, IsAudit, CreatedOn
      FROM CheckApply
    UNION ALL
    SELECT Id, Guid, 'CheckApplyWS', StartTime, Cname, ResearchName, OrgName, '卫生政策验收申请', CorgId, Status, IsAudit, CreatedOn
      FROM CheckApplyWS
    UNION ALL
    SELECT Id, Guid, 'YearlyReport', StartTime, Cname, ResearchName, OrgName, '委级课题年度报告', CorgId, Status, IsAudit, CreatedOn
      FROM YearlyReport
    UNION ALL
    SELECT Id, Guid, 'YearlyReportWS', StartTime, Cname, ResearchName, OrgName, '卫生政策期中报告', CorgId, Status, IsAudit, CreatedOn
      FROM YearlyReportWS;

-- Seed rows ------------------------------------------------------------------------------------

-- The administrator (MenuModel gives "admin" every menu) and a second user, who sees the menus of
-- role R01.
INSERT INTO SYS_ADMIN (AdminName, Password) VALUES ('admin', '123456');
INSERT INTO SYS_ADMIN (AdminName, Password) VALUES ('user', '123456');
INSERT INTO SYS_USER_ROLE (ROLEID, USERID) VALUES ('R01', 'user');

-- Menus: one SYS_MENU row per menu job that the client offers, added by the issue that adds its
-- screen, with a SYS_ROLE_MENU row (ROLEID 'R01') where the second user may open it:
--   INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES (...);
--   INSERT INTO SYS_ROLE_MENU (MENUID, ROLEID) VALUES ('<MID>', 'R01');

-- The client's menus (issue 8): three groups; a form from TORTANIX.Model.dll as a tab (data sync) and as
-- a dialog (own organisation) — the two that an organisation not yet approved may open —, and the two
-- web pages whose address MenuUI builds. FILETYPE codes (MainForm.GetFileType): 0 a form class from an
-- assembly, 2 a web page, 4 a configured view, 5 an account web page.
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('eefebe52-386f-436e-b4d2-b5eb4d66af5c', 'XTGL', '系统管理', '/', '0', '', '', '', '', 1, 1, 'XTGL');
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('2b3e982d-ce65-4ed9-8d2c-ff260ad5ba81', 'SJTB', '数据同步', 'eefebe52-386f-436e-b4d2-b5eb4d66af5c', '1', 'TORTANIX.Model.Sys.SyncDataForm', 'ModuleModelPlugIn\TORTANIX.Model.dll', '0', '', 2, 1, 'SJTB');
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('eef4144f-dbd8-413f-8aa9-90408d6a8693', 'DWGL', '单位管理', '/', '0', '', '', '', '', 1, 2, 'DWGL');
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('baca4c19-f2ba-4b53-a582-5880816ca4e9', 'BDWXX', '本单位信息', 'eef4144f-dbd8-413f-8aa9-90408d6a8693', '1', 'TORTANIX.Model.Unit.OrgSettingForm', 'ModuleModelPlugIn\TORTANIX.Model.dll', '0', 'MODEL:TRUE', 2, 1, 'BDWXX');
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('7f62a9a4-de81-447b-b643-347f03fac15b', 'WSYW', '网上业务', '/', '0', '', '', '', '', 1, 3, 'WSYW');
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('3f2e3538-0e72-4991-915a-7b3476eaa72b', 'MEXPERT', '专家管理', '7f62a9a4-de81-447b-b643-347f03fac15b', '1', '', '', '2', '', 2, 1, 'ZJGL');
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('d31aa048-f069-4b48-ac62-730882ad8227', 'OFUNDS', '经费查询', '7f62a9a4-de81-447b-b643-347f03fac15b', '1', '', '', '5', '', 2, 2, 'JFCX');
INSERT INTO SYS_ROLE_MENU (MENUID, ROLEID) VALUES ('eefebe52-386f-436e-b4d2-b5eb4d66af5c', 'R01');
INSERT INTO SYS_ROLE_MENU (MENUID, ROLEID) VALUES ('2b3e982d-ce65-4ed9-8d2c-ff260ad5ba81', 'R01');
INSERT INTO SYS_ROLE_MENU (MENUID, ROLEID) VALUES ('7f62a9a4-de81-447b-b643-347f03fac15b', 'R01');
INSERT INTO SYS_ROLE_MENU (MENUID, ROLEID) VALUES ('3f2e3538-0e72-4991-915a-7b3476eaa72b', 'R01');

-- The project list (issue 11): a configured view over V_Project (Xml/View/XMLB.xml) whose view model,
-- in TORTANIX.Model.dll, imports applications and opens a project's detail editor and attachments.
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('5c0d6b8e-2f4a-4c1e-9a57-3e8b1d7f6a21', 'XMGL', '项目管理', '/', '0', '', '', '', '', 1, 4, 'XMGL');
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('8e3f1a47-6b2d-4f0c-b1e9-5d7a2c4e8f13', 'XMLB', '项目列表', '5c0d6b8e-2f4a-4c1e-9a57-3e8b1d7f6a21', '1', '', '', '4', '', 2, 1, 'XMLB');
INSERT INTO SYS_ROLE_MENU (MENUID, ROLEID) VALUES ('5c0d6b8e-2f4a-4c1e-9a57-3e8b1d7f6a21', 'R01');
INSERT INTO SYS_ROLE_MENU (MENUID, ROLEID) VALUES ('8e3f1a47-6b2d-4f0c-b1e9-5d7a2c4e8f13', 'R01');

INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('1', '无');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('2', '研究实习员');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('2', '医师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('2', '护师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('2', '药师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('2', '技师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('3', '助理研究员');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('3', '讲师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('3', '主治医师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('3', '主管护师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('3', '主管药师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('3', '主管技师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('4', '副研究员');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('4', '副教授');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('4', '副主任医师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('4', '副主任护师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('4', '副主任药师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('4', '副主任技师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('5', '研究员');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('5', '教授');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('5', '主任医师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('5', '主任护师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('5', '主任药师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('5', '主任技师');
INSERT INTO ZhiCheng (ZCode, ZName) VALUES ('6', '其他');

-- The configured screens (FILETYPE '4': a view, read from Xml/View/<MCODE>.xml) under 系统管理, for the
-- administrator only.
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('285875cb-5491-4e24-be0a-fcdb8a1cf263', 'ADMIN', '管理员', 'eefebe52-386f-436e-b4d2-b5eb4d66af5c', '1', '', '', '4', '', 2, 11, 'GLY');
INSERT INTO SYS_MENU (MID, MCODE, MNAME, PID, ISLASTLEVEL, OPENNAME, FILENAME, FILETYPE, PARAMLIST, LAYER, MORDER, SHORTCUT) VALUES ('aabbe2d7-1c1a-44ce-b70f-12045179cabe', 'USERROLE', '用户角色', 'eefebe52-386f-436e-b4d2-b5eb4d66af5c', '1', '', '', '4', '', 2, 12, 'YHJS');
