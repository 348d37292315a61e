using System;
using FensaTec;
using FensaTec.WebObject;
using FensaTec.Blocks;
using FensaTec.HTML;
using FensaTec.Utils;
using FensaTec.Controls;
using FensaTec.Data;
using FensaTec.UI;
using FensaTec.UserObjects;
using FensaTec.Validation;
using MelviRex.Utilities;
using System.Collections.Generic;
using System.Text;

namespace MelviRex
{
    public abstract partial class MergePersonStrategy : MergeStrategy
    {
        /// <summary>
        /// Standard Person columns copied from the source to the target, each with the type that
        /// decides how it is quoted. Extra columns come from ExtendedFields.xml.
        /// </summary>
        private string[,] _PersonFields = {   {"Pers_PrimaryUserID","int"}, 
                                      {"Pers_FirstName","nchar"}, 
                                      {"Pers_MiddleName","nchar"}, 
                                      {"Pers_LastName","nchar"},
                                      {"Pers_Salutation","nchar"},
                                      {"Pers_Suffix","nchar"}, 
                                      {"Pers_Gender","nchar"}, 
                                      {"Pers_TitleCode","nchar"}, 
                                      {"Pers_Title","nchar"}, 
                                      {"Pers_Department","nchar"},
                                      {"Pers_WebSite","nchar"},
                                      {"Pers_SecTerr","int"}};
        /// <summary>
        /// True only when the source has an integration foreign id and the target does not. The id
        /// is then moved to the target and cleared on the source.
        /// </summary>
        private bool reassignForeignID;
        #region Constructor
        public MergePersonStrategy()
            : base()
        {
        }
        #endregion

        #region Private properties
        protected long CompanyID { get; private set; }
        protected Record SourcePerson { get; private set; }
        protected Record TargetPerson { get; private set; }
        #endregion

        #region Protected methods
        /// <summary>
        /// Entry point. It sets every id and record that the merge steps read, then runs them. The
        /// source and target must both be found, or the field reads below fail.
        /// </summary>
        public void PerformMerge(long SourceRecordID, long TargetRecordID, long companyID, Web page)
        {
            this.SourceRecordID = SourceRecordID;
            this.TargetRecordID = TargetRecordID;
            this.CompanyID = companyID;
            this.WebPage = page;

            this.SourcePerson = this.WebPage.FindRecord(PERSON_TABLE_NAME,
                string.Format("pers_PersonID = {0}",this.SourceRecordID));
            
            this.TargetPerson = this.WebPage.FindRecord(PERSON_TABLE_NAME,
                string.Format("pers_PersonID = {0}", this.TargetRecordID));          

            string SourceforeignID = this.SourcePerson.GetFieldAsString("Pers_intforeignID");
            string targetforeignID = this.TargetPerson.GetFieldAsString("Pers_intforeignID");

            // The foreign id moves only one way, from source to target, and only into an empty
            // target. A target's existing id is never overwritten.
            reassignForeignID = false;
            if (!string.IsNullOrEmpty(SourceforeignID) && string.IsNullOrEmpty(targetforeignID))
            {
                reassignForeignID = true;
            }
            this.PerformMergeInternal();
        }

        /// <summary>
        /// Internal method to perform the merge
        /// </summary>
        protected virtual void PerformMergeInternal()
        {
            // Person fields are copied before the source is deleted. Deleting comes last because
            // its WHERE clause skips rows already marked as deleted.
            this.UpdatePersonInformation();

            this.UpdateAccountInformation();

            this.UpdatePrimaryCompanyAndAccountForPerson();

            this.UpdateEmailInformation();

            this.UpdatePhoneInformation();

            this.UpdateAddressInformation();

            this.MoveCasesToTargetPerson();

            this.MoveCommunicationsToTargetPerson();

            this.MoveLeadsToTargetPerson();

            this.MoveLibraryToTargetPerson();

            this.MoveMarketingToTargetPerson();

            this.MoveNotesToTargetPerson();

            this.MoveOpportunitiesToTargetPerson();

            this.UpdateMultipleEntityLinks();

            this.UpdateRelationships();

            this.MarkSourcePersonAsDeleted();
        }

