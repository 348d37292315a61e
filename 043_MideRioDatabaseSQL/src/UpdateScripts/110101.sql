-- 11.01.01: project item description (CreateProjectCosting has run before this if the table was missing).
IF COL_LENGTH(N'dbo.PCProjectItem', N'Description') IS NULL
ALTER TABLE PCProjectItem ADD Description NVARCHAR(60) NULL
GO
