-- CRM database for the 034 page tests (SQLite): only the tables, columns, views and rows the pages read or
-- write. Text columns compare without case, as SQL Server's default collation does.

-- Metadata ------------------------------------------------------------------------------------------------
CREATE TABLE Custom_Tables (bord_tableid INTEGER PRIMARY KEY, bord_name TEXT COLLATE NOCASE, bord_caption TEXT COLLATE NOCASE,
  bord_idfield TEXT COLLATE NOCASE, bord_deleted INTEGER);
INSERT INTO Custom_Tables VALUES (5,'Company','Company','Comp_CompanyId',NULL), (13,'Person','Person','Pers_PersonId',NULL),
  (20,'Account','Account','Acc_AccountId',NULL), (10,'Address','Address','Addr_AddressId',NULL), (14,'Email','Email','Emai_EmailId',NULL),
  (15,'Phone','Phone','Phon_PhoneId',NULL), (7,'Opportunity','Opportunity','Oppo_OpportunityId',NULL), (8,'Cases','Cases','Case_CaseId',NULL),
  (21,'Orders','Orders','Orde_OrderQuoteId',NULL), (22,'Quotes','Quotes','Quot_OrderQuoteId',NULL), (2,'Users','User','User_UserId',NULL),
  (30,'EmailLink','EmailLink','ELink_LinkId',NULL), (31,'PhoneLink','PhoneLink','PLink_LinkId',NULL), (40,'Journal','Journal','Jour_JournalId',NULL),
  (41,'CyraliaFormLaunch','CyraliaFormLaunch','S2fl_FormLaunchID',NULL), (42,'ERPIntegrations','ERPIntegrations','ERPI_IntegrationID',NULL);
CREATE TABLE Custom_Captions (Capt_CaptionId INTEGER PRIMARY KEY, Capt_Family TEXT COLLATE NOCASE, Capt_FamilyType TEXT COLLATE NOCASE,
  Capt_Code TEXT COLLATE NOCASE, Capt_US TEXT, Capt_Order INTEGER);
INSERT INTO Custom_Captions (Capt_Family, Capt_FamilyType, Capt_Code, Capt_US, Capt_Order) VALUES
  ('Oppo_Stage','Choices','Lead','Lead Stage',1), ('Oppo_Stage','Choices','Negotiating','Negotiating',2),
  ('Case_Stage','Choices','Logged','Logged',1), ('Case_Stage','Choices','Investigating','Investigating',2),
  ('ColNames','Tags','orde_description','Order',0), ('ColNames','Tags','orde_totalorder','Total',0),
  ('ColNames','Tags','quot_description','Quote',0), ('ColNames','Tags','quot_totalquote','Total',0);
CREATE TABLE Custom_SysParams (Parm_ParamId INTEGER PRIMARY KEY, Parm_Name TEXT COLLATE NOCASE, Parm_Value TEXT);
INSERT INTO Custom_SysParams (Parm_Name, Parm_Value) VALUES ('BaseCurrency','1'), ('DotNetDllDirectory','CustomDotNet');
-- Lists: the view each list reads (Cobj_TargetTable) and its columns; screens: the fields of each entry group.
CREATE TABLE Custom_ScreenObjects (Cobj_ScreenObjectId INTEGER PRIMARY KEY, Cobj_Name TEXT COLLATE NOCASE, Cobj_EntityName TEXT COLLATE NOCASE,
  Cobj_TargetTable TEXT COLLATE NOCASE);
INSERT INTO Custom_ScreenObjects (Cobj_Name, Cobj_EntityName, Cobj_TargetTable) VALUES
  ('OrderListBox1','Orders','vOrders'), ('OrderListBox2','Orders','vOrders'), ('QuoteListBox1','Quotes','vQuotes'), ('QuoteListBox2','Quotes','vQuotes'),
  ('ConsolidatedOrders','Opportunity','vConsolidatedOrders'), ('ConsolidatedQuotes','Opportunity','vConsolidatedQuotes'),
  ('ConsolidatedComm','Communication','vConsolidatedComm'), ('ConsolidatedNotesList','Notes','vConsolidatedNotes'),
  ('ConsolidatedOpportunity','Opportunity','vConsolidatedOpportunity'), ('ConsolidatedCases','Cases','vConsolidatedCases'),
  ('ConsolidatedPerson','Person','vConsolidatedPerson'), ('ConsolidatedLibrary','Library','vConsolidatedLibrary'),
  ('ConsolidatedAddresses','Address','vConsolidatedAddresses'), ('CompanySyncErrorList','Company','vCompanySyncErrors'),
  ('SalesOrdersGrid','Orders','vOrders');
