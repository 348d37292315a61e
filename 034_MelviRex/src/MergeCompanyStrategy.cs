using System;
using System.Text;
using System.Collections.Generic;
using FensaTec.Data;
using FensaTec.Blocks;
using FensaTec.WebObject;

namespace MelviRex
{
/// <summary>
/// Base merge flow shared by the three rules. Subclasses choose field values through
/// GetUpdateString and decide how e-mail and phone links are moved.
/// </summary>
public abstract class MergeCompanyStrategy : MergeStrategy
{
    #region Private Member Variables
    /// <summary>
    /// Zero means "not yet read". The ID properties fill these lazily from the account records.
    /// </summary>
    private long _SourceAccountID = 0;
    private long _TargetAccountID = 0;
    /// <summary>
    /// Candidate columns with their SQL type. The type is passed on to GetUpdateString and
    /// AddFieldWithType to build each assignment.
    /// </summary>
    private string[,] _CompanyFields = {
                                {"Comp_PrimaryPersonID","int"},
                                {"Comp_PrimaryAddressID","int"},
                                {"Comp_PrimaryUserID","int"},
                                {"Comp_Name","nchar"},
                                {"Comp_Type","nchar"},
                                {"Comp_Status","nchar"},
                                {"Comp_Source","nchar"},
                                {"Comp_Revenue","nchar"},
                                {"Comp_Employees","nchar"},
                                {"Comp_Sector","nchar"},
                                {"Comp_WebSite","nchar"},
                                {"Comp_MailRestriction","nchar"},
                                {"Comp_LibraryDir", "nvarchar"},
                                {"Comp_SectErr", "int" },
                                {"Comp_SLAID","int"}
                                };
    private string[,] _AccountFields = {
                                { "Acc_SectErr", "int"},
                                { "Acc_Name","nchar"},                                
                                {"Acc_PrimaryPersonID","int"},
                                {"Acc_PrimaryAddressID","int"}
                                };
    #endregion

    #region Protected Member Variables
    /// <summary>
    /// Has the target account been linked to an external account.
    /// </summary>
    protected bool TargetAccountIsLinked
    {
        // An empty status or "NotLinked" (case-insensitive, trimmed) means the account is not
        // linked. Any other value counts as linked.
        get
        {
            // ref intialization
            var AccSynchStatus = TargetAccount.GetFieldAsString("acc_SynchStatus");
            bool isLinked;

            // logic to determine the results of this property
            if (String.IsNullOrEmpty(AccSynchStatus))
                isLinked = false;
            else if (String.Compare(AccSynchStatus.Trim(), "NotLinked", true) == 0)
                isLinked = false;
            else
                isLinked = true;
            // supply property results
            return isLinked;
        }
    }
    #endregion


    #region Protected Member Variables
    protected long SourceAccountID
    {
        get
        {
            // Caching relies on 0 never being a real account ID. Before PerformMerge has set
            // SourceAccount, this getter cannot return a valid ID.
            if (_SourceAccountID == 0)
            {
                _SourceAccountID = SourceAccount.GetFieldAsInt("acc_accountid");
            }
            return _SourceAccountID;
        }
    }
    protected long TargetAccountID
    {
        get
        {
            if (_TargetAccountID == 0)
            {
                _TargetAccountID = TargetAccount.GetFieldAsInt("acc_accountid");
            }
            return _TargetAccountID;
        }
    }

    /// <summary>
    /// Source Company Record
    /// </summary>
    protected Record SourceCompany { get; private set; }

    /// <summary>
    /// Source Account Record
    /// </summary>
    protected Record SourceAccount { get; private set; }

    /// <summary>
    /// Target Company Record
    /// </summary>
    protected Record TargetCompany { get; private set; }

    /// <summary>
    /// Target Account Record
    /// </summary>
    protected Record TargetAccount { get; private set; }
    #endregion

    #region Implementation of MergeStrategy abstract base class

