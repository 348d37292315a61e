-- 10.05.41 (run without a transaction): the bill of materials table read by Validate.
IF OBJECT_ID(N'dbo.BOM', N'U') IS NULL
CREATE TABLE BOM (BOMID BIGINT NOT NULL PRIMARY KEY, Code NVARCHAR(30) NOT NULL, BOMStatusID INT NOT NULL, IsCheckedOut BIT NOT NULL)
GO
