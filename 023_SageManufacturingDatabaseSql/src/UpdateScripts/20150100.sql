-- 20.15.01.00: checked-out bill of materials headers, read by Validate.
IF OBJECT_ID(N'dbo.BomCheckedOutHeaders', N'U') IS NULL
CREATE TABLE BomCheckedOutHeaders (BomHeaderID BIGINT NOT NULL PRIMARY KEY)
GO
