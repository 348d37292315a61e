/*
 * Merges the source person into the target with the source's data winning. The target takes the
 * source's primary address ID and the source's marketing row replaces the target's. Every source
 * email and phone link is re-pointed at the target, and any non-empty source field, or any
 * checkbox, yields an update fragment. The email and phone methods share one walk: pair each
 * source link with the target link of the same type, fold the target contact's data into the kept
 * source contact, remove the target contact, link the target record to the source contact, and
 * delete the old source links after the loop. MergePersonStrategyFactory returns this class for
 * "Source".
 */
using System.Text;
using System.Collections.Generic;
using FensaTec.Data;

namespace MelviRex
{
    /// <summary>
    /// Selects fields from current source record and always overrites the
    ///  destination
    /// </summary>
    public class MergePersonOverwriteTargetStrategy : MergePersonStrategy
    {

        #region Constructors

        public MergePersonOverwriteTargetStrategy()
        {

        }

        #endregion	// Constructors

        #region MergePersonStrategy overrides

        /// <summary>
        /// Set the primary address to the source primary address
        /// </summary>
        /// <param name="sourcePrimaryAddressID">source addres id</param>
        protected override void UpdatePrimaryAddress(string sourcePrimaryAddressID)
        {
            StringBuilder sql = new StringBuilder();

            // The address ID goes in unquoted, so it must be numeric text. The assignment ends in
            // a comma and "where" follows the timestamp text directly, so that text must finish
            // the SET list and end in whitespace. For address "42" and target 7 the statement is
            // "UPDATE Person SET pers_primaryaddressID = 42, " plus the timestamp text plus "where
            // pers_Deleted is null AND (pers_personID=7)". A target with pers_Deleted set is
            // therefore not updated.
            sql.Append("UPDATE Person SET ");
            sql.AppendFormat("pers_primaryaddressID = {0}, ", sourcePrimaryAddressID);
            sql.Append(GenerateTimestampFields(("pers")));
            sql.AppendFormat("where pers_Deleted is null AND (pers_personID={0})", TargetRecordID);

            RunNonQuery(sql.ToString());
        }

        /// <summary>
        /// Remove the target marketing record and move the source record
        /// to the target record
        /// </summary>
        protected override void MoveMarketingToTargetPerson()
        {

            // just remove the target marketing record
            RemoveMarketingRecord(TargetRecordID);
            // Move the source marketing record to the target       
            MoveEntityToTargetPerson("Marketing", "mrkt", "mrkt_PersonId", SourceRecordID, TargetRecordID);
        }

