/*
 * Merge rules that decide, for each email or phone link type and for each field, whether the
 * source or the target wins by comparing their _UpdatedDate values. For links, a same-typed target
 * link whose email address or phone parts are all blank always loses. Otherwise the source link
 * moves only when its record is strictly newer. The losing side is passed to RemoveContactEntity,
 * and moved source link rows are deleted in a batch after the loop. GetUpdateString applies the
 * same newest-wins rule to each company or account column.
 */
using System;
using System.Text;
using System.Collections.Generic;
using FensaTec.Data;
using FensaTec.Utils;
using FensaTec.Blocks;
using FensaTec.WebObject;

namespace MelviRex
{
/// <summary>
/// Places records into the target record based upon latest timestamps and sets the source record to Deleted
/// </summary>
public class MergeCompanyRetainLatestStrategy : MergeCompanyStrategy
{
    public MergeCompanyRetainLatestStrategy()
        : base()
    {
    }

    /// <summary>
    /// The base UpdateEmailInformation calls this first for the company pair and then for the
    /// account pair.
    /// </summary>
    protected override void UpdateEmailEntity(long sourceID, long targetID, long tableID)
    {
        Record recEmailLinks = WebPage.FindRecord("EmailLink", String.Format("(ELink_RecordID = {0} AND ELink_EntityID = {1})", sourceID, tableID));
        List<string> Delete = new List<string>();
        while (!recEmailLinks.Eof())
        {
            Record recEmailLinksTarget = WebPage.FindRecord("EmailLink", String.Format("ELink_Type = '{0}' AND ELink_RecordID = {1} AND ELink_EntityID = {2}", recEmailLinks.GetFieldAsString("ELink_Type").Replace("'", "''"), targetID, tableID));
            // Move starts true, so a source link with no same-typed target link is always copied
            // over.
            bool Move = true;
            // Example: the target Business link has an address and was updated 2 March, the source
            // 1 March, so Move is false and the target keeps its email. Equal dates also leave
            // Move false because the comparison is strict.
            if (!recEmailLinksTarget.Eof())
            {
                // Both email rows are loaded by ID to read the address and the update dates.
                Record recEmailTarget = WebPage.FindRecord(EMAIL_TABLE_NAME, String.Format("Emai_EmailID = {0}", recEmailLinksTarget.GetFieldAsInt("ELink_EmailID")));
                Record recEmailSource = WebPage.FindRecord(EMAIL_TABLE_NAME, String.Format("Emai_EmailID = {0}", recEmailLinks.GetFieldAsInt("ELink_EmailID")));

                // only delete from the target if there is an email address in place
                if (recEmailTarget.GetFieldAsString("Emai_EmailAddress") != string.Empty)
                    Move = recEmailSource.GetFieldAsDateTime("Emai_UpdatedDate") > recEmailTarget.GetFieldAsDateTime("Emai_UpdatedDate");

                // Remove email entity
                if (Move)
                    RemoveContactEntity(recEmailLinksTarget.GetFieldAsInt("ELink_EmailId"), EmailTableID, recEmailLinksTarget.GetFieldAsInt("ELink_LinkID"), ContactEntityType.Email);
            }

            // When Move is true, any same-typed target link has already been passed to
            // RemoveContactEntity before the new link is saved.
            if (Move)
            {
                // Create Target Link
                Record recEmailLinkNew = new Record("EmailLink");
                recEmailLinkNew.SetField("ELink_EntityID", tableID.ToString());
                recEmailLinkNew.SetField("ELink_RecordID", targetID.ToString());
                recEmailLinkNew.SetField("ELink_EmailID", recEmailLinks.GetFieldAsString("ELink_EmailID"));
                recEmailLinkNew.SetField("ELink_Type", recEmailLinks.GetFieldAsString("ELink_Type"));
                recEmailLinkNew.SaveChanges();
                // Only moved links are queued here. Links that lost are handled in the else branch
                // and never enter Delete.
                Delete.Add(recEmailLinks.GetFieldAsString("ELink_LinkID"));
                UpdateJournalEntry(1, String.Format("WHERE Jour_TableID = {0} AND Jour_RecordID = {1}", EmailTableID, recEmailLinks.GetFieldAsInt("ELink_EmailId")));
            }
            else
            {
                // The source link lost, so its email and link are passed to RemoveContactEntity
                // instead of being moved.
                RemoveContactEntity(recEmailLinks.GetFieldAsInt("ELink_EmailId"), EmailTableID, recEmailLinks.GetFieldAsInt("ELink_LinkID"), ContactEntityType.Email);
            }
            recEmailLinks.GoToNext();
        }
        // The batch delete runs after the loop, so only links that were copied are removed.
        foreach (string linkID in Delete)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("Delete EMailLink where ELink_LinkID={0}", linkID);

            RunNonQuery(builder.ToString());
        }
    }

