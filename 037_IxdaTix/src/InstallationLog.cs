/*
 * Writes a message to the Windows Installer session log, and optionally also shows it to the user.
 */
using System.Windows.Forms;
using Microsoft.Deployment.WindowsInstaller;

namespace IxdaTix
{
    public class InstallationLog
    {

        public static void Write(Session session, string message, bool displayMessageBox)
        {
            session.Log(message);

            if (displayMessageBox)
            {
                // The message box blocks until the user closes it.
                MessageBox.Show(message);
            }
        }
    }
}
