-- Run before the first 11.x update script on a database that has no project costing tables.
CREATE TABLE PCProjectItem (PCProjectItemID BIGINT NOT NULL PRIMARY KEY, Code NVARCHAR(20) NOT NULL)
GO
