-- The service host's database: the schema that ships with the host (TORTANIX.Server/Xml). The build
-- writes Xml/TORTANIX.accdb beside the host's bin from it (stubs/AccessEngine keeps the file as SQLite).
-- It holds what the remote sources work on: the organisations (IsAudit 0 new, 1 approved, 2 refused),
-- the projects the organisations submitted with their child tables, and the uploaded files.

CREATE TABLE Organization (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, Guid TEXT, OrgCode TEXT, CName TEXT, Nature TEXT, Pid TEXT,
    Province TEXT, CAddress TEXT, ZipCode TEXT, Tel TEXT, Fax TEXT, LinkMan TEXT, Email TEXT, Http TEXT,
    AgencyCode TEXT, Bank TEXT, BankAccount TEXT, AccountName TEXT, MPhone TEXT,
    BureauLevelYouth INT, BureauLevelEmphases INT, BureauLevelSurface INT, BureauLevelWjw INT, PolicyNumber INT,
    DisplayLevel INT, DisplayOrder INT, RegisterFlag INT, RegDate DATETIME,
    IsAudit INT, Field8 TEXT, AuditRemarks TEXT, Reason TEXT
);

-- Submitted projects (CorgId: the organisation's Guid; Field6: the year) and their child tables (Pid)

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

-- Uploaded files (DataId: the Guid of the row they belong to)

CREATE TABLE AttachFile (
    Id INTEGER PRIMARY KEY AUTOINCREMENT, ModelType INT, DataId TEXT, MimeType TEXT, FileName TEXT, OrgFileName TEXT,
    Path TEXT, IsNew INT, IsMain INT, CreateOn DATETIME, CreateBy TEXT
);

-- Seed: the supervising units a new organisation chooses as its parent (OrgSettingForm offers the
-- units at DisplayLevel 1 and the children of 6E10ED5F-53F5-4C27-A4AE-4E41406A18D5)
INSERT INTO Organization (Guid, CName, Pid, DisplayLevel, DisplayOrder, IsAudit) VALUES ('6E10ED5F-53F5-4C27-A4AE-4E41406A18D5', '市卫生健康委员会', '', 0, 1, 1);
INSERT INTO Organization (Guid, CName, Pid, DisplayLevel, DisplayOrder, IsAudit) VALUES ('0B8F4E2A-7C1D-4F6B-9E3A-5D2C1B0A9F81', '区卫生健康局', '6E10ED5F-53F5-4C27-A4AE-4E41406A18D5', 1, 2, 1);
