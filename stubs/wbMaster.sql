-- Stand-in for the SQL Server database wbMaster, for MariaDB: the database dbo (so that [dbo].[Name]
-- resolves), the two tables that DataClassDataContext maps, the tables its procedures need and its eight
-- procedures, with the designer's parameter names and result columns. Loaded afresh by wbMaster.sh.
DROP DATABASE IF EXISTS dbo;
CREATE DATABASE dbo CHARACTER SET utf8mb4;
USE dbo;
CREATE OR REPLACE USER 'wbMaster'@'127.0.0.1' IDENTIFIED BY 'wbMaster';
GRANT ALL ON dbo.* TO 'wbMaster'@'127.0.0.1';

CREATE TABLE Users (UID INT AUTO_INCREMENT PRIMARY KEY, UserName VARCHAR(255) NOT NULL UNIQUE,
  PW VARCHAR(255) COLLATE utf8mb4_bin NOT NULL, DialogTitle VARCHAR(255));
-- A resource (a customer among them) seen by one user; ParentId is the root resource it stands under.
CREATE TABLE Resources (ResourceId INT AUTO_INCREMENT PRIMARY KEY, UID INT NOT NULL, ParentId INT NULL,
  ResourceName VARCHAR(250) NOT NULL);
-- JobStatusID 2 is a closed job.
CREATE TABLE Jobs (JobID INT AUTO_INCREMENT PRIMARY KEY, ResourceId INT NOT NULL, JobText VARCHAR(280),
  JobStatusID SMALLINT NOT NULL, SubFolder VARCHAR(500));
CREATE TABLE JobFolderList (JobID INT NOT NULL, JobFolderId INT AUTO_INCREMENT PRIMARY KEY, IsPrimary BOOL NOT NULL,
  Title VARCHAR(100) NOT NULL, Path VARCHAR(1000), UNC VARCHAR(1000), JobSubFolderStructurePath VARCHAR(500),
  ShowInApp BOOL NOT NULL);
CREATE TABLE ResFldPath (RessID INT NOT NULL, ResFld TEXT, ResFldUNX TEXT, ResFldUNC TEXT);
CREATE TABLE Emails (EmailId INT AUTO_INCREMENT PRIMARY KEY, UID INT, ResourceId INT, JobId INT, FromEmail TEXT,
  FromEmailName TEXT, ToEmail TEXT, CcEmail TEXT, EmailDate TEXT, RecievedDate DATETIME, SubjectText TEXT,
  BodyPlainText LONGTEXT, BodyRichText LONGTEXT, AttachmentNumber INT, Importens INT, JobFolderId INT,
  Filename VARCHAR(255), SubFolder VARCHAR(255), FileUNC VARCHAR(1000), FileFormatType INT,
  CustomerPortalCategory INT, FileSize INT);

CREATE PROCEDURE Outlook2010Login(UserName VARCHAR(255), PW VARCHAR(255), INOUT UID INT)
  SET UID = (SELECT u.UID FROM Users u WHERE u.UserName = UserName AND u.PW = PW);

CREATE PROCEDURE Outlook2010DialogTitle(UID INT, INOUT DialogTitle VARCHAR(255))
  SET DialogTitle = (SELECT u.DialogTitle FROM Users u WHERE u.UID = UID);

CREATE PROCEDURE Outlook2010TreeViewRoot(UID INT)
  SELECT r.ResourceId AS RootId, r.ResourceId AS ResouceId, r.ParentId, r.ResourceName AS DescrText
  FROM Resources r WHERE r.UID = UID AND r.ParentId IS NULL ORDER BY r.ResourceId;

CREATE PROCEDURE Outlook2010ResourceTreeView(UID INT, InclJobs BOOL)
  SELECT IFNULL(r.ParentId, r.ResourceId) AS RootId, r.ResourceId AS ResouceId, r.ParentId,
    r.ResourceName AS DescrText
  FROM Resources r WHERE r.UID = UID
  UNION ALL
  SELECT IFNULL(r.ParentId, r.ResourceId), r.ResourceId, r.ResourceId, j.JobText
  FROM Jobs j JOIN Resources r ON r.ResourceId = j.ResourceId WHERE r.UID = UID AND InclJobs;

