/*
 * A fixed-size modal dialog that asks for a user name and password. OK and Cancel carry
 * DialogResult values, so ShowDialog closes and returns whichever was pressed, and Enter and Esc
 * press them. UserName and Password read and write the text boxes directly, so a caller can fill
 * them in before showing the dialog and read them after it closes. Nothing is checked here, so
 * empty values come back as typed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LorriNo
{
    /// <summary>Asks for the account the scheduled update task runs as.</summary>
    public class LoginDialog : Form
    {
        private readonly TextBox textUserName;
        private readonly TextBox textPassword;

        public LoginDialog()
        {
            // The same caption as the utility's message boxes.
            this.Text = Program.TITLE;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            // Every control below is placed at absolute coordinates inside this 330 by 140 client
            // area.
            this.ClientSize = new Size(330, 140);

            Label labelPrompt = new Label();
            labelPrompt.Text = "Enter the account the scheduled update runs as:";
            labelPrompt.Location = new Point(12, 10);
            labelPrompt.Size = new Size(306, 20);
            Label labelUserName = new Label();
            labelUserName.Text = "User name:";
            labelUserName.Location = new Point(12, 40);
            labelUserName.Size = new Size(80, 20);
            textUserName = new TextBox();
            textUserName.Name = "textUserName";
            textUserName.Location = new Point(100, 37);
            textUserName.Size = new Size(218, 20);
            Label labelPassword = new Label();
            labelPassword.Text = "Password:";
            labelPassword.Location = new Point(12, 70);
            labelPassword.Size = new Size(80, 20);
            textPassword = new TextBox();
            textPassword.Name = "textPassword";
            // Shows the system mask character in place of each typed character.
            textPassword.UseSystemPasswordChar = true;
            textPassword.Location = new Point(100, 67);
            textPassword.Size = new Size(218, 20);
            Button buttonOK = new Button();
            buttonOK.Text = "&OK";
            // In a modal dialog, a button's DialogResult closes the form and becomes ShowDialog's
            // return value with no click handler.
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(162, 104);
            Button buttonCancel = new Button();
            buttonCancel.Text = "&Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(243, 104);
            // Enter presses OK and Esc presses Cancel.
            this.AcceptButton = buttonOK;
            this.CancelButton = buttonCancel;
            this.Controls.AddRange(new Control[] { labelPrompt, labelUserName, textUserName, labelPassword, textPassword, buttonOK, buttonCancel });
        }

        public string UserName
        {
            get { return textUserName.Text; }
            set { textUserName.Text = value; }
        }

        public string Password
        {
            get { return textPassword.Text; }
            set { textPassword.Text = value; }
        }
    }
}
