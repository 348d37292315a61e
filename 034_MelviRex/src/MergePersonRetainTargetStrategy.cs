/*
 * Merges the source person into the target, keeping the target's data and using the source only to
 * fill gaps. The primary address is left as it is and the source's marketing row is removed. A
 * source email or phone is re-linked to the target only when the target has no link of that type
 * or the target's contact is blank. A field is updated only when the target's value is empty and
 * the source's is not. Source contacts that are not re-linked are removed, and the old links of
 * re-linked ones are deleted after the loop. MergePersonStrategyFactory returns this class for
 * "Target".
 */
using System.Text;
using System.Collections.Generic;
using FensaTec.Data;

namespace MelviRex
{
    /// <summary>
    /// Selects fields from current target/source records depending
    /// on which fields are populated in the target record
    /// </summary>
    public class MergePersonRetainTargetStrategy : MergePersonStrategy
    {
        #region Constructors

        public MergePersonRetainTargetStrategy()
        {

        }
        #endregion

        #region MergePersonStrategy overrides

        /// <summary>
        /// Don't overwrite the primary address
        /// </summary>
        /// <param name="sourcePrimaryAddressID">source addres id</param>
        protected override void UpdatePrimaryAddress(string sourcePrimaryAddressID)
        {

        }

        /// <summary>
        /// Ignore source marketing record
        /// </summary>
        protected override void MoveMarketingToTargetPerson()
        {
            // The target's marketing row is always kept, whatever its dates.
            RemoveMarketingRecord(SourceRecordID);
        }

