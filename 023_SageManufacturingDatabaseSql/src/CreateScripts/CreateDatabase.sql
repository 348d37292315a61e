-- Manufacturing schema: the version table and the bill of materials tables Validate reads.
IF OBJECT_ID(N'dbo.MSMSetting', N'U') IS NULL
CREATE TABLE MSMSetting (MSMSettingID INT NOT NULL PRIMARY KEY, VersionMajor SMALLINT NOT NULL, VersionMinor SMALLINT NOT NULL, VersionBuild SMALLINT NOT NULL, VersionRevision SMALLINT NOT NULL)
GO
IF OBJECT_ID(N'dbo.BomHeaders', N'U') IS NULL
CREATE TABLE BomHeaders (BomHeaderID BIGINT NOT NULL PRIMARY KEY, Reference NVARCHAR(30) NOT NULL)
GO
IF OBJECT_ID(N'dbo.BomCheckedOutHeaders', N'U') IS NULL
CREATE TABLE BomCheckedOutHeaders (BomHeaderID BIGINT NOT NULL PRIMARY KEY)
GO