CREATE TABLE Custom_Lists (GriP_GridPropsId INTEGER PRIMARY KEY, GriP_GridName TEXT COLLATE NOCASE, GriP_ColName TEXT COLLATE NOCASE, GriP_Order INTEGER);
INSERT INTO Custom_Lists (GriP_GridName, GriP_ColName, GriP_Order) VALUES
  ('OrderListBox1','orde_description',1), ('OrderListBox1','orde_totalorder',2), ('OrderListBox2','orde_description',1), ('OrderListBox2','orde_totalorder',2),
  ('QuoteListBox1','quot_description',1), ('QuoteListBox1','quot_totalquote',2), ('QuoteListBox2','quot_description',1), ('QuoteListBox2','quot_totalquote',2),
  ('ConsolidatedOrders','orde_description',1), ('ConsolidatedOrders','comp_name',2), ('ConsolidatedQuotes','quot_description',1), ('ConsolidatedQuotes','comp_name',2),
  ('ConsolidatedComm','comm_subject',1), ('ConsolidatedComm','comp_name',2), ('ConsolidatedNotesList','note_note',1), ('ConsolidatedNotesList','comp_name',2),
  ('ConsolidatedOpportunity','oppo_description',1), ('ConsolidatedOpportunity','oppo_stage',2), ('ConsolidatedCases','case_description',1), ('ConsolidatedCases','case_stage',2),
  ('ConsolidatedPerson','pers_firstname',1), ('ConsolidatedPerson','pers_lastname',2), ('ConsolidatedPerson','comp_name',3),
  ('ConsolidatedLibrary','libr_filename',1), ('ConsolidatedLibrary','comp_name',2), ('ConsolidatedAddresses','addr_address1',1), ('ConsolidatedAddresses','addr_city',2),
  ('CompanySyncErrorList','comp_name',1), ('CompanySyncErrorList','acc_synchstatus',2), ('SalesOrdersGrid','orde_description',1), ('SalesOrdersGrid','orde_status',2);
CREATE TABLE Custom_Screens (SeaP_SearchId INTEGER PRIMARY KEY, SeaP_SearchBoxName TEXT COLLATE NOCASE, SeaP_ColName TEXT COLLATE NOCASE,
  SeaP_Order INTEGER, SeaP_EntryType TEXT COLLATE NOCASE);
INSERT INTO Custom_Screens (SeaP_SearchBoxName, SeaP_ColName, SeaP_Order, SeaP_EntryType) VALUES
  ('ERPFormLaunchSettings','s2fl_portnumber',1,NULL),
  ('CompanyFinancialsCustomer','acc_name',1,NULL), ('CompanyFinancialsCustomer','acc_reference',2,NULL), ('CompanyFinancialsCustomer','acc_intid',3,NULL),
  ('CompanyFinancialsCustomer','acc_currencyid',4,NULL), ('CompanyFinancialsCustomer','acc_balance',5,NULL), ('CompanyFinancialsCustomer','acc_taxrateid',6,'AdvSearchSelect'),
  ('CompanyFinancialsSupplier','acc_name',1,NULL), ('CompanyFinancialsSupplier','acc_reference',2,NULL), ('CompanyFinancialsSupplier','acc_intid',3,NULL),
  ('CompanyFinancialsSupplier','acc_currencyid',4,NULL),
  ('CompanyBoxShort','comp_name',1,NULL), ('CompanyBoxShort','comp_type',2,NULL), ('CompanyBoxShort','comp_website',3,NULL),
  ('CompanyFilter','comp_name',1,NULL), ('CompanyFilter','comp_type',2,NULL), ('CompanyFilter','addr_city',3,NULL),
  ('PersonBoxLong','pers_firstname',1,NULL), ('PersonBoxLong','pers_lastname',2,NULL), ('PersonBoxLong','pers_title',3,NULL),
  ('PersonFilter','pers_firstname',1,NULL), ('PersonFilter','pers_lastname',2,NULL),
  ('CaseFilterBox','case_status',1,NULL), ('CaseFilterBox','case_stage',2,NULL), ('OpportunityFilterBox','oppo_status',1,NULL), ('OpportunityFilterBox','oppo_stage',2,NULL);

-- Users, settings, territories, currencies -------------------------------------------------------------------
CREATE TABLE Users (User_UserId INTEGER PRIMARY KEY, User_Logon TEXT COLLATE NOCASE, User_Per_Admin INTEGER, User_PrimaryTerritory INTEGER,
  user_florder TEXT COLLATE NOCASE, user_flquotation TEXT COLLATE NOCASE, user_florderentrytype TEXT COLLATE NOCASE,
  user_flcustpriceenquiry TEXT COLLATE NOCASE, user_flprintquote TEXT COLLATE NOCASE, user_flconvertquote TEXT COLLATE NOCASE,
  user_flinvoice TEXT COLLATE NOCASE, user_fldeletequote TEXT COLLATE NOCASE, user_flcustomertransenquiry TEXT COLLATE NOCASE,
  user_dvSalesOrders TEXT, user_dvSalesOrdersLines TEXT, user_dvProductsPurchased TEXT, user_dvCustTransactions TEXT,
  user_dvCustPeriodTurnover TEXT, user_dvCustYearTurnover TEXT, user_dvCustProjects TEXT, user_dvCustAnalysisCodes TEXT,
  user_dvCustMemos TEXT, user_dvCustTranMemos TEXT, user_dvPurchaseOrders TEXT, user_dvPurchaseOrdersLines TEXT,
  user_dvSuppAnalysisCodes TEXT, user_dvSuppMemos TEXT, user_dvSuppPeriodTurnover TEXT, user_dvSuppYearTurnover TEXT,
  user_dvSuppTranMemos TEXT, user_dvSuppTransactions TEXT);
INSERT INTO Users (User_UserId, User_Logon, User_Per_Admin, User_PrimaryTerritory, user_florder, user_flquotation,
  user_flcustpriceenquiry, user_flprintquote, user_flconvertquote, user_flinvoice, user_fldeletequote, user_flcustomertransenquiry,
  user_dvSalesOrders, user_dvCustTransactions, user_dvPurchaseOrders) VALUES
  (1,'admin',3,1,'choose','choose','erpform','erpform','erpform',NULL,NULL,'erpform','Y','y',NULL),
  (2,'sales',1,1,'erp','crm',NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,'Y');