    /// <summary>
    /// Entry point. Both companies must each have a non-deleted account, otherwise an exception is
    /// thrown before any data changes.
    /// </summary>
    public void PerformMerge(long SourceRecordID, long TargetRecordID, Web page)
    {
        this.SourceRecordID = SourceRecordID;
        this.TargetRecordID = TargetRecordID;
        WebPage = page;

        // fetch source and target company records
        SourceCompany = WebPage.FindRecord(COMPANY_TABLE_NAME, String.Format("Comp_CompanyID = {0}", this.SourceRecordID));
        TargetCompany = WebPage.FindRecord(COMPANY_TABLE_NAME, String.Format("Comp_CompanyID = {0}", this.TargetRecordID));

        // fetch associated source and target accounts
        SourceAccount = WebPage.FindRecord(ACCOUNT_TABLE_NAME, String.Format("acc_companyid = {0} AND Acc_deleted IS NULL", this.SourceRecordID));
        TargetAccount = WebPage.FindRecord(ACCOUNT_TABLE_NAME, String.Format("acc_companyid = {0} AND Acc_deleted IS NULL", this.TargetRecordID));

        // Checked before any update, so a failure here leaves both companies untouched.
        if (SourceAccount == null || SourceAccount.Eof())
        {
            throw new Exception("The source company does not have an account.");
        }
        if (TargetAccount == null || TargetAccount.Eof())
        {
            throw new Exception("The target company does not have an account.");
        }

        PerformMergeInternal();
    }

    /// <summary>
    /// Handles all the record updates involved in performing the company merge.
    /// </summary>
    protected virtual void PerformMergeInternal()
    {
        // general fields
        UpdateCompanyInformation();
        // Field values are merged while the source rows are still intact, before any child records
        // are moved away from them.
        UpdateAccountInformation();

        // People are moved before their e-mails, phones and addresses, which are handled by the
        // calls that follow.
        UpdatePersonInformation();
        UpdateEmailInformation();
        UpdatePhoneInformation();
        UpdateAddressInformation();
        
        // single joined entities
        MoveCasesToTargetCompanyAndAccount();
        MoveCommunicationsToTargetCompanyAndAccount();
        MoveLeadsToTargetCompanyAndAccount();
        MoveLibraryToTargetCompanyAndAccount();
        MoveMarketingToTargetCompanyAndAccount();
        MoveNotesToTargetCompanyAndAccount();
        MoveOpportunitiesToTargetCompanyAndAccount();

        // multiple links
        UpdateMultipleEntityLinks();

        // Runs last, so every move above can still filter on the source IDs while the source rows
        // are not yet flagged.
        MarkSourceCompanyAndAccountAsDeleted();
    }
    
    /// <summary>
    /// Updates the person information
    /// </summary>
    protected virtual void UpdatePersonInformation()
    {
        // first: move by companyid
        // second: move by accountid
        MoveEntityToTargetCompanyAndAccount(PERSON_TABLE_NAME, "pers", "Pers_CompanyId", SourceRecordID, TargetRecordID);
        MoveEntityToTargetCompanyAndAccount(PERSON_TABLE_NAME, "pers", "Pers_AccountID", SourceAccountID, TargetAccountID);

        MoveEntityToTargetCompanyAndAccount("person_link", "peli", "peli_CompanyId", SourceRecordID, TargetRecordID);
        MoveEntityToTargetCompanyAndAccount("person_link", "peli", "peli_AccountId", SourceAccountID, TargetAccountID);

        // added for Personal Library (Added 29/Nov/11)
        UpdateJournalEntry(1, String.Format("WHERE (Jour_TableID = {0} AND Jour_RecordId IN (SELECT Pers_personId FROM Person WITH (NOLOCK)  WHERE Pers_CompanyId={1}))", PersonTableID, TargetRecordID));
    }

    /// <summary>
    /// Email information update
    /// </summary>
    protected virtual void UpdateEmailInformation()
    {
        // Company and account links are kept apart by their entity table ID, so each pass touches
        // only its own links.
        UpdateEmailEntity(SourceRecordID, TargetRecordID, CompanyTableID);
        UpdateEmailEntity(SourceAccountID, TargetAccountID, AccountTableID);
    }

    /// <summary>
    /// Phone information update
    /// </summary>
    protected virtual void UpdatePhoneInformation()
    {
        UpdatePhoneEntity(SourceRecordID, TargetRecordID, CompanyTableID);
        UpdatePhoneEntity(SourceAccountID, TargetAccountID, AccountTableID);
    }
    
