using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Reflection;
using Sage.Common;
using Sage.Common.UI;
using Sage.Common.Extensions;
using FenraVia.DBEngine.SQL;
using Sage.BI.Database.SQL;
using FenraVia.AdminAPI;
using Sage.Manufacturing.Database.Sql.Exceptions;

namespace Sage.Manufacturing.Database.Sql
{
  /// <summary>
  /// Represents an object for setting-up a Manufacturing Company Dataset.
  /// </summary>
  public class DBSetup : IDatabaseUpdate, IDatabaseUpdateValidator, IDisposable
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DBSetup"/> class.
    /// </summary>
    public DBSetup()
    {
      try
      {
        _callingAssembly = Assembly.GetExecutingAssembly();
      }
      catch
      {
        throw;
      }
    }

    #region Protected Members

    /// <summary>
    /// The calling assembly
    /// </summary>
    protected System.Reflection.Assembly _callingAssembly;
    protected ProgressForm _progressForm; // Progress bar form.
    private const string MFG_UPDATE_TITLE = "Update "; // default message on progress bar.
    private const string MESSAGE_BOX_TITLE = "Sage 200"; // default title for message box.

    // Used to split version number constituent parts. This is used as MFG version numbers are 8 digits (XXYYZZQQ) whereas the normal version number scheme is XX.YYY.ZZ.QQ
    private const int MAJOR_VERSION_DIVISOR = 1000000;
    private const int MINOR_VERSION_DIVISOR = 10000;
    private const int BUILD_NUMBER_DIVISOR = 100;

    // Used when creating a StringBuilder to avoid painful resizing
    private const int STRINGBUILDER_STARTING_CAPACITY = 500;
    private const int STRINGBUILDER_MAX_CAPACITY = 1000;

    /// <summary>
    /// Build keys for application name
    /// </summary>
    protected enum MfgSqlScript
    {
      [UserDescription("Building Manufacturing Database Schema...")]
      [FileName("CreateDatabase")]
      CreateDatabase,

      [UserDescription("Inserting Data...")]
      [FileName("InsertData")]
      InsertData,

      [FileName("DatabaseAuthentication")]
      [UserDescription("Authenticating...")]
      DatabaseAuthentication,

      [UserDescription("Refreshing Views...")]
      [FileName("RefreshViews")]
      RefreshViews,

      [UserDescription("Work in Progress...")]
      [FileName("WorkInProgress")]
      UpdateWorkInProgress,

      [FileName("InsertDesktopElements")]
      [UserDescription("Inserting Desktop Elements...")]
      InsertDesktopElements,

      [UserDescription("Inserting Features...")]
      [FileName("InsertFeatures")]
      InsertFeatures,

      [UserDescription("Inserting Defaults...")]
      [FileName("InsertDefaults")]
      InsertDefaults,

      [FileName("InsertUserDataTypes")]
      [UserDescription("Inserting User Data Types...")]
      InsertUserDataTypes,

      [UserDescription("Preparing database creation...")]
      [FileName("PreCreateDatabase")]
      PreCreateDatabase,

      [UserDescription("Migrating Schema...")]
      [FileName("SchemaMigration")]
      SchemaMigration,

      [FileName("InsertParallelData")]
      [UserDescription("Inserting Parallel Data...")]
      InsertParallelData,

      [UserDescription("Running Product Specific Scripts...")]
      [FileName("ProductSpecific")]
      ProductSpecific
    }

    /// <summary>
    /// Process Delegate.
    /// </summary>
    /// <param name="name">The name of item being changed.</param>
    /// <param name="size">The total size.</param>
    /// <param name="showSize">Indicates whether size is to be displayed.</param>
    private delegate void ProcessChange(string name, int size, bool showSize);

    /// <summary>
    /// Numeric Compare Script
    /// This is just to ensure scripts are loaded in the right order. 
    /// NOTE: This will not work with string comparisons due to behaviour such as 20050700311 being placed before 3.6 Scripts 
    /// </summary>
    private class NumericCompare : IComparer
    {
      /// <summary>
      /// Orders resource names by the number between their last two dots, so "x.9.sql" sorts before
      /// "x.10.sql", where a plain string sort would not.
      /// </summary>
      int IComparer.Compare(object x, object y)
      {
        string sourceString = (string)x;
        string destString = (string)y;

        int sourceNumber = DBSetup.GetScriptNumber(sourceString);
        int destNumber = DBSetup.GetScriptNumber(destString);

        int numComparison = 0;

        if (sourceNumber < destNumber)
        {
          numComparison = -1;
        }
        else if (sourceNumber > destNumber)
        {
          numComparison = 1;
        }

        return numComparison;
      }
    }

