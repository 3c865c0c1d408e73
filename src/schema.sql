-- The tables of the mapped statements in Maps/; columns are named as the entity members, so that
-- rows map to the entities by name.

-- 电芯型号 (Battery)
CREATE TABLE Battery (
    Id BIGINT AUTO_INCREMENT PRIMARY KEY,
    Number VARCHAR(64) NOT NULL,
    TypeName VARCHAR(64),
    LineNames VARCHAR(255),
    FormationRecipeName VARCHAR(64),
    DivisionRecipeName VARCHAR(64),
    OcvRecipeName VARCHAR(64),
    DcrRecipeName VARCHAR(64),
    ChargeRecipeName VARCHAR(64),
    ProtectParamName VARCHAR(64),
    BinningRuleName VARCHAR(64),
    NgRuleName VARCHAR(64),
    CreatorName VARCHAR(64),
    CreateTime DATETIME NOT NULL,
    Available INT
);

-- 产线 (Factory)
CREATE TABLE Factory (
    Id BIGINT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(64),
    Code VARCHAR(64),
    Description VARCHAR(255),
    CreatorName VARCHAR(64),
    CreateTime DATETIME NOT NULL,
    UpdateTime DATETIME NOT NULL,
    Available INT
);

-- 化成工艺 (FormationRecipe)
CREATE TABLE FormationRecipe (
    Id VARCHAR(64) PRIMARY KEY,
    CreateTime DATETIME NOT NULL,
    Description VARCHAR(255),
    EditorName VARCHAR(64),
    Name VARCHAR(64),
    RecipeType INT,
    UpdateTime DATETIME NOT NULL,
    UpdaterName VARCHAR(64),
    Version INT,
    Frequency INT,
    Valid BOOLEAN NOT NULL,
    TypeName VARCHAR(64),
    GlobalProtectId BIGINT NOT NULL,
    GlobalProtectName VARCHAR(64),
    VacuumPlan VARCHAR(64)
);

-- 化成工序 (WorkStep), of a FormationRecipe through RecipeId
CREATE TABLE WorkStep (
    Id VARCHAR(64) PRIMARY KEY,
    Stroke VARCHAR(64),
    OrderNumber INT,
    Current DOUBLE,
    Voltage DOUBLE,
    Power DOUBLE,
    NegPress DOUBLE,
    RecordCurrent DOUBLE,
    RecordVoltage DOUBLE,
    RecordTime DOUBLE,
    OffCurrent DOUBLE,
    OffCurrentLogic INT,
    OffVoltage DOUBLE,
    OffVoltageLogic INT,
    OffCapacity DOUBLE,
    OffCapacityLogic INT,
    OffTimeMin DOUBLE,
    OffTimeSec DOUBLE,
    OffTimeLogic INT,
    OffAction INT,
    GotoStepId INT,
    ProtectTemplate VARCHAR(64),
    PositiveIntervalCurrent DOUBLE,
    PositiveIntervalCurrentCount INT,
    PositiveIntervalVoltage DOUBLE,
    PositiveIntervalVoltageCount INT,
    NegativeIntervalCurrent DOUBLE,
    NegativeIntervalCurrentCount INT,
    NegativeIntervalVoltage DOUBLE,
    NegativeIntervalVoltageCount INT,
    UpperLimitCapacity DOUBLE,
    LowerLimitCapacity DOUBLE,
    UpperLimitCurrent DOUBLE,
    LowerLimitCurrent DOUBLE,
    UpperLimitVoltage DOUBLE,
    LowerLimitVoltage DOUBLE,
    UpperLimitTemperature DOUBLE,
    LowerLimitTemperature DOUBLE,
    VacuumPlan VARCHAR(64),
    CycleCount INT,
    CycleNumber INT,
    CycleStartStepNo INT,
    CycleEndStepNo INT,
    CycleStepAbortType INT,
    RecipeId VARCHAR(64),
    OffCurrentGrade INT,
    OffVoltageGrade INT,
    OffCapacityGrade INT,
    OffTimeGrade INT,
    ShortCheckTime FLOAT,
    ShortUpperVoltage FLOAT,
    ShortLowerVoltage FLOAT,
    VoltageVariation FLOAT,
    TimingTimeT1 FLOAT,
    TimingTimeT2 FLOAT,
    CheckTime FLOAT,
    TimingUpperVoltage FLOAT,
    TimingLowerVoltage FLOAT,
    CapacityCalcSymbol VARCHAR(64)
);