    /// <summary>
    /// Address update.
    /// </summary>
    protected virtual void UpdateAddressInformation()
    {
        // since a company and an account both need a billing address it is likely both records will be linked with the 'billing' address type
        // we then run into an issue as only one is allowed.
        // to remedy this problem we set the type to null.
        RunNonQuery(string.Format("update Address_Link set AdLi_Type = NULL where (AdLi_CompanyID = {0} OR AdLi_AccountId = {1}) AND AdLi_Type LIKE 'Billing%'", SourceRecordID, SourceAccountID));
        
        // first: move by company
        // second: move by account
        MoveEntityToTargetCompanyAndAccount("Address_Link", "adli", "AdLi_CompanyId", SourceRecordID, TargetRecordID);
        MoveEntityToTargetCompanyAndAccount("Address_Link", "adli", "AdLi_AccountID", "AdLi_AccountID", SourceAccountID, TargetAccountID);

        // fixes for Personal Library (Added 29/Nov/11)
        UpdateJournalEntry(1, String.Format("WHERE (Jour_TableID = {0} AND Jour_RecordId IN (SELECT Adli_addressID FROM Address_Link WITH (NOLOCK) WHERE Adli_CompanyId={1}))", AddressTableID, TargetRecordID));
    }
    
    /// <summary>
    /// Updates general company info
    /// </summary>
    protected virtual void UpdateCompanyInformation()
    {
        StringBuilder strUpdate = new StringBuilder();
        strUpdate.Append("UPDATE Company SET ");
        // Returns the columns to consider, with their types, built from the fixed list above.
        Dictionary<string, string> listToUse = GetColumnListForTable(COMPANY_TABLE_NAME, FieldListType.Company, _CompanyFields);
        
        foreach (KeyValuePair<string, string> kvp in listToUse)
        {
            // update string will only be returned when we change the value
            if ((kvp.Key.ToLower() != "comp_type") || (kvp.Key.ToLower() == "comp_type" && !TargetAccountIsLinked))
                strUpdate.Append(GetUpdateString(SourceCompany, TargetCompany, kvp.Key, kvp.Value));
        }

        // add update fields for company
        strUpdate.Append(GenerateTimestampFields("comp"));

        // add in the where statement
        strUpdate.AppendFormat(" where comp_companyid = {0} AND comp_deleted IS NULL", TargetRecordID);

        // Execute Query
        RunNonQuery(strUpdate.ToString());
    }

    /// <summary>
    /// Updates Account Information
    /// </summary>
    protected virtual void UpdateAccountInformation()
    {
        StringBuilder strUpdate = new StringBuilder();
        strUpdate.Append("UPDATE Account SET ");
        // Works the same way as the company update, applied to the target's non-deleted account.
        Dictionary<string, string> listToUse = GetColumnListForTable(ACCOUNT_TABLE_NAME, FieldListType.Account, _AccountFields);

        foreach (KeyValuePair<string, string> kvp in listToUse)
        {
            // update string will only be returned when we change the value
            if (((kvp.Key != "acc_type")) || (kvp.Key == "acc_type" && !TargetAccountIsLinked))
                strUpdate.Append(GetUpdateString(SourceAccount, TargetAccount, kvp.Key, kvp.Value));
        }

        // add update fields for account
        strUpdate.Append(GenerateTimestampFields("acc"));

        // add in the where statement
        strUpdate.AppendFormat("where acc_companyid = {0} AND acc_deleted IS NULL", TargetRecordID);

        // Execute Query
        RunNonQuery(strUpdate.ToString());

        // fixes for Personal Library (Added 29/Nov/11)
        UpdateJournalEntry(1, String.Format(" WHERE (Jour_TableID = {0} AND Jour_RecordId IN (SELECT Acc_AccountId FROM Account WITH (NOLOCK)  WHERE Acc_CompanyId={1}))", AccountTableID, TargetRecordID));
    }
    
    /// <summary>
    /// When merging a company, the source record is not actually deleted.
    /// Instead, the original company and account are marked as deleted (the
    /// deleted flag in the database is set to true for those records)
    /// </summary>
    protected virtual void MarkSourceCompanyAndAccountAsDeleted()
    {
        // The company is flagged before its account. Both statements select rows by the source
        // company ID.
        DeleteSourceCompany();
        DeleteSourceAccount();
    }