CREATE TABLE UserSettings (USet_SettingId INTEGER PRIMARY KEY, USet_UserId INTEGER, USet_Key TEXT COLLATE NOCASE, USet_Value TEXT);
INSERT INTO UserSettings (USet_UserId, USet_Key, USet_Value) VALUES (1,'CRM_CURRENCY_KEY','1'), (1,'casepipe','Y'), (1,'oppopipe','Y'),
  (2,'CRM_CURRENCY_KEY','1'), (2,'casepipe','N'), (2,'oppopipe','N');
CREATE TABLE Territories (Terr_TerritoryID INTEGER PRIMARY KEY, Terr_Caption TEXT, Terr_RangeEnd INTEGER);
INSERT INTO Territories VALUES (1,'Worldwide',100);
CREATE TABLE Currency (Curr_CurrencyID INTEGER PRIMARY KEY, Curr_Symbol TEXT, Curr_Rate FLOAT, curr_deleted INTEGER);
INSERT INTO Currency VALUES (1,'GBP',1.0,NULL), (2,'EUR',1.0,NULL), (3,'USD',1.0,NULL);

-- Integration ------------------------------------------------------------------------------------------------
CREATE TABLE ERPIntegrations (ERPI_IntegrationID INTEGER PRIMARY KEY, ERPI_IntegrationName TEXT, ERPI_CompanyName TEXT,
  ERPI_ERPURL TEXT, ERPI_SyncEnabled TEXT COLLATE NOCASE, ERPI_SyncStatus TEXT, ERPI_RTDSchema TEXT);
INSERT INTO ERPIntegrations VALUES (1,'Sage 200','Demo Data','http://127.0.0.1:1/GalleLix/FensaTec.asmx','ON','Running',
  '<xsd:schema id="RTDV" targetNamespace="http://tempuri.org/RTDV.xsd" xmlns:mstns="http://tempuri.org/RTDV.xsd" xmlns:xsd="http://www.w3.org/2001/XMLSchema"><xsd:element name="SalesOrdersView"/><xsd:element name="CustomerTransactionsDataView"/></xsd:schema>');
CREATE TABLE ERPSettings (erps_settingsid INTEGER PRIMARY KEY, erps_intid INTEGER, erps_autogenerateordernumbers TEXT COLLATE NOCASE,
  erps_allowprospectquotes TEXT COLLATE NOCASE, erps_prospectquoteaccountid TEXT, erps_autogeneratecustomerref TEXT COLLATE NOCASE,
  erps_autogeneratesupplierref TEXT COLLATE NOCASE);
INSERT INTO ERPSettings VALUES (1,1,'Y','Y','900','N','N');
CREATE TABLE ERPEntityMappings (ERPE_MappingId INTEGER PRIMARY KEY, ERPE_IntegrationID INTEGER, ERPE_CRMEntity TEXT COLLATE NOCASE, ERPE_ERPToken TEXT);
INSERT INTO ERPEntityMappings (ERPE_IntegrationID, ERPE_CRMEntity, ERPE_ERPToken) VALUES (1,'account','1200'), (1,'orders','3400');
CREATE TABLE CyraliaFormLaunch (S2fl_FormLaunchID INTEGER PRIMARY KEY, s2fl_PortNumber INTEGER);
INSERT INTO CyraliaFormLaunch VALUES (1,8095);
CREATE TABLE Journal (Jour_JournalId INTEGER PRIMARY KEY, Jour_TableID INTEGER, Jour_RecordId INTEGER, Jour_DBChangeType INTEGER,
  Jour_IntegrationId INTEGER, Jour_Timestamp TEXT, Jour_UpdatedBy TEXT, Jour_UpdatedDate TEXT);
INSERT INTO Journal (Jour_TableID, Jour_RecordId, Jour_DBChangeType, Jour_IntegrationId, Jour_Timestamp) VALUES
  (20,1,1,NULL,'2024-05-01 10:00:00'), (20,5,0,1,'2024-05-01 10:00:00'), (21,82,1,NULL,'2024-05-02 10:00:00'), (13,12,0,1,'2024-05-01 10:00:00');

-- Companies, accounts, people, addresses ----------------------------------------------------------------------
CREATE TABLE Company (Comp_CompanyId INTEGER PRIMARY KEY, Comp_Name TEXT COLLATE NOCASE, Comp_Type TEXT COLLATE NOCASE, Comp_Status TEXT,
  Comp_Source TEXT, Comp_Revenue TEXT, Comp_Employees TEXT, Comp_Sector TEXT, Comp_WebSite TEXT COLLATE NOCASE, Comp_MailRestriction TEXT,
  Comp_LibraryDir TEXT, Comp_Region TEXT, Comp_SecTerr INTEGER, Comp_SLAID INTEGER, Comp_PrimaryPersonId INTEGER, Comp_PrimaryAddressId INTEGER,
  Comp_PrimaryUserId INTEGER, Comp_PrimaryAccountId INTEGER, Comp_CurrencyID INTEGER, Comp_IntId INTEGER, Comp_IntForeignId INTEGER,
  Comp_Deleted INTEGER, Comp_UpdatedBy TEXT, Comp_TimeStamp TEXT, Comp_UpdatedDate TEXT);
