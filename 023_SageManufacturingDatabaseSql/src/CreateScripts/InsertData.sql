-- The version row that UpdateDatabaseVersion stamps at the end of create and update.
IF NOT EXISTS (SELECT * FROM MSMSetting)
INSERT INTO MSMSetting (MSMSettingID, VersionMajor, VersionMinor, VersionBuild, VersionRevision) VALUES (1, 0, 0, 0, 0)
GO