-- DataType 1 is a resource, 2 a job.
CREATE PROCEDURE Outlook2010TreeViewData(UID INT, ShowClosedJobs BOOL)
  SELECT IFNULL(r.ParentId, r.ResourceId) AS RootId, r.ResourceId AS ItemId, r.ParentId,
    r.ResourceName AS DescrText, 1 AS DataType
  FROM Resources r WHERE r.UID = UID
  UNION ALL
  SELECT IFNULL(r.ParentId, r.ResourceId), j.JobID, r.ResourceId, j.JobText, 2
  FROM Jobs j JOIN Resources r ON r.ResourceId = j.ResourceId
  WHERE r.UID = UID AND (j.JobStatusID <> 2 OR ShowClosedJobs);

CREATE PROCEDURE Outlook2010TreeViewCustomerJobList(UID INT, CustId INT, IncludeClosedJobs BOOL)
  SELECT j.JobID, j.JobText, j.JobStatusID, j.SubFolder
  FROM Jobs j JOIN Resources r ON r.ResourceId = j.ResourceId
  WHERE r.UID = UID AND j.ResourceId = CustId AND (j.JobStatusID <> 2 OR IncludeClosedJobs);

-- The file name is the subject, cleared of what a file name can't hold, with .msg for FileFormatType 1, else .eml.
DELIMITER //
CREATE PROCEDURE Outlook2010GetFileUNC(UID INT, ResourceId INT, JobId INT, INOUT SubjectText VARCHAR(255),
  FileFormatType INT, SubFolder VARCHAR(255), INOUT Filename VARCHAR(255), INOUT FileUNC VARCHAR(1000),
  INOUT FileAlreadyExist BOOL, INOUT FileAlreadyExistResourceName VARCHAR(250))
BEGIN
  SET SubjectText = REGEXP_REPLACE(TRIM(SubjectText), '[\\\\/:*?"<>|]', '_');
  SET Filename = CONCAT(SubjectText, IF(FileFormatType = 1, '.msg', '.eml'));
  SET FileUNC = CONCAT_WS('\\', IF(JobId IS NULL,
      (SELECT p.ResFldUNC FROM ResFldPath p WHERE p.RessID = ResourceId LIMIT 1),
      (SELECT f.UNC FROM JobFolderList f WHERE f.JobID = JobId AND f.IsPrimary LIMIT 1)),
    NULLIF(SubFolder, ''));
  SET FileAlreadyExist = EXISTS (SELECT 1 FROM Emails e WHERE e.FileUNC = FileUNC AND e.Filename = Filename);
  SET FileAlreadyExistResourceName = (SELECT r.ResourceName FROM Emails e JOIN Resources r
    ON r.ResourceId = e.ResourceId WHERE e.FileUNC = FileUNC AND e.Filename = Filename LIMIT 1);
END //

CREATE PROCEDURE Outlook2010SaveEmailRecordToDatabase(UID INT, ResourceId INT, JobId INT, FromEmail TEXT,
  FromEmailName TEXT, ToEmail TEXT, CcEmail TEXT, EmailDate TEXT, RecievedDate DATETIME, SubjectText TEXT,
  BodyPlainText LONGTEXT, BodyRichText LONGTEXT, AttachmentNumber INT, Importens INT, JobFolderId INT,
  Filename VARCHAR(255), SubFolder VARCHAR(255), FileUNC VARCHAR(1000), FileFormatType INT,
  CustomerPortalCategory INT, FileSize INT, INOUT EmailId INT)
BEGIN
  INSERT INTO Emails VALUES (NULL, UID, ResourceId, JobId, FromEmail, FromEmailName, ToEmail, CcEmail, EmailDate,
    RecievedDate, SubjectText, BodyPlainText, BodyRichText, AttachmentNumber, Importens, JobFolderId, Filename,
    SubFolder, FileUNC, FileFormatType, CustomerPortalCategory, FileSize);
  SET EmailId = LAST_INSERT_ID();
END //
DELIMITER ;

-- Sample rows, so that each job answers something once the service is started.
INSERT INTO Users VALUES (1, 'demo', 'demo', 'wbMaster - demo');
INSERT INTO Resources VALUES (1, 1, NULL, 'Customers'), (2, 1, 1, 'Contoso Ltd');
INSERT INTO Jobs VALUES (1001, 2, 'Office fit-out', 1, 'Correspondence'), (1002, 2, 'Old survey', 2, NULL);
INSERT INTO JobFolderList VALUES (1001, 1, 1, 'Job folder', 'Jobs/1001', '/srv/wbMaster/Jobs/1001', NULL, 1);
INSERT INTO ResFldPath VALUES (2, 'Contoso Ltd', '/srv/wbMaster/Resources/Contoso', '/srv/wbMaster/Resources/Contoso');
