-- Runs first on every update: a version table of the old shape (no RevisionVersion) is dropped, so the
-- update reads no version and builds the manufacturing tables afresh.
IF OBJECT_ID(N'dbo.MFGSetting', N'U') IS NOT NULL AND COL_LENGTH(N'dbo.MFGSetting', N'RevisionVersion') IS NULL
DROP TABLE MFGSetting
GO