INSERT INTO Company (Comp_CompanyId, Comp_Name, Comp_Type, Comp_Sector, Comp_WebSite, Comp_SecTerr, Comp_PrimaryPersonId, Comp_PrimaryAddressId,
  Comp_PrimaryAccountId, Comp_CurrencyID, Comp_IntId, Comp_IntForeignId, Comp_UpdatedDate) VALUES
  (1,'Acme Ltd','Customer',NULL,'www.acme.example',1,11,21,1,2,1,101,'2024-03-01 09:00:00'),
  (2,'Beta Branch','Customer','Retail','www.beta.example',1,13,22,2,1,NULL,NULL,'2024-03-01 09:00:00'),
  (3,'Gamma Prospect','Prospect',NULL,'www.gamma.example',1,NULL,23,3,1,1,NULL,'2024-03-01 09:00:00'),
  (4,'Delta Supplies','Supplier',NULL,NULL,1,NULL,24,4,1,1,104,'2024-03-01 09:00:00'),
  (5,'Epsilon Trading','Customer','Wholesale','www.epsilon.example',1,15,25,5,2,1,NULL,'2023-01-01 09:00:00'),
  (6,'Zeta Parts','Customer','Engineering',NULL,1,NULL,26,6,1,1,NULL,'2024-03-01 09:00:00');
CREATE TABLE Account (Acc_AccountId INTEGER PRIMARY KEY, Acc_Name TEXT, Acc_Type TEXT COLLATE NOCASE, Acc_CompanyId INTEGER, Acc_CurrencyID INTEGER,
  Acc_IntId INTEGER, Acc_IntForeignId INTEGER, Acc_SynchStatus TEXT COLLATE NOCASE, Acc_Promote TEXT COLLATE NOCASE, Acc_IntLastSyncDate TEXT,
  Acc_Reference TEXT, Acc_Balance FLOAT, Acc_Balance_CID INTEGER, Acc_CreditLimit_CID INTEGER, Acc_PrimaryPersonId INTEGER, Acc_PrimaryAddressId INTEGER,
  Acc_SecTerr INTEGER, Acc_EarlySettDays INTEGER, Acc_PayTerms INTEGER, Acc_TaxRateId INTEGER, Acc_PayTermsBasisId INTEGER,
  Acc_DiscountGroupId INTEGER, Acc_ValueDiscountGroupId INTEGER, Acc_ERPPricingListId INTEGER, Acc_CountryCodeId INTEGER,
  Acc_Deleted INTEGER, Acc_UpdatedBy TEXT, Acc_TimeStamp TEXT, Acc_UpdatedDate TEXT);
INSERT INTO Account (Acc_AccountId, Acc_Name, Acc_Type, Acc_CompanyId, Acc_CurrencyID, Acc_IntId, Acc_IntForeignId, Acc_SynchStatus, Acc_Reference,
  Acc_Balance, Acc_PrimaryPersonId, Acc_UpdatedDate) VALUES
  (1,'Acme Ltd','Customer',1,2,1,101,'linked','ACM001',1500.5,11,'2024-03-01 09:00:00'),
  (2,'Beta Branch','Customer',2,1,NULL,NULL,'notlinked',NULL,0,13,'2024-03-01 09:00:00'),
  (3,'Gamma Prospect','Prospect',3,1,1,NULL,'notlinked',NULL,0,NULL,'2024-03-01 09:00:00'),
  (4,'Delta Supplies','Supplier',4,1,1,104,'linked','DEL001',0,NULL,'2024-03-01 09:00:00'),
  (5,'Epsilon Trading','Customer',5,2,1,NULL,'notlinked',NULL,0,15,'2023-01-01 09:00:00'),
  (6,'Zeta Parts','Customer',6,1,1,NULL,'notlinked',NULL,0,NULL,'2024-03-01 09:00:00'),
  (9,'Prospect Quotes','Customer',NULL,1,1,900,'linked','PROSPECT',0,NULL,'2024-03-01 09:00:00');
CREATE TABLE Person (Pers_PersonId INTEGER PRIMARY KEY, Pers_FirstName TEXT COLLATE NOCASE, Pers_MiddleName TEXT, Pers_LastName TEXT COLLATE NOCASE,
  Pers_Salutation TEXT, Pers_Suffix TEXT, Pers_Gender TEXT, Pers_TitleCode TEXT, Pers_Title TEXT COLLATE NOCASE, Pers_Department TEXT,
  Pers_WebSite TEXT, Pers_SecTerr INTEGER, Pers_PrimaryUserID INTEGER, Pers_CompanyId INTEGER, Pers_AccountId INTEGER, Pers_PrimaryAddressId INTEGER,
  Pers_IntId INTEGER, Pers_IntForeignId INTEGER, Pers_Deleted INTEGER, Pers_UpdatedBy TEXT, Pers_TimeStamp TEXT, Pers_UpdatedDate TEXT);
INSERT INTO Person (Pers_PersonId, Pers_FirstName, Pers_LastName, Pers_Title, Pers_Department, Pers_SecTerr, Pers_CompanyId, Pers_AccountId,
  Pers_PrimaryAddressId, Pers_IntId, Pers_IntForeignId, Pers_UpdatedDate) VALUES
  (11,'Alice','Archer','Director',NULL,1,1,1,21,1,501,'2024-03-01 09:00:00'),
  (12,'Alan','Archer','Buyer','Purchasing',1,1,1,NULL,NULL,NULL,'2024-06-01 09:00:00'),
  (13,'Bob','Baker','Manager',NULL,1,2,2,22,NULL,NULL,'2024-03-01 09:00:00'),
  (14,'Al','Archer',NULL,'Sales',1,1,1,27,1,502,'2024-01-01 09:00:00'),
  (15,'Eve','Evans','Owner',NULL,1,5,5,25,NULL,NULL,'2023-01-01 09:00:00');
CREATE TABLE Person_Link (PeLi_PersonLinkId INTEGER PRIMARY KEY, PeLi_PersonId INTEGER, PeLi_CompanyID INTEGER, PeLi_AccountId INTEGER,
  PeLi_UpdatedBy TEXT, PeLi_TimeStamp TEXT, PeLi_UpdatedDate TEXT);
