using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.ComponentModel;

using Sage.Common.Exceptions;


namespace LorriNo.Utility
{
	/// <summary>
	/// A simple Logging utility.
	/// </summary>
	public static class Log
	{
		#region Private Constants

		//Name of the log 
		private static string APPLICATIONLOG_LOG = "Sage 200 BI Diagnostics";

		//Name of the source
		private static string APPLICATIONLOG_SOURCE = "Admin Utility";

		private static string MACHINE_LOCAL = ".";

		#endregion

		/// <summary>
		/// Runs once per process, before any member is used. It registers the admin source under
		/// the application log so later writes have a target. Creating an event source needs rights
		/// to write to the registry.
		/// </summary>
		static Log()
		{
			//Check for existance of event source and log as an application specific log.
			if (!EventLog.SourceExists(APPLICATIONLOG_SOURCE))
			{
				EventLog.CreateEventSource(APPLICATIONLOG_SOURCE, APPLICATIONLOG_LOG);
			}
		}

		#region Public Properties
		/// <summary>
		/// Gets the event source the application is writing to.
		/// </summary>
		public static string Source
		{
			get
			{
				return APPLICATIONLOG_SOURCE;
			}
		}

		/// <summary>
		/// Gets the log file the application will log to. 
		/// </summary>
		public static string AppLog
		{
			get
			{
				return APPLICATIONLOG_LOG;
			}
		}