    /// <summary>
    /// Same flow as UpdateEmailEntity, run over PhoneLink and Phone.
    /// </summary>
    protected override void UpdatePhoneEntity(long sourceID, long targetID, long tableID)
    {
        Record recPhoneLinks = WebPage.FindRecord("PhoneLink", String.Format("(PLink_RecordID = {0} AND PLink_EntityID = {1})", sourceID, tableID));
        List<string> Delete = new List<string>();
        while (!recPhoneLinks.Eof())
        {
            // get the target phone and see if it was updated later that the source
            Record recPhoneLinkTarget = WebPage.FindRecord("PhoneLink", String.Format("PLink_Type = '{0}' AND PLink_RecordID = {1} AND PLink_EntityID = {2}", recPhoneLinks.GetFieldAsString("PLink_Type").Replace("'", "''"), targetID, tableID));
            // Move starts true, so an unmatched source phone link always moves.
            bool Move = true;
            // A target phone counts as filled when any of country code, area code or number is
            // non-empty; only then do the dates decide. Example: a target with just an area code
            // and a later date keeps its link.
            if (!recPhoneLinkTarget.Eof())
            {
                Record recPhoneTarget = WebPage.FindRecord(PHONE_TABLE_NAME, String.Format("phon_PhoneID = {0}", recPhoneLinkTarget.GetFieldAsInt("PLink_PhoneID")));
                Record recPhoneSource = WebPage.FindRecord(PHONE_TABLE_NAME, String.Format("phon_PhoneID = {0}", recPhoneLinks.GetFieldAsInt("PLink_PhoneID")));

                // only delete from the target if there is a phone number in place
                if (recPhoneTarget.GetFieldAsString("Phon_CountryCode") != string.Empty || recPhoneTarget.GetFieldAsString("Phon_AreaCode") != string.Empty || recPhoneTarget.GetFieldAsString("Phon_Number") != string.Empty)
                    Move = recPhoneSource.GetFieldAsDateTime("Phon_UpdatedDate") > recPhoneTarget.GetFieldAsDateTime("Phon_UpdatedDate");

                // Remove Phone Entity
                if (Move)
                    RemoveContactEntity(recPhoneLinkTarget.GetFieldAsInt("PLink_PhoneID"), PhoneTableID, recPhoneLinkTarget.GetFieldAsInt("PLink_LinkId"), ContactEntityType.Phone);
            }

            if (Move)
            {
                // Create Target Link
                Record recPhoneLinkNew = new Record("PhoneLink");
                recPhoneLinkNew.SetField("PLink_EntityID", tableID.ToString());
                recPhoneLinkNew.SetField("PLink_RecordID", targetID.ToString());
                recPhoneLinkNew.SetField("PLink_PhoneID", recPhoneLinks.GetFieldAsString("PLink_PhoneID"));
                recPhoneLinkNew.SetField("PLink_Type", recPhoneLinks.GetFieldAsString("PLink_Type"));
                recPhoneLinkNew.SaveChanges();
                Delete.Add(recPhoneLinks.GetFieldAsString("PLink_LinkID"));
                UpdateJournalEntry(1, String.Format(" WHERE Jour_TableID = {0} AND Jour_RecordID = {1}", PhoneTableID, recPhoneLinks.GetFieldAsInt("PLink_PhoneID")));
            }
            else
            {
                // The losing source phone and its link are passed to RemoveContactEntity and are
                // not queued for deletion.
                RemoveContactEntity(recPhoneLinks.GetFieldAsInt("PLink_PhoneID"), PhoneTableID, recPhoneLinks.GetFieldAsInt("PLink_LinkId"), ContactEntityType.Phone);
            }
            recPhoneLinks.GoToNext();
        }
        foreach (string linkID in Delete)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("Delete PhoneLink where PLink_LinkID={0}", linkID);

            RunNonQuery(builder.ToString());
        }
    }

    protected override string GetUpdateString(Record sourceRecord, Record targetRecord, string fieldName, string fieldType)
    {
        Record targetRecordToUse = targetRecord;
        // The prefix is the ID column name up to its first underscore, e.g. Comp_CompanyID gives
        // Comp, so the Comp_UpdatedDate columns are compared.
        string EntityPrefix = sourceRecord.IdField.Substring(0, sourceRecord.IdField.IndexOf('_'));

        // The comparison is strict, so equal dates favour the target.
        bool MoveFromSource = targetRecord.GetFieldAsDateTime(EntityPrefix + "_UpdatedDate") < sourceRecord.GetFieldAsDateTime(EntityPrefix + "_UpdatedDate");
        string strField = "";
        // The source is chosen in two cases: it is newer and has a value (or the field is a
        // checkbox), or the target value is empty and the field is not a checkbox. Example: target
        // newer, target Comp_Sector empty, source filled gives source.
        if (MoveFromSource && (!string.IsNullOrEmpty(sourceRecord.GetFieldAsString(fieldName)) || (string.Compare(fieldType, FIELD_CHECKBOX, true) == 0))
            || (string.IsNullOrEmpty(targetRecord.GetFieldAsString(fieldName)) && (string.Compare(fieldType, FIELD_CHECKBOX, true) != 0)))
        {
            targetRecordToUse = sourceRecord;
        }

        // abort when there are no values to move over
        if (!string.IsNullOrEmpty(targetRecordToUse.GetFieldAsString(fieldName)) || string.Compare(fieldType, FIELD_CHECKBOX, true) == 0)
        {
            // When the target wins, its own value is written back into the SET fragment rather
            // than skipped.
            strField = AddFieldWithType(targetRecordToUse, fieldName, fieldType);
        }
        // An empty string leaves the column out of the UPDATE, which happens when the chosen value
        // is empty and the field is not a checkbox.
        return strField;
    }
    
}
}