INSERT INTO Person_Link (PeLi_PersonId, PeLi_CompanyID, PeLi_AccountId) VALUES (11,1,1), (12,1,1), (13,2,2), (14,1,1), (15,5,5);
CREATE TABLE Address (Addr_AddressId INTEGER PRIMARY KEY, Addr_Address1 TEXT COLLATE NOCASE, Addr_Address2 TEXT, Addr_Address3 TEXT, Addr_Address4 TEXT,
  Addr_City TEXT COLLATE NOCASE, Addr_State TEXT, Addr_PostCode TEXT COLLATE NOCASE, Addr_Deleted INTEGER);
INSERT INTO Address (Addr_AddressId, Addr_Address1, Addr_City, Addr_PostCode) VALUES (21,'1 High Street','Leeds','LS1 1AA'),
  (22,'2 Market Row','York','YO1 2BB'), (23,'3 Mill Lane','Hull','HU1 3CC'), (24,'4 Dock Road','Goole','DN14 4DD'),
  (25,'5 Quay Side','Leeds','LS2 5EE'), (26,'6 Forge Way','Selby','YO8 6FF'), (27,'7 Station Road','Leeds','LS3 7GG');
CREATE TABLE Address_Link (AdLi_AddressLinkId INTEGER PRIMARY KEY, AdLi_AddressId INTEGER, AdLi_CompanyID INTEGER, AdLi_AccountId INTEGER,
  AdLi_PersonID INTEGER, AdLi_Type TEXT COLLATE NOCASE, AdLi_Deleted INTEGER, AdLi_UpdatedBy TEXT, AdLi_TimeStamp TEXT, AdLi_UpdatedDate TEXT);
INSERT INTO Address_Link (AdLi_AddressId, AdLi_CompanyID, AdLi_AccountId, AdLi_PersonID, AdLi_Type) VALUES
  (21,1,1,NULL,'Billing'), (22,2,2,NULL,'Billing'), (23,3,3,NULL,'Billing'), (24,4,4,NULL,'Billing'), (25,5,5,NULL,'Billing'),
  (26,6,6,NULL,'Billing'), (27,NULL,NULL,14,NULL), (21,NULL,NULL,11,NULL);
CREATE TABLE Email (Emai_EmailId INTEGER PRIMARY KEY, Emai_EmailAddress TEXT, Emai_CompanyID INTEGER, Emai_AccountId INTEGER,
  Emai_IntForeignID INTEGER, Emai_Deleted INTEGER, Emai_UpdatedBy TEXT, Emai_TimeStamp TEXT, Emai_UpdatedDate TEXT);
INSERT INTO Email (Emai_EmailId, Emai_EmailAddress, Emai_CompanyID, Emai_AccountId, Emai_UpdatedDate) VALUES
  (31,'sales@acme.example',1,1,'2024-03-01 09:00:00'), (32,'info@epsilon.example',5,5,'2023-01-01 09:00:00'),
  (33,'alan@acme.example',NULL,NULL,'2024-06-01 09:00:00'), (34,'al@acme.example',NULL,NULL,'2024-01-01 09:00:00');
CREATE TABLE EmailLink (ELink_LinkId INTEGER PRIMARY KEY, ELink_EntityID INTEGER, ELink_RecordID INTEGER, ELink_EmailId INTEGER, ELink_Type TEXT COLLATE NOCASE);
INSERT INTO EmailLink (ELink_EntityID, ELink_RecordID, ELink_EmailId, ELink_Type) VALUES (5,1,31,'Business'), (5,5,32,'Business'),
  (13,12,33,'Business'), (13,14,34,'Business');
CREATE TABLE Phone (Phon_PhoneId INTEGER PRIMARY KEY, Phon_CountryCode TEXT, Phon_AreaCode TEXT, Phon_Number TEXT, Phon_CompanyID INTEGER,
  Phon_AccountId INTEGER, Phon_IntForeignID INTEGER, Phon_Deleted INTEGER, Phon_UpdatedBy TEXT, Phon_TimeStamp TEXT, Phon_UpdatedDate TEXT);
INSERT INTO Phone (Phon_PhoneId, Phon_CountryCode, Phon_AreaCode, Phon_Number, Phon_CompanyID, Phon_AccountId, Phon_UpdatedDate) VALUES
  (41,'44','0113','4960000',1,1,'2024-03-01 09:00:00'), (42,'44','0113','4960001',NULL,1,'2024-03-01 09:00:00'),
  (43,'44','01904','496002',2,2,'2024-03-01 09:00:00'), (44,'44','0113','4960005',5,5,'2023-01-01 09:00:00'),
  (45,'44','07700','900111',NULL,NULL,'2024-06-01 09:00:00');
CREATE TABLE PhoneLink (PLink_LinkId INTEGER PRIMARY KEY, PLink_EntityID INTEGER, PLink_RecordID INTEGER, PLink_PhoneId INTEGER, PLink_Type TEXT COLLATE NOCASE);
INSERT INTO PhoneLink (PLink_EntityID, PLink_RecordID, PLink_PhoneId, PLink_Type) VALUES (5,1,41,'Business'), (20,1,42,'Business'),
  (5,2,43,'Business'), (5,5,44,'Business'), (13,12,45,'Mobile');

