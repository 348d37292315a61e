-- Creates the data warehouse database; {whouse_name} is replaced by DBSetup.DatabaseName.
CREATE DATABASE [{whouse_name}]
GO
