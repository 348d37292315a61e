-- 13.1.0: the stored cube session table.
IF OBJECT_ID(N'dbo.CubeSetting', N'U') IS NULL
CREATE TABLE dbo.CubeSetting (
    CubeSettingID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CubeSessionXML xml NULL)
GO