        /// <summary>
        /// Updates primary person and primary account if person is the primary of that entity.
        /// </summary>
        protected virtual void UpdatePrimaryCompanyAndAccountForPerson()
        {
            Record companyRecord = null;
            string primaryPersonID = string.Empty;
            string primaryAccountID = string.Empty;

            companyRecord = this.WebPage.FindRecord(
                                COMPANY_TABLE_NAME,
                                string.Format("comp_companyid = {0}", this.CompanyID));

            // Both the company and its account must exist. If either is missing, the merge stops
            // here, after the person and account updates have already run.
            if (companyRecord == null || companyRecord.Eof())
            {
                throw new Exception(string.Format("Cannot find company {0} for source person", this.CompanyID));
            }

            primaryPersonID = companyRecord.GetFieldAsString("Comp_PrimaryPersonId");

            if (!string.IsNullOrEmpty(primaryPersonID))
            {
                // Ids are compared as strings, so the stored value must be the plain decimal id,
                // for example "42".
                if (primaryPersonID == SourceRecordID.ToString())
                {
                    UpdatePrimaryPerson(COMPANY_TABLE_NAME, "comp", TargetRecordID.ToString());
                }
            }

            companyRecord = this.WebPage.FindRecord(
                ACCOUNT_TABLE_NAME,
                string.Format("acc_companyid = {0}", this.CompanyID));

            if (companyRecord == null || companyRecord.Eof())
            {
                throw new Exception(string.Format("Cannot find related account for company {0}", this.CompanyID));
            }

            primaryPersonID = companyRecord.GetFieldAsString("Acc_PrimaryPersonId");

            if (!string.IsNullOrEmpty(primaryPersonID))
            {
                if (primaryPersonID == SourceRecordID.ToString())
                {
                    UpdatePrimaryPerson(ACCOUNT_TABLE_NAME, "acc", TargetRecordID.ToString());
                }
            }
        }

        /// <summary>
        /// Updates the primary person for the given entity (acc/comp) to the target person.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="prefix"></param>
        /// <param name="personID"></param>
        protected virtual void UpdatePrimaryPerson(string entity, string prefix, string personID)
        {
            //update the primary person of the company, if that entity was this person.
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("UPDATE {0} SET {1}_primarypersonID = {2}, ", entity, prefix, personID);
            // The "{0}" prefix comes back as a format placeholder inside the timestamp text, and
            // AppendFormat then replaces it with the entity prefix. A user id containing braces
            // would break that formatting.
            builder.AppendFormat(this.GenerateTimestampFields("{0}"), prefix);
            builder.AppendFormat("where {0}_Deleted is null AND ({0}_companyID={1})", prefix, this.CompanyID);

            this.RunNonQuery(builder.ToString());
        }

        /// <summary>
        /// Updates email information of the source person in to the target person
        /// </summary>
        protected virtual void UpdateEmailInformation()
        {
            UpdateEmailEntity(this.SourceRecordID, this.TargetRecordID, this.PersonTableID);
        }

        /// <summary>
        /// Updates phone information of the source person in to the target person
        /// </summary>
        protected virtual void UpdatePhoneInformation()
        {
            UpdatePhoneEntity(this.SourceRecordID, this.TargetRecordID, this.PersonTableID);
        }

        /// <summary>
        /// Updates address information of the source person in to the target person
        /// </summary>
        protected virtual void UpdateAddressInformation()
        {
            string sourcePrimaryAddressID = this.SourcePerson.GetFieldAsString("Pers_PrimaryAddressId");
            string targetPrimaryAddressID = this.TargetPerson.GetFieldAsString("Pers_PrimaryAddressId");

            // Values of 0 or empty mean the source has no primary address.
            if(!string.IsNullOrEmpty(sourcePrimaryAddressID) && sourcePrimaryAddressID != "0")
            {
                // If the target has no primary address, it takes the source's primary address
                // directly.
                if (string.IsNullOrEmpty(targetPrimaryAddressID))
                {
                    StringBuilder updateNullPrimaryAddressSQL = new StringBuilder();
                    updateNullPrimaryAddressSQL.Append("UPDATE Person SET ");
                    updateNullPrimaryAddressSQL.AppendFormat("pers_primaryaddressID = {0}, ", sourcePrimaryAddressID);
                    updateNullPrimaryAddressSQL.Append(this.GenerateTimestampFields("pers"));
                    updateNullPrimaryAddressSQL.AppendFormat("where pers_Deleted is null AND (pers_personID={0})", this.TargetRecordID);

                    this.RunNonQuery(updateNullPrimaryAddressSQL.ToString());
                }
                else
                {
                    UpdatePrimaryAddress(sourcePrimaryAddressID);
                }
            }

            // The address links are moved first. The journal update that follows selects addresses
            // through the target's links, so it covers both the moved addresses and the target's
            // own.
            this.MoveEntityToTargetPerson("Address_Link", "adli", "AdLi_PersonId", this.SourceRecordID, this.TargetRecordID);

            // update journal entries
            this.UpdateJournalEntry(1, string.Format("WHERE (Jour_TableID = {0} AND Jour_RecordId IN (SELECT Adli_addressID FROM Address_Link WITH (NOLOCK) WHERE Adli_PersonId={1}))",
            this.AddressTableID, this.TargetRecordID));
        }

