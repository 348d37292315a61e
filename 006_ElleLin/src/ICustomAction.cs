using System;

using System.Runtime.InteropServices;
using Welsator;

namespace ElleLin {
  /// <summary>
  /// Describes methods required for a Welsator Custom Action
  /// </summary>
  [Guid("abcae8d1-1c65-40c2-9dec-fbc37e1e1df3")]
  [ComVisible(true)]
  public interface ICustomAction {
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
    int Run(ref Object welsatorComObject, ref Object pespComObject);

    /// <summary>
    /// Rebuilds each primary resource's default calendar periods from its template. DBConnectString
    /// is an ADO.NET SQL Server connection string. It returns 0, or 1 when an error stops it.
    /// </summary>
    int UpdateResourceCalendars(ref Object WelsatorComObject,
                                       ref Object pespComObject,
                                       ref string DBConnectString);
    /// <summary>
    /// Replaces the primary and secondary calendar exceptions in the database with the rows of the
    /// CalendarExceptions format. It returns 0, or 1 when an error stops it.
    /// </summary>
    int ImportCalendarExceptions(ref Object WelsatorComObject,
                                       ref Object pespComObject,
                                       ref string DBConnectString);
    /// <summary>
    /// Highlights on the planning board every order reachable by supply to demand links from the
    /// order of the given record. RecordNumber must hold a 1-based record number as text.
    /// </summary>
    int HighlightRelatedOrders(ref Object WelsatorComObject,
                                       ref Object pespComObject,
                                       ref string RecordNumber);


  }
}