-- DCR工艺 (DcrRecipe)
CREATE TABLE DcrRecipe (
    Id VARCHAR(64) PRIMARY KEY,
    Name VARCHAR(64),
    RecipeType INT,
    Version INT,
    CreatorName VARCHAR(64),
    CreateTime DATETIME NOT NULL,
    UpdateTime DATETIME NOT NULL,
    UpdaterName VARCHAR(64),
    Valid BOOLEAN NOT NULL
);

-- DCR工序 (DcrStep), of a DcrRecipe through RecipeId
CREATE TABLE DcrStep (
    Id VARCHAR(64) PRIMARY KEY,
    StepName VARCHAR(64),
    StepNo INT,
    CurrentValue DOUBLE,
    Duration DOUBLE,
    SamplePoint DOUBLE,
    RecipeId VARCHAR(64)
);

-- 放电工艺 (DischargeRecipe)
CREATE TABLE DischargeRecipe (
    Id VARCHAR(64) PRIMARY KEY,
    RecipeType INT,
    RecipeName VARCHAR(64),
    EditorName VARCHAR(64),
    CreateTime DATETIME NOT NULL,
    UpdaterName VARCHAR(64),
    UpdateTime DATETIME NOT NULL,
    Frequency INT,
    Version INT,
    Description VARCHAR(255),
    Valid BOOLEAN NOT NULL
);

-- 分容柜工艺 (DivisionRecipe)
CREATE TABLE DivisionRecipe (
    Id VARCHAR(64) PRIMARY KEY,
    CreateTime DATETIME NOT NULL,
    Description VARCHAR(255),
    EditorName VARCHAR(64),
    RecipeName VARCHAR(64),
    RecipeType INT,
    UpdateTime DATETIME NOT NULL,
    UpdaterName VARCHAR(64),
    Version INT,
    Frequency INT,
    Valid BOOLEAN NOT NULL
);

-- 全局保护 (GlobalProtect)
CREATE TABLE GlobalProtect (
    Id BIGINT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(64),
    TypeName VARCHAR(64),
    ChargeVoltage DOUBLE,
    ChargeCurrent DOUBLE,
    ChargeCapacity DOUBLE,
    DischargeVoltage DOUBLE,
    DischargeCurrent DOUBLE,
    DischargeCapacity DOUBLE,
    UpperLimitTemperature DOUBLE,
    ReverseProtect DOUBLE,
    VoltageFluctuation DOUBLE,
    CurrentFluctuation DOUBLE,
    Ohm DOUBLE,
    Ocd DOUBLE,
    Ovd DOUBLE,
    DcLimit DOUBLE,
    LoopImpedance DOUBLE,
    DownLimitTemperature DOUBLE,
    PowResistance DOUBLE,
    PowModuleOver DOUBLE,
    VolWaveProNum FLOAT,
    CurrWaveProNum FLOAT,
    TotalChargeCap DOUBLE,
    CurrOverPerc DOUBLE,
    BatteryOverEarlyWarn DOUBLE,
    BatteryOverWarn DOUBLE,
    BatteryUltraHighTempWarn DOUBLE,
    AssistVolOver DOUBLE,
    InitialVolUp DOUBLE,
    InitialVolDown DOUBLE,
    ContactTestTime DOUBLE,
    ContactTestCurrent DOUBLE,
    ContactTestDeltVolt DOUBLE
);

-- 检漏阀参数 (LeakVacuum)
CREATE TABLE LeakVacuum (
    Id BIGINT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(64),
    LeakOpenTime DOUBLE,
    LeakCloseTime DOUBLE
);

-- 抽真空参数 (PumpVacuum)
CREATE TABLE PumpVacuum (
    Id BIGINT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(64),
    HighLowVacuum VARCHAR(64),
    AllTimeMin DOUBLE,
    OpenVacuumTimeSec DOUBLE,
    CloseVacuumTimeSec DOUBLE,
    LastVacuumValue DOUBLE,
    KeepTimeMin DOUBLE,
    KeepVacuumValue DOUBLE,
    VacuumTolerance DOUBLE,
    LeakRate DOUBLE,
    PlusPumpTotalTime DOUBLE,
    KeepVacuumTolerance DOUBLE,
    LeakVacuumOpenTime DOUBLE,
    LeakVacuumCloseTime DOUBLE,
    NegPressWaveProtect DOUBLE,
    NegPressWaveProtectTime DOUBLE,
    ConstTemp DOUBLE,
    ConstTempDiv DOUBLE,
    EarlyWarnTemp DOUBLE,
    CabEnvirTemp DOUBLE
);