        /// <summary>
        /// Updates Person table information with source person information
        /// </summary>
        protected virtual void UpdatePersonInformation()
        {
            StringBuilder updateString = new StringBuilder();
            updateString.Append("UPDATE Person SET ");

            // get the column lists and update each one from source to target
            Dictionary<string, string> dicPersonColumns = GetColumnListForTable(PERSON_TABLE_NAME, 
                FieldListType.Person, this._PersonFields);

            foreach (KeyValuePair<string, string> kvp in dicPersonColumns)
            {
                // Each fragment comes from GetUpdateString using the field type. Empty source
                // strings add nothing, so the target keeps its own value.
                updateString.Append(this.GetUpdateString(this.SourcePerson, this.TargetPerson, kvp.Key, kvp.Value));
            }

            // Appended after the person fields and before the timestamp block, which must stay
            // last.
            if (reassignForeignID)
            {
                updateString.AppendFormat("{0}", ReassignForeignID());
            }

            updateString.Append(this.GenerateTimestampFields("pers"));
            // Only a target that is not deleted is updated. If the target is deleted, the source
            // data is silently dropped.
            updateString.AppendFormat(" where pers_personid = {0} AND pers_deleted IS NULL", this.TargetRecordID);

            // perform update
            this.RunNonQuery(updateString.ToString());

            //update the journal information
            this.UpdateJournalEntry(1, string.Format("WHERE (Jour_TableID = {0} AND Jour_RecordId = {1})",
                this.PersonTableID, this.TargetRecordID));
        }

        /// <summary>
        /// Updates the Accounts for the person's company - we aren't changing primary company/account yet.
        /// </summary>
        protected virtual void UpdateAccountInformation()
        {
            StringBuilder updateStringBuilder = new StringBuilder();

            //update the company - so they regenerate account references
            updateStringBuilder.Append("UPDATE Account SET ");
            // Only the timestamps change. Touching the account rows marks them as modified so the
            // journal update that follows applies to them.
            updateStringBuilder.Append(this.GenerateTimestampFields("acc"));
            updateStringBuilder.AppendFormat("where acc_companyid = {0} AND acc_deleted IS NULL", this.CompanyID);
            this.RunNonQuery(updateStringBuilder.ToString());

            // update journal
            this.UpdateJournalEntry(1, string.Format(" WHERE (Jour_TableID = {0} AND Jour_RecordId IN (SELECT Acc_AccountId FROM Account WITH (NOLOCK)  WHERE Acc_CompanyId={1}))",
                 this.AccountTableID, this.CompanyID));
        }

        /// <summary>
        /// Marks the source person as deleted and updates the journal accordingly
        /// </summary>
        protected virtual void MarkSourcePersonAsDeleted()
        {
            StringBuilder updateString = new StringBuilder();
            updateString.Append("UPDATE Person SET ");
            updateString.Append(this.AddFieldAsInt("pers_deleted", 1));
            // The source's foreign id is cleared only when it was given to the target. Otherwise
            // both records would carry it.
            if (reassignForeignID)
                updateString.Append(this.AddFieldAsNull("pers_intforeignID"));
            updateString.Append(this.GenerateTimestampFields("pers"));
            // The "pers_Deleted is null" filter makes a repeat merge leave the person row
            // untouched. The journal update below still runs.
            updateString.AppendFormat("where pers_Deleted is null AND (Pers_PersonID={0})", this.SourceRecordID);
             
            this.RunNonQuery(updateString.ToString());

            this.UpdateJournalEntry(2, string.Format(" WHERE Jour_TableID = {0} AND Jour_RecordID = {1}",
                this.PersonTableID,
                this.SourceRecordID));
        }