        /// <summary>
        /// Update any email entities the target doesn't already have
        /// </summary>
        /// <param name="sourceID">Source identifier</param>
        /// <param name="targetID">Target identifier</param>
        /// <param name="tableID">Table identifier</param>
        protected override void UpdateEmailEntity(long sourceID, long targetID, long tableID)
        {
            Record sourceEntity = WebPage.FindRecord("EmailLink", string.Format("(ELink_RecordID = {0} AND ELink_EntityID = {1})", sourceID, tableID));
            List<string> elinkids = new List<string>();
            string foreignkey = null;

            while (!sourceEntity.Eof())
            {
                Record targetEntity = WebPage.FindRecord("EmailLink", string.Format("ELink_Type = '{0}' AND ELink_RecordID = {1} AND ELink_EntityID = {2}", MelviRex.Utilities.SQLHelper.EscapeQuote(sourceEntity.GetFieldAsString("ELink_Type")), targetID, tableID));

                // False by default, so a matched target email is kept unless it is blank. An
                // unmatched source link is still re-linked through the Eof test further down.
                bool bUpdated = false;
                if (!targetEntity.Eof())
                {
                    // This is the email of the matched target link; only its address decides,
                    // compared exactly against string.Empty.
                    Record emailEntity = WebPage.FindRecord(EMAIL_TABLE_NAME, string.Format("Emai_EmailID = {0}", targetEntity.GetFieldAsInt("ELink_EmailID")));

                    // only update if the target doesn't already exist 
                    bUpdated = (emailEntity.GetFieldAsString("Emai_EmailAddress") == string.Empty);

                    // For a blank target email, its non-empty foreign ID moves to the source's
                    // email (updateId), then the target's email and link are removed. No address
                    // is copied, because the target's is empty.
                    if (bUpdated)
                    {
                        //use the choosen entity values as target and remove that link
                        foreignkey = emailEntity.GetFieldAsString("emai_intforeignID");
                        if (!string.IsNullOrEmpty(foreignkey))
                        {
                            string updateId = sourceEntity.GetFieldAsString("ELink_EMailID");
                            StringBuilder sql = new StringBuilder();
                            sql.AppendFormat("Update Email set emai_intforeignID = {0} where emai_emailid = {1}",
                                foreignkey, updateId);
                            RunNonQuery(sql.ToString());
                        }
                        RemoveContactEntity(targetEntity.GetFieldAsInt("ELink_EmailID"), EmailTableID, targetEntity.GetFieldAsInt("Elink_LinkID"), ContactEntityType.Email);
                    }

                }

                // Re-links when the target has no link of this type or its email was blank.
                // Example: the target's "Business" email has an address, so the source's
                // "Business" email is removed in the else branch. The target has no "Home" link,
                // so the source's "Home" email is linked to the target and its old link queued.
                if (targetEntity.Eof() || bUpdated)
                {
                    Record emailEntity = new Record("EmailLink");
                    emailEntity.SetField("ELink_EntityID", tableID.ToString());
                    emailEntity.SetField("ELink_RecordID", targetID.ToString());
                    emailEntity.SetField("ELink_EmailID", sourceEntity.GetFieldAsString("ELink_EmailID"));
                    emailEntity.SetField("ELink_Type", sourceEntity.GetFieldAsString("ELink_Type"));
                    emailEntity.SaveChanges();

                    // Queued for deletion after the loop; source emails that are not re-linked go
                    // through RemoveContactEntity instead.
                    elinkids.Add(sourceEntity.GetFieldAsString("ELink_LinkID"));

                    //update the journal to point to the target
                    UpdateJournalEntry(1, string.Format("WHERE Jour_TableID = {0} AND Jour_RecordID = {1}", EmailTableID, sourceEntity.GetFieldAsInt("ELink_EmailId")));
                }
                else
                {
                    // Remove the source
                    RemoveContactEntity(sourceEntity.GetFieldAsInt("ELink_EmailID"), EmailTableID, sourceEntity.GetFieldAsInt("Elink_LinkID"), ContactEntityType.Email);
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
        /// Update any phone entities the target doesn't already have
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
                    string.Format("PLink_Type = '{0}' AND PLink_RecordID = {1} AND PLink_EntityID = {2}", MelviRex.Utilities.SQLHelper.EscapeQuote(sourceEntity.GetFieldAsString("PLink_Type")), targetID, tableID));

                // Same rule as UpdateEmailEntity: a matched target phone is kept unless blank.
                bool bUpdated = false;

                if (!targetEntity.Eof())
                {
                    // The target's phone counts as blank only when country code, area code and
                    // number all equal string.Empty.
                    Record phoneEntity = WebPage.FindRecord(PHONE_TABLE_NAME, string.Format("phon_PhoneID = {0}", targetEntity.GetFieldAsInt("PLink_PhoneID")));

                    // only update if the target doesn't already exist 
                    bUpdated = (phoneEntity.GetFieldAsString("Phon_CountryCode") == string.Empty &&
                                phoneEntity.GetFieldAsString("Phon_AreaCode") == string.Empty &&
                                phoneEntity.GetFieldAsString("Phon_Number") == string.Empty);

                    if (bUpdated)
                    {
                        // For a blank target phone, its non-empty foreign ID moves to the source's
                        // phone, then the target's phone and link are removed.
                        foreignkey = phoneEntity.GetFieldAsString("phon_intforeignID");
                        if (!string.IsNullOrEmpty(foreignkey))
                        {
                            // use the choosen entity as the matched entity
                            string updateId = sourceEntity.GetFieldAsString("PLink_PhoneID");
                            StringBuilder sql = new StringBuilder();
                            sql.AppendFormat("Update Phone set phon_intforeignID = {0} where phon_phoneid = {1}",
                                foreignkey, updateId);
                            RunNonQuery(sql.ToString());
                        }
                        RemoveContactEntity(targetEntity.GetFieldAsInt("PLink_PhoneID"), PhoneTableID, targetEntity.GetFieldAsInt("PLink_LinkId"), ContactEntityType.Phone);
                    }

                }

                // Same re-link condition as for email: no target link of this type, or a blank
                // target phone.
                if (targetEntity.Eof() || bUpdated)
                {

                    Record phoneEntity = new Record("PhoneLink");
                    phoneEntity.SetField("PLink_EntityID", tableID.ToString());
                    phoneEntity.SetField("PLink_RecordID", targetID.ToString());
                    phoneEntity.SetField("PLink_PhoneID", sourceEntity.GetFieldAsString("PLink_PhoneID"));
                    phoneEntity.SetField("PLink_Type", sourceEntity.GetFieldAsString("PLink_Type"));
                    phoneEntity.SaveChanges();

                    // Deleted after the loop, so the PhoneLink rows being walked stay in place
                    // until iteration ends.
                    plinkIds.Add(sourceEntity.GetFieldAsString("PLink_LinkID"));

                    //update the journal to point to the target
                    UpdateJournalEntry(1, string.Format(" WHERE Jour_TableID = {0} AND Jour_RecordID = {1}",
                        PhoneTableID, sourceEntity.GetFieldAsInt("PLink_PhoneID")));
                }
                else
                {
                    // Remove the source
                    RemoveContactEntity(sourceEntity.GetFieldAsInt("PLink_PhoneID"), PhoneTableID, sourceEntity.GetFieldAsInt("PLink_LinkId"), ContactEntityType.Phone);
                }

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
        /// If the source record has better data than the target record update the value
        /// </summary>
        /// <param name="sourceEntity">Source entity</param>
        /// <param name="targetEntity">Target entity</param>
        /// <param name="fieldName">Field name</param>
        /// <param name="fieldType">Field type</param>
        /// <returns>Field to update with source value</returns>
        protected override string GetUpdateString(Record sourceEntity, Record targetEntity, string fieldName, string fieldType)
        {
            string sField = "";
            // All three conditions must hold, so a checkbox never changes and a filled target
            // value is never replaced. Example: target "" and source "x" gives a fragment from the
            // source; target "a" and source "b" gives ""; a checkbox gives "" whatever its values.
            if (string.IsNullOrEmpty(targetEntity.GetFieldAsString(fieldName)) &&
                !string.IsNullOrEmpty(sourceEntity.GetFieldAsString(fieldName)) &&
                string.Compare(fieldType, FIELD_CHECKBOX, true) != 0)
            {
                sField = AddFieldWithType(sourceEntity, fieldName, fieldType);
            }
            return sField;
        }
        #endregion	//	MergePersonStrategy overrides
    }
}
