-- FormatSQLScript replaces the month and year tokens before this runs. InsertAccountingPeriods
-- then adds the 24 periods of years 1 and 2.
INSERT INTO SYSFinancialYear (SYSFinancialYearID, StartYear, StartMonth) VALUES (1, yyyyc, MMMM)
INSERT INTO SYSFinancialYear (SYSFinancialYearID, StartYear, StartMonth) VALUES (2, yyyyn, MMMM)
GO
