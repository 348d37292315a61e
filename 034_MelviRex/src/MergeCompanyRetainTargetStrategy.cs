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
/// Keeps the target's values and fills only the gaps from the source.
/// </summary>
public class MergeCompanyRetainTargetStrategy : MergeCompanyStrategy
{
    public MergeCompanyRetainTargetStrategy()
        : base()
    {
    }

    /// <summary>
    /// Updates emails make sure no emails are ovewritten.  
    /// Example:  lets say both source and target share a link type Business email.
    ///           Since only one (1) of that link type is allowed then one (1) will need to be removed.
    ///           All emails will be moved over with the exception of the Business email.
    ///           The target will retain that link type.
    ///           In the event the target doesn't have an email address then the source will win and the link will be preserved
    /// </summary>
    protected override void UpdateEmailEntity(long sourceID, long targetID, long tableID)
    {
        Record recEmailLinks = WebPage.FindRecord("EmailLink", String.Format("(ELink_RecordID = {0} AND ELink_EntityID = {1})", sourceID, tableID));
        List<string> Delete = new List<string>();
            while (!recEmailLinks.Eof())
            {
            Record recEmailLinksTarget = WebPage.FindRecord("EmailLink", String.Format("ELink_Type = '{0}' AND ELink_RecordID = {1} AND ELink_EntityID = {2}", recEmailLinks.GetFieldAsString("ELink_Type").Replace("'", "''"), targetID, tableID));
            // Defaults to not moving. The condition below still moves the link when the target has
            // no link of this type at all.
            bool Move = false;
            if (!recEmailLinksTarget.Eof())
            {
                Record recEmailTarget = WebPage.FindRecord(EMAIL_TABLE_NAME, String.Format("Emai_EmailID = {0}", recEmailLinksTarget.GetFieldAsInt("ELink_EmailID")));
                // Only an empty address on the target lets the source replace it. A target address
                // that is present always stays.
                Move = recEmailTarget.GetFieldAsString("Emai_EmailAddress") == string.Empty;
                // Only remove the email entity when allow to
                if (Move)
                {
                    // The empty target e-mail is removed before the new link is added, so the type
                    // does not end up with two links.
                    RemoveContactEntity(recEmailLinksTarget.GetFieldAsInt("ELink_EmailID"), EmailTableID, recEmailLinksTarget.GetFieldAsInt("Elink_LinkID"), ContactEntityType.Email);
                }
            }

            // The link is moved either when the type is missing on the target or when the target's
            // address was empty.
            if (recEmailLinksTarget.Eof() || Move)
            {
                // Create Target Link
                Record recEmailLinkNew = new Record("EmailLink");
                recEmailLinkNew.SetField("ELink_EntityID", tableID.ToString());
                recEmailLinkNew.SetField("ELink_RecordID", targetID.ToString());
                recEmailLinkNew.SetField("ELink_EmailID", recEmailLinks.GetFieldAsString("ELink_EmailID"));
                recEmailLinkNew.SetField("ELink_Type", recEmailLinks.GetFieldAsString("ELink_Type"));
                recEmailLinkNew.SaveChanges();
                // Source link IDs are deleted after the loop so the record set being walked is not
                // changed mid-iteration.
                Delete.Add(recEmailLinks.GetFieldAsString("ELink_LinkID"));
                UpdateJournalEntry(1, String.Format("WHERE Jour_TableID = {0} AND Jour_RecordID = {1}", EmailTableID, recEmailLinks.GetFieldAsInt("ELink_EmailId")));
            }
            else
            {
                // A source e-mail that loses to the target is removed so it is not left on the
                // record being marked deleted.
                RemoveContactEntity(recEmailLinks.GetFieldAsInt("ELink_EmailID"), EmailTableID, recEmailLinks.GetFieldAsInt("Elink_LinkID"), ContactEntityType.Email);
            }
            recEmailLinks.GoToNext();
        }
        foreach (string linkID in Delete)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("Delete EMailLink where ELink_LinkID={0}", linkID);

            RunNonQuery(builder.ToString());
        }
    }

    /// <summary>
    /// Updates phones make sure no phones are ovewritten.  
    /// Example:  lets say both source and target share a link type Direct Telephone.
    ///           Since only one (1) of that link type is allowed then one (1) will need to be removed.
    ///           All phones will be moved over with the exception of the Direct Telephone.
    ///           The target will retain that link type.
    ///           In the event the target doesn't have a telephone then the source will win and the link will be preserved
    /// </summary>
    protected override void UpdatePhoneEntity(long sourceID, long targetID, long tableID)
    {
        Record recPhoneLinks = WebPage.FindRecord("PhoneLink", String.Format("(PLink_RecordID = {0} AND PLink_EntityID = {1})", sourceID, tableID));
        List<string> Delete = new List<string>();
            while (!recPhoneLinks.Eof())
            {
            Record recPhoneLinksTarget = WebPage.FindRecord("PhoneLink", String.Format("PLink_Type = '{0}' AND PLink_RecordID = {1} AND PLink_EntityID = {2}", recPhoneLinks.GetFieldAsString("PLink_Type").Replace("'", "''"), targetID, tableID));
            // Defaults to not moving. A type missing on the target is still moved by the condition
            // below.
            bool Move = false;
            if (!recPhoneLinksTarget.Eof())
            {
                // this code is a little more complicated that it looks.  
                // we compare the phone prefs in the source and if the target doesnt have a phone then we want to move the phone numbers
                Record recPhoneTarget = WebPage.FindRecord(PHONE_TABLE_NAME, String.Format("phon_PhoneID = {0}", recPhoneLinksTarget.GetFieldAsInt("PLink_PhoneID")));
                // The target phone counts as empty only when country code, area code and number
                // are all empty. One filled part is enough to keep the target's phone.
                Move = recPhoneTarget.GetFieldAsString("Phon_CountryCode") == string.Empty && recPhoneTarget.GetFieldAsString("Phon_AreaCode") == string.Empty && recPhoneTarget.GetFieldAsString("Phon_Number") == string.Empty;

                // Only remove the phone entity when we are supposed to move.
                if (Move)
                {
                    RemoveContactEntity(recPhoneLinksTarget.GetFieldAsInt("PLink_PhoneID"), PhoneTableID, recPhoneLinksTarget.GetFieldAsInt("PLink_LinkId"), ContactEntityType.Phone);
                }
            }

            // The link is moved when the target lacks this type or its phone is empty.
            if (recPhoneLinksTarget.Eof() || Move)
            {
                // Create Target Link
                Record recPhoneLinkNew = new Record("PhoneLink");
                recPhoneLinkNew.SetField("PLink_EntityID", tableID.ToString());
                recPhoneLinkNew.SetField("PLink_RecordID", targetID.ToString());
                recPhoneLinkNew.SetField("PLink_PhoneID", recPhoneLinks.GetFieldAsString("PLink_PhoneID"));
                recPhoneLinkNew.SetField("PLink_Type", recPhoneLinks.GetFieldAsString("PLink_Type"));
                recPhoneLinkNew.SaveChanges();
                // Deletion is deferred until after the loop.
                Delete.Add(recPhoneLinks.GetFieldAsString("PLink_LinkID"));
                UpdateJournalEntry(1, String.Format(" WHERE Jour_TableID = {0} AND Jour_RecordID = {1}", PhoneTableID, recPhoneLinks.GetFieldAsInt("PLink_PhoneID")));
            }
            else
            {
                // A source phone that loses to the target is removed rather than left on the
                // soon-deleted source.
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

    /// <summary>
    /// Element moved from source to target only when target is empty.
    /// </summary>
    /// <param name="sourceEntity">Source element.</param>
    /// <param name="targetEntity">Target element.</param>
    /// <param name="fieldName">Field to be evaluated.</param>
    /// <param name="fieldType">Type of the field being evaluated.</param>
    /// <returns>Update string when the target field is empty and the source has a value, otherwise an empty string.</returns>
    protected override string GetUpdateString(Record sourceEntity, Record targetEntity, string fieldName, string fieldType)
    {
        string strField = "";
        // Checkbox columns are never written under this rule, because an empty checkbox cannot be
        // told apart from a value that was never set.
        if (string.IsNullOrEmpty(targetEntity.GetFieldAsString(fieldName)) && !string.IsNullOrEmpty(sourceEntity.GetFieldAsString(fieldName)) && (string.Compare(fieldType, FIELD_CHECKBOX, true) != 0))
        {
            strField = AddFieldWithType(sourceEntity, fieldName, fieldType);
        }
        return strField;
    }
}
}