-- Sales ------------------------------------------------------------------------------------------------------
CREATE TABLE Opportunity (Oppo_OpportunityId INTEGER PRIMARY KEY, Oppo_Description TEXT, Oppo_PrimaryCompanyId INTEGER, Oppo_PrimaryAccountId INTEGER,
  Oppo_PrimaryPersonId INTEGER, Oppo_Stage TEXT COLLATE NOCASE, Oppo_Status TEXT COLLATE NOCASE, Oppo_Forecast FLOAT, Oppo_Forecast_CID INTEGER,
  Oppo_Certainty INTEGER, Oppo_SecTerr INTEGER, Oppo_Deleted INTEGER, Oppo_UpdatedBy TEXT, Oppo_TimeStamp TEXT, Oppo_UpdatedDate TEXT);
INSERT INTO Opportunity (Oppo_OpportunityId, Oppo_Description, Oppo_PrimaryCompanyId, Oppo_PrimaryAccountId, Oppo_PrimaryPersonId, Oppo_Stage,
  Oppo_Status, Oppo_Forecast, Oppo_Forecast_CID, Oppo_Certainty, Oppo_SecTerr) VALUES
  (70,'Acme widgets',1,1,11,'Negotiating','In Progress',1000,1,50,1), (71,'Acme spares',1,1,12,'Lead','In Progress',400,1,25,1),
  (72,'Beta fit-out',2,2,13,'Lead','In Progress',600,1,10,1), (75,'Epsilon stock',5,5,15,'Lead','In Progress',100,1,10,1),
  (79,'Prospect quotes',NULL,9,NULL,'Lead','In Progress',0,1,0,1);
CREATE TABLE Orders (Orde_OrderQuoteId INTEGER PRIMARY KEY, Orde_Description TEXT, Orde_OpportunityId INTEGER, Orde_Status TEXT COLLATE NOCASE,
  Orde_TotalOrder FLOAT, Orde_IntForeignId INTEGER, Orde_IntId INTEGER, Orde_Promote TEXT, Orde_SynchStatus TEXT, Orde_Deleted INTEGER);
INSERT INTO Orders VALUES (81,'ORD-81 widgets',70,'Open',1250,6001,1,NULL,'linked',NULL), (82,'ORD-82 spares',71,'Open',99.5,NULL,NULL,'Y',NULL,NULL),
  (83,'ORD-83 fit-out',72,'Open',300,NULL,NULL,NULL,NULL,NULL);
CREATE TABLE Quotes (Quot_OrderQuoteId INTEGER PRIMARY KEY, Quot_Description TEXT, Quot_OpportunityId INTEGER, Quot_CRMAccountId INTEGER,
  Quot_Currency INTEGER, Quot_Status TEXT COLLATE NOCASE, Quot_TotalQuote FLOAT, Quot_IntForeignId INTEGER, Quot_IntId INTEGER, Quot_Promote TEXT,
  Quot_SynchStatus TEXT, Quot_Deleted INTEGER);
INSERT INTO Quotes VALUES (91,'QUO-91 widgets',70,1,2,'Open',800,7001,1,NULL,'linked',NULL), (92,'QUO-92 stock',75,5,3,'Open',50,NULL,NULL,NULL,NULL,NULL),
  (93,'QUO-93 prospect',79,1,2,'Open',75,7003,1,NULL,'linked',NULL);
CREATE TABLE Cases (Case_CaseId INTEGER PRIMARY KEY, Case_Description TEXT, Case_PrimaryCompanyId INTEGER, Case_PrimaryAccountId INTEGER,
  Case_PrimaryPersonId INTEGER, Case_Stage TEXT COLLATE NOCASE, Case_Status TEXT COLLATE NOCASE, Case_SecTerr INTEGER, Case_Deleted INTEGER,
  Case_UpdatedBy TEXT, Case_TimeStamp TEXT, Case_UpdatedDate TEXT);
INSERT INTO Cases (Case_CaseId, Case_Description, Case_PrimaryCompanyId, Case_PrimaryAccountId, Case_PrimaryPersonId, Case_Stage, Case_Status, Case_SecTerr) VALUES
  (101,'Broken widget',1,1,11,'Logged','In Progress',1), (102,'Late delivery',2,2,13,'Investigating','In Progress',1),
  (103,'Wrong invoice',2,2,13,'Logged','In Progress',1), (105,'Epsilon query',5,5,15,'Logged','In Progress',1);
CREATE TABLE Communication (Comm_CommunicationId INTEGER PRIMARY KEY, Comm_Subject TEXT, Comm_DateTime TEXT);
INSERT INTO Communication VALUES (111,'Call about widgets','2024-04-01 10:00:00'), (112,'Visit to Beta','2024-04-02 10:00:00');
CREATE TABLE Comm_Link (CmLi_CommLinkId INTEGER PRIMARY KEY, CmLi_Comm_CommunicationId INTEGER, CmLi_Comm_CompanyId INTEGER, CmLi_Comm_AccountId INTEGER,
  CmLi_Comm_PersonId INTEGER, CmLi_UpdatedBy TEXT, CmLi_TimeStamp TEXT, CmLi_UpdatedDate TEXT);
INSERT INTO Comm_Link (CmLi_Comm_CommunicationId, CmLi_Comm_CompanyId, CmLi_Comm_AccountId, CmLi_Comm_PersonId) VALUES (111,1,1,11), (112,2,2,13);
CREATE TABLE Lead (Lead_LeadId INTEGER PRIMARY KEY, Lead_PrimaryCompanyId INTEGER, Lead_PrimaryPersonId INTEGER, Lead_UpdatedBy TEXT, Lead_TimeStamp TEXT, Lead_UpdatedDate TEXT);
INSERT INTO Lead (Lead_PrimaryCompanyId, Lead_PrimaryPersonId) VALUES (5,15);
CREATE TABLE Library (Libr_LibraryId INTEGER PRIMARY KEY, Libr_FileName TEXT, Libr_CompanyId INTEGER, Libr_AccountId INTEGER, Libr_PersonId INTEGER,
  Libr_UpdatedBy TEXT, Libr_TimeStamp TEXT, Libr_UpdatedDate TEXT);
