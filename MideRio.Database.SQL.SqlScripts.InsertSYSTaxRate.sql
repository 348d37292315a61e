INSERT INTO SYSTaxRate (SYSTaxRateID, Code, Name, TaxRate) VALUES (1, 0, 'Zero rated', 0)
GO
