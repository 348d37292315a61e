-- 10.01.21 (run without a transaction): the add-in version table read by the extension runner.
IF OBJECT_ID(N'dbo.ExtensionVersion', N'U') IS NULL
CREATE TABLE ExtensionVersion (Name NVARCHAR(100) NOT NULL PRIMARY KEY, Version INT NOT NULL)
GO