INSERT INTO Library (Libr_FileName, Libr_CompanyId, Libr_AccountId, Libr_PersonId) VALUES ('acme-terms.pdf',1,1,NULL), ('beta-plan.doc',2,2,13);
CREATE TABLE Marketing (Mrkt_MarketingId INTEGER PRIMARY KEY, Mrkt_CompanyId INTEGER, Mrkt_AccountId INTEGER, Mrkt_PersonId INTEGER, Mrkt_Deleted INTEGER,
  Mrkt_UpdatedBy TEXT, Mrkt_TimeStamp TEXT, Mrkt_UpdatedDate TEXT);
INSERT INTO Marketing (Mrkt_CompanyId, Mrkt_AccountId, Mrkt_PersonId, Mrkt_UpdatedDate) VALUES (1,1,12,'2024-06-01 09:00:00'), (1,1,14,'2024-01-01 09:00:00');
CREATE TABLE Notes (Note_NoteId INTEGER PRIMARY KEY, Note_Note TEXT, Note_ForeignTableID INTEGER, Note_ForeignID INTEGER, Note_UpdatedBy TEXT,
  Note_TimeStamp TEXT, Note_UpdatedDate TEXT);
INSERT INTO Notes (Note_Note, Note_ForeignTableID, Note_ForeignID) VALUES ('Acme pays late',5,1), ('Beta moved office',5,2), ('Epsilon note',5,5);
CREATE TABLE MultipleEntityLink (MeLi_LinkId INTEGER PRIMARY KEY, MeLi_SourceTableName TEXT COLLATE NOCASE, MeLi_SourceTableID INTEGER,
  MeLi_DestinationTableName TEXT COLLATE NOCASE, MeLi_DestinationTableID INTEGER, MeLi_Deleted INTEGER, MeLi_UpdatedBy TEXT, MeLi_TimeStamp TEXT, MeLi_UpdatedDate TEXT);
CREATE TABLE RelatedEntityLinks (REnL_RelatedEntityLinkID INTEGER PRIMARY KEY, REnL_Name TEXT, REnL_Entity1 TEXT COLLATE NOCASE, REnL_Entity2 TEXT COLLATE NOCASE);
INSERT INTO RelatedEntityLinks VALUES (1,'Head Office','Company','Company'), (2,'Colleague','Person','Person');
CREATE TABLE RelatedEntityData (REnD_RelatedEntityDataID INTEGER PRIMARY KEY, REnD_RelatedEntityLinkID INTEGER, REnD_Entity1ID INTEGER, REnD_Entity2ID INTEGER,
  REnD_UpdatedBy TEXT, REnD_TimeStamp TEXT, REnD_UpdatedDate TEXT);
INSERT INTO RelatedEntityData (REnD_RelatedEntityLinkID, REnD_Entity1ID, REnD_Entity2ID) VALUES (1,1,2), (2,14,11);

-- Views ------------------------------------------------------------------------------------------------------
CREATE VIEW vCompany AS SELECT Company.*, Addr_Address1, Addr_City, Addr_PostCode FROM Company LEFT JOIN Address ON Addr_AddressId = Comp_PrimaryAddressId;
CREATE VIEW vAccount AS SELECT * FROM Account;
CREATE VIEW vOpportunity AS SELECT * FROM Opportunity;
CREATE VIEW vAccountPhone AS SELECT PLink_RecordId, PLink_Type, Phon_CountryCode, Phon_AreaCode, Phon_Number FROM PhoneLink
  JOIN Phone ON Phon_PhoneId = PLink_PhoneId WHERE PLink_EntityID = 20 AND Phon_Deleted IS NULL;
CREATE VIEW vCompanyPhone AS SELECT PLink_RecordId, PLink_Type, Phon_CountryCode, Phon_AreaCode, Phon_Number FROM PhoneLink
  JOIN Phone ON Phon_PhoneId = PLink_PhoneId WHERE PLink_EntityID = 5 AND Phon_Deleted IS NULL;
CREATE VIEW vOrders AS SELECT Orders.*, Opportunity.* FROM Orders JOIN Opportunity ON Oppo_OpportunityId = Orde_OpportunityId WHERE Orde_Deleted IS NULL;
CREATE VIEW vOrderOppo AS SELECT * FROM vOrders;
CREATE VIEW vQuotes AS SELECT Quotes.*, Opportunity.* FROM Quotes JOIN Opportunity ON Oppo_OpportunityId = Quot_OpportunityId WHERE Quot_Deleted IS NULL;
CREATE VIEW vQuoteOppos AS SELECT * FROM vQuotes;
CREATE VIEW vSearchListCompany AS SELECT Company.*, Addr_Address1, Addr_City, Addr_PostCode, Pers_FirstName, Pers_LastName FROM Company
  LEFT JOIN Address ON Addr_AddressId = Comp_PrimaryAddressId LEFT JOIN Person ON Pers_PersonId = Comp_PrimaryPersonId;