    /// <summary>
    /// Handling of the Companies Cases
    /// </summary>
    protected virtual void MoveCasesToTargetCompanyAndAccount()
    {
        MoveEntityToTargetCompanyAndAccount("Cases", "case", "case_primarycompanyid", SourceRecordID, TargetRecordID);
        MoveEntityToTargetCompanyAndAccount("Cases", "case", "case_primaryaccountid", SourceAccountID, TargetAccountID);
    }

    /// <summary>
    /// Handling of the Companies Communications
    /// </summary>
    protected virtual void MoveCommunicationsToTargetCompanyAndAccount()
    {
        MoveEntityToTargetCompanyAndAccount("Comm_Link", "cmli", "cmli_comm_companyid", SourceRecordID, TargetRecordID);
        MoveEntityToTargetCompanyAndAccount("Comm_Link", "cmli", "cmli_comm_accountid", SourceAccountID, TargetAccountID);
    }

    /// <summary>
    /// Handling of the Companies Leads
    /// </summary>
    protected virtual void MoveLeadsToTargetCompanyAndAccount()
    {
        // Leads are keyed only by company, so there is no account pass for them.
        MoveEntityToTargetCompanyAndAccount("Lead", "lead", "lead_primarycompanyid", SourceRecordID, TargetRecordID);
    }

    /// <summary>
    /// Handling of the Companies Opportunities
    /// </summary>
    protected virtual void MoveOpportunitiesToTargetCompanyAndAccount()
    {
        MoveEntityToTargetCompanyAndAccount("Opportunity", "oppo", "oppo_primarycompanyid", SourceRecordID, TargetRecordID);
        MoveEntityToTargetCompanyAndAccount("Opportunity", "oppo", "oppo_primaryaccountid", SourceAccountID, TargetAccountID);
    }

    /// <summary>
    /// Handling of the Companies Library Documents
    /// </summary>
    protected virtual void MoveLibraryToTargetCompanyAndAccount()
    {
        MoveEntityToTargetCompanyAndAccount("Library", "libr", "libr_CompanyId", SourceRecordID, TargetRecordID);
        MoveEntityToTargetCompanyAndAccount("Library", "libr", "libr_AccountId", SourceAccountID, TargetAccountID);
    }

    /// <summary>
    /// Handling of the Companies Marketing
    /// </summary>
    protected virtual void MoveMarketingToTargetCompanyAndAccount()
    {
        MoveEntityToTargetCompanyAndAccount("Marketing", "mrkt", "mrkt_CompanyId", SourceRecordID, TargetRecordID);
        MoveEntityToTargetCompanyAndAccount("Marketing", "mrkt", "mrkt_AccountId", SourceAccountID, TargetAccountID);
    }

    /// <summary>
    /// Handling of the Companies Notes
    /// </summary>
    protected virtual void MoveNotesToTargetCompanyAndAccount()
    {
        // Notes are moved by entity table and record ID rather than by a foreign key column.
        MoveNoteToNewEntity(SourceRecordID, TargetRecordID, CompanyTableID);
        MoveNoteToNewEntity(SourceAccountID, TargetAccountID, AccountTableID);
    }

    /// <summary>
    /// Updates multiple entity link table information so that no source ids are left dangling.
    /// </summary>
    protected virtual void UpdateMultipleEntityLinks()
    {
        StringBuilder strUpdate = new StringBuilder();
        strUpdate.Append("UPDATE MultipleEntityLink SET ");
        // Links whose source is the old company are re-pointed to the target company.
        strUpdate.Append(AddFieldAsInt("meli_sourcetableid", TargetRecordID));

        // add timestamp logic
        strUpdate.Append(GenerateTimestampFields("meli"));

        // add in the where statement
        strUpdate.AppendFormat("where MeLi_SourceTableName='Company' AND MeLi_SourceTableID = {0}", SourceRecordID);

        // Execute Query
        RunNonQuery(strUpdate.ToString());

        
        // logic to update the Destinations
        strUpdate = new StringBuilder();
        strUpdate.Append("UPDATE MultipleEntityLink SET ");
        // Links whose destination is the old company are flagged as deleted rather than
        // re-pointed. Only rows not already deleted are touched.
        strUpdate.Append(AddFieldAsString("meli_Deleted", "1"));

        // add timestamp logic
        strUpdate.Append(GenerateTimestampFields("meli"));

        // add in the where statement
        strUpdate.AppendFormat("where meli_Deleted is null AND (MeLi_DestinationTableName = N'Company' AND MeLi_DestinationTableID={0})", SourceRecordID);

        // Execute Query
        RunNonQuery(strUpdate.ToString());
    }
    #endregion