-- 角色 (Role)
CREATE TABLE Roles (
    ID BIGINT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(64),
    CreateTime DATETIME NOT NULL,
    Remark VARCHAR(255)
);

-- 用户 (User): one row per permission of a user
CREATE TABLE Users (
    ID BIGINT AUTO_INCREMENT PRIMARY KEY,
    UserName VARCHAR(64) NOT NULL,
    Password VARCHAR(64),
    Permission VARCHAR(64),
    CREATE_TIME VARCHAR(32)
);

-- 操作记录 (OpareteRecord); HostName is the line
CREATE TABLE OpareteRecord (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    Oparete VARCHAR(255),
    ClientUserName VARCHAR(64),
    ClientMac VARCHAR(64),
    ClientComputerName VARCHAR(64),
    HostName VARCHAR(64),
    CreateTime DATETIME NOT NULL
);

-- 报警记录 (ReciveCommonParam), with the time at which it is stored
CREATE TABLE PowerWarning (
    ID BIGINT AUTO_INCREMENT PRIMARY KEY,
    LineName VARCHAR(64),
    CabNo INT NOT NULL,
    CellNo INT NOT NULL,
    FuncCode INT,
    ChannelNo INT NOT NULL,
    CreateTime DATETIME NOT NULL
);

-- 探针占用 (Probe), set up with the line
CREATE TABLE Probe (
    LineName VARCHAR(64) NOT NULL,
    Cabinet INT NOT NULL,
    Cell INT NOT NULL,
    `Usage` INT NOT NULL,
    UpdateTime DATETIME NOT NULL,
    PRIMARY KEY (LineName, Cabinet, Cell)
);

-- 逐秒数据 (ChannelProcessCompleteData); CurrentDate as yyyy-MM-dd HH:mm:ss
CREATE TABLE ChannelProcessCompleteData (
    CabNo INT,
    CellNo INT,
    FuncCode INT,
    ChannelNo INT,
    BATTERY_NUMBER VARCHAR(64),
    RunState INT NOT NULL,
    RunTime INT NOT NULL,
    BatchNo INT NOT NULL,
    RecipeName VARCHAR(64),
    BatteryNo INT,
    StepNo INT,
    StepType INT,
    StepName VARCHAR(64),
    StepOrder INT,
    LoopTime INT,
    LoopNo INT,
    Voltage FLOAT,
    Current FLOAT,
    Capacity FLOAT NOT NULL,
    Energy FLOAT NOT NULL,
    CellTemperature FLOAT,
    BatteryTemperature FLOAT,
    PowerTemperature FLOAT,
    Resistance FLOAT,
    Vacuum FLOAT,
    CurrentTime VARCHAR(64),
    CurrentState INT,
    Ratio DOUBLE,
    Povl DOUBLE,
    StepErrorCode INT,
    CurrentDate VARCHAR(64),
    CotactVol FLOAT,
    CotactRes FLOAT,
    OutputRes FLOAT
);

-- 工步中止历史 (Step1)
CREATE TABLE StepInformation_Abort (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    LineName VARCHAR(64),
    BatteryCode VARCHAR(64),
    CabNo INT,
    CellNo INT,
    ChannelNo INT,
    StepNo INT,
    StepType INT,
    LoopNo INT,
    Voltage DOUBLE,
    Current DOUBLE,
    Capacity DOUBLE,
    BatteryTemperature DOUBLE,
    Power DOUBLE,
    CCThan DOUBLE,
    Povl DOUBLE,
    CurrentDate VARCHAR(64)
);

-- 工步暂存数据 (Step1): one row per cabinet, cell and channel
CREATE TABLE StepInformation_Temp LIKE StepInformation_Abort;
ALTER TABLE StepInformation_Temp ADD UNIQUE KEY (CabNo, CellNo, ChannelNo);
