-- 20.14.01.01: bill of materials headers, the migration target Validate looks for.
IF OBJECT_ID(N'dbo.BomHeaders', N'U') IS NULL
CREATE TABLE BomHeaders (BomHeaderID BIGINT NOT NULL PRIMARY KEY, Reference NVARCHAR(30) NOT NULL)
GO
