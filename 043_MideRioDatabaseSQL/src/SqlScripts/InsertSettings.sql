-- The single settings row; UpdateDatabaseVersion stamps its version columns next.
INSERT INTO SYSSetting (SYSSettingID, MajorVersion, MinorVersion, BuildVersion, FinancialYearStartMonth, CurrentYear) VALUES (1, 0, 0, 0, MMMM, yyyyc)
GO