		/// <summary>
		/// Defaults to true, so only Error entries reach Trace unless a caller sets this to false.
		/// </summary>
		private static bool _bTraceOnErrorOnly = true;
		public static bool TraceOnErrorOnly
		{
			get { return _bTraceOnErrorOnly; }
			set { _bTraceOnErrorOnly = value; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Deletes a specified application log.
		/// </summary>
		/// <param name="source">Event source.</param>
		/// <returns>True if the log is deleted, otherwise false.</returns>
		public static bool DeleteLog(string source)
		{
			// Log deleted?
			bool bDeleted = false;

			//SAGE-21918, When log files are checked to see if they exist before 
			//system is installed, the Log.DeleteLog method will attempt to create log file.
			//Check if it exists before continuing.
			if (EventLog.SourceExists(source))
			{
				//If exists, then get log file name from source
				string logName = EventLog.LogNameFromSourceName(source, MACHINE_LOCAL);
				// The log name is read before the source is deleted, because the source-to-log
				// mapping cannot be looked up afterwards.
				try
				{
					//Delete the source
					EventLog.DeleteEventSource(source, MACHINE_LOCAL);
				}
				catch (Exception ex)
				{
					string sError = string.Format("Error deleting event source [{0}] {1}", source, System.Environment.NewLine);
					ExceptionManager.Throw(new Exception(sError + ex.Message));

					//An exception has ocurred so return false as the log is not deleted
					return false;
				}

				//Source has now been deleted
				try
				{
					//Delete log
					System.Diagnostics.EventLog.Delete(logName);

					//Our log has been deleted
					bDeleted = true;
				}
				catch (Exception ex)
				{
					string sError = string.Format("Error deleting event log [{0}] {1}", logName, System.Environment.NewLine);
					ExceptionManager.Throw(new Exception(sError + ex.Message));	
				}
			}


			//Return log deleted flag
			return bDeleted;
		}

		/// <summary>
		/// Deletes the application log.
		/// </summary>
		/// <returns>True if the log is deleted, otherwise false.</returns>
		/// <remarks>Uses the class level const value to log to.</remarks>
		public static bool DeleteLog()
		{
			return DeleteLog(APPLICATIONLOG_SOURCE);
		}


        /// <summary>
        ///     Return the description textof an Enum
        /// </summary>
        /// <param name="enumValue">enum to obtain the description text attribute</param>
        /// <returns>description text or empty string</returns>
        public static string GetEnumDescrption(Object enumValue)
        {
            // Empty is returned for null input, for a value with no DescriptionAttribute, and when
            // reflection fails.
            string sResult = string.Empty;

            if (enumValue == null)
                return sResult;

            try
            {
                // The field is looked up by the value's ToString name. A value with no single
                // named member, such as combined flags or an undefined number, finds no field and
                // yields empty.
                FieldInfo fi = enumValue.GetType().GetField(enumValue.ToString());
                if (fi != null)
                {
                    object[] attrs = fi.GetCustomAttributes(typeof(DescriptionAttribute), true);
                    if (attrs != null)
                        if (attrs.Length > 0)
                        {
                            DescriptionAttribute desc = attrs[0] as DescriptionAttribute;
                            if (desc != null)
                                sResult = desc.Description;
                        }
                }
            }
            catch (Exception ex)
            {
                // unable to access attribute
                string sError = string.Format("Unable to retrive enum description {0}{1}{2}", enumValue.ToString(), Environment.NewLine, ex.Message);
                // With no source argument this writes under the admin source. It reports the
                // failure without throwing.
                Log.WriteEntry(sError);
            }
            return sResult;
        }



		/// <summary>
		/// Write a log entry.
		/// </summary>
		/// <param name="msg">Text to log.</param>
		/// <param name="entryType">Log entry type.</param>
		/// <param name="entrySource">Log entry source.</param>
		/// <returns>True if written, otherwise false.</returns>
		public static bool WriteEntry(string msg, LogEntryType entryType, LogEntrySource entrySource)
		{
			//Write trace
			WriteTrace(msg, entryType);

			//return flag
			bool bWritten = false;

			//create it if it does not exist
            string sSourceName = GetEnumDescrption(entrySource);

            // Each LogEntrySource maps through its Description to its own event source. All of
            // them are registered under the same application log.
            if (!EventLog.SourceExists(sSourceName))
			{
                EventLog.CreateEventSource(sSourceName, APPLICATIONLOG_LOG);
			}

			EventLog oLogList = new EventLog();
            oLogList.Source = sSourceName;

			//Check we own the new source
			if (string.Compare(oLogList.Log, AppLog, true, CultureInfo.InvariantCulture) != 0)			
			{
				Trace.WriteLine(string.Format("Unable to log application entry, source [{0}] is being used by other processes", oLogList.Source));

				//not written
				return false;
			}	

			// Error is the fallback for any entry type not mapped below.
			EventLogEntryType eventLogEntryType = EventLogEntryType.Error;

			//map the entry tyupes to event logging types
			switch (entryType)
			{
				case LogEntryType.Error:
					eventLogEntryType = EventLogEntryType.Error;
					break;
				case LogEntryType.Information:
					eventLogEntryType = EventLogEntryType.Information;
					break;
				case LogEntryType.Warning:
					eventLogEntryType = EventLogEntryType.Warning;
					break;
			}

            //write the event
			try
			{
				//write the error
				oLogList.WriteEntry(msg, eventLogEntryType);
				bWritten = true;
			}
			catch (Exception ex)
			{
				// A failed write is only traced, and the method returns false.
				Trace.WriteLine("Unable to log application entry to " + oLogList.Source + ".\n\n Detail" + ex.Message);
			}

			//return value
			return bWritten;
		}

		/// <summary>
		/// Write a log entry.
		/// </summary>
		/// <param name="msg">Text to log.</param>
		/// <param name="entryType">Log entry type.</param>
		/// <returns>True if written, otherwise false.</returns>
		public static bool WriteEntry(string msg, LogEntryType entryType)
		{
			return WriteEntry(msg, entryType, LogEntrySource.AdminUtility);
		}

		/// <summary>
		/// Writes an error log entry.
		/// </summary>
		/// <param name="msg">Text to log.</param>
		/// <returns>True if written, otherwise false.</returns>
		public static bool WriteEntry(string msg)
		{
			return WriteEntry(msg, LogEntryType.Error);
		}

		/// <summary>
		/// Write a trace message
		/// </summary>
		/// <param name="msg">Message text.</param>
		/// <param name="entryType">Log entry type.</param>
		private static void WriteTrace(string msg, LogEntryType entryType)
		{
			// In error-only mode, Information and Warning entries still go to the event log but
			// not to Trace.
			if (TraceOnErrorOnly)
			{
				//Error?
				if (entryType == LogEntryType.Error)
					System.Diagnostics.Trace.WriteLine(msg);
			}
			else
			{
				WriteTrace(msg);
			}
		}

		/// <summary>
		/// Write a trace message.
		/// </summary>
		/// <param name="msg">Message text.</param>
		public static void WriteTrace(string msg)
		{
			System.Diagnostics.Trace.WriteLine(msg);
		}

		#endregion
	}
}