    /// <summary>
    /// Determines whether we are updating a database
    /// </summary>
    protected bool _updatingDatabase = true;
    #endregion

    #region IDisposable Members

    /// <summary>
    /// Diposes the resources which we have control over 
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Disposes the resources which we have control over
    /// </summary>
    /// <param name="disposing">Dispose managed resource</param>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (_progressForm != null)
        {
          _progressForm.Dispose();
        }
      }
    }

    #endregion

    #region IDatabaseUpdate Members

    /// <summary>
    /// Create the database
    /// </summary>
    /// <param name="connection">The database connection</param>
    public void Create(System.Data.IDbConnection connection)
    {
      CreateProtected(connection);
    }
    /// <summary>
    /// Update the database
    /// </summary>
    /// <param name="connection">The database connection</param>
    public void Update(System.Data.IDbConnection connection)
    {
      UpdateProtected(connection);
    }
    #endregion

    #region Create functions

    protected virtual void CreateProtected(System.Data.IDbConnection connection)
    {
      //do nothing
    }

    /// <summary>
    /// Create a new database on a valid connection
    /// </summary>
    /// <param name="connection">IDbConnection to reference</param>
    protected void BaseCreate(System.Data.IDbConnection connection)
    {
      try
      {
        SqlConnection sqlConnection = (SqlConnection)connection;

        if (sqlConnection.State == System.Data.ConnectionState.Open)
        {
          WriteToTrace("Creating database :" + sqlConnection.ConnectionString);
          // Cleared so the progress form shows create mode; the finally block sets it back.
          _updatingDatabase = false;
          // Nine steps, roughly one for each standard script below.
          DisplayProgressBar(string.Empty, 9);

          bool result = true;
          SqlCommand sqlCommand = sqlConnection.CreateCommand();
          sqlCommand.CommandType = System.Data.CommandType.Text;

          // Each step runs only while the previous one returned true, which fixes the creation
          // order of the scripts.
          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.PreCreateDatabase, sqlCommand);
          }
          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.InsertDefaults, sqlCommand);
          }

          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.InsertUserDataTypes, sqlCommand);
          }

          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.CreateDatabase, sqlCommand);
          }

          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.InsertData, sqlCommand);
          }

          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.InsertDesktopElements, sqlCommand);
          }

          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.SchemaMigration, sqlCommand);
          }

          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.RefreshViews, sqlCommand);
          }

          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.DatabaseAuthentication, sqlCommand);
          }

          if (result)
          {
            result = RunProductSpecificScripts(sqlCommand);
          }

          if (result)
          {
            //always do this last, if for some reason the feature won't be installed
            //updating the database version first can cause the feature to not get installed
            result = UpdateDatabaseVersion(sqlConnection);
          }
        }        
      }
      catch (Exception exception)
      {
        string message = DBSetup.GetExceptionMessage(exception);
        DBSetup.WriteToTrace("Error in creating database: " + message);
        throw;
      }
      finally
      {
        _updatingDatabase = true;
        HideProgressBar();
      }      
    }

    /// <summary>
    /// Creates the database using a different calling assembly to look for its scripts.
    /// </summary>
    /// <param name="connection">The connection.</param>
    /// <param name="callingAssembly">The calling assembly.</param>
    protected virtual void Create(System.Data.IDbConnection connection, Assembly callingAssembly)
    {
      // The calling assembly is restored afterwards, even on failure, so the override lasts only
      // for this call.
      Assembly previousAssembly = this._callingAssembly;

      try
      {
        this._callingAssembly = callingAssembly;
        BaseCreate(connection);
      }
      finally
      {
        this._callingAssembly = previousAssembly; 
      }
    }
    #endregion

    #region product Specific Scripts
    /// <summary>
    /// allows products to run scripts in addition to the standard scripts
    /// </summary>
    /// <param name="command">The command containing the connection to use</param>
    /// <returns></returns>
    protected virtual bool RunProductSpecificScripts(SqlCommand command)
    {
      return true;
    }    
    #endregion

    #region Update functions

    protected virtual void UpdateProtected(System.Data.IDbConnection connection)
    {      
    }
    /// <summary>
    /// Update the database using the scripts contained with this assembly to look for its scripts.
    /// </summary>
    /// <param name="connection">The database connection</param>
    protected void BaseUpdate(System.Data.IDbConnection connection)
    {     
      DBSetup.WriteToTrace("Entered Sage.Manufacturing.Database.Sql.BaseUpdate");

      // The prerequisite check runs before any script, so nothing is changed when it reports
      // errors.
      UpdatePrerequisitesCheck updatePrerequisiteChecker = new UpdatePrerequisitesCheck(connection);

      List<ResultError> prerequisiteResults = updatePrerequisiteChecker.PerformCheck();

      if (prerequisiteResults.Count > 0)
      {
        string exceptionMessage = "The update cannot be performed as the Prerequisite check returned errors.";

        throw new UpdatePrerequisiteNotMetException(exceptionMessage);
      }
      
      SqlConnection sqlConnection = (SqlConnection)connection;
      SqlCommand sqlCommand = sqlConnection.CreateCommand();
      bool result = true;

      try
      {        
        if (sqlConnection.State == System.Data.ConnectionState.Open)
        {
          WriteToTrace("Updating database :" + sqlConnection.ConnectionString); 
          
          //See if the DB Version can be obtained... if not, this is a create, not an update
          int databaseVersion = DBSetup.GetDatabaseVersion(sqlConnection);

          //the database version can't be found, do a fresh install
          if (databaseVersion == -1)
          {
            WriteToTrace("Have to create a new database");
            this.Create(connection);
            return;
          }         

          // Update scripts are always listed from this assembly; the calling assembly only adds
          // its own copy of each in RunMmsUpdateSqlScript.
          Assembly assembly = Assembly.GetExecutingAssembly();
          string sScriptNamespace = assembly.GetName().Name + ".UpdateScripts";

          // Gather up a list of all scripts that exist in the assembly.
          string[] scriptNames = assembly.GetManifestResourceNames();

          //As I cant find a way to resize an existing array I build up an additional array with just script names
          //and later copy into another resized array
          string[] possibleScriptNames = new String[scriptNames.Length];
          int possibleScriptCounter = 0;

          //Put all the relevant scripts into the new smaller namespace, this removes unnecessary scripts and adds plenty of performance, especially on subsequent installs
          foreach (string name in scriptNames)
          {
            //we dont want to run the work in progress script ever, removed from normal updating.
            if (name.StartsWith(sScriptNamespace) && name.Contains("WorkInProgress.sql") == false)
            {
              possibleScriptNames.SetValue(name, possibleScriptCounter);
              possibleScriptCounter++;
            }
          }

          //now its smaller, create a new array for the confirmed files and store them
          string[] updateScripts = new String[possibleScriptCounter];
          Array.Copy(possibleScriptNames, 0, updateScripts, 0, possibleScriptCounter);

          // Sort numerically the scripts into version order
          Array.Sort(updateScripts, new NumericCompare());

          // The progress maximum is the full script count, including scripts below the current
          // version that are skipped.
          DisplayProgressBar(MFG_UPDATE_TITLE + sqlConnection.Database, updateScripts.Length);

          int scriptCount = 0;

          SqlCommand updateCommand = sqlConnection.CreateCommand();
          updateCommand.CommandType = System.Data.CommandType.Text;

          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.InsertDefaults, updateCommand);
          }

          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.InsertUserDataTypes, updateCommand);
          }

          foreach (string scriptName in updateScripts)
          {
            scriptCount++;
            DBSetup.WriteToTrace("Found script :" + scriptName);
            int scriptNumber = DBSetup.GetScriptNumber(scriptName);

            // Only run scripts above current version.
            //we divide by 1,000,000 as the MFG version is 8 digits long
            short majorScriptVersion = (short)(scriptNumber / MAJOR_VERSION_DIVISOR);

            // update progress form.
            UpdateProgressBar(
                MFG_UPDATE_TITLE + sqlConnection.Database + @" Running script " + scriptNumber.ToString(),
                scriptCount);

            // Scripts numbered equal to the stored version run again, so update scripts must be
            // safe to repeat.
            if (scriptNumber >= databaseVersion)
            {
              DBSetup.WriteToTrace("Running script :" + scriptName);

              // Start a Transaction for each unique script, this allows us to rollback each transaction should the need arise.
              SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();

              // Assign this transaction to the current command object
              sqlCommand.Transaction = sqlTransaction;

              try
              {
                result = RunMmsUpdateSqlScript(sqlCommand, scriptName);
              }
              catch
              {
                // Disposing an uncommitted transaction rolls it back.
                sqlTransaction.Dispose();
                throw;
              }

              if (result)
              {
                // The MFG version scheme is 8 numbers long and so normal procedure for extracting values from it wont work.
                // at the time of writing the version number is 20 05 07 01 and so when saving we actually need 2005, 07, 01, 00
                // for re-saving in the format we expect.
                int minorScriptVersion = (scriptNumber % 1000000) / 10000;
                int buildScriptVersion = (scriptNumber % 10000) / 100;
                int revisionScriptVersion = scriptNumber % 100;

                // The StringBuilder capacity is capped at 1000 characters, so appending past that
                // limit throws.
                StringBuilder scriptLogStringBuilder = new StringBuilder(DBSetup.STRINGBUILDER_STARTING_CAPACITY, DBSetup.STRINGBUILDER_MAX_CAPACITY);
                scriptLogStringBuilder.Append(@"UPDATE MSMSetting SET VersionMajor = ");
                scriptLogStringBuilder.Append(majorScriptVersion.ToString());
                scriptLogStringBuilder.Append(@" ,VersionMinor = ");
                scriptLogStringBuilder.Append(minorScriptVersion.ToString());
                scriptLogStringBuilder.Append(@" ,VersionBuild = ");
                scriptLogStringBuilder.Append(buildScriptVersion.ToString());
                scriptLogStringBuilder.Append(@" ,VersionRevision = ");
                scriptLogStringBuilder.Append(revisionScriptVersion.ToString());

                scriptLogStringBuilder.Append("\r\nGO\r\n");
              }

              // Reasons for not running scripts include Database Connection, Install constraints etc.
              if (result)
              {
                // Everything is fine, Commit all changes
                if (sqlTransaction != null)
                {
                  sqlTransaction.Commit();
                }
              }
              else
              {
                if (sqlTransaction != null)
                {
                  // Run has been unsuccessful so Roll back all changes
                  sqlTransaction.Rollback();
                }
              }
            }

            // means something went wrong.
            if (result == false)
            {
              break;
            }
          }//end foreach

          // The stored version is set from this assembly's informational version only when all
          // numbered scripts succeeded, so a failed script runs again on the next update.
          if (result)
          {
            result = UpdateDatabaseVersion(sqlConnection);
            DBSetup.WriteToTrace("Updated database version before running standard scripts");
          }
           // Run standard scripts when everything else has completed.
          result = RunMmsSqlScript(MfgSqlScript.UpdateWorkInProgress, updateCommand);

          if (result)
          {
            result = RunMmsSqlScript(MfgSqlScript.SchemaMigration, updateCommand);
          }

          // Uses sqlCommand, which may still be bound to the last script's committed or
          // rolled-back transaction, whereas the other standard scripts use updateCommand.
          result = RunMmsSqlScript(MfgSqlScript.InsertParallelData, sqlCommand);
          result = RunMmsSqlScript(MfgSqlScript.RefreshViews, updateCommand);
          result = RunMmsSqlScript(MfgSqlScript.DatabaseAuthentication, updateCommand);
        }
      }
      catch (Exception exception)
      {
        string message = DBSetup.GetExceptionMessage(exception);
        DBSetup.WriteToTrace("Error returned whilst running scripts :" + message);
        // Something went wrong so unsuccessful update.
        result = false;

        throw;
      }
      finally
      {     
        // Ensure authentication is run even if scripts fail
        try
        {
          SqlConnection authenticationConnection = (SqlConnection)connection;
          SqlCommand authenticationCommand = authenticationConnection.CreateCommand();
          RunMmsSqlScript(MfgSqlScript.DatabaseAuthentication, authenticationCommand);
        }
        catch (Exception e)
        {
          string message = DBSetup.GetExceptionMessage(e);
          DBSetup.WriteToTrace("Error in finally clause running database authentication! :" + message);
          throw;
        }
        finally
        {
          DBSetup.WriteToTrace("Leaving Sage.Manufacturing.Database.Sql.BaseUpdate");
          // Clean up the progress bar 
          HideProgressBar();
        }      
      }
    }
    /// <summary>
    /// Update using the calling assembly to look for its scripts.
    /// </summary>
    /// <param name="connection">The database connection</param>
    /// <param name="callingAssembly">The calling assembly</param>
    public void Update(System.Data.IDbConnection connection, System.Reflection.Assembly callingAssembly)
    {
      // Same swap as in Create: the assembly override lasts only for this update.
      Assembly previousAssembly = this._callingAssembly;

      try
      {
        this._callingAssembly = callingAssembly;
        BaseUpdate(connection);
      }
      finally
      {
        this._callingAssembly = previousAssembly;
      }
    }

    #endregion    
   
    #region Private Methods

    /// <summary>
    /// Writes to trace for debugging of any updates.
    /// </summary>
    /// <param name="record">The record we wish to save.</param>
    protected static void WriteToTrace(string record)
    {
      System.Diagnostics.Trace.WriteLine(record);
    }

    /// <summary>
    /// Use the informaion provided to update the progress bar form
    /// </summary>
    /// <param name="name">The title for the progress form.</param>
    /// <param name="size">The amount of processes.</param>
    protected void DBSetupProcessChanged(string name, int size)
    {
      DisplayProgressBar(name, size);
    }

    /// <summary>
    /// Display a progress bar.
    /// </summary>
    /// <param name="progressBarTitle">The descriptive message of the bar.</param>
    /// <param name="totalNumberOfSteps">The total amount of work to be completed.</param>
    protected virtual void DisplayProgressBar(string progressBarTitle, int totalNumberOfSteps)
    {
      if (_progressForm == null)
      {
        _progressForm = new ProgressForm();
      }
      
      if (_progressForm != null)
      {
        _progressForm.UpdatingDatabase = this._updatingDatabase;
        _progressForm.Maximum = totalNumberOfSteps; // Number of steps to perform.
        _progressForm.Description = progressBarTitle; // Displayed above the progress bar.
        _progressForm.TopMost = true;
        _progressForm.Visible = true;
        _progressForm.CancelButtonVisible = false;
      }
    }

    /// <summary>
    /// Update the Progress Bar.
    /// </summary>
    /// <param name="progressBarTitle">The title of the progress bar.</param>
    /// <param name="numberOfStepsCompleted">The current progress state (Total Amount Completed).</param>
    protected virtual void UpdateProgressBar(string progressBarTitle, long numberOfStepsCompleted)
    {
      if (_progressForm != null)
      {
        _progressForm.Current = numberOfStepsCompleted;
        _progressForm.Description = progressBarTitle;
      }
    }

    /// <summary>
    /// Hides the progress Bar.
    /// </summary>
    protected virtual void HideProgressBar()
    {
      if(_progressForm != null)
      {
        _progressForm.Visible = false;
      }
    }

    /// <summary>
    /// Get the script number from the full name of a script, "whatever.20051300.003.sql" returns 3.
    /// </summary>
    /// <param name="fullScriptName">The script name as passed by the the callback</param>
    /// <returns></returns>
    protected static int GetScriptNumber(string fullScriptName)
    {
      int result = -1;
      int lastFullStop = fullScriptName.LastIndexOf(".");
      int scriptStartingPosition;

      // Searches backwards from just before the last dot, so for "whatever.20051300.003.sql" the
      // number lies between the dots around "003", giving 3.
      scriptStartingPosition = fullScriptName.LastIndexOf(".", lastFullStop - 1);

      //calculate the length
      int scriptNumberLength = lastFullStop - scriptStartingPosition - 1;

      //reset back to the real starting position
      scriptStartingPosition++;
      // Throws a FormatException if the text between the last two dots is not an integer, so every
      // resource under the update namespace must follow this naming.
      result = Convert.ToInt32(fullScriptName.Substring(scriptStartingPosition, scriptNumberLength));

      return result;
    }

    /// <summary>
    /// Gets the database version
    /// </summary>
    /// <param name="sqlConnection"></param>
    /// <returns></returns>
    private static int GetDatabaseVersion(System.Data.SqlClient.SqlConnection sqlConnection)
    {
      int result = -1;
      
      try
      {
        System.Data.SqlClient.SqlCommand command = sqlConnection.CreateCommand();
        command.CommandType = CommandType.Text;
        command.CommandText = "SELECT VersionMajor,VersionMinor,VersionBuild,VersionRevision FROM MSMSetting";
        SqlDataReader databaseVersionReader = command.ExecuteReader();

        if (databaseVersionReader.Read())
        {
          // Each part is padded to two digits, so 20,5,7,1 becomes "20050701" = 20050701,
          // comparable with script numbers. A part above 99 would make the number longer and out
          // of scale.
          string dbVersionInDbFormat = string.Format("{0:00}{1:00}{2:00}{3:00}", Convert.ToInt32(databaseVersionReader["VersionMajor"])
                                                                               , Convert.ToInt32(databaseVersionReader["VersionMinor"])
                                                                               , Convert.ToInt32(databaseVersionReader["VersionBuild"])
                                                                               , Convert.ToInt32(databaseVersionReader["VersionRevision"]));
          
          result = Convert.ToInt32(dbVersionInDbFormat);
          
         }
        // Reached only when no exception occurs; on an error the reader stays open. A missing
        // table returns -1, which sends the update down the create path; any other error is rethrown.
        databaseVersionReader.Close();
      }
      catch (SqlException thrown)
      {
        DBSetup.WriteToTrace("Error reading database version");
        // 208 is the SQL Server error for an invalid object name (missing table)
        if (thrown.Number != 208)
          throw;
      }

      return result;
    }

    /// <summary>
    /// Runs MMS Sql Scripts which are specifically used for updating the database.
    /// </summary>
    /// <param name="command">The command.</param>
    /// <param name="resourceName">Name of the resource.</param>
    /// <returns>The response.</returns>
    protected bool RunMmsUpdateSqlScript(SqlCommand command, string resourceName)
    {
      Assembly currentAssembly = Assembly.GetExecutingAssembly();
      string sSqlScript = this.ReadMmsUpdateSqlScript(resourceName, currentAssembly);

      if (!string.IsNullOrEmpty(sSqlScript))
      {
        try
        {
          DBUtils.RunSQLScript(command, sSqlScript);
        }
        catch (Exception exception)
        {
          string msg = DBSetup.GetExceptionMessage(exception);

          string errorMessage = string.Format("Failed to run SQL script '{0}' against company dataset '{1}' on server '{2}'.\n\n{3}", resourceName, command.Connection.Database, command.Connection.DataSource, msg);
          DBSetup.WriteToTrace(errorMessage);
          throw new DBSetupException(errorMessage);
        }

        string assemblyName = currentAssembly.GetName().Name;
        // Swaps this assembly's name prefix for the calling assembly's, so a product can ship a
        // same-named update script that runs right after the standard one.
        string uniqueScriptName = resourceName.Substring(assemblyName.Length);
        string assemblyScriptName = _callingAssembly.GetName().Name + uniqueScriptName;

        sSqlScript = this.ReadMmsUpdateSqlScript(assemblyScriptName, _callingAssembly);
        if (!string.IsNullOrEmpty(sSqlScript))
        {
          try
          {
            DBUtils.RunSQLScript(command, sSqlScript);
          }
          catch (Exception exception)
          {
            string msg = DBSetup.GetExceptionMessage(exception);

            string errorMessage = string.Format("Failed to run SQL script '{0}' against company dataset '{1}' on server '{2}'.\n\n{3}", resourceName, command.Connection.Database, command.Connection.DataSource, msg);
            DBSetup.WriteToTrace(errorMessage);
            throw new DBSetupException(errorMessage);
          }
        }
      }

      // Always returns true; failures surface as a DBSetupException.
      return true;
    }


    /// <summary>
    /// Runs the MMS Sql scripts
    /// </summary>
    /// <param name="mfgSqlScript"></param>
    /// <param name="command"></param>
    /// <returns></returns>
    protected bool RunMmsSqlScript(MfgSqlScript mfgSqlScript, SqlCommand command)
    {
      //Get the current assemblies scripts first
      string sSqlScript = this.ReadMmsSqlScript(mfgSqlScript,Assembly.GetExecutingAssembly());    

      if (!string.IsNullOrEmpty(sSqlScript))
      {
        try
        {
          DBUtils.RunSQLScript(command, sSqlScript);
          
          //needs to be updated after running a script
          if (_progressForm != null)
          {
            // Moves the bar to its maximum once each standard script completes.
            this.UpdateProgressBar(_progressForm.Description, _progressForm.Maximum);
          }
        }
        catch (Exception exception)
        {
          string msg = DBSetup.GetExceptionMessage(exception);

          string errorMessage = string.Format("Failed to run SQL script '{0}' against company dataset '{1}' on server '{2}'.\n\n{3}", mfgSqlScript.ToString(), command.Connection.Database, command.Connection.DataSource, msg);
          DBSetup.WriteToTrace(errorMessage);
          throw new DBSetupException(errorMessage);
        }
      }

      //Run scripts from the calling assembly if they're not the current one, 
      //this is to allow other applications to have their own database scripts and still get MMS ones
      if (_callingAssembly.FullName != Assembly.GetExecutingAssembly().FullName)
      {
        //run the call assembly scripts for the same file, appended on.
        sSqlScript = this.ReadMmsSqlScript(mfgSqlScript, _callingAssembly);

        if (!string.IsNullOrEmpty(sSqlScript))
        {
          try
          {
            DBUtils.RunSQLScript(command, sSqlScript);
          }
          catch (Exception exception)
          {
            string msg = DBSetup.GetExceptionMessage(exception);

            string errorMessage = string.Format("Failed to run SQL script '{0}' against company dataset '{1}' on server '{2}'.\n\n{3}", mfgSqlScript.ToString(), command.Connection.Database, command.Connection.DataSource, msg);
            DBSetup.WriteToTrace(errorMessage);
            throw new DBSetupException(errorMessage);
          }
        }
      }

      return true;
    }

    /// <summary>
    /// Returns the exception message from an exception, this also includes the inner exception message as the outer is normally not very informative
    /// </summary>
    /// <param name="exception"></param>
    /// <returns></returns>
    protected static string GetExceptionMessage(Exception exception)
    {
      string message = string.Format("The Exception was:\n\n{0}", exception.Message);

      if (exception.InnerException != null && !string.IsNullOrEmpty(exception.InnerException.Message))
      {
        message += string.Format("\n\nInner Exception:\n\n{0}", exception.InnerException.Message);
      }

      return message;
    }
   
    /// <summary>
    /// Reads an mms  k3 stylescript from the assembly resources.
    /// By the time we get here the sql will be commented out if its for an inappropriate server
    /// </summary>
    /// <param name="resourceName">The update file.</param>
    /// <param name="assembly">The assembly.</param>
    /// <returns></returns>
    protected string ReadMmsUpdateSqlScript(string resourceName, Assembly assembly)
    {      
      //If the DB is say sage 50 we need to be able to read Sage 50 update scripts from the current assembly and also
      //Mfg update scripts from the MMS code. Sage 50 scripts will be stored as whatever.20120730.001.0.U.sql
      //whilst MFG will be stored as whatever.20120730.001.1.U.sql. Therefore the current behaviour of 
      //running scripts from MMSK3Retail only wont work. we also need to run scripts from the callee assembly
      string sql = string.Empty;
      using (Stream infoStream = assembly.GetManifestResourceStream(resourceName))
      {
        try
        {
          if (infoStream != null)
          {
            using (StreamReader streamReader = new StreamReader(infoStream, Encoding.Default))
            {
              // Read complete stream into a string.
              sql = streamReader.ReadToEnd();
            }
          }
        }
        catch (Exception exception)
        {
          string message = DBSetup.GetExceptionMessage(exception);
          DBSetup.WriteToTrace("Error reading mms script :" + message);        
          throw;
        }
      }

      return sql;
    }

    /// <summary>
    /// Reads an mms constraint script from the assembly resources.
    /// </summary>
    /// <param name="mfgSqlScript">The MFG SQL script to read</param>
    /// <returns></returns>
    protected string ReadMmsSqlScript(MfgSqlScript mfgSqlScript, Assembly assembly)
    {
      string sql = string.Empty;

      string resourceName = GetResourceNameForScript(mfgSqlScript, assembly);

      //are there scripts in the current assembly containing the script
      //a dev may have just left it out accidentally
      if (!ScriptExists(resourceName, assembly))
      {
        return string.Empty;
      }

      DBSetup.WriteToTrace("Run script file :" + resourceName);

      // Read script.
      using (Stream infoStream = assembly.GetManifestResourceStream(resourceName))
      {
        try
        {
          if (infoStream != null)
          {
            using (StreamReader streamReader = new StreamReader(infoStream, Encoding.Default))
            {
              // Read complete stream into a string.
              sql = streamReader.ReadToEnd();
            }
          }
        
        }
        catch (Exception exception)
        {
          string message = DBSetup.GetExceptionMessage(exception);
          DBSetup.WriteToTrace("Error in reading script :" + message);
          throw;
        }
      }

      // Update progress bar.
      DBSetupProcessChanged(EnumToText(mfgSqlScript, typeof(UserDescriptionAttribute)), sql.Length);

      return sql;
    }

    /// <summary>
    /// Determines whether the specified SQL script exists.
    /// </summary>
    /// <param name="sResourceName">Name of the resource.</param>
    /// <returns></returns>
    private static bool ScriptExists(string sResourceName, Assembly assembly)
    {
      bool result = false;

      using (Stream infoStream = assembly.GetManifestResourceStream(sResourceName))
      {
        result = !(infoStream == null);
      }
      
      return result;
    }

    /// <summary>
    /// Gets the name of the script by its assembly and code.
    /// This wont be the full manifest resource name as all scripts need the same name, but will tell VS and us which assembly they are from
    /// </summary>
    /// <param name="mfgSqlScript">The MFG SQL script to read</param>
    /// <returns></returns>
    private static string GetResourceNameForScript(MfgSqlScript mfgSqlScript, Assembly assembly)
    {
      string resourceName;

      switch (mfgSqlScript)
      {
        // WorkInProgress is the only standard script stored under UpdateScripts; all others come
        // from CreateScripts.
        case DBSetup.MfgSqlScript.UpdateWorkInProgress:
          resourceName = assembly.GetName().Name + ".UpdateScripts." + EnumToText(mfgSqlScript, typeof(FileNameAttribute));
          break;

        default:
          resourceName = assembly.GetName().Name + ".CreateScripts." + EnumToText(mfgSqlScript, typeof(FileNameAttribute));
          break;
      }

      resourceName += ".sql";

      return resourceName;
    }

    /// <summary>
    /// Updates the database version number.
    /// </summary>
    /// <param name="sqlConnection"></param>
    /// <returns></returns>
    protected bool UpdateDatabaseVersion(System.Data.SqlClient.SqlConnection sqlConnection)
    {
      bool result = true;
      Assembly executingAssembly = Assembly.GetExecutingAssembly();
      string informationalVersion = executingAssembly.GetInformationalVersion();
      Int16 majorVersion = 0;
      Int16 minorVersion = 0;
      Int16 buildVersion = 0;
      Int16 revisionVersion = 0;

      if (informationalVersion != null)
      {
        string[] currentVersion = informationalVersion.Split('.');

        // Versions with fewer than four dot-separated parts leave all parts at 0. Convert.ToInt16
        // throws on parts that are not numbers or exceed 32767.
        if (currentVersion.Length >= 4)
        {
          majorVersion = Convert.ToInt16(currentVersion[0]);
          minorVersion = Convert.ToInt16(currentVersion[1]);
          buildVersion = Convert.ToInt16(currentVersion[2]);
          revisionVersion = Convert.ToInt16(currentVersion[3]);
        }
      }

      StringBuilder updateSQL = new StringBuilder();
      updateSQL.Append(@"UPDATE MSMSetting SET VersionMajor = ");
      updateSQL.Append(majorVersion.ToString());
      updateSQL.Append(@" ,VersionMinor = ");
      updateSQL.Append(minorVersion.ToString());
      updateSQL.Append(@" ,VersionBuild = ");
      updateSQL.Append(buildVersion.ToString());
      updateSQL.Append(@" ,VersionRevision = ");
      updateSQL.Append(revisionVersion.ToString());

      updateSQL.Append("\r\nGO\r\n");
      SqlCommand sqlCommand = sqlConnection.CreateCommand();
      sqlCommand.CommandType = System.Data.CommandType.Text;

      // Update the database version numbers at the end
      try
      {
        DBUtils.RunSQLScript(sqlCommand, updateSQL.ToString());
        result = true;
      }
      catch
      {
        result = false;
      }

      return result;
    }
    /// <summary>
    /// Converts an enum value to text
    /// </summary>
    /// <param name="enumValue">value to be converted</param>
    /// <param name="attributeType">type of enum</param>
    /// <returns>enum as string</returns>
    protected static string EnumToText(object enumValue, Type attributeType)
    {
      string result = string.Empty;
      
      try
      {
        Type valueType = enumValue.GetType();
        if (valueType != null)
        {
          string enumName = Enum.GetName(valueType, enumValue);
          FieldInfo info = valueType.GetField(enumName);
          object[] attributes = info.GetCustomAttributes(attributeType, false);
          
          if (attributes.Length > 0)
          {
            // Compares type names so only an exact match of the requested attribute type is used;
            // otherwise an empty string is returned.
            if (attributes[0].GetType().ToString() == attributeType.ToString())
            {
              DescriptionAttribute description = (DescriptionAttribute)attributes[0];
              result = description.Description;
            }
          }
        }
      }
      catch
      {
        throw;
      }
      return result;
    }

    #endregion

    #region IDatabaseUpdateValidator Members

    /// <summary>
    /// Gets the type of the database (e.g MSDE)
    /// </summary>
    public FenraVia.DBEngine.SQL.DatabaseType SupportsDatabaseType
    {
      get { return this.SupportsDatabaseTypeProtected; }
    }

    /// <summary>
    /// Derived classes allow themselves to determine the type of db being supported.
    /// </summary>
    protected virtual DatabaseType SupportsDatabaseTypeProtected
    {
      get
      {
        // Derived classes must override this, since the public property forwards here.
        throw new NotImplementedException("This should not ever be called in the base class");
      }
    }

    public List<ResultError> Validate(System.Data.IDbConnection dBConnection)
    {
      WriteToTrace("Entered Validate");
      List<ResultError> results;

      UpdatePrerequisitesCheck updatePrerequisiteChecker = new UpdatePrerequisitesCheck(dBConnection);
      results = updatePrerequisiteChecker.PerformCheck();

      if (results.Count > 0)
      {
        WriteToTrace("Results were found!");
      }

      WriteToTrace("Leaving Validate");
      return results;
    }
    #endregion
  }
}
