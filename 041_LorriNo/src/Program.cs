using System;
using System.Windows.Forms;

namespace LorriNo
{
    /// <summary>The BI admin utility's start and the caption of its message boxes.</summary>
    internal static class Program
    {
        public const string TITLE = "BI Admin Utility";

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new WizardForm());
        }
    }
}
