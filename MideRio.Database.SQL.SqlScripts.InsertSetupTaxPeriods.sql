-- FormatSQLScript replaces the year and February-end tokens before this runs.
INSERT INTO SYSTaxPeriod (SYSTaxPeriodID, PeriodYear, FebruaryEnd) VALUES (1, yyyypp, 'febendpp')
INSERT INTO SYSTaxPeriod (SYSTaxPeriodID, PeriodYear, FebruaryEnd) VALUES (2, yyyyp, 'febendp')
INSERT INTO SYSTaxPeriod (SYSTaxPeriodID, PeriodYear, FebruaryEnd) VALUES (3, yyyyc, 'febendc')
GO