        /// <summary>
        /// transferes the foreignID of the source person to target person only if target forignID is empty
        /// </summary>
        /// <returns>update string that can then be appended to existing string</returns>
        public virtual string ReassignForeignID()
        {
            string updatestring = string.Empty;
            //transfer foreign id only if target person's foreign id is empty
            if ( string.IsNullOrEmpty(TargetPerson.GetFieldAsString("Pers_intforeignID")) && 
                !string.IsNullOrEmpty(SourcePerson.GetFieldAsString("Pers_intforeignID")))
            {
                updatestring = string.Format(" {0}{1} ",   
                        GetUpdateString(SourcePerson, TargetPerson, "Pers_intforeignID", "int"), 
                        GetUpdateString(SourcePerson, TargetPerson, "Pers_IntID", "int"));
            }
            return updatestring;
        }

        /// <summary>
        /// Moves cases from that of source to that of target person.
        /// </summary>
        protected virtual void MoveCasesToTargetPerson()
        {
            this.MoveEntityToTargetPerson("Cases", "case", "case_primarypersonid", this.SourceRecordID, this.TargetRecordID);
        }

        /// <summary>
        /// Moves comms from that of source to that of target person.
        /// </summary>
        protected virtual void MoveCommunicationsToTargetPerson()
        {
            // The field name has a trailing space. This is harmless in SQL because the name is
            // only spliced into the statement text.
            this.MoveEntityToTargetPerson(
                "Comm_Link",
                "cmli",
                "CmLi_Comm_PersonId ",
                this.SourceRecordID,
                this.TargetRecordID);
        }

        /// <summary>
        /// Moves leads from that of the source person to target person.
        /// </summary>
        protected virtual void MoveLeadsToTargetPerson()
        {
            this.MoveEntityToTargetPerson("Lead", "lead", "lead_primarypersonid", this.SourceRecordID, this.TargetRecordID);
        }

        /// <summary>
        /// Moves opportunites from that of the source person to target person.
        /// </summary>
        protected virtual void MoveOpportunitiesToTargetPerson()
        {
            this.MoveEntityToTargetPerson("Opportunity", "oppo", "oppo_primarypersonid", this.SourceRecordID, this.TargetRecordID);
        }

        /// <summary>
        /// Moves library records from that of the source person to target person.
        /// </summary>
        protected virtual void MoveLibraryToTargetPerson()
        {
            this.MoveEntityToTargetPerson("Library", "libr", "libr_PersonId", this.SourceRecordID, this.TargetRecordID);
        }

        /// <summary>
        /// Marks a Marketing record with the given record ID as deleted
        /// </summary>
        /// <param name="recordID"></param>
        protected virtual void RemoveMarketingRecord(long recordID)
        {
            StringBuilder updateStringBuilder = new StringBuilder();
            updateStringBuilder.Append("UPDATE Marketing SET ");
            updateStringBuilder.Append(this.AddFieldAsInt("mrkt_deleted", 1));
            updateStringBuilder.Append(this.GenerateTimestampFields("mrkt"));
            // Every Marketing row for the given person is soft-deleted. No step in
            // PerformMergeInternal calls this.
            updateStringBuilder.AppendFormat("where mrkt_Deleted is null AND (mrkt_PersonID={0})", recordID);

            this.RunNonQuery(updateStringBuilder.ToString());
        }

        /// <summary>
        /// Moves notes from that of source to target person.
        /// </summary>
        protected virtual void MoveNotesToTargetPerson()
        {
            this.MoveNoteToNewEntity(this.SourceRecordID, this.TargetRecordID, this.PersonTableID);
        }