        /// <summary>
        /// Update email entities
        /// </summary>
        /// <param name="sourceID">Source identifier</param>
        /// <param name="targetID">Target identifier</param>
        /// <param name="tableID">Table identifier</param>
        protected override void UpdateEmailEntity(long sourceID, long targetID, long tableID)
        {
            // Selects every EmailLink row tying an email to the source record in the entity given
            // by tableID; each pass of the loop handles one row, then GoToNext advances.
            Record sourceEntity = WebPage.FindRecord("EmailLink",
                        string.Format("(ELink_RecordID = {0} AND ELink_EntityID = {1})", sourceID, tableID));
            // Holds the ELink_LinkID of each processed source link. The links are deleted only
            // after the loop, so no EmailLink rows are removed while sourceEntity is still walking
            // them.
            List<string> elinkids = new List<string>();
            string foreignkey = null;

            while (!sourceEntity.Eof())
            {
                // Pairs by ELink_Type, so a source link is matched only against a target link of
                // the same type. The type is quote-escaped because it sits inside a quoted
                // literal.
                Record targetEntity = WebPage.FindRecord("EmailLink",
                        string.Format("ELink_Type = '{0}' AND ELink_RecordID = {1} AND ELink_EntityID = {2}",
                        MelviRex.Utilities.SQLHelper.EscapeQuote(sourceEntity.GetFieldAsString("ELink_Type")), targetID, tableID));

                if (!targetEntity.Eof())
                {
                    // This record is the email that the matched target link points to.
                    // targetEmailEntity below is the source link's email, whose ID (updateId) is
                    // the one kept.
                    Record sourceEmailEntity = WebPage.FindRecord(EMAIL_TABLE_NAME,
                                             string.Format("Emai_EmailID = {0}", targetEntity.GetFieldAsInt("ELink_EmailID")));

                    // Use the choosen entity values as target and remove that link
                    string updateId = sourceEntity.GetFieldAsString("ELink_EMailID");
                    foreignkey = sourceEmailEntity.GetFieldAsString("emai_intforeignID");
                    Record targetEmailEntity = WebPage.FindRecord(EMAIL_TABLE_NAME,
                                            string.Format("emai_emailid = {0}", updateId));
                    string emailAddress = targetEmailEntity.GetFieldAsString("Emai_emailaddress");
                    // The kept email takes the target's address only when its own is blank, so a
                    // filled source address is never replaced. Example: source email 10 is blank
                    // and target email 20 has an address and emai_intforeignID 5. Email 10
                    // receives that address and foreign ID 5, then email 20 and its link are
                    // removed.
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
                    // Runs only after the address and foreign ID have been read from the target's
                    // email, and is passed the target link's IDs, not the source's.
                    RemoveContactEntity(targetEntity.GetFieldAsInt("ELink_EmailId"),
                        EmailTableID, targetEntity.GetFieldAsInt("ELink_LinkID"), ContactEntityType.Email);
                }


                // Runs for each source link, matched or not: the new EmailLink row attaches the
                // source's email to the target record with the same entity and type.
                Record newEmailEntity = new Record("EmailLink");
                newEmailEntity.SetField("ELink_EntityID", tableID.ToString());
                newEmailEntity.SetField("ELink_RecordID", targetID.ToString());
                newEmailEntity.SetField("ELink_EmailID", sourceEntity.GetFieldAsString("ELink_EmailID"));
                newEmailEntity.SetField("ELink_Type", sourceEntity.GetFieldAsString("ELink_Type"));
                newEmailEntity.SaveChanges();

                elinkids.Add(sourceEntity.GetFieldAsString("ELink_LinkID"));

                //update the journal to point to the target
                UpdateJournalEntry(1, string.Format("WHERE Jour_TableID = {0} AND Jour_RecordID = {1}",
                    EmailTableID, sourceEntity.GetFieldAsInt("ELink_EmailId")));

                sourceEntity.GoToNext();
            }

            // Remove source entity links
            foreach (string sEmailLinkId in elinkids)
            {
                StringBuilder sql = new StringBuilder();
                // Each queued link is deleted by its ELink_LinkID in its own statement; with no
                // source links nothing runs.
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

            // Same flow as UpdateEmailEntity, over PhoneLink rows paired by PLink_Type, keeping
            // the source's phone.
            Record sourceEntity = WebPage.FindRecord("PhoneLink",
                      string.Format("(PLink_RecordID = {0} AND PLink_EntityID = {1})", sourceID, tableID));
            List<string> plinkIds = new List<string>();

            string foreignkey = null;

            while (!sourceEntity.Eof())
            {
                Record targetEntity = WebPage.FindRecord("PhoneLink",
                    string.Format("PLink_Type = '{0}' AND PLink_RecordID = {1} AND PLink_EntityID = {2}",
                        MelviRex.Utilities.SQLHelper.EscapeQuote(sourceEntity.GetFieldAsString("PLink_Type")), targetID, tableID));

                if (!targetEntity.Eof())
                {
                    // This is the phone of the matched target link; targetPhoneEntity below is the
                    // source link's phone, which is kept.
                    Record sourcePhoneEntity = WebPage.FindRecord(PHONE_TABLE_NAME,
                                     string.Format("phon_PhoneID = {0}", targetEntity.GetFieldAsInt("PLink_PhoneID")));

                    // use the choosen entity as the target
                    string updateId = sourceEntity.GetFieldAsString("PLink_PhoneID");
                    foreignkey = sourcePhoneEntity.GetFieldAsString("phon_intforeignID");
                    Record targetPhoneEntity = WebPage.FindRecord(PHONE_TABLE_NAME,
                                             string.Format("phon_phoneid = {0}", updateId));
                    // The parts are joined only to test for blankness, so the kept phone counts as
                    // blank only when all three are empty. Example: "", "", "555" gives "555" and
                    // nothing is copied. "", "", "" gives "", and all three target parts are
                    // written onto the kept phone.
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
                    // A non-empty foreign ID on the target's phone replaces the kept phone's
                    // value; an empty one leaves it unchanged.
                    if (!string.IsNullOrEmpty(foreignkey))
                    {
                        RunNonQuery(string.Format("Update Phone set phon_intforeignID = {0} where phon_phoneid = {1}",
                            foreignkey, updateId));
                    }
                    RemoveContactEntity(targetEntity.GetFieldAsInt("PLink_PhoneID"),
                            PhoneTableID, targetEntity.GetFieldAsInt("PLink_LinkId"), ContactEntityType.Phone);
                }

                Record newPhoneEntity = new Record("PhoneLink");
                newPhoneEntity.SetField("PLink_EntityID", tableID.ToString());
                newPhoneEntity.SetField("PLink_RecordID", targetID.ToString());
                newPhoneEntity.SetField("PLink_PhoneID", sourceEntity.GetFieldAsString("PLink_PhoneID"));
                newPhoneEntity.SetField("PLink_Type", sourceEntity.GetFieldAsString("PLink_Type"));
                newPhoneEntity.SaveChanges();

                plinkIds.Add(sourceEntity.GetFieldAsString("PLink_LinkID"));

                //update the journal to point to the target
                UpdateJournalEntry(1, string.Format(" WHERE Jour_TableID = {0} AND Jour_RecordID = {1}",
                    PhoneTableID, sourceEntity.GetFieldAsInt("PLink_PhoneID")));

                sourceEntity.GoToNext();
            }


            // Remove source entity links
            foreach (string sPhoneLinkId in plinkIds)
            {

                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("Delete PhoneLink where PLink_LinkID={0}",
                            sPhoneLinkId);
                RunNonQuery(sql.ToString());
            }
        }

        /// <summary>
        /// Update the source record into the target record
        /// </summary>
        /// <param name="sourceEntity">Source entity</param>
        /// <param name="targetEntity">Target entity</param>
        /// <param name="fieldName">Field name</param>
        /// <param name="fieldType">Field type</param>
        /// <returns>Correct update string</returns>
        protected override string GetUpdateString(Record sourceEntity, Record targetEntity, string fieldName, string fieldType)
        {
            string sField = "";
            // The target's value plays no part here. A non-empty source value is always emitted,
            // and a checkbox field (matched against FIELD_CHECKBOX ignoring case) is emitted even
            // when empty. Example: blank source surname, filled target surname, text type gives
            // "".
            if (!string.IsNullOrEmpty(sourceEntity.GetFieldAsString(fieldName)) ||
                string.Compare(fieldType, FIELD_CHECKBOX, true) == 0)
            {
                sField = AddFieldWithType(sourceEntity, fieldName, fieldType);
            }
            return sField;
        }
        #endregion	//	MergePersonStrategy overrides
    }
}
