INSERT INTO SYSCounter (Name, NextValue) VALUES ('Transaction', 1)
GO
