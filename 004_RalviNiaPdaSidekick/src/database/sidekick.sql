-- Schema of Sidekick's local database (database/sidekick.db beside the program).
-- BaseDAL runs this script when the database file is not there.

CREATE TABLE User (
    Id INTEGER PRIMARY KEY,
    Username TEXT,
    Password TEXT
);

CREATE TABLE UserLocation (
    UserId INTEGER,
    Longitude NUMERIC,
    Latitude NUMERIC,
    Moment DATETIME
);

CREATE TABLE Timing (
    UserId INTEGER,
    TypeId INTEGER,
    Start DATETIME,
    End DATETIME,
    Moment DATETIME,
    Uploaded BOOLEAN,
    Description TEXT,
    PRIMARY KEY (UserId, TypeId, Start)
);

CREATE TABLE Client (
    Id INTEGER PRIMARY KEY,
    Name TEXT
);

CREATE TABLE AbortCode (
    Id INTEGER PRIMARY KEY,
    Description TEXT,
    ClientId INTEGER
);

CREATE TABLE RepairType (
    Id INTEGER PRIMARY KEY,
    ClientId INTEGER,
    Name TEXT
);

CREATE TABLE Project (
    Id INTEGER PRIMARY KEY,
    Code TEXT,
    ClientId INTEGER,
    MinimumCommentLength INTEGER,
    PhotoWidth INTEGER,
    PhotoHeight INTEGER,
    ProjectManager TEXT,
    ProjectManagerPhoneNumber TEXT
);

CREATE TABLE Outlet (
    Id INTEGER PRIMARY KEY,
    Reference TEXT,
    Name TEXT,
    AddressOne TEXT,
    AddressTwo TEXT,
    AddressThree TEXT,
    PostCode TEXT,
    Phone TEXT,
    ClientId INTEGER
);

CREATE TABLE MelmelinOutlet (
    OutletId INTEGER PRIMARY KEY,
    OutletSize TEXT,
    OutletType TEXT,
    OutletSector TEXT,
    UnitType TEXT,
    InstallationDate DATETIME,
    UnitSize TEXT,
    Manufacturer TEXT,
    NumberOfShelves INTEGER
);

CREATE TABLE Job (
    Id INTEGER PRIMARY KEY,
    AssignedToUserId INTEGER,
    OutletId INTEGER,
    ClientJobNumber TEXT,
    TypeId INTEGER,
    StatusId INTEGER,
    RequiredDate DATETIME,
    ScheduledDate DATETIME,
    Instructions TEXT,
    ServiceLevelId INTEGER,
    ProjectId INTEGER,
    EngineerComments TEXT,
    CompletedDate DATETIME,
    AbortCodeId INTEGER,
    EstimatedMinutes INTEGER
);

-- Locally created tasks have negative ids until the server gives them one.
CREATE TABLE Task (
    Id INTEGER PRIMARY KEY,
    JobId INTEGER,
    TypeId INTEGER,
    Instructions TEXT,
    PhotoTaken BOOLEAN,
    Ordinal INTEGER,
    Actioned BOOLEAN,
    Started DATETIME,
    Finished DATETIME,
    EngineerComments TEXT,
    XmlFromPda TEXT
);

CREATE TABLE TaskFile (
    Id INTEGER PRIMARY KEY,
    TaskId INTEGER,
    TaskFileTypeId INTEGER,
    File BLOB,
    EngineerComments TEXT,
    Width INTEGER,
    Height INTEGER,
    Uploaded BOOLEAN,
    LocalPath TEXT
);

CREATE TABLE TaskStock (
    TaskId INTEGER,
    StockId INTEGER,
    QuantityRequested INTEGER,
    QuantityInstalled INTEGER,
    CreatedLocally BOOLEAN,
    PRIMARY KEY (TaskId, StockId)
);

CREATE TABLE TaskQuestionnaire (
    TaskId INTEGER PRIMARY KEY,
    QuestionnaireId INTEGER,
    Version INTEGER,
    InstanceId INTEGER,
    LastAnsweredQuestionId INTEGER
);

CREATE TABLE PublishedQuestionnaire (
    Id INTEGER,
    Version INTEGER,
    Name TEXT,
    PRIMARY KEY (Id, Version)
);