        /// <summary>
        /// Updates the multiple entity links for 
        /// </summary>
        protected virtual void UpdateMultipleEntityLinks()
        {
            // update the links to the source record
            StringBuilder updateString = new StringBuilder();

            updateString.Append("UPDATE MultipleEntityLink SET ");
            // Links that start at the source person are moved to the target. The table-name filter
            // keeps links from other entities that share the id untouched.
            updateString.Append(this.AddFieldAsInt("meli_sourcetableid", this.TargetRecordID));
            updateString.Append(this.GenerateTimestampFields("meli"));
            updateString.AppendFormat("where MeLi_SourceTableName='Person' AND MeLi_SourceTableID = {0}", this.SourceRecordID);

            this.RunNonQuery(updateString.ToString());

            // now delete the meli records that point from source record to a destination
            updateString = new StringBuilder();
            updateString.Append("UPDATE MultipleEntityLink SET ");
            // Links that end at the source person are soft-deleted rather than moved. They are set
            // to the string '1', which SQL Server converts for a numeric column.
            updateString.Append(this.AddFieldAsString("meli_Deleted", "1"));
            updateString.Append(this.GenerateTimestampFields("meli"));
            updateString.AppendFormat("where meli_Deleted is null AND (MeLi_DestinationTableName = N'Person' AND MeLi_DestinationTableID={0})", 
                this.SourceRecordID);

            this.RunNonQuery(updateString.ToString());
        }

        /// <summary>
        /// Updates the relationships from source to target person
        /// </summary>
        protected virtual void UpdateRelationships()
        {
            // Relationship as entity 1 in the relationship
            StringBuilder updateString = new StringBuilder();

            updateString.Append("UPDATE RelatedEntityData SET ");
            updateString.Append(this.AddFieldAsInt("rend_entity1id", this.TargetRecordID));
            updateString.Append(this.GenerateTimestampFields("rend"));
            updateString.AppendFormat(" where rend_entity1id={0} ", this.SourceRecordID);
            // The link-type filter makes sure the id belongs to a Person. Other entity types in
            // slot 1 that share the numeric id are left alone.
            updateString.Append("AND rend_relatedentitylinkid in (SELECT REnL_RelatedEntityLinkID from RelatedEntityLinks where renl_entity1 = 'Person')");

            this.RunNonQuery(updateString.ToString());

            // Relationship as entity 2 in the relationship
            updateString = new StringBuilder();

            updateString.Append("UPDATE RelatedEntityData SET ");
            updateString.Append(this.AddFieldAsInt("rend_entity2id", this.TargetRecordID));
            updateString.Append(this.GenerateTimestampFields("rend"));
            updateString.AppendFormat(" where rend_entity2id={0} ", this.SourceRecordID);
            updateString.Append("AND rend_relatedentitylinkid in (SELECT REnL_RelatedEntityLinkID from RelatedEntityLinks where renl_entity2 = 'Person')");

            this.RunNonQuery(updateString.ToString());
        }

        /// <summary>
        /// Moves an entity from source to target with the given field name
        /// </summary>
        /// <param name="table"></param>
        /// <param name="prefix"></param>
        /// <param name="field"></param>
        /// <param name="sourceID"></param>
        /// <param name="targetID"></param>
        protected void MoveEntityToTargetPerson(string table, string prefix, string field, long sourceID, long targetID)
        {
            // The same column is used both to filter on the source id and to set the target id.
            this.MoveEntityToTargetPerson(table, prefix, field, field, sourceID, targetID);
        }

        /// <summary>
        /// Moves an entity from source to target with the given field names
        /// </summary>
        /// <param name="table"></param>
        /// <param name="prefix"></param>
        /// <param name="fieldToSet"></param>
        /// <param name="fieldToFilter"></param>
        /// <param name="sourceID"></param>
        /// <param name="targetID"></param>
        protected void MoveEntityToTargetPerson(string table, string prefix, string fieldToSet, string fieldToFilter, long sourceID, long targetID)
        {
            StringBuilder updateString = new StringBuilder();
            updateString.AppendFormat("UPDATE {0} SET ", table);
            updateString.Append(this.AddFieldAsInt(fieldToSet, targetID));
            updateString.Append(this.GenerateTimestampFields(prefix));
            // There is no deleted filter, so soft-deleted rows move too. Any row of the table that
            // holds the source id is reassigned.
            updateString.AppendFormat("where {0} = {1}", fieldToFilter, sourceID);

            this.RunNonQuery(updateString.ToString());
        }
        #endregion
    }
}
