/*
 * Exposes a COM-visible custom action whose public entry points each wrap the passed COM object
 * with WelsatorFactory, then either work on the Welsator Orders grid or sync calendar data with a
 * SQL Server database reached through the caller's connection string. HighlightRelatedOrders
 * clears a highlight field on every order, marks the orders reachable through Order Links from the
 * chosen record's parent, and re-applies planning board locate states from that field.
 * ImportCalendarExceptions and UpdateResourceCalendars first load lookup tables, then delete
 * existing period rows, then insert new rows one stored-procedure call at a time. Each database
 * helper opens its own connection per call and swallows its own errors, so only the two calendar
 * entry points can return 1.
 */
using System;
using System.Runtime.InteropServices;
using Welsator;

using System.Data;
using System.Data.SqlClient;

namespace ElleLin {
  /// <summary>
  /// This is an example custom action that is based on the ICustomAction interface. 
  /// The "Run" procedure can be run from the "Custom Actions" command option that is 
  /// available in the Welsator Client. You can add this component to the registry by 
  /// copying the .DLL to your Welsator directory and executing a "regsvr32 HelloWorld.dll" 
  /// (Windows 2000) or "regsvr32 /i HelloWorld.dll" (Windows NT or Windows XP). 
  /// It can be registered as an in process server (Custom Action) without Admin privileges 
  /// "/i:user", which only adds it to HKCU directory in the registry. You can also specify 
  /// the /u (uninstall) and /s (silent) flags along with the /i flag.
  /// </summary>
  [Guid("d7dfec8e-eed0-4c22-ba65-d092e58ad715")]
  [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
  public class CustomAction : ICustomAction {
    /// <summary>
    /// COM activation needs a public parameterless constructor; no state is kept between calls,
    /// since every entry point builds its own Welsator object.
    /// </summary>
    public CustomAction() {
    }

    /// <summary>
    /// You must call this method before using the Welsator Object.
    /// You can then invoke any Welsator Automation Methods. 
    /// Use the Welsator Client's record property and commands information
    /// to determine the format of the Welsator Commands.
    /// </summary>
    /// <param name="welsatorComObject"> 
    /// The Welsator Component (Custom Action) is passed an instance of the 
    /// Welsator COM Object via this parameter. This enables you to access the 
    /// Welsator COM Object without having to set a reference to the Welsator
    /// type library in the Custom Action project. (You still need to pass the 
    /// object to the Welsator Object constructor).
    /// </param>
    /// <param name="pespComObject"> 
    /// In this example we are passing the Primary Editor Secondary Panel COM object. 
    /// This object is a type of window that displays Welsator Object's in grid format. 
    /// Refer to the Welsator Client User manual for more information. 
    /// </param>
    /// <returns> 
    /// This method is based on the OLE convention of returning a result code. A value 
    /// of S_OK (0) typically returned to indicate success. Any other value indicates an 
    /// error, unless otherwise documented with the method.
    /// </returns>
    public int Run(ref object welsatorComObject, ref object pespComObject) {
      
      // The created object is discarded, so Run only checks that the COM object can be wrapped and
      // reports 0.
      WelsatorFactory.CreateWelsatorObject(welsatorComObject);

      return 0;
    }

    /// <summary>
    /// RecordNumber is the 1-based Orders record as text. Convert.ToInt32 throws on non-numeric
    /// text, and the empty catch then returns 0 with every highlight already cleared.
    /// </summary>
    public int HighlightRelatedOrders(ref Object welsatorComObject,
                                       ref Object pespComObject,
                                       ref string RecordNumber)
    {

      try {
        IWelsator welsator = WelsatorFactory.CreateWelsatorObject(welsatorComObject);

        int counter = 1;
        int totalRecords = welsator.RecordCount("Orders");
        // Important to reset the highlight field otherwise Welsator will not reset the locate states
        for (; counter <= totalRecords; counter++) {
          welsator.WriteField("Orders", "Highlight Linked Orders", counter, false);
        }

        // The clearing loop left counter at totalRecords + 1, and the final locate loop reuses it,
        // so it must start again at 1.
        counter = 1;
        int currentRecord = Convert.ToInt32(RecordNumber);
        // The chosen record's Belongs to Order No. value becomes the key, and the search looks for
        // the record whose Number equals it. Highlighting therefore starts from that parent order
        // rather than from the chosen record itself.
        int PrimaryKey = welsator.ReadFieldInt("Orders", "Belongs to Order No.", currentRecord);
        int recordnum = welsator.FindMatchingRecord("Orders", "Number", 0, PrimaryKey, SearchDirection.FromTopOfGrid);
        // Runs even when recordnum is 0 because SetHighlightToggle repeats the search and writes
        // nothing when no record matches.
        SetHighlightToggle(welsator, PrimaryKey);
        //AND THEN RECURSIVELY POPULATE ALL FURTHER DEMAND/SUPPLY ORDERS

        if (recordnum > 0)
          FindLinkedOrder(welsator, PrimaryKey);

        // The board's locate state is turned off, then each highlighted record gets an operation
        // locate state, and only then is the board's locate state turned back on.
        IPlanningBoard pb = welsator.PlanningBoard;
        pb.SetLocateState(false);
        // Welsator record numbers are 1-based, so the loop runs from 1 to the record count
        // inclusive.
        for (; counter <= totalRecords; counter++) {
          // Reads back the flags that SetHighlightToggle wrote, so every record sharing an Order
          // No. with a linked order is located.
          bool blnHighlight = welsator.ReadFieldBool("Orders", "Highlight Linked Orders", counter);
          if (blnHighlight) {
            pb.SetOperationLocateState(counter, true);
          }
        }
        pb.SetLocateState(true);
      }
      catch (Exception) {

      }
      // Always 0, whether or not the catch swallowed an exception.
      return 0;
    }
    /// <summary>
    /// Finds the record whose Number equals PrimaryKey and marks every Orders record that has the
    /// same Order No. For example, if the record with Number 42 has Order No. A1 and records 5 and
    /// 9 both hold A1, both get the highlight. Each call scans the whole grid once.
    /// </summary>
    protected void SetHighlightToggle(IWelsator welsator, int PrimaryKey) {
      try {
        int recordnum = welsator.FindMatchingRecord("Orders", "Number", 0, PrimaryKey, SearchDirection.FromTopOfGrid);
        if (recordnum > 0) {
          // The text comparison below is exact and case-sensitive, so order numbers that differ
          // only in case are not linked.
          string OrderNo = welsator.ReadFieldString("Orders", "Order No.", recordnum);
          int recordCount = welsator.RecordCount("Orders");
          for (int i = 1; i <= recordCount; i++) {
            string OrderValue = welsator.ReadFieldString("Orders", "Order No.", i);
            if (OrderValue == OrderNo) {
              welsator.WriteField("Orders", "Highlight Linked Orders", i, true);
            }
          }
        }
      }
      catch (Exception) { }
    }

    /// <summary>
    /// Walks Order Links depth first. For each link whose From Internal Supply Order equals
    /// PrimaryKey, it highlights the To Internal Demand Order and recurses from it. For example,
    /// with links 10→20 and 20→30, starting at 10 highlights 20 and then 30. Every level rescans
    /// all links.
    /// </summary>
    protected void FindLinkedOrder(IWelsator welsator, int PrimaryKey) {
      try {
        int linkCount = welsator.RecordCount("Order Links");
        for (int linkRecord = 1; linkRecord <= linkCount; linkRecord++) {
          int fromOrder = welsator.ReadFieldInt("Order Links", "From Internal Supply Order", linkRecord);
          if (fromOrder != PrimaryKey)
            continue;
          int nextLink = welsator.ReadFieldInt("Order Links","To Internal Demand Order",linkRecord);
          SetHighlightToggle(welsator, nextLink);
          // An exception in a deeper call is caught at that level, so this loop still goes on with
          // the next link.
          FindLinkedOrder(welsator, nextLink);
        }
      }
      catch (Exception) 
      {}
    }

    /// <summary>
    /// DBConnectString is passed unchanged to every helper. Welsator reads, a null lookup table or
    /// a bad cast end in the catch and return 1. Failed inserts are swallowed by the helpers and do
    /// not stop the loop.
    /// </summary>
    public int ImportCalendarExceptions(
                              ref Object welsatorComObject,
                              ref Object pespComObject,
                              ref string DBConnectString) {
      try {

        IWelsator welsator = WelsatorFactory.CreateWelsatorObject(welsatorComObject);
        // The format number from this name is what RecordCount and every ReadField call below use.
        int formatCalendar = welsator.GetFormatNumber("CalendarExceptions");

        // A null DBConnectString throws here, before anything is deleted, and the catch returns 1.
        string sqlConnectionString = DBConnectString.ToString();
        // Each of these returns null when its query fails. A null table makes the first loop that
        // uses it throw, and the outer catch then ends the import early and returns 1.
        DataTable welsatorResources = GetWelsatorResources(sqlConnectionString);
        DataTable pesecondaryResources = GetSecondaryResources(sqlConnectionString);
        DataTable currentState = GetCalendarStates(sqlConnectionString);
        DataTable templateResource = GetSecondaryResourceTemplates(sqlConnectionString);

        int counter = 1;
        int totalRecords = welsator.RecordCount(formatCalendar);

        // Old exceptions are deleted only when there is at least one row to import, so an empty
        // format leaves the database untouched. Deleting before any insert keeps a rerun from
        // doubling the exceptions.
        if (totalRecords > 0) {
          DeletePrimaryCalendarExceptions(sqlConnectionString);
          DeleteSecondaryCalendarExceptions(sqlConnectionString);
        }

        // UpdateStatus reports progress as counter out of totalRecords; the status is destroyed
        // only after the loop finishes.
        welsator.DisplayStatus("Creating Calendar Exceptions", "Please Wait....");
        for (; counter <= totalRecords; counter++) {
          welsator.UpdateStatus(counter, totalRecords);

          // The following are preset variables
          string resourceName = "";
          string stateName = "";
          DateTime fromDate;
          DateTime toDate;
          string rowType = "";
          int resource_id = 0;
          int state_id = 0;

          // Read the Welsator Data into the variables
          resourceName = welsator.ReadFieldString(formatCalendar, "Resource Name", counter);
          stateName = welsator.ReadFieldString(formatCalendar, "State", counter);
          fromDate = welsator.ReadFieldDateTime(formatCalendar, "Start Time", counter);
          toDate = welsator.ReadFieldDateTime(formatCalendar, "End Time", counter);
          rowType = welsator.ReadFieldString(formatCalendar, "Type", counter);

          // A zero-length period is widened to one day. For example, a start and end both at 09:00
          // become 09:00 to 09:00 the following day.
          if (fromDate == toDate)
            toDate = fromDate.AddDays(1);
          // Identify the State ID
          foreach (DataRow dataRow in currentState.Rows) {
            string curStateName = dataRow["Name"].ToString();
            if (curStateName == stateName) {
              state_id = (int)dataRow["Id"];
              break;
            }
          }

          // Primary rows whose State matches no calendar state keep state_id at 0 and are skipped;
          // secondary rows never use state_id.
          if (state_id > 0 || rowType == "Secondary") {

            // A Resource Name of All gives every resource in UserData.Resources one exception. Any
            // other name gives one exception to each resource with exactly that name, so duplicate
            // names each get an insert and an unknown name gets none.
            if (rowType == "Primary") {

              if (resourceName == "All") {
                foreach (DataRow dataRow in welsatorResources.Rows) {
                  resource_id = (int)dataRow["ResourcesId"];
                  InsertPrimaryCalendarException(resource_id, state_id, fromDate, toDate, sqlConnectionString);
                }
              }
              else {
                foreach (DataRow dataRow in welsatorResources.Rows) {
                  string curResourceName = dataRow["Name"].ToString();
                  if (curResourceName == resourceName) {
                    resource_id = (int)dataRow["ResourcesId"];
                    InsertPrimaryCalendarException(resource_id, state_id, fromDate, toDate, sqlConnectionString);
                  }
                }
              }
            }
            // For secondary rows the State column holds a secondary template name, looked up in
            // the template table instead of the calendar states.
            if (rowType == "Secondary") {
              // Stays 0 when no template name matches, and 0 is then sent as the template id.
              int templateID = 0;
              foreach (DataRow dataRow in templateResource.Rows) {
                string curTemplateName = dataRow["Name"].ToString();
                if (curTemplateName == stateName) {
                  templateID = (int)dataRow["Id"];
                  break;
                }
              }
              // All applies the exception to every secondary resource; otherwise only exact name
              // matches get one, using the Id column rather than ResourcesId.
              if (resourceName == "All") {
                foreach (DataRow dataRow in pesecondaryResources.Rows) {
                  resource_id = (int)dataRow["Id"];
                  InsertSecondaryCalendarException(resource_id, templateID, fromDate, toDate, sqlConnectionString);
                }
              }
              else {
                foreach (DataRow dataRow in pesecondaryResources.Rows) {
                  string curResourceName = dataRow["Name"].ToString();
                  if (curResourceName == resourceName) {
                    resource_id = (int)dataRow["Id"];
                    InsertSecondaryCalendarException(resource_id, templateID, fromDate, toDate, sqlConnectionString);
                  }
                }
              }

            }
          }

        }
        // Reached only when no exception escaped to the outer catch during the loop; the helpers'
        // own failures do not prevent it.
        welsator.Clear(84);
        welsator.Commit(84);
        welsator.DestroyStatus();
      }
      catch (Exception) {
        return 1;
      }
      return 0;
    }
    /// <summary>
    /// Inserts one primary exception period: isException is 1, the state id and the from/to dates
    /// are set, and template, efficiency and cost factor go as DBNull. A failure is swallowed, so
    /// the import moves on to the next resource.
    /// </summary>
    protected void InsertPrimaryCalendarException(int resourceId, int stateId, DateTime fromDate, DateTime toDate, string SQLConnectionString) {
      try {

        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);
        // A fixed reference date is sent with reference type 0 for every primary insert, the same
        // as in InsertResourceCalendarPeriods.
        DateTime refDate = new DateTime(2000, 01, 01);

        SqlCommand sqlCommand = new SqlCommand("Calendar.InsertPrimaryCalendarPeriod", sqlConnection);

        sqlCommand.CommandType = CommandType.StoredProcedure;

        sqlCommand.Parameters.AddWithValue("@resourceId", resourceId);
        sqlCommand.Parameters.AddWithValue("@templateId", System.DBNull.Value);
        sqlCommand.Parameters.AddWithValue("@stateId", stateId);
        sqlCommand.Parameters.AddWithValue("@isException", 1);
        sqlCommand.Parameters.AddWithValue("@fromDate", fromDate);
        sqlCommand.Parameters.AddWithValue("@toDate", toDate);
        sqlCommand.Parameters.AddWithValue("@referenceDate", refDate);
        sqlCommand.Parameters.AddWithValue("@referenceDateType", 0);
        sqlCommand.Parameters.AddWithValue("@efficiency", System.DBNull.Value);
        sqlCommand.Parameters.AddWithValue("@costFactor", System.DBNull.Value);


        sqlConnection.Open();
        sqlCommand.ExecuteNonQuery();
        sqlConnection.Close();

      }
      catch (Exception) { }

    }
    /// <summary>
    /// Inserts one secondary exception period using the same pattern as the primary insert. It
    /// carries a template id instead of a state id and DBNull min and max values. Errors are
    /// swallowed.
    /// </summary>
    protected void InsertSecondaryCalendarException(int resourceId,
                                                    int templateId,
                                                    DateTime fromDate,
                                                    DateTime toDate,
                                                    string SQLConnectionString) {
      try {

        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);
        DateTime refDate = new DateTime(2000, 01, 01);

        SqlCommand sqlCommand = new SqlCommand("Calendar.InsertSecondaryCalendarPeriod", sqlConnection);

        sqlCommand.CommandType = CommandType.StoredProcedure;

        sqlCommand.Parameters.AddWithValue("@resourceId", resourceId);
        sqlCommand.Parameters.AddWithValue("@templateId", templateId);
        sqlCommand.Parameters.AddWithValue("@isException", 1);
        sqlCommand.Parameters.AddWithValue("@fromDate", fromDate);
        sqlCommand.Parameters.AddWithValue("@toDate", toDate);
        // The secondary period is referenced to its own start date with reference type 2, unlike
        // the primary inserts' fixed date with type 0.
        sqlCommand.Parameters.AddWithValue("@referenceDate", fromDate);
        sqlCommand.Parameters.AddWithValue("@referenceDateType", 2);
        sqlCommand.Parameters.AddWithValue("@minValue", System.DBNull.Value);
        sqlCommand.Parameters.AddWithValue("@maxValue", System.DBNull.Value);


        sqlConnection.Open();
        sqlCommand.ExecuteNonQuery();
        sqlConnection.Close();

      }
      catch (Exception) { }

    }
    /// <summary>
    /// For each resource in UserData.Resources, it resolves the template named in
    /// DefaultCalendarTemplate and makes sure a Calendar.PrimaryResources row with that name
    /// exists. It then replaces the resource's non-exception periods with one template period.
    /// Exception periods are left alone.
    /// </summary>
    public int UpdateResourceCalendars(
                              ref Object welsatorComObject,
                              ref Object pespComObject,
                              ref string DBConnectString) {
      try {

        IWelsator welsator = WelsatorFactory.CreateWelsatorObject(welsatorComObject);

        string sqlConnectionString = DBConnectString.ToString();
        // A null resource table makes the loop throw and returns 1. A null calendar list does not:
        // GetCalendarResourceID then returns 0 for every resource, so an insert is tried for each
        // one.
        DataTable welsatorResources = GetWelsatorResources(sqlConnectionString);
        DataTable welsatorResourcesCalendarList = GetWelsatorResourcesCalendarList(sqlConnectionString);

        //CALENDAR.PRIMARYRESOURCES

        foreach (DataRow dataRow in welsatorResources.Rows) {
          // These direct casts throw on DBNull, such as a resource with no
          // DefaultCalendarTemplate. That ends the whole update with 1, and resources after it are
          // not processed.
          int Id = (int)dataRow["ResourcesId"];
          string Resource = (string)dataRow["Name"];
          string CalendarTemplateName = (string)dataRow["DefaultCalendarTemplate"];

          //Get ID for template based on name
          int CalendarTemplateID = GetCalendarTemplateID(CalendarTemplateName, sqlConnectionString);
          //Get Resource Calendar ID from Calendar? 
          int ResourceCalendarID = GetCalendarResourceID(Resource, welsatorResourcesCalendarList);
          //If Zero, then insert into ID
          if (ResourceCalendarID == 0) {
            // The lookup above is by name. When no row is found, a calendar resource is created
            // with the UserData.Resources id, and that id is used from here on.
            InsertPrimaryResource(Id, Resource, sqlConnectionString);
            ResourceCalendarID = Id;
          }
          //Add default hours -> Get ID from resource
          if (ResourceCalendarID > 0) {
            // Existing non-exception periods are deleted before the template period is inserted,
            // so running the update again does not pile up default periods.
            DeleteResourceCalendarPeriods(Id, sqlConnectionString);
            InsertResourceCalendarPeriods(Id, CalendarTemplateID, sqlConnectionString);
          }
        }
      }
      catch (Exception) {
        return 1;
      }
      return 0;
    }