CREATE VIEW vSearchListPerson AS SELECT Person.*, Pers_FirstName || ' ' || Pers_LastName AS Pers_FullName, Addr_Address1, Addr_PostCode,
  (SELECT Emai_EmailAddress FROM EmailLink JOIN Email ON Emai_EmailId = ELink_EmailId WHERE ELink_EntityID = 13 AND ELink_RecordID = Pers_PersonId AND ELink_Type = 'Business') AS Pers_EmailAddress,
  (SELECT Phon_AreaCode FROM PhoneLink JOIN Phone ON Phon_PhoneId = PLink_PhoneId WHERE PLink_EntityID = 13 AND PLink_RecordID = Pers_PersonId LIMIT 1) AS Pers_PhoneAreaCode,
  (SELECT Phon_Number FROM PhoneLink JOIN Phone ON Phon_PhoneId = PLink_PhoneId WHERE PLink_EntityID = 13 AND PLink_RecordID = Pers_PersonId LIMIT 1) AS Pers_PhoneNumber,
  (SELECT Phon_AreaCode || ' ' || Phon_Number FROM PhoneLink JOIN Phone ON Phon_PhoneId = PLink_PhoneId WHERE PLink_EntityID = 13 AND PLink_RecordID = Pers_PersonId LIMIT 1) AS Pers_PhoneFullNumber
  FROM Person LEFT JOIN Address ON Addr_AddressId = Pers_PrimaryAddressId;
-- Head office and branches: each company is its own parent, and the head office of a "Head Office" relationship is its branch's.
CREATE VIEW vConsolidatedCompanies AS SELECT Comp_CompanyId AS ParentEntity, Comp_CompanyId AS MemberId FROM Company WHERE Comp_Deleted IS NULL
  UNION SELECT REnD_Entity1ID, REnD_Entity2ID FROM RelatedEntityData WHERE REnD_RelatedEntityLinkID = 1;
CREATE VIEW vConsolidatedCases AS SELECT c.ParentEntity, Cases.*, Comp_Name, Comp_SecTerr, Pers_SecTerr FROM Cases JOIN vConsolidatedCompanies c ON c.MemberId = Case_PrimaryCompanyId
  JOIN Company ON Comp_CompanyId = Case_PrimaryCompanyId LEFT JOIN Person ON Pers_PersonId = Case_PrimaryPersonId WHERE Case_Deleted IS NULL;
CREATE VIEW vConsolidatedOpportunity AS SELECT c.ParentEntity, Opportunity.*, Comp_Name, Comp_SecTerr, Pers_SecTerr FROM Opportunity
  JOIN vConsolidatedCompanies c ON c.MemberId = Oppo_PrimaryCompanyId JOIN Company ON Comp_CompanyId = Oppo_PrimaryCompanyId
  LEFT JOIN Person ON Pers_PersonId = Oppo_PrimaryPersonId WHERE Oppo_Deleted IS NULL;
CREATE VIEW vConsolidatedOrders AS SELECT c.ParentEntity, vOrders.*, Comp_Name FROM vOrders JOIN vConsolidatedCompanies c ON c.MemberId = Oppo_PrimaryCompanyId
  JOIN Company ON Comp_CompanyId = Oppo_PrimaryCompanyId;
CREATE VIEW vConsolidatedQuotes AS SELECT c.ParentEntity, vQuotes.*, Comp_Name FROM vQuotes JOIN vConsolidatedCompanies c ON c.MemberId = Oppo_PrimaryCompanyId
  JOIN Company ON Comp_CompanyId = Oppo_PrimaryCompanyId;
CREATE VIEW vConsolidatedComm AS SELECT c.ParentEntity, Communication.*, Comp_Name FROM Comm_Link JOIN Communication ON Comm_CommunicationId = CmLi_Comm_CommunicationId
  JOIN vConsolidatedCompanies c ON c.MemberId = CmLi_Comm_CompanyId JOIN Company ON Comp_CompanyId = CmLi_Comm_CompanyId;
CREATE VIEW vConsolidatedNotes AS SELECT c.ParentEntity, Notes.*, Comp_Name FROM Notes JOIN vConsolidatedCompanies c ON c.MemberId = Note_ForeignID
  JOIN Company ON Comp_CompanyId = Note_ForeignID WHERE Note_ForeignTableID = 5;
CREATE VIEW vConsolidatedPerson AS SELECT c.ParentEntity, Person.*, Comp_Name FROM Person JOIN vConsolidatedCompanies c ON c.MemberId = Pers_CompanyId
  JOIN Company ON Comp_CompanyId = Pers_CompanyId WHERE Pers_Deleted IS NULL;
CREATE VIEW vConsolidatedLibrary AS SELECT c.ParentEntity, Library.*, Comp_Name FROM Library JOIN vConsolidatedCompanies c ON c.MemberId = Libr_CompanyId
  JOIN Company ON Comp_CompanyId = Libr_CompanyId;
CREATE VIEW vConsolidatedAddresses AS SELECT c.ParentEntity, Address.*, AdLi_Type FROM Address_Link JOIN Address ON Addr_AddressId = AdLi_AddressId
  JOIN vConsolidatedCompanies c ON c.MemberId = AdLi_CompanyID;
CREATE VIEW vCompanySyncErrors AS SELECT Company.*, Account.* FROM Company JOIN Account ON Acc_CompanyId = Comp_CompanyId WHERE Acc_SynchStatus = 'error';
INSERT INTO Company (Comp_CompanyId, Comp_Name, Comp_Type, Comp_PrimaryAccountId, Comp_CurrencyID) VALUES (7,'Eta Errors','Customer',7,1);
UPDATE Company SET Comp_Region = 'North' WHERE Comp_CompanyId = 6; -- custom field listed in CustomDotNet/ExtendedFields.xml
INSERT INTO Account (Acc_AccountId, Acc_Name, Acc_Type, Acc_CompanyId, Acc_CurrencyID, Acc_IntId, Acc_SynchStatus) VALUES (7,'Eta Errors','Customer',7,1,1,'error');
