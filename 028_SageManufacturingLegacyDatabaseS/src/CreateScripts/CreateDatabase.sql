-- Manufacturing schema: the version table the setup code reads and stamps.
IF OBJECT_ID(N'dbo.MFGSetting', N'U') IS NULL
CREATE TABLE MFGSetting (MFGSettingID INT NOT NULL PRIMARY KEY, MajorVersion INT NOT NULL, MinorVersion INT NOT NULL, BuildVersion INT NOT NULL, RevisionVersion INT NOT NULL)
GO
