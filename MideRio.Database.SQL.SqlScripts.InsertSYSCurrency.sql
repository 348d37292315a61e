INSERT INTO SYSCurrency (SYSCurrencyID, Symbol, Name) VALUES (1, 'GBP', 'Pound Sterling')
GO
