/*
 * Starts a new Excel automation instance, reloads the add-in with the given ProgID, opens the
 * report, runs its Auto_Open macro and writes company, update time and version into named text-box
 * shapes. It then compares the EXCEL processes before and after the launch to find the new
 * instance's id. That id is recorded with the report path in the caller's shared open-report
 * table, which also loses entries for instances with no main window title. Everything happens in
 * the constructor. The shape updates swallow errors, so a report without those shapes still opens.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Diagnostics;
using AddIn = Microsoft.Office.Interop.Excel.AddIn;

namespace Sage.MMS.BILauncher
{
  internal class ReportGeneration
  {
    private string _reportName;
    /// <summary>
    /// Same layout as the table in MMSExcel: at least 25 rows of [path, process id] strings, with
    /// free rows holding "" in column 0.
    /// </summary>
    public string[,] aMMSExcelOpenReportList;
    private ApplicationClass oXL;
    private Workbook oBook;

    public ReportGeneration(string reportName, string companyName, string[] timeversion, string[,] _aOpenReportList)
    {
      this.aMMSExcelOpenReportList = _aOpenReportList;
      string addInProgId = "SBIEEXLAutomation.XLLFunctions";
      // Snapshot taken before the new Application is created, so its process can be told apart
      // afterwards.
      Process[] excelProcessesBefore = Process.GetProcessesByName("EXCEL");
      this._reportName = reportName;
      this.oXL = new ApplicationClass();
      foreach (AddIn addIn in this.oXL.AddIns)
      {
        if (addIn.progID == addInProgId)
        {
          // Toggling Installed off and on makes this instance unload and load the add-in again.
          addIn.Installed = false;
          addIn.Installed = true;
        }
      }
      this.oXL.Visible = true;
      this.oBook = this.oXL.Workbooks.Open(this._reportName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
      try
      {
        // Opening a workbook through automation does not run its Auto_Open macro, so the macro is
        // run here. Any failure, including the macro not existing, is ignored.
        this.oBook.Application.Run("Auto_Open", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
      }
      catch
      {
      }
      this.updateShape("companyName", companyName);
      this.updateShape("time", "Reporting data was last updated on " + timeversion[0]);
      this.updateShape("version", timeversion[1]);
      // Example: before = {100}, after = {100 titled, 200 titled}. Process 100 matches the
      // snapshot and is passed over, while 200 does not match, so 200 is chosen. An instance whose
      // title is empty has any row holding its id cleared and is never chosen.
      Process[] excelProcessesAfter = Process.GetProcessesByName("EXCEL");
      int processID = 0;
      foreach (Process excelProcess in excelProcessesAfter)
      {
        if (excelProcess.MainWindowTitle == "")
        {
          this.removeReportListByProcessID(excelProcess.Id);
        }
        else
        {
          processID = 0;
          foreach (Process earlierProcess in excelProcessesBefore)
          {
            if (earlierProcess.Id == excelProcess.Id)
            {
              processID = earlierProcess.Id;
              break;
            }
          }
          if (processID == 0)
          {
            processID = excelProcess.Id;
            break;
          }
          // A titled instance from before the launch is not this report's.
          processID = 0;
        }
      }
      // When no new titled instance is found, processID is 0 and the report is not recorded.
      if (processID != 0)
        this.addReportList(this._reportName, processID);
      VBLauncher.ShowExcelInstance(this.oBook.Application);
    }

    /// <summary>
    /// The first row with "" in column 0 gets the path and the id; with all 25 rows in use, nothing
    /// is recorded.
    /// </summary>
    private void addReportList(string reportPath, int processID)
    {
      for (int index = 0; index < 25; ++index)
      {
        if (this.aMMSExcelOpenReportList[index, 0] == "")
        {
          this.aMMSExcelOpenReportList[index, 0] = reportPath;
          this.aMMSExcelOpenReportList[index, 1] = processID.ToString();
          break;
        }
      }
    }

    private void removeReportList(string reportPath)
    {
      for (int index = 0; index < 25; ++index)
      {
        if (this.aMMSExcelOpenReportList[index, 0] == reportPath)
        {
          this.aMMSExcelOpenReportList[index, 0] = "";
          break;
        }
      }
    }

    /// <summary>
    /// Matches the id as text in column 1 and, unlike removeReportList, clears both columns of the
    /// first matching row.
    /// </summary>
    private void removeReportListByProcessID(int processID)
    {
      for (int index = 0; index < 25; ++index)
      {
        if (this.aMMSExcelOpenReportList[index, 1] == processID.ToString())
        {
          this.aMMSExcelOpenReportList[index, 0] = "";
          this.aMMSExcelOpenReportList[index, 1] = "";
          break;
        }
      }
    }

    /// <summary>
    /// Runs the same search as MMSExcel.updateShape, but swallows any exception, such as a matching
    /// shape that is not a text box or a missing active workbook, so the constructor always
    /// continues.
    /// </summary>
    public void updateShape(string shapeName, string caption)
    {
      bool found = false;
      try
      {
        foreach (Worksheet sheet in this.oXL.ActiveWorkbook.Sheets)
        {
          for (int index = 1; index <= sheet.Shapes.Count; ++index)
          {
            if (sheet.Shapes.Item(index).Name == shapeName)
            {
              ((TextBox) sheet.Shapes.Item(index).DrawingObject).Caption = caption;
              found = true;
              break;
            }
          }
          if (found)
            break;
        }
      }
      catch
      {
      }
    }
  }
}