    #region Protected Helper methods
    /// <summary>
    /// Moves records of an entity from the source company or account to the target.
    /// </summary>
    /// <param name="table">Table name that the field being modified belongs to, example Person</param>
    /// <param name="prefix">Column prefix of the table, example pers.</param>
    /// <param name="field">Field being modified and filtered on, example Pers_CompanyId.</param>
    /// <param name="sourceID">Source ID</param>
    /// <param name="targetID">Target ID</param>
    protected void MoveEntityToTargetCompanyAndAccount(string table, string prefix, string field, long sourceID, long targetID)
    {
        // Used when the column filtered on and the column set are the same.
        MoveEntityToTargetCompanyAndAccount(table, prefix, field, field, sourceID, targetID);
    }

    /// <summary>
    /// Moves records of an entity from the source company or account to the target.
    /// </summary>
    /// <param name="table">Table name that the field being modified belongs to, example Person</param>
    /// <param name="prefix">Column prefix of the table, example pers.</param>
    /// <param name="fieldToSet">Field being modified, example Pers_CompanyId.</param>
    /// <param name="fieldToFilter">Field used to select the records to modify.</param>
    /// <param name="sourceID">Source ID</param>
    /// <param name="targetID">Target ID</param>
    protected void MoveEntityToTargetCompanyAndAccount(string table, string prefix, string fieldToSet, string fieldToFilter, long sourceID, long targetID)
    {
        StringBuilder strUpdate = new StringBuilder();
        strUpdate.AppendFormat("UPDATE {0} SET ", table);
        strUpdate.Append(AddFieldAsInt(fieldToSet, targetID));

        // add timestamp logic
        strUpdate.Append(GenerateTimestampFields(prefix));

        // add in the where statement
        strUpdate.AppendFormat("where {0} = {1}", fieldToFilter, sourceID);

        // Execute Query
        RunNonQuery(strUpdate.ToString());
    }

    /// <summary>
    /// Deletes source account
    /// </summary>
    protected void DeleteSourceAccount()
    {
        // wrap up with an update of the account

        StringBuilder strUpdate = new StringBuilder();
        strUpdate.Append("UPDATE Account SET ");
        // This is a soft delete: the row stays in the table with acc_deleted set to 1. Only rows
        // not already deleted are touched.
        strUpdate.Append(AddFieldAsInt("acc_deleted", 1));

        // add timestamp logic
        strUpdate.Append(GenerateTimestampFields("acc"));

        // add in the where statement
        strUpdate.AppendFormat("where acc_deleted is null AND (Acc_CompanyID={0})", SourceRecordID);

        // Execute Query
        RunNonQuery(strUpdate.ToString());

        // fixes for Personal Library (Added 29/Nov/11)
        UpdateJournalEntry(2, String.Format("WHERE (Jour_TableID = {0} AND Jour_RecordId IN (SELECT Acc_AccountId FROM Account WITH (NOLOCK)  WHERE Acc_CompanyId={1}))", AccountTableID, SourceRecordID));
    }

    /// <summary>
    /// Deletes source company
    /// </summary>
    protected void DeleteSourceCompany()
    {
        // wrap up with an update of the company

        StringBuilder strUpdate = new StringBuilder();
        strUpdate.Append("UPDATE Company SET ");
        // This is a soft delete: the company row remains in the table with comp_deleted set to 1.
        strUpdate.Append(AddFieldAsInt("comp_deleted", 1));

        // add timestamp logic
        strUpdate.Append(GenerateTimestampFields("comp"));

        // add in the where statement
        strUpdate.AppendFormat("where comp_Deleted is null AND (Comp_CompanyID={0})", SourceRecordID);

        // Execute Query
        RunNonQuery(strUpdate.ToString());
    }
    #endregion
}
}
