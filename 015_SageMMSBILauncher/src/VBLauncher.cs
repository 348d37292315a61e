using Microsoft.Office.Interop.Excel;

namespace Sage.MMS.BILauncher
{
  /// <summary>
  /// The entry the host's launcher calls: the per-user settings first (their first use switches the
  /// add-in on and writes the defaults), then the report in a new spreadsheet instance.
  /// </summary>
  public static class VBLauncher
  {
    /// <summary>
    /// Opens the report and labels it; the open-report list (25 rows of path and process id) is
    /// updated in place.
    /// </summary>
    public static void LaunchReport(string reportName, string companyName, string[] timeversion, string[,] aOpenReportList)
    {
      RegistrySetting.Initialise();
      new ReportGeneration(reportName, companyName, timeversion, aOpenReportList);
    }

    /// <summary>
    /// Shows the instance and hands it to the user, so it stays open once the launcher lets go of it.
    /// </summary>
    internal static void ShowExcelInstance(Application app)
    {
      app.Visible = true;
      app.UserControl = true;
    }
  }
}
