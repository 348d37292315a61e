-- The version row; the create stamps the assembly version into it at the end.
IF NOT EXISTS (SELECT * FROM MFGSetting)
INSERT INTO MFGSetting (MFGSettingID, MajorVersion, MinorVersion, BuildVersion, RevisionVersion) VALUES (1, 0, 0, 0, 0)
GO
