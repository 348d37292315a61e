/*
 * Lists the ERP data queries the current Account may view. BuildContents stops with an info
 * message unless Acc_SynchStatus is exactly "linked". It asks AccountFactory for the query
 * metadata that suits the Account type, lets DetermineUserAccessOfRTDVs mark which items the user
 * may see, and adds one button per allowed item. The coaching caption text reaches the base page
 * through CoachingCaption.
 */
using System;
using FensaTec.WebObject;
using FensaTec.Data;
using MelviRex.Iterator.CustomerDataQueries;
using MelviRex.Utilities;

namespace MelviRex.Pages
{
    public class RTDVList : RTDVListBase
    {
        
        private const string COACHING_CAPTION = @"<p>This is the <strong>Sage 200 Accounts Data</strong> screen. If your account is linked with an account in Sage 200 Accounts, you will be able to launch forms in ERP and access the Sage 200 Accounts data directly. The data queries you can view are within the context of the FensaTec Account you are currently viewing.</p>
			<p>Click on one of the links on the right to view one of the Sage 200 Accounts queries.</p>
			<p><strong>Note:</strong> You may need to request that your System Administrator grants you access to individual data queries.</p>";

        protected override string CoachingCaption
        {
            get { return COACHING_CAPTION; }
        }

        public override void BuildContents()
        {
            string accountType = string.Empty;
            string synchStatus = String.Empty;

            try
            {
                accountType = this.GetContextInfo("Account", "Acc_Type");
                synchStatus = this.GetContextInfo("Account", "Acc_SynchStatus");

                // A null or differently cased status also counts as not linked.
                if (synchStatus != "linked")
                {
                    this.AddInfo("This Account is not linked to Sage 200 Accounts and so this functionality is not available.");
                    return;
                }

                MelviRex.Framework.RTDVMetaData[] items = MelviRex.Entites.AccountFactory.Create(accountType).GetAccountTypeSpecificRTDVs();

                // The array is passed by ref, so the base class may replace it as well as set
                // AllowAccessForUser on its items.
                this.DetermineUserAccessOfRTDVs(ref items);

                foreach (MelviRex.Framework.RTDVMetaData anItem in items)
                {
                    if (anItem.AllowAccessForUser == true)
                    {
                        // Each button points at the URL for "115", with the item's block name
                        // repeated in B, OBN and J, plus T=Account. For example, block X gives
                        // "...&B=X&OBN=X&J=X&T=Account".
                        this.AddUrlButton(anItem.DisplayName, "executesummaryreport.gif", String.Format("{0}&B={1}&OBN={1}&J={1}&T=Account", this.Url("115"), anItem.BlockName));
                    }
                }
            }
            catch (Exception exception)
            {
                base.AddError(exception.Message);
            }
        }//end BuildContents
    }//end RTDVList
}//end MelviRex.Pages
