-- Upgrades a 12.1 warehouse (the one with a Globals table) to the 13.0 schema: the version table starts at
-- 0.0.0 so that every numbered update script runs after it. The procedures come with WorkInProgress.sql,
-- which every update runs at its end.
IF OBJECT_ID(N'dbo.DWHSetting', N'U') IS NULL
CREATE TABLE dbo.DWHSetting (
    DWHSettingID int NOT NULL PRIMARY KEY,
    MajorVersion int NOT NULL,
    MinorVersion int NOT NULL,
    BuildVersion int NOT NULL,
    LastETLCompany nvarchar(255) NULL,
    LastETLCompanyID nvarchar(50) NULL,
    LastETLDate datetime NULL)
GO
IF OBJECT_ID(N'dbo.CubeSetting', N'U') IS NULL
CREATE TABLE dbo.CubeSetting (
    CubeSettingID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CubeSessionXML xml NULL)
GO
IF NOT EXISTS (SELECT * FROM dbo.DWHSetting)
INSERT INTO dbo.DWHSetting (DWHSettingID, MajorVersion, MinorVersion, BuildVersion) VALUES (1, 0, 0, 0)
GO