CREATE TABLE PublishedQuestion (
    QuestionId INTEGER,
    Version INTEGER,
    QuestionnaireId INTEGER,
    Text TEXT,
    StoreAreaId INTEGER,
    Ordinal INTEGER,
    AnswerTypeId INTEGER,
    DropDownTypeId INTEGER,
    SkipId INTEGER,
    SkipCondition BOOLEAN,
    PRIMARY KEY (QuestionId, Version)
);

CREATE TABLE DropDownType (
    Id INTEGER PRIMARY KEY,
    Description TEXT
);

CREATE TABLE DropDownAnswer (
    Id INTEGER PRIMARY KEY,
    DropDownTypeId INTEGER,
    Text TEXT
);

CREATE TABLE StoreArea (
    Id INTEGER PRIMARY KEY,
    Description TEXT
);

CREATE TABLE Answer (
    TaskId INTEGER,
    InstanceId INTEGER,
    QuestionId INTEGER,
    Value TEXT,
    Skipped BOOLEAN,
    Score INTEGER,
    Contribution INTEGER,
    PRIMARY KEY (TaskId, QuestionId)
);

CREATE TABLE QuestionPrePopulation (
    QuestionId INTEGER,
    InstanceId INTEGER,
    Answer TEXT,
    PRIMARY KEY (InstanceId, QuestionId)
);

CREATE TABLE StockCategory (
    Id INTEGER PRIMARY KEY,
    Name TEXT,
    ClientId INTEGER
);

CREATE TABLE Stock (
    Id INTEGER PRIMARY KEY,
    Code TEXT,
    Description TEXT,
    StockCategoryId INTEGER,
    IsKit BOOLEAN,
    ClientId INTEGER
);

CREATE TABLE StockKitPart (
    KitStockId INTEGER,
    PartStockId INTEGER,
    Quantity INTEGER,
    PRIMARY KEY (KitStockId, PartStockId)
);

CREATE TABLE StockHolding (
    UserId INTEGER,
    StockId INTEGER,
    Usable INTEGER,
    Uplift INTEGER,
    Return INTEGER,
    Storage INTEGER,
    Transfer INTEGER,
    PRIMARY KEY (UserId, StockId)
);

-- One row a job, with its outlet, project and client, for the job list.
CREATE VIEW vwJobList AS
SELECT j.Id AS JobId,
       j.AssignedToUserId,
       j.RequiredDate,
       j.ScheduledDate,
       j.TypeId AS JobTypeId,
       j.StatusId AS JobStatusId,
       IFNULL(j.ServiceLevelId, 1) AS JobServiceLevelId,
       j.OutletId,
       o.Name AS OutletName,
       o.PostCode AS OutletPostcode,
       j.ProjectId,
       p.Code AS ProjectCode,
       o.ClientId,
       c.Name AS ClientName,
       LENGTH(IFNULL(j.Instructions, '')) > 0 AS HasInstructions,
       EXISTS (SELECT 1 FROM Task t WHERE t.JobId = j.Id AND t.TypeId = 2) AS HasPatTest
FROM Job j
INNER JOIN Outlet o ON j.OutletId = o.Id
INNER JOIN Project p ON j.ProjectId = p.Id
INNER JOIN Client c ON o.ClientId = c.Id;

-- One row a stock item and engineer holding it (EngineerUserId NULL where nobody holds it), with the
-- quantity that the holder's jobs (all jobs, where nobody holds it) request.
CREATE VIEW vwStockList AS
SELECT s.ClientId,
       c.Name AS Client,
       s.Id AS StockId,
       s.Code AS StockCode,
       s.Description AS StockDescription,
       s.IsKit,
       sh.UserId AS EngineerUserId,
       IFNULL(sh.Usable, 0) AS Usable,
       IFNULL(sh.Uplift, 0) AS Uplift,
       IFNULL(sh.Return, 0) AS Return,
       IFNULL(sh.Storage, 0) AS Storage,
       IFNULL(sh.Transfer, 0) AS Transfer,
       (SELECT IFNULL(SUM(ts.QuantityRequested), 0)
        FROM TaskStock ts
        INNER JOIN Task t ON ts.TaskId = t.Id
        INNER JOIN Job j ON t.JobId = j.Id
        WHERE ts.StockId = s.Id
        AND (sh.UserId IS NULL OR j.AssignedToUserId = sh.UserId)) AS Required
FROM Stock s
INNER JOIN Client c ON s.ClientId = c.Id
LEFT JOIN StockHolding sh ON s.Id = sh.StockId;
