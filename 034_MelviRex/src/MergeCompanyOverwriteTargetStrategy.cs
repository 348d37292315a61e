/*
 * Merge rules that let the source overwrite the target. For each email or phone link on the
 * source, any target link of the same type is passed to RemoveContactEntity, and a new target link
 * is saved that points at the source's email or phone row. The source link IDs are collected and
 * deleted in a batch after the loop. Field updates copy the source value whenever it is non-empty,
 * and always copy checkbox fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FensaTec.Data;
using FensaTec.Utils;
using FensaTec.Blocks;
using FensaTec.WebObject;

namespace MelviRex
{
/// <summary>
/// This will overwrite all target fields will any existing values in the source, and leave any extra records in the source un-renumbered
/// </summary>
public class MergeCompanyOverwriteTargetStrategy : MergeCompanyStrategy
{
    public MergeCompanyOverwriteTargetStrategy()
        : base()
    {
    }

    /// <summary>
    /// The base UpdateEmailInformation calls this twice: once with the company IDs and
    /// CompanyTableID, then with the account IDs and AccountTableID.
    /// </summary>
    protected override void UpdateEmailEntity(long sourceID, long targetID, long tableID)
    {
        Record recEmailLinks = WebPage.FindRecord("EmailLink", String.Format("(ELink_RecordID = {0} AND ELink_EntityID = {1})", sourceID, tableID));
        List<string> Delete = new List<string>();
            while (!recEmailLinks.Eof())
            {
            // Single quotes in the type are doubled so the value stays a valid SQL literal. Only
            // the first matching target link is examined.
            Record recEmailLinksTarget = WebPage.FindRecord("EmailLink", String.Format("ELink_Type = '{0}' AND ELink_RecordID = {1} AND ELink_EntityID = {2}", recEmailLinks.GetFieldAsString("ELink_Type").Replace("'", "''"), targetID, tableID));
            // If the target has no link of this type, nothing is removed and the source link is
            // simply copied across.
            if (!recEmailLinksTarget.Eof())
            {
                // Remove email entity
                RemoveContactEntity(recEmailLinksTarget.GetFieldAsInt("ELink_EmailId"), EmailTableID, recEmailLinksTarget.GetFieldAsInt("ELink_LinkID"), ContactEntityType.Email);
            }

            // Create Target Link
            Record recEmailLinkNew = new Record("EmailLink");
            recEmailLinkNew.SetField("ELink_EntityID", tableID.ToString());
            recEmailLinkNew.SetField("ELink_RecordID", targetID.ToString());
            recEmailLinkNew.SetField("ELink_EmailID", recEmailLinks.GetFieldAsString("ELink_EmailID"));
            recEmailLinkNew.SetField("ELink_Type", recEmailLinks.GetFieldAsString("ELink_Type"));
            recEmailLinkNew.SaveChanges();
            // Only the link row is queued for deletion. The new target link reuses the same email
            // row through ELink_EmailID.
            Delete.Add(recEmailLinks.GetFieldAsString("ELink_LinkID"));
            // The first argument 1 matches what the base class passes for records kept on the
            // target; DeleteSourceAccount passes 2 for the source.
            UpdateJournalEntry(1, String.Format("WHERE Jour_TableID = {0} AND Jour_RecordID = {1}", EmailTableID, recEmailLinks.GetFieldAsInt("ELink_EmailId")));
            recEmailLinks.GoToNext();
        }
        // Source links are deleted only once every link has been copied. If a save throws partway
        // through, no source link has been deleted yet.
        foreach (string linkID in Delete)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("Delete EMailLink where ELink_LinkID={0}", linkID);

            RunNonQuery(builder.ToString());
        }
    }

    /// <summary>
    /// Same flow as UpdateEmailEntity, run over PhoneLink and matched on PLink_Type.
    /// </summary>
    protected override void UpdatePhoneEntity(long sourceID, long targetID, long tableID)
    {
        Record recPhoneLinks = WebPage.FindRecord("PhoneLink", String.Format("(PLink_RecordID = {0} AND PLink_EntityID = {1})", sourceID, tableID));
        List<string> Delete = new List<string>();
            while (!recPhoneLinks.Eof())
            {
            Record recPhoneLinksTarget = WebPage.FindRecord("PhoneLink", String.Format("PLink_Type = '{0}' AND PLink_RecordID = {1} AND PLink_EntityID = {2}", recPhoneLinks.GetFieldAsString("PLink_Type").Replace("'", "''"), targetID, tableID));
            if (!recPhoneLinksTarget.Eof())
            {
                // Remove Phone Entity
                RemoveContactEntity(recPhoneLinksTarget.GetFieldAsInt("PLink_PhoneID"), PhoneTableID, recPhoneLinksTarget.GetFieldAsInt("PLink_LinkId"), ContactEntityType.Phone);
            }

            // Create Target Link
            Record recPhoneLinkNew = new Record("PhoneLink");
            recPhoneLinkNew.SetField("PLink_EntityID", tableID.ToString());
            recPhoneLinkNew.SetField("PLink_RecordID", targetID.ToString());
            recPhoneLinkNew.SetField("PLink_PhoneID", recPhoneLinks.GetFieldAsString("PLink_PhoneID"));
            recPhoneLinkNew.SetField("PLink_Type", recPhoneLinks.GetFieldAsString("PLink_Type"));
            recPhoneLinkNew.SaveChanges();
            Delete.Add(recPhoneLinks.GetFieldAsString("PLink_LinkID"));
            UpdateJournalEntry(1, String.Format(" WHERE Jour_TableID = {0} AND Jour_RecordID = {1}", PhoneTableID, recPhoneLinks.GetFieldAsInt("PLink_PhoneID")));
            recPhoneLinks.GoToNext();
        }
        foreach (string linkID in Delete)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("Delete PhoneLink where PLink_LinkID={0}", linkID);

            RunNonQuery(builder.ToString());
        }
    }

    /// <summary>
    /// Returns the SET fragment from AddFieldWithType using the source value, or an empty string to
    /// leave the column alone. Example: source Comp_WebSite empty gives an empty string, so the
    /// target keeps its value; source filled means the source overwrites it. The checkbox type is
    /// matched case-insensitively and is copied even when the source reads empty.
    /// </summary>
    protected override string GetUpdateString(Record sourceEntity, Record targetEntity, string fieldName, string fieldType)
    {
        string strField = "";
        if (!string.IsNullOrEmpty(sourceEntity.GetFieldAsString(fieldName)) || (string.Compare(fieldType, FIELD_CHECKBOX, true) == 0))
        {
            strField = AddFieldWithType(sourceEntity, fieldName, fieldType);
        }
        return strField;
    }
}
}