    /// <summary>
    /// Adds the regular period that links a resource to its template: isException is 0, with no
    /// state and no from/to dates. It uses the same stored procedure as primary exceptions, with
    /// the same fixed reference date.
    /// </summary>
    protected void InsertResourceCalendarPeriods(int resourceId, int templateId, string SQLConnectionString) {
      try {

        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);
        DateTime refDate = new DateTime(2000, 01, 01);

        SqlCommand sqlCommand = new SqlCommand("Calendar.InsertPrimaryCalendarPeriod", sqlConnection);

        sqlCommand.CommandType = CommandType.StoredProcedure;

        sqlCommand.Parameters.AddWithValue("@resourceId", resourceId);
        sqlCommand.Parameters.AddWithValue("@templateId", templateId);
        sqlCommand.Parameters.AddWithValue("@stateId", System.DBNull.Value);
        sqlCommand.Parameters.AddWithValue("@isException", 0);
        sqlCommand.Parameters.AddWithValue("@fromDate", System.DBNull.Value);
        sqlCommand.Parameters.AddWithValue("@toDate", System.DBNull.Value);
        sqlCommand.Parameters.AddWithValue("@referenceDate", refDate);
        sqlCommand.Parameters.AddWithValue("@referenceDateType", 0);
        sqlCommand.Parameters.AddWithValue("@efficiency", System.DBNull.Value);
        sqlCommand.Parameters.AddWithValue("@costFactor", System.DBNull.Value);


        sqlConnection.Open();
        sqlCommand.ExecuteNonQuery();
        sqlConnection.Close();

      }
      catch (Exception) { }
    }

    /// <summary>
    /// Removes every primary exception for all resources, not only those named in the import.
    /// Errors are swallowed and the import still continues.
    /// </summary>
    protected void DeletePrimaryCalendarExceptions(string SQLConnectionString) {
      try {

        var sql = "DELETE from Calendar.PrimaryCalendarPeriods WHERE IsException = '1'";

        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);

        SqlCommand sqlCommand = new SqlCommand(sql, sqlConnection);

        sqlConnection.Open();
        sqlCommand.ExecuteNonQuery();
        sqlConnection.Close();

      }
      catch (Exception) { }
    }
    /// <summary>
    /// Removes every secondary exception for all resources, the counterpart of the primary delete
    /// above.
    /// </summary>
    protected void DeleteSecondaryCalendarExceptions(string SQLConnectionString) {
      try {

        var sql = "DELETE from Calendar.SecondaryCalendarPeriods WHERE IsException = '1'";

        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);

        SqlCommand sqlCommand = new SqlCommand(sql, sqlConnection);

        sqlConnection.Open();
        sqlCommand.ExecuteNonQuery();
        sqlConnection.Close();

      }
      catch (Exception) { }
    }
    
    /// <summary>
    /// Deletes only non-exception periods of one resource, so imported exceptions survive a
    /// calendar update.
    /// </summary>
    protected void DeleteResourceCalendarPeriods(int Id, string SQLConnectionString) {
      try {

        // The resource id is sent as a parameter instead of being written into the SQL text.
        var sql = "DELETE from Calendar.PrimaryCalendarPeriods WHERE ResourceId = @resourceId AND IsException = '0'";

        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);

        SqlCommand sqlCommand = new SqlCommand(sql, sqlConnection);
        sqlCommand.Parameters.AddWithValue("@resourceId", Id);

        sqlConnection.Open();
        sqlCommand.ExecuteNonQuery();
        sqlConnection.Close();

      }
      catch (Exception) { }
    }
    /// <summary>
    /// Creates the calendar-side primary resource with the caller's id and name. A failure, for
    /// example a row that already exists, is swallowed.
    /// </summary>
    protected void InsertPrimaryResource(int id, string resource, string SQLConnectionString) {
      try {

        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);

        SqlCommand sqlCommand = new SqlCommand("Calendar.InsertPrimaryResource", sqlConnection);

        sqlCommand.CommandType = CommandType.StoredProcedure;

        sqlCommand.Parameters.AddWithValue("@id", id);
        sqlCommand.Parameters.AddWithValue("@name", resource);

        sqlConnection.Open();
        sqlCommand.ExecuteNonQuery();
        sqlConnection.Close();

      }
      catch (Exception) { }
    }
    /// <summary>
    /// Loads every primary template and returns the Id of the first one whose name starts with the
    /// given name plus -Day. If none matches, it falls back to the first row's Id. An empty result,
    /// a DBNull Name or Id, or a query error gives 0.
    /// </summary>
    protected int GetCalendarTemplateID(string CalendarTemplateName, string SQLConnectionString) {
      try {

        DataTable dataTable = new DataTable();
        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);

        SqlCommand sqlCommand = new SqlCommand("Calendar.ReadPrimaryTemplates", sqlConnection);

        sqlCommand.CommandType = CommandType.StoredProcedure;

        SqlDataAdapter dataAdapter = new SqlDataAdapter();
        dataAdapter.SelectCommand = sqlCommand;
        dataAdapter.Fill(dataTable);

        int id_value;
        foreach (DataRow dataRow in dataTable.Rows) {
          string rowName = (string)dataRow["Name"];
          int rowId = (int)dataRow["Id"];
          // StartsWith accepts longer names too. For example, Standard matches both Standard-Day
          // and Standard-Days, and whichever comes first in the result wins.
          if (rowName.StartsWith(CalendarTemplateName + "-Day")) {
            id_value = rowId;
            return id_value;
          }
        }
        // Throws on an empty table, which the catch turns into 0.
        id_value = (int)dataTable.Rows[0]["Id"];
        return id_value;
      }
      catch (Exception) {
        int id_value = 0;
        return id_value;
      }
    }
    /// <summary>
    /// Returns the Id of the first row whose Name exactly equals ResourceName, or 0. A null table
    /// or a DBNull Name or Id also yields 0, and the caller treats 0 as a missing resource.
    /// </summary>
    protected int GetCalendarResourceID(string ResourceName, DataTable CalendarResources) {
      try {
        int id_value = 0;
        foreach (DataRow dataRow in CalendarResources.Rows) {
          string rowName = (string)dataRow["Name"];
          int rowId = (int)dataRow["Id"];
          if (rowName == ResourceName) {
            id_value = rowId;
            break;
          }
        }
        return id_value;
      }
      catch (Exception) {
        int id_value = 0;
        return id_value;
      }
    }
    /// <summary>
    /// Returns the Id of the first default period the stored procedure reports for the resource. It
    /// returns 0 when there are no rows or on any error.
    /// </summary>
    protected int GetDefaultCalendarResourcePeriod(int ResourceID, int 
      TemplateID, string SQLConnectionString) {
      try {

        DataTable dataTable = new DataTable();
        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);

        SqlCommand sqlCommand = new SqlCommand("Calendar.ReadPrimaryCalendarDefaultPeriods", sqlConnection);

        sqlCommand.CommandType = CommandType.StoredProcedure;

        sqlCommand.Parameters.AddWithValue("@resourceId", ResourceID);

        SqlDataAdapter dataAdapter = new SqlDataAdapter();
        dataAdapter.SelectCommand = sqlCommand;
        dataAdapter.Fill(dataTable);

        // Only the first row is read, so the procedure's row order decides which period is
        // returned.
        if (dataTable.Rows.Count > 0) {
          DataRow dataRow = dataTable.Rows[0];
          int id_value = (int)dataRow["Id"];
          return id_value;
        }
        else {
          return 0;
        }

      }
      catch (Exception) {
        return 0;
      }
    }
    /// <summary>
    /// Returns every UserData.Resources row sorted by name, or null on any failure. Callers read
    /// its ResourcesId, Name and DefaultCalendarTemplate columns.
    /// </summary>
    protected DataTable GetWelsatorResources(string SQLConnectionString) {
      try {

        DataTable welsatorResourcesTable = new DataTable();
        SqlConnection welsatorSqlConnection = new SqlConnection(SQLConnectionString);
        string selectString = "SELECT * from UserData.Resources ORDER BY Name";
        SqlCommand welsatorSqlCommand = new SqlCommand(selectString, welsatorSqlConnection);
        SqlDataAdapter welsatorDataAdapter = new SqlDataAdapter();
        welsatorDataAdapter.SelectCommand = welsatorSqlCommand;
        welsatorDataAdapter.Fill(welsatorResourcesTable);
        return welsatorResourcesTable;

      }
      catch (Exception) {
        return null;
      }
    }
    /// <summary>
    /// Returns the calendar states, read by Name and Id during the import, or null on failure.
    /// </summary>
    protected DataTable GetCalendarStates(string SQLConnectionString) {
      try {

        DataTable dataTable = new DataTable();
        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);

        SqlCommand sqlCommand = new SqlCommand("Calendar.ReadCalendarStates", sqlConnection);

        sqlCommand.CommandType = CommandType.StoredProcedure;
        sqlCommand.Connection = sqlConnection;

        SqlDataAdapter dataAdapter = new SqlDataAdapter();
        dataAdapter.SelectCommand = sqlCommand;
        dataAdapter.Fill(dataTable);

        return dataTable;

      }
      catch (Exception) {
        return null;
      }
    }
    /// <summary>
    /// Returns the existing Calendar.PrimaryResources rows sorted by name, or null on failure. They
    /// are matched by Name and Id.
    /// </summary>
    protected DataTable GetWelsatorResourcesCalendarList(string SQLConnectionString) {
      try {

        DataTable welsatorResourcesTable = new DataTable();
        SqlConnection welsatorSqlConnection = new SqlConnection(SQLConnectionString);
        string selectString = "SELECT * from Calendar.PrimaryResources ORDER BY Name";
        SqlCommand welsatorSqlCommand = new SqlCommand(selectString, welsatorSqlConnection);
        SqlDataAdapter welsatorDataAdapter = new SqlDataAdapter();
        welsatorDataAdapter.SelectCommand = welsatorSqlCommand;
        welsatorDataAdapter.Fill(welsatorResourcesTable);
        return welsatorResourcesTable;

      }
      catch (Exception) {
        return null;
      }
    }
    /// <summary>
    /// Returns the secondary resources, read by Name and Id, or null on failure; a null makes the
    /// import throw once it reaches a secondary row.
    /// </summary>
    protected DataTable GetSecondaryResources(string SQLConnectionString) {
      try {

        DataTable dataTable = new DataTable();
        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);

        SqlCommand sqlCommand = new SqlCommand("Calendar.ReadSecondaryResources", sqlConnection);

        sqlCommand.CommandType = CommandType.StoredProcedure;
        sqlCommand.Connection = sqlConnection;

        SqlDataAdapter dataAdapter = new SqlDataAdapter();
        dataAdapter.SelectCommand = sqlCommand;
        dataAdapter.Fill(dataTable);

        return dataTable;

      }
      catch (Exception) {
        return null;
      }
    }
    /// <summary>
    /// Returns the secondary templates whose names are matched against the State column, or null on
    /// failure, which likewise stops the import at its first secondary row.
    /// </summary>
    protected DataTable GetSecondaryResourceTemplates(string SQLConnectionString) {
      try {

        DataTable dataTable = new DataTable();
        SqlConnection sqlConnection = new SqlConnection(SQLConnectionString);

        SqlCommand sqlCommand = new SqlCommand("Calendar.ReadSecondaryTemplates", sqlConnection);

        sqlCommand.CommandType = CommandType.StoredProcedure;
        sqlCommand.Connection = sqlConnection;

        SqlDataAdapter dataAdapter = new SqlDataAdapter();
        dataAdapter.SelectCommand = sqlCommand;
        dataAdapter.Fill(dataTable);

        return dataTable;

      }
      catch (Exception) {
        return null;
      }
    }
  }
}
