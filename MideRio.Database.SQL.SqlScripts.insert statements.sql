-- Default data that every company starts with.
INSERT INTO SYSCounter (Name, NextValue) VALUES ('Company', 1)
GO
