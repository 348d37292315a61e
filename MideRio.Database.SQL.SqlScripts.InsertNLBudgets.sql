INSERT INTO NLBudget (SYSFinancialYearID, PeriodNumber, Budget) SELECT SYSFinancialYearID, PeriodNumber, 0 FROM SYSAccountingPeriod
GO
