/*
 * Shows a rename result in a fixed window: its summary in a label at the top, its details in a
 * read-only scrolling box, and OK at the bottom. The text is read once, when the window is built.
 */
using System.Drawing;
using System.Windows.Forms;
using Sage.BI.RenamingService;

namespace LorriNo
{
    /// <summary>Shows the renames the validation refused (and those it would make) for the user to remedy.</summary>
    public class SSASRenameResult : Form
    {
        public SSASRenameResult(SSASElementRenameResult result)
        {
            this.Text = Program.TITLE + " - Renaming";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(600, 400);

            Label labelSummary = new Label();
            labelSummary.Text = result.GetSummaryInfo();
            labelSummary.Dock = DockStyle.Top;
            labelSummary.Height = 60;
            TextBox textDetails = new TextBox();
            textDetails.Name = "textDetails";
            textDetails.Multiline = true;
            textDetails.ReadOnly = true;
            textDetails.ScrollBars = ScrollBars.Both;
            textDetails.WordWrap = false;
            textDetails.Dock = DockStyle.Fill;
            // Turning every \r\n into \n and then every \n into \r\n makes all line ends \r\n,
            // which the multiline TextBox needs in order to break lines.
            textDetails.Text = result.GetDetails(false).Replace("\r\n", "\n").Replace("\n", "\r\n");
            Button buttonOK = new Button();
            buttonOK.Text = "&OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Dock = DockStyle.Bottom;
            this.AcceptButton = buttonOK;
            // The Fill box is added first so it is docked last and takes only the space the top
            // label and bottom button leave.
            this.Controls.Add(textDetails);
            this.Controls.Add(labelSummary);
            this.Controls.Add(buttonOK);
        }
    }
}
