using System;
using FensaTec.Blocks;//for CheckListBlock
using FensaTec.Data;
using FensaTec.Utils;
using FensaTec.WebObject;

namespace MelviRex.Pages
{
    /// <summary>
    /// Base page for merging persons, providing validation of the
    /// source and target persons against their company.
    /// </summary>
    public class MergePersonBase : FensaTec.WebObject.Web
    {
        /// <summary>
        /// {1} appears twice in the message; {3} is the company the person is actually linked to.
        /// </summary>
        private const string PERS_COMPANY_ERR =
            @"The merge file contains {0} person ID {1}, company ID {2} however person {1} is attached to company {3}. Please check the input csv file";

        private const string PERS_SAME_ERR = @"The source person and the target person cannot be the same (ID = {0}).";

        /// <summary>
        /// We don't use this call.
        /// </summary>
        public override void BuildContents()
        {
        }

        /// <summary>
        /// Validate the given source and target persons. Throws an exception with a
        /// user-friendly message if they are the same, cannot be found, or are not
        /// attached to the given company.
        /// </summary>
        protected void ValidatePerson(long sourcePersonID, long targetPersonID, long companyID)
        {
            Record recSPerson;
            Record recTPerson;
            String sFilter;
            long CRMPCompanyID;
            long CRMTPCompanyID;

            // Equal IDs are rejected before any database lookup is made.
            if (sourcePersonID.Equals(targetPersonID))
            {
                throw new Exception(string.Format(PERS_SAME_ERR, sourcePersonID));
            }

            //check the source exists in CRM

            try
            {
                sFilter = String.Format("pers_personid = {0}", sourcePersonID);
                recSPerson = FindRecord("person", sFilter);

                // A source person that cannot be found fails with a message that refers to the
                // merge input file.
                if (recSPerson.RecordCount == 0)
                {
                    throw new Exception(BuildPersonError("source", sourcePersonID));
                }                

                // Ensure that the source person is attached to the company
                CRMPCompanyID = recSPerson.GetFieldAsInt("pers_companyID");
                // The company on the person record must match the company in the merge file
                // exactly.
                if (CRMPCompanyID != companyID)
                {
                    throw new Exception(string.Format(PERS_COMPANY_ERR, "source", sourcePersonID, companyID, CRMPCompanyID));
                }
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" resets the exception's stack trace to this line.
                throw e;
            }


            // Check the target person exists in CRM
            try
            {
                sFilter = String.Format("pers_personid = {0}", targetPersonID);
                recTPerson = FindRecord("person", sFilter);
                if (recTPerson.RecordCount == 0)
                {
                    throw new Exception(BuildPersonError("target", targetPersonID));
                }

                // Ensure that the target person is attached to the same company
                CRMTPCompanyID = recTPerson.GetFieldAsInt("pers_companyID");
                // With both persons already matched to companyID, the same-company check below
                // cannot fail.
                if (CRMTPCompanyID != companyID)
                {
                    throw new Exception(string.Format(PERS_COMPANY_ERR, "target", targetPersonID, companyID, CRMTPCompanyID));
                }

                // Check that the two persons are both attached to the same company
                if (CRMPCompanyID != CRMTPCompanyID)
                {
                    throw new Exception(
                        String.Format("The source person ID:{0} and target person ID:{1} are attached to different companies. They must be attached to the same company.", sourcePersonID, targetPersonID)
                    );
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Check if a specified query has any records returned
        /// 
        /// </summary>
        /// <param name="sQuery"> Query to check (Select)</param>
        /// <returns>Result of the query (true/false)</returns>
        private bool HasRecords(String sQuery)
        {
            try
            {
                QuerySelect q = this.GetQuery();
                q.SQLCommand = sQuery;
                q.ExecuteReader();

                // Returns true when the query returns at least one row.
                return (!q.Eof());
            }
            catch (Exception e)
            {
                // Only the message is kept; the original exception type and stack trace are lost.
                throw new Exception(e.Message);
            }
        }
        
        /// <summary>
        /// Build a user-friendly error message 
        /// </summary>
        /// <param name="type"> source or target</param>
        /// <param name="ID"> The ID to specify in the message</param>
        /// <returns></returns>
        protected string BuildPersonError(String type, long ID)
        {
            return String.Format("The specified {0} person with person ID '{1}' cannot be found in the CRM database. Please check the contents of the merge input file.", type, ID);
        }

    }
}
