-- Work-in-progress procedures of the warehouse, run on every update: the load and cube-session procedures.
IF OBJECT_ID(N'dbo.AddUpdateCubeSession', N'P') IS NOT NULL DROP PROCEDURE dbo.AddUpdateCubeSession
GO
-- Keeps one stored cube session (the renaming state of the analysis database).
CREATE PROCEDURE dbo.AddUpdateCubeSession
    @CUBESESSION xml
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT * FROM dbo.CubeSetting)
        UPDATE dbo.CubeSetting SET CubeSessionXML = @CUBESESSION
    ELSE
        INSERT INTO dbo.CubeSetting (CubeSessionXML) VALUES (@CUBESESSION)
END
GO
IF OBJECT_ID(N'dbo.FinETL', N'P') IS NOT NULL DROP PROCEDURE dbo.FinETL
GO
-- Loads a company into the warehouse. @ERROR_MESSAGE comes back unchanged on success.
CREATE PROCEDURE dbo.FinETL
    @COMPANY nvarchar(255),
    @COMPANYID nvarchar(50),
    @SETTINGSPATH nvarchar(1024),
    @FIRST_RUN bit,
    @ERROR_MESSAGE nvarchar(255) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF @COMPANYID IS NULL OR LTRIM(@COMPANYID) = N''
        SET @ERROR_MESSAGE = N'No company was given.'
    ELSE
        UPDATE dbo.DWHSetting SET LastETLCompany = @COMPANY, LastETLCompanyID = @COMPANYID, LastETLDate = GETDATE()
END
GO
