-- 2.90.01.01: the version row, for databases whose version table is empty.
IF NOT EXISTS (SELECT * FROM MFGSetting)
INSERT INTO MFGSetting (MFGSettingID, MajorVersion, MinorVersion, BuildVersion, RevisionVersion) VALUES (1, 2, 90, 1, 1)
GO
