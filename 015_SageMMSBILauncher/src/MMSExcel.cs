/*
 * Opens a report workbook in a newly started Excel process, writes the company name, data update
 * time and version into named text-box shapes, and records the report path with the process id in
 * a table of open reports owned by the caller. The constructor drives the flow. init starts
 * excel.exe and binds to the file, and addReportList claims a free row. updateShape then fills
 * each shape, retrying once after three seconds; if the retry also fails, the process is killed
 * and the row is released. The table is the array passed in, so every change is visible to whoever
 * shares it. loadReport separately closes what is open and reopens a file in the held Excel
 * application.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Sage.MMS.BILauncher
{
  public class MMSExcel
  {
    /// <summary>
    /// Passed for every optional COM argument so that Excel applies its own default for that
    /// parameter.
    /// </summary>
    private object missingValue = Missing.Value;
    /// <summary>
    /// Rows of [path, process id] strings shared with the caller. Indexes 0 to 24 are scanned, so
    /// the array needs at least 25 rows and 2 columns, and a free row holds "" (not null) in column
    /// 0.
    /// </summary>
    public string[,] aMMSExcelOpenReportList;
    private Microsoft.Office.Interop.Excel._Application excel;
    private Workbook workbook;
    private ProcessStartInfo psi;
    private Process process;

    public MMSExcel()
    {
    }

    /// <summary>
    /// timeversion needs at least two items: [0] is the update-time text and [1] is the version.
    /// When init returns 0, the report is neither recorded nor stamped.
    /// </summary>
    public MMSExcel(string fileName, string companyName, string[] timeversion, string[,] _aOpenReportList)
    {
      this.aMMSExcelOpenReportList = _aOpenReportList;
      int processID = this.init(fileName);
      if (processID == 0) return;
      this.addReportList(fileName, processID);
      try
      {
        this.updateShape("companyName", companyName);
        this.updateShape("time", "Reporting data was last updated on " + timeversion[0]);
        this.updateShape("version", timeversion[1]);
      }
      catch
      {
        // Single retry after a 3000 ms pause; any exception from this second attempt ends the
        // launch.
        Thread.Sleep(3000);
        try
        {
          this.updateShape("companyName", companyName);
          this.updateShape("time", "Reporting data was last updated on " + timeversion[0]);
          this.updateShape("version", timeversion[1]);
        }
        catch
        {
          MessageBox.Show("Failed to link the report. It may be closed.", "Sage 200 BI error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          // Only the path column of the row is cleared; its process id column keeps the old value.
          this.clean();
          this.removeReportList(fileName);
          if (!this.process.HasExited)
            this.process.Kill();
        }
      }
    }

    /// <summary>
    /// Starts excel.exe and waits up to 60 seconds for it to become idle. It then binds to fileName
    /// through its file moniker and keeps the resulting workbook and that workbook's Application.
    /// Returns the started process's id. If binding throws, it kills the process and returns 0,
    /// with workbook set to null and excel unchanged.
    /// </summary>
    public int init(string fileName)
    {
      int processId = 0;
      this.psi = new ProcessStartInfo("excel.exe");
      this.psi.WindowStyle = ProcessWindowStyle.Normal;
      this.process = Process.Start(this.psi);
      // A timeout here does not stop the method; the bind is attempted regardless.
      this.process.WaitForInputIdle(60000);
      try
      {
        this.workbook = (Workbook) Marshal.BindToMoniker(fileName);
        this.excel = this.workbook.Application;
        processId = this.process.Id;
      }
      catch
      {
        this.workbook = null;
        Thread.Sleep(50);
        this.process.Kill();
        processId = 0;
      }
      return processId;
    }

    public void clean()
    {
      this.process.Kill();
    }

    /// <summary>
    /// Closes the held workbook and then every workbook in the held Excel; failures of either are
    /// only logged. If excel is null, a new visible Excel application is created before fileName is
    /// opened.
    /// </summary>
    public void loadReport(string fileName)
    {
      try
      {
        this.workbook.Close(this.missingValue, this.missingValue, this.missingValue);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        Console.WriteLine(ex.StackTrace);
      }
      try
      {
        this.excel.Workbooks.Close();
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        Console.WriteLine(ex.StackTrace);
      }
      if (this.excel == null)
      {
        this.excel = new ApplicationClass();
        this.excel.Visible = true;
      }
      try
      {
        this.excel.Application.Cursor = XlMousePointer.xlWait;
        // Opens read-write and adds the file to the recent list. If this throws, a blank workbook
        // is added and kept in workbook, and a second open with all defaults is tried, whose
        // failure is only logged.
        this.workbook = this.excel.Workbooks._Open(fileName, 0, false, 5, "", "", false, XlPlatform.xlWindows, "", true, false, 0, true);
      }
      catch
      {
        this.workbook = this.excel.Workbooks.Add(this.missingValue);
        try
        {
          this.excel.Workbooks.Open(fileName, this.missingValue, this.missingValue, this.missingValue, this.missingValue, this.missingValue, this.missingValue, this.missingValue, this.missingValue, this.missingValue, this.missingValue, this.missingValue, this.missingValue, this.missingValue, this.missingValue);
        }
        catch (Exception ex)
        {
          Console.WriteLine(ex.Message);
        }
      }
      // Reached after either open path, so the wait cursor set above is reset unless adding the
      // blank workbook throws.
      this.excel.Application.Cursor = XlMousePointer.xlDefault;
    }

    /// <summary>
    /// Claims the first row whose path column is "". Example: rows 0 and 1 in use, row 2 empty, so
    /// row 2 gets the path and the id as text. With all 25 rows taken, nothing is recorded.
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

    /// <summary>
    /// Clears the path of the first row matching reportPath, which makes the row free for
    /// addReportList again.
    /// </summary>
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
    /// Walks the sheets of the application's active workbook (not the workbook field) and each
    /// sheet's shapes by 1-based index. The first shape named shapeName gets its text-box caption
    /// and the search ends. No match changes nothing. A matching shape that is not a text box
    /// throws, which the constructor's retry catches.
    /// </summary>
    public void updateShape(string shapeName, string caption)
    {
      bool found = false;
      foreach (Worksheet sheet in this.excel.ActiveWorkbook.Sheets)
      {
        for (int index = 1; index <= sheet.Shapes.Count; ++index)
        {
          if (sheet.Shapes.Item(index).Name == shapeName)
          {
            ((Microsoft.Office.Interop.Excel.TextBox) sheet.Shapes.Item(index).DrawingObject).Caption = caption;
            found = true;
            break;
          }
        }
        if (found)
          break;
      }
    }
  }
}
