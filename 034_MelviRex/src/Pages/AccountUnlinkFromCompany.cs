using System;
using FensaTec.Data;
using FensaTec.WebObject;
using MelviRex.Exceptions;

namespace MelviRex.Pages
{
    /// <summary>
    /// This is the Custom page that is called when the "Unlink Account" button is clicked.
    /// </summary>
    public class AccountUnlinkFromCompany : FensaTec.WebObject.Web
    {
        // Set when the unlink reports an error, so the page stays to show it.
        private bool bUnlinkFailed = false;

        #region Private Methods

        /// <summary>
        /// This method attempts to unlink the Account from the Company, and vice versa.
        /// </summary>
        private void UnlinkAccountFromCompany()
        {
            // int.MinValue marks that no company ID has been parsed yet.
            int iCompanyId = int.MinValue; // The Company ID This Account is linked to.
            int iAccountId = -1; // The ID of the Account.
            Record rsAccount = null; // The Account Record.
            Record rsCompany = null; // The associated Company Record.
            QuerySelect qAccounts = null; // Separate Query object to Update records.

            try
            {
                // Get the Company ID from the Context bar.
                if (!int.TryParse(base.GetContextInfo("Company", "Comp_CompanyId"), out iCompanyId))
                {
                    // A company ID that is missing or not numeric stops the unlink before any
                    // record is changed.
                    throw new DisplayErrorException("The Company ID Was Invalid");
                }

                // Get the Company Record.
                rsCompany = base.FindRecord("Company, vCompany", "Comp_CompanyId=" + iCompanyId);
                // The vCompany view is used for the lookup and Eof covers the case where no row
                // matches.
                if (rsCompany == null || rsCompany.Eof())
                {
                    // Can't find the Company? Throw an exception.
                    throw new DisplayErrorException("No Company Record Found");
                }

                // Get the Pimary Account ID from the Company Record.
                iAccountId = rsCompany.GetFieldAsInt("Comp_PrimaryAccountId");

                // Get the Account Record.
                rsAccount = base.FindRecord("Account, vAccount", "acc_accountid=" + iAccountId);
                // A company with no primary account gives an ID that matches no row, which ends
                // here with this message.
                if (rsAccount == null || rsAccount.Eof())
                {
                    // Can't find the Account? Throw an exception.
                    throw new DisplayErrorException("No Account Record Found");
                }

                // Set the CompanyId field on the Account Record to null.
                rsAccount.SetField("Acc_CompanyId", (string)null);
                // The account is saved before the company, so a failure on the company save leaves
                // the account already unlinked.
                rsAccount.SaveChanges();

                // Set the PrimaryAccountId field on the Company Record to null.
                rsCompany.SetField("Comp_PrimaryAccountId", (string)null);
                // Each step below is a separate statement with no transaction, so an error part
                // way leaves the earlier updates in place.
                rsCompany.SaveChanges();

                // Unlink from the Cases table
                qAccounts = base.GetQuery();
                // The related tables are matched by account ID, so every row for this account
                // loses its company, whatever company it held.
                qAccounts.SQLCommand = string.Format("UPDATE Cases SET Case_PrimaryCompanyId=NULL WHERE Case_PrimaryAccountId={0}", iAccountId);
                qAccounts.ExecuteNonQuery();

                // Unlink from Phone Calls (Comm_Link)
                qAccounts = base.GetQuery();
                qAccounts.SQLCommand = string.Format("UPDATE Comm_Link SET cmli_comm_Companyid=NULL WHERE CmLi_Comm_AccountId={0}", iAccountId);
                qAccounts.ExecuteNonQuery();

                // Unlink from Oppotunities
                qAccounts = base.GetQuery();
                qAccounts.SQLCommand = string.Format("UPDATE Opportunity SET Oppo_PrimaryCompanyId=NULL WHERE Oppo_PrimaryAccountId={0}", iAccountId);
                qAccounts.ExecuteNonQuery();

                // Unlink from Emails
                qAccounts = base.GetQuery();
                qAccounts.SQLCommand = string.Format("UPDATE Email SET Emai_CompanyID=NULL WHERE Emai_AccountId={0}", iAccountId);
                qAccounts.ExecuteNonQuery();

                // Unlink from Library items
                qAccounts = base.GetQuery();
                qAccounts.SQLCommand = string.Format("UPDATE Library SET Libr_CompanyId=NULL WHERE Libr_AccountId={0}", iAccountId);
                qAccounts.ExecuteNonQuery();

                // Unlink from Persons
                qAccounts = base.GetQuery();
                qAccounts.SQLCommand = string.Format("UPDATE Person SET Pers_CompanyId=NULL WHERE Pers_AccountId={0}", iAccountId);
                qAccounts.ExecuteNonQuery();

                // Unlink from Person Links
                qAccounts = base.GetQuery();
                qAccounts.SQLCommand = string.Format("UPDATE Person_Link SET PeLi_CompanyID=NULL WHERE PeLi_AccountId={0}", iAccountId);
                qAccounts.ExecuteNonQuery();

                // Unlink from Phone Numbers
                qAccounts = base.GetQuery();
                qAccounts.SQLCommand = string.Format("UPDATE Phone SET Phon_CompanyID=NULL WHERE Phon_AccountId={0}", iAccountId);
                qAccounts.ExecuteNonQuery();

                // Give the user a nice message to say it's all worked ok.
                base.AddInfo(string.Format("Account \"{0}\" been unlinked from Company \"{1}\".", rsAccount.GetFieldAsString("acc_Name"), rsCompany.GetFieldAsString("Comp_Name")));
            }
            catch(System.Exception ex)
            {
                // Any errors... add them to the interface.
                base.AddError(ex.Message);
                bUnlinkFailed = true;
            }
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Overridden PreBuildContents. Superimposes the tabs.
        /// </summary>
        public override void PreBuildContents()
        {
            // Mandatory.
            base.PreBuildContents();

            // Gets the tabs.
            this.GetTabs();
        }

        /// <summary>
        /// Builds the Output for the page.
        /// </summary>
        public override void BuildContents()
        {
            // Process the request...
            this.UnlinkAccountFromCompany();

            // Return to the Company Page, unless there is an error to show.
            if (!bUnlinkFailed)
            {
                base.Dispatch.Redirect(this.Url("200"));
            }
        }

        #endregion Public Methods
    }
}
