/*
 * Runs one scheduled cube update for Sage companies chosen by the command line. It starts by
 * logging to a startup file in the user's Personal folder, logs on with the local system account,
 * and works out the company's name and number from the signed-on principal's company list. It then
 * moves logging to a per-company file and, for "ALL" or the one resolved company, runs BIRenaming
 * validation first and calls UpdateCompanyCubes only when validation passes. Logoff runs in a
 * finally block, so the session is closed even when an exception leaves Main.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using MMSAPI;
using MMSAPI.Exceptions;

namespace ScheduledUpdateCubes
{
    static class Program
    {
        #region - " Sec Privileges "
        /// <summary>
        /// Account name handed to LogonSystemAccount at startup.
        /// </summary>
        private const string LOCALACCOUNT = "LocalSystemAccount";
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            string sParam0 = "";
            string sCompanyNumber = "";
            string sCompanyName = "";
            // Holds the startup listener so it can be detached and closed once the per-company log
            // file is in place; stays null if creating it failed.
            TraceListener tlSetup = null;
		
            #region " Create start up trace listener "

            //This is used to catch any errors that happen before we set the log file for the company that we are updating
            try
            {
                const string cstrLogFileName = @"\SageBIScheduledUpdate.txt";
                // The leading backslash is trimmed because Path.Combine returns the second path
                // alone when it is rooted, which would drop the Personal folder.
                string sFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), cstrLogFileName.TrimStart('\\'));
                // Opened in append mode, so each run adds to the same startup log rather than
                // replacing it.
                StreamWriter sw = new StreamWriter(sFile, true);
                sw.AutoFlush = true;
                tlSetup = new TextWriterTraceListener(sw);
                Trace.Listeners.Add(tlSetup);
            }
            catch (Exception)
            {
                //Failed to set the trace. This could be caused by out of permissions or out of disk space.
                //This will be caught and logged later, but we have to let it continue to execute until it gets to the handler.
            }

            #endregion
            try
            {
                LorriNo.Utility.Log.WriteTrace("BEGIN --------");
                LorriNo.Utility.Log.WriteTrace("----" + DateTime.Now + "----");

                LorriNo.Utility.Log.WriteTrace("BEGIN log on with local system account.");
                Sage.MMS.SAA.Client.SAAClientAPI.LogonSystemAccount(LOCALACCOUNT);
                if (Sage.MMS.SAA.Client.SAAClientAPI.IsLoggedOn)
                {
                    LorriNo.Utility.Log.WriteTrace("Successfully connected to Sage 200");
                }
                // Trace.Assert fires only when logon did not succeed; execution continues
                // afterwards either way.
                Trace.Assert(Sage.MMS.SAA.Client.SAAClientAPI.IsLoggedOn, "Failed to connect to Sage 200");

                if (args.Length > 0)
                {
                    sParam0 = args[0];
                    LorriNo.Utility.Log.WriteTrace("BEGIN Accessing company list.");
                    // The "/n:" prefix selects lookup by number: "/n:12" gives sCompanyNumber
                    // "12". Exactly "/n:" is not longer than three characters, so it falls to the
                    // name branch and is read as a company name.
                    if (sParam0.Length > 3 && sParam0.Substring(0, 3) == "/n:")
                    {
                        //The argument holds the number of the company. We read that in and then query for that company name.

                        sCompanyNumber = sParam0.Substring(3);
                        //get the list element
                        IEnumerable<Sage.MMS.SAA.Client.Company> colCompanies = Sage.MMS.SAA.Client.SAAClientAPI.CurrentPrincipal.Companies;
                        //get the company name by searching through the company list looking for the company number
                        foreach (Sage.MMS.SAA.Client.Company acc in colCompanies)
                        {
                            // Numbers are matched as strings against CompanyNumber.ToString(), and
                            // the first match wins; with no match the name stays empty.
                            if (acc.CompanyNumber.ToString() == sCompanyNumber)
                            {
                                sCompanyName = acc.CompanyName;
                                LorriNo.Utility.Log.WriteTrace("Company name acquired: " + sCompanyName);
                                break;
                            }
                        }

                    }
                    else
                    {
                        //The arguments are the company name, so we join the arguments and search for the company number.
                        sCompanyName = string.Join(" ", args);
                        // The name is always set from the joined arguments, even when no company
                        // matches, so "ALL" reaches the all-companies branch with an empty number.
                        IEnumerable<Sage.MMS.SAA.Client.Company> colCompanies = Sage.MMS.SAA.Client.SAAClientAPI.CurrentPrincipal.Companies;
                        //you can get the company number by searching through the company list looking for the company name.
                        foreach (Sage.MMS.SAA.Client.Company acc in colCompanies)
                        {
                            // Exact, case-sensitive comparison; with no match sCompanyNumber stays
                            // empty and is used that way in the log file name.
                            if (acc.CompanyName == sCompanyName)
                            {
                                sCompanyNumber = acc.CompanyNumber.ToString();
                                LorriNo.Utility.Log.WriteTrace("Company number acquired: " + sCompanyNumber);
                                break;
                            }
                        }

                    }

                }

                // With no arguments, or a "/n:" number that matched nothing, the name is empty and
                // this assert fires.
                Trace.Assert(sCompanyName != "", "Could not locate the company name.");

                const string cstrLogMask = @"\BIScheduledUpdate_Company_{0}_{1}_Log.txt";
                // ToFileTime makes each run's file name distinct, e.g. company 12 gives
                // BIScheduledUpdate_Company_12_<filetime>_Log.txt.
                string sLogFileName = String.Format(cstrLogMask, sCompanyNumber, DateTime.Now.ToFileTime().ToString());

                string sFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), sLogFileName.TrimStart('\\'));
                LorriNo.Utility.Log.WriteTrace("Creating log file: " + sFile);

                #region " Create and set trace listener "
                // No append flag: a fresh file is created for this run.
                StreamWriter sw = new StreamWriter(sFile);
                sw.AutoFlush = true;


                LorriNo.Utility.Log.WriteTrace("Passing logging to " + sFile);
                LorriNo.Utility.Log.WriteTrace("END ---------------");
                // The company listener is added before the startup one is removed, so Trace output
                // has a destination at every point of the switch.
                Trace.Listeners.Add(new TextWriterTraceListener(sw));
                #endregion

                if (tlSetup != null)
                {
                    // Failures while detaching or closing the startup listener are ignored so the
                    // cube update can go on.
                    try
                    {
                        Trace.Listeners.Remove(tlSetup);
                        tlSetup.Close();
                        tlSetup.Dispose();
                        tlSetup = null;
                    }
                    catch { }
                }

                LorriNo.Utility.Log.WriteTrace("BEGIN logging:" + DateTime.Now + "--------");
                LorriNo.Utility.Log.WriteTrace(string.Format("Log file for company [{0}].", sCompanyName));

                LorriNo.clsDataTable dataTable = new LorriNo.clsDataTable();
                LorriNo.UpdateDataCls updateDataHelper = new LorriNo.UpdateDataCls(dataTable);

                // Case-insensitive, so "all" or "All" also selects every company.
                if (sCompanyName.ToUpper() == "ALL")
                {
                    //Update all cubes for all companies
                    for (int iCompanyCount = 0; iCompanyCount <= dataTable.sSageCompanyList.GetUpperBound(0); iCompanyCount++)
                    {
                        // Each row of sSageCompanyList holds the name in column 0 and the number
                        // in column 1; the loop runs to the upper bound of dimension 0.
                        string sCurCompanyName = dataTable.sSageCompanyList[iCompanyCount, 0];
                        string sCurCompanyNumber = dataTable.sSageCompanyList[iCompanyCount, 1];
                        // A company that fails renaming validation is skipped, and the loop moves
                        // on to the next one.
                        if (BIRenaming(dataTable, updateDataHelper, sCurCompanyName, sCurCompanyNumber, false))
                        {
                            UpdateCompanyCubes(updateDataHelper, sCurCompanyName, sCurCompanyNumber, false);
                        }
                    }
                }
                else if (((sCompanyNumber.Length > 0) || (sCompanyName.Length > 0)))
                {
                    if (BIRenaming(dataTable, updateDataHelper, sCompanyName, sCompanyNumber, false))
                    {
                        UpdateCompanyCubes(updateDataHelper, sCompanyName, sCompanyNumber, false);
                    }
                }

            }
            finally
            {
                Sage.MMS.SAA.Client.SAAClientAPI.Logoff();
            }

        }

        #region " Method UpdateCompanyCubes() "
        /// <summary>
        /// Runs the update for one company and turns each failure into an application log entry, so
        /// one company's error never stops the loop in Main; bFirstRun is not read here.
        /// </summary>
        private static void UpdateCompanyCubes(LorriNo.UpdateDataCls updateHelper, string companyName, string companyNumber, bool bFirstRun)
        {
            // Formatted twice: the first Format fills the company and turns {{0}} into {0}, e.g.
            // "Problem updating cubes for company 'Demo':\r\n\r\n{0}", and the second Format at
            // the catch site inserts the exception message.
            const string cstrError = "Problem updating cubes for company '{0}':\r\n\r\n{{0}}";

            string sError = string.Format(cstrError, companyName);

            try
            {
                // The third argument is always passed as false here.
                updateHelper.updateAllCompaniesCubes(companyName, companyNumber, false);

                string sMessage = string.Format("Company cube successfully updated for {0}.", companyName);

                LorriNo.Utility.Log.WriteTrace(sMessage);
                LorriNo.Utility.Log.WriteEntry(sMessage, LorriNo.Utility.LogEntryType.Information, LorriNo.Utility.LogEntrySource.Application);
            }
            catch (ETLSprocException etlEx)
            {
                // ETL failures are reported through AppLogEx, which logs the inner exception's
                // message rather than this exception's own.
                AppLogEx(companyName, etlEx, LorriNo.Utility.LogEntrySource.Application);
            }
            catch (DefaultLayoutMissingException defEx)
            {
                string sFormattedError = string.Format(sError, defEx.Message);
                LorriNo.Utility.Log.WriteEntry(sFormattedError, LorriNo.Utility.LogEntryType.Error, LorriNo.Utility.LogEntrySource.Application);
            }
            catch (Exception ex)
            {
                string sMsg = String.Format("Task Scheduler Error:  Problem updating cubes for company '{0}':\r\n\r\nDetail:\r\n {1}", companyName, ex.Message);
                LorriNo.Utility.Log.WriteEntry(sMsg, LorriNo.Utility.LogEntryType.Error, LorriNo.Utility.LogEntrySource.Application);
            }
        }

        /// <summary>
        /// Builds the message in two Format passes, like cstrError: the first fills company and
        /// newline and leaves {0}, and the second inserts a newline plus ex.InnerException.Message.
        /// </summary>
        private static void AppLogEx(string companyName ,Exception ex, LorriNo.Utility.LogEntrySource sources)
        {
            var cstrMsg = "Task Scheduler Error: Problem updating cubes for company '{0}':{1}{{0}}";
            var cstrAddendum = Environment.NewLine + ex.InnerException.Message;
            var cstrMask = string.Format(cstrMsg, companyName, Environment.NewLine);

            string sMsg = string.Format(cstrMask, cstrAddendum);
            LorriNo.Utility.Log.WriteEntry(sMsg, LorriNo.Utility.LogEntryType.Error, sources);

        }
        #endregion

        #region " Method BIRenaming() "

        /// <summary>
        /// Asks the renaming service to validate the company's element names against its database
        /// and cube settings, returning false only when validation reports errors.
        /// </summary>
        private static bool BIRenaming(LorriNo.clsDataTable dataTable, LorriNo.UpdateDataCls updateDataHelper,
                                       string companyName, string companyNumber, bool useDefault)
        {

            // Starts as true, so a missing service or an exception in the try block still lets the
            // cube update go ahead.
            bool ret = true;

            LorriNo.Utility.Log.WriteTrace(string.Format("Starting BIRenaming for Company[{0}], CompanyNumber[{1}]", 
                companyName, companyNumber));

            try
            {
                Sage.BI.RenamingService.BIRenameService service = Sage.BI.RenamingService.BIRenameService.GetService();

                // When GetService returns null, validation is skipped and the method returns true.
                if (service != null)
                {
                    string databaseConnectionString = dataTable.GetSageCompanyDatabaseConnectionString(companyName, companyNumber);
                    // The config path comes from the update helper's cube settings for this
                    // company and is passed to validation together with the connection string.
                    string configPath = updateDataHelper.LoadCubeSetting(companyName, companyNumber );

                    Sage.BI.RenamingService.SSASElementRenameResult validationResult = service.RenamingValidation(companyName, companyNumber,
                                                                                            useDefault, databaseConnectionString, configPath);

                    // A null or empty RenamingErrors collection counts as a pass.
                    if ((validationResult.RenamingErrors != null) &&
                        (validationResult.RenamingErrors.Count > 0))
                    {
                        ret = false;

                        const bool outputXml = false;
                        // Passing false requests the details as text rather than XML.
                        string errs = validationResult.GetDetails(outputXml);
                        
                        // process error results
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(string.Format("Unable to process... Failed BIRenaming validation for Company[{0}], CompanyNumber[{1}]",
                            companyName, companyNumber));
                        sb.AppendLine(errs);

                        // write error results to app log
                        LorriNo.Utility.Log.WriteTrace(sb.ToString());
                        // The same text goes to both the trace log and the application log, so the
                        // failure shows up in the per-company file and the application log alike.
                        LorriNo.Utility.Log.WriteEntry(sb.ToString(), LorriNo.Utility.LogEntryType.Error, LorriNo.Utility.LogEntrySource.Application);

                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and ret is left unchanged.
                string sMsg = String.Format("Task Scheduler Error:  Problem validating BI Rename for company '{0}':\r\n\r\nDetail:\r\n {1}", companyName, ex.Message);
                LorriNo.Utility.Log.WriteEntry(sMsg, LorriNo.Utility.LogEntryType.Error, LorriNo.Utility.LogEntrySource.Application);
            }

            return ret;
        }
        #endregion

    }
}
