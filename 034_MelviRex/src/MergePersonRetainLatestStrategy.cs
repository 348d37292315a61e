/*
 * Merges the source person into the target, keeping whichever side was updated more recently. The
 * primary address, the marketing row, same-type email and phone pairs, and each field are judged
 * by their UpdatedDate columns. Wherever dates decide, the source must be strictly newer, so a tie
 * keeps the target. Contacts use the same link walk as the other strategies, except that a losing
 * source contact is removed at once instead of being re-linked. MergePersonStrategyFactory returns
 * this class for "Latest" and for any unrecognised type string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FensaTec.Data;

namespace MelviRex
{

    /// <summary>
    /// Selects fields from current source/target records depending
    /// on which record is most up to date
    /// </summary>
    public class MergePersonRetainLatestStrategy : MergePersonStrategy
    {

        #region Constructors

        public MergePersonRetainLatestStrategy()
        {

        }
        #endregion

        #region MergePersonStrategy overrides

        /// <summary>
        /// Set the primary address if the source address is newest
        /// </summary>
        /// <param name="sourcePrimaryAddressID">source addres id</param>
        protected override void UpdatePrimaryAddress(string sourcePrimaryAddressID)
        {

            DateTime sourceUpdatedDate = SourcePerson.GetFieldAsDateTime("pers_updateddate");
            DateTime targetUpdatedDate = TargetPerson.GetFieldAsDateTime("pers_updateddate");

            // Strictly later only: equal pers_updateddate values leave the target's primary
            // address unchanged. The statement has the same shape as in the overwrite strategy, so
            // the same unquoted-ID and trailing-whitespace rules apply.
            if (sourceUpdatedDate > targetUpdatedDate)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("UPDATE Person SET ");
                sql.AppendFormat("pers_primaryaddressID = {0}, ", sourcePrimaryAddressID);
                sql.Append(GenerateTimestampFields(("pers")));
                sql.AppendFormat("where pers_Deleted is null AND (pers_personID={0})", TargetRecordID);
                RunNonQuery(sql.ToString());
            }
        }

        /// <summary>
        /// Decide which marketing record we should be keeping
        /// based on the last update date
        /// </summary>
        protected override void MoveMarketingToTargetPerson()
        {
            Record sourceMarketingRecord = null;

            // MinValue stands in for a missing marketing row, so a side with no row loses to any
            // real date.
            DateTime dtSourceRecordUpdated = DateTime.MinValue;
            DateTime dtTargetRecordUpdated = DateTime.MinValue;

            sourceMarketingRecord = WebPage.FindRecord("Marketing",
                    String.Format("mrkt_personid={0}", SourceRecordID));
            if (sourceMarketingRecord != null && !sourceMarketingRecord.Eof())
            {
                dtSourceRecordUpdated =
                    sourceMarketingRecord.GetFieldAsDateTime("Mrkt_UpdatedDate");
            }

            // The variable is reused for the target's row; only the date is kept from each lookup.
            sourceMarketingRecord = WebPage.FindRecord("Marketing",
                    String.Format("mrkt_personid={0}", TargetRecordID));
            if (sourceMarketingRecord != null && !sourceMarketingRecord.Eof())
            {
                dtTargetRecordUpdated =
                    sourceMarketingRecord.GetFieldAsDateTime("Mrkt_UpdatedDate");
            }


            // Example: the source row was updated after the target row, so the target row is
            // removed and the source row moves to the target. With no rows on either side, both
            // dates are MinValue, the test fails, and RemoveMarketingRecord runs for the source.
            // With only a target row, or equal dates, the target row is kept.
            if (dtSourceRecordUpdated > dtTargetRecordUpdated)
            {
                RemoveMarketingRecord(TargetRecordID);
                MoveEntityToTargetPerson("Marketing", "mrkt", "mrkt_PersonId", SourceRecordID, TargetRecordID);
            }
            else
            {
                RemoveMarketingRecord(SourceRecordID);
            }
        }

        /// <summary>
        /// Update email entities
        /// </summary>
        /// <param name="sourceID">Source identifier</param>
        /// <param name="targetID">Target identifier</param>
        /// <param name="tableID">Table identifier</param>
        protected override void UpdateEmailEntity(long sourceID, long targetID, long tableID)
        {
            Record sourceEntity = WebPage.FindRecord("EmailLink",
                        string.Format("(ELink_RecordID = {0} AND ELink_EntityID = {1})", sourceID, tableID));
            List<string> elinkids = new List<string>();
            string foreignkey = null;

            while (!sourceEntity.Eof())
            {
                Record targetEntity = WebPage.FindRecord("EmailLink",
                        string.Format("ELink_Type = '{0}' AND ELink_RecordID = {1} AND ELink_EntityID = {2}",
                        MelviRex.Utilities.SQLHelper.EscapeQuote(sourceEntity.GetFieldAsString("ELink_Type")), targetID, tableID));

                // True means the source's email is re-linked to the target. It stays true when the
                // target has no link of this type.
                bool bUpdated = true;
                if (!targetEntity.Eof())
                {
                    // Here sourceEmailEntity holds the target link's email and targetEmailEntity
                    // holds the source link's email.
                    Record sourceEmailEntity = WebPage.FindRecord(EMAIL_TABLE_NAME,
                                            string.Format("Emai_EmailID = {0}", targetEntity.GetFieldAsInt("ELink_EmailID")));

                    Record targetEmailEntity = WebPage.FindRecord(EMAIL_TABLE_NAME,
                                            string.Format("Emai_EmailID = {0}", sourceEntity.GetFieldAsInt("ELink_EmailID")));

                    // A target email with an empty address always loses. Otherwise the source
                    // email wins only with a strictly later Emai_UpdatedDate, so a tie keeps the
                    // target's.
                    if (sourceEmailEntity.GetFieldAsString("Emai_EmailAddress") != string.Empty)
                    {

                        // Determine wich is most recent
                        bUpdated = (targetEmailEntity.GetFieldAsDateTime("Emai_UpdatedDate") >
                                    sourceEmailEntity.GetFieldAsDateTime("Emai_UpdatedDate"));
                    }

                    // When the source wins against a matched target, the kept source email takes
                    // the target's address only if its own is blank. It also takes the target's
                    // non-empty foreign ID, and the target's email and link are then removed.
                    if (bUpdated)
                    {
                        // Use the choosen entity values as target and remove that link
                        string updateId = sourceEntity.GetFieldAsString("ELink_EMailID");
                        foreignkey = sourceEmailEntity.GetFieldAsString("emai_intforeignID");
                        string emailAddress = targetEmailEntity.GetFieldAsString("Emai_emailaddress");
                        if (string.IsNullOrEmpty(emailAddress))
                        {
                            RunNonQuery(string.Format("Update Email set Emai_emailaddress = '{0}' where emai_emailid = {1}",
                                MelviRex.Utilities.SQLHelper.EscapeQuote(sourceEmailEntity.GetFieldAsString("Emai_emailaddress")), updateId));
                        }

                        if (!string.IsNullOrEmpty(foreignkey))
                        {
                            RunNonQuery(string.Format("Update Email set emai_intforeignID = {0} where emai_emailid = {1}",
                                foreignkey, updateId));
                        }
                        RemoveContactEntity(targetEntity.GetFieldAsInt("ELink_EmailId"),
                            EmailTableID, targetEntity.GetFieldAsInt("ELink_LinkID"), ContactEntityType.Email);
                    }

                }

                // Example: the source "Business" email is newer than a filled target "Business"
                // email. The target's is removed, a new link joins the target record to the source
                // email, and the source link is queued. If the target is newer, the else branch
                // removes the source email and link, and the target's stays as it was.
                if (bUpdated)
                {
                    Record newEmailEntity = new Record("EmailLink");
                    newEmailEntity.SetField("ELink_EntityID", tableID.ToString());
                    newEmailEntity.SetField("ELink_RecordID", targetID.ToString());
                    newEmailEntity.SetField("ELink_EmailID", sourceEntity.GetFieldAsString("ELink_EmailID"));
                    newEmailEntity.SetField("ELink_Type", sourceEntity.GetFieldAsString("ELink_Type"));
                    newEmailEntity.SaveChanges();

                    // Only winning source links are queued. Losing ones already went to
                    // RemoveContactEntity, so the loop after this one deletes only links that were
                    // re-created on the target.
                    elinkids.Add(sourceEntity.GetFieldAsString("ELink_LinkID"));

                    // Update the journal to point to the Target
                    UpdateJournalEntry(1, string.Format("WHERE Jour_TableID = {0} AND Jour_RecordID = {1}",
                        EmailTableID, sourceEntity.GetFieldAsInt("ELink_EmailId")));
                }
                else
                {
                    // Remove the source
                    RemoveContactEntity(sourceEntity.GetFieldAsInt("ELink_EmailId"),
                        EmailTableID, sourceEntity.GetFieldAsInt("ELink_LinkID"), ContactEntityType.Email);
                }

                sourceEntity.GoToNext();
            }

            // Remove source entity links
            foreach (string sEmailLinkId in elinkids)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("Delete EMailLink where ELink_LinkID={0}",
                        sEmailLinkId);
                RunNonQuery(sql.ToString());

            }

        }

        /// <summary>
        /// Update phone entities
        /// </summary>
        /// <param name="sourceID">Source identifier</param>
        /// <param name="targetID">Target identifier</param>
        /// <param name="tableID">Table identifier</param>
        protected override void UpdatePhoneEntity(long sourceID, long targetID, long tableID)
        {

            Record sourceEntity = WebPage.FindRecord("PhoneLink",
                        string.Format("(PLink_RecordID = {0} AND PLink_EntityID = {1})", sourceID, tableID));
            List<string> plinkIds = new List<string>();

            string foreignkey = null;

            while (!sourceEntity.Eof())
            {
                Record targetEntity = WebPage.FindRecord("PhoneLink",
                        string.Format("PLink_Type = '{0}' AND PLink_RecordID = {1} AND PLink_EntityID = {2}",
                        MelviRex.Utilities.SQLHelper.EscapeQuote(sourceEntity.GetFieldAsString("PLink_Type")), targetID, tableID));

                // Same rule as for email: true, the default when the target has no link of this
                // type, re-links the source phone.
                bool bUpdated = true;

                if (!targetEntity.Eof())
                {
                    // As with email, sourcePhoneEntity is the target link's phone and
                    // targetPhoneEntity is the source link's.
                    Record sourcePhoneEntity = WebPage.FindRecord(PHONE_TABLE_NAME,
                                    string.Format("phon_PhoneID = {0}", targetEntity.GetFieldAsInt("PLink_PhoneID")));

                    Record targetPhoneEntity = WebPage.FindRecord(PHONE_TABLE_NAME,
                                        string.Format("phon_PhoneID = {0}", sourceEntity.GetFieldAsInt("PLink_PhoneID")));

                    // The target's phone counts as filled when any of country code, area code or
                    // number is non-empty. Only then do dates decide, and the source needs a
                    // strictly later Phon_UpdatedDate.
                    if (sourcePhoneEntity.GetFieldAsString("Phon_CountryCode") != string.Empty ||
                        sourcePhoneEntity.GetFieldAsString("Phon_AreaCode") != string.Empty ||
                        sourcePhoneEntity.GetFieldAsString("Phon_Number") != string.Empty)
                    {

                        // Determine wich is most recent
                        bUpdated = (targetPhoneEntity.GetFieldAsDateTime("Phon_UpdatedDate") >
                                    sourcePhoneEntity.GetFieldAsDateTime("Phon_UpdatedDate"));
                    }


                    if (bUpdated)
                    {
                        // Use the choosen entity values as target and remove that link
                        string updateId = sourceEntity.GetFieldAsString("PLink_PhoneID");
                        foreignkey = sourcePhoneEntity.GetFieldAsString("phon_intforeignID");
                        // Joined only to test whether all three parts of the kept source phone are
                        // empty; only then are the target's three parts copied over it.
                        string phoneNumber = string.Format("{0}{1}{2}",
                            targetPhoneEntity.GetFieldAsString("Phon_CountryCode"),
                            targetPhoneEntity.GetFieldAsString("Phon_AreaCode"),
                            targetPhoneEntity.GetFieldAsString("Phon_Number"));
                        if (string.IsNullOrEmpty(phoneNumber))
                        {
                            RunNonQuery(string.Format("Update Phone set phon_countrycode = '{0}', phon_areacode = '{1}', phon_number = '{2}'  where phon_phoneid = {3}",
                                MelviRex.Utilities.SQLHelper.EscapeQuote(sourcePhoneEntity.GetFieldAsString("Phon_CountryCode")),
                                MelviRex.Utilities.SQLHelper.EscapeQuote(sourcePhoneEntity.GetFieldAsString("Phon_AreaCode")),
                                MelviRex.Utilities.SQLHelper.EscapeQuote(sourcePhoneEntity.GetFieldAsString("Phon_Number")), updateId));
                        }

                        if (!string.IsNullOrEmpty(foreignkey))
                        {
                            RunNonQuery(string.Format("Update Phone set phon_intforeignID = {0} where phon_phoneid = {1}",
                                foreignkey, updateId));
                        }
                        RemoveContactEntity(targetEntity.GetFieldAsInt("PLink_PhoneID"),
                                PhoneTableID, targetEntity.GetFieldAsInt("PLink_LinkId"), ContactEntityType.Phone);
                    }
                }

                if (bUpdated)
                {

                    Record newPhoneEntity = new Record("PhoneLink");
                    newPhoneEntity.SetField("PLink_EntityID", tableID.ToString());
                    newPhoneEntity.SetField("PLink_RecordID", targetID.ToString());
                    newPhoneEntity.SetField("PLink_PhoneID", sourceEntity.GetFieldAsString("PLink_PhoneID"));
                    newPhoneEntity.SetField("PLink_Type", sourceEntity.GetFieldAsString("PLink_Type"));
                    newPhoneEntity.SaveChanges();

                    // Queued for deletion after the loop; losing source phones were removed in the
                    // else branch instead.
                    plinkIds.Add(sourceEntity.GetFieldAsString("PLink_LinkID"));

                    //update the journal to point to the target
                    UpdateJournalEntry(1, string.Format(" WHERE Jour_TableID = {0} AND Jour_RecordID = {1}",
                        PhoneTableID, sourceEntity.GetFieldAsInt("PLink_PhoneID")));
                }
                else
                {
                    // Remove the source
                    RemoveContactEntity(sourceEntity.GetFieldAsInt("PLink_PhoneID"),
                                PhoneTableID, sourceEntity.GetFieldAsInt("PLink_LinkId"), ContactEntityType.Phone);
                }


                sourceEntity.GoToNext();
            }


            // Remove source entity links
            foreach (string linkId in plinkIds)
            {

                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("Delete PhoneLink where PLink_LinkID={0}",
                            linkId);
                RunNonQuery(sql.ToString());
            }
        }

        /// <summary>
        /// Compare the last modified times of the source and target and return the latest value
        /// </summary>
        /// <param name="sourceRecord">The source record</param>
        /// <param name="targetRecord">The target record</param>
        /// <param name="fieldName">Field name</param>
        /// <param name="fieldType">Field type</param>
        /// <returns>Correct update string</returns>
        protected override string GetUpdateString(Record sourceRecord, Record targetRecord, string fieldName, string fieldType)
        {
            Record thisEntity = targetRecord;
            // The prefix is the source's ID column name up to its first underscore, so
            // "pers_PersonId" gives "pers" and the column "pers_UpdatedDate". That column is read
            // from both records, so both must come from the same table. IdField must contain an
            // underscore; otherwise IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            string table = sourceRecord.IdField.Substring(0, sourceRecord.IdField.IndexOf('_'));
            // Strict comparison: equal timestamps leave sourceUpdated false.
            bool sourceUpdated = (targetRecord.GetFieldAsDateTime(table + "_UpdatedDate") < sourceRecord.GetFieldAsDateTime(table + "_UpdatedDate"));

            string sField = "";
            // The source is chosen when it is strictly newer and has a value, or when the target's
            // value is blank. Checkbox fields take the source value only when the source is
            // strictly newer.
            if (sourceUpdated && (!string.IsNullOrEmpty(sourceRecord.GetFieldAsString(fieldName)) ||
                                 string.Compare(fieldType, FIELD_CHECKBOX, true) == 0) ||
                (string.IsNullOrEmpty(targetRecord.GetFieldAsString(fieldName)) && string.Compare(fieldType, FIELD_CHECKBOX, true) != 0))
            {
                thisEntity = sourceRecord;
            }
            // Whichever record was chosen, a blank non-checkbox value yields "" and a checkbox
            // always yields a fragment. Example with a text field and an older source: target
            // "Smith" and source "Smythe" emit "Smith". Target "" and source "Smythe" emit
            // "Smythe". Both blank gives "".
            if (!string.IsNullOrEmpty(thisEntity.GetFieldAsString(fieldName)) ||
                string.Compare(fieldType, FIELD_CHECKBOX, true) == 0)
            {
                sField = AddFieldWithType(thisEntity, fieldName, fieldType);
            }
            return sField;
        }

        #endregion	//	MergePersonStrategy overrides
    }
}
