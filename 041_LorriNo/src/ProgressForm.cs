/*
 * Runs one work method on a background thread while it shows modally. The thread starts once the
 * window is shown and gets a WorkMethodEventArgs holding the argument and a ProgressAccelerator.
 * The accelerator passes text, steps and messages back to this form's thread. When the method
 * returns or throws, Finish is posted to the form's thread: any error is logged and shown, then
 * the form closes with DialogResult OK either way.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace LorriNo
{
    /// <summary>
    /// A modal progress window that runs one work method on another thread, shows its text and steps,
    /// and closes when the work is done. An error the work lets out is shown, then the window closes.
    /// </summary>
    public class ProgressForm : Form
    {
        private readonly WorkMethod workMethod;
        private readonly object argument;
        private readonly Label labelText;
        private readonly ProgressBar progressBar;

        public ProgressForm(WorkMethod workMethod, object argument, int maximumProgressValue)
        {
            this.workMethod = workMethod;
            this.argument = argument;

            this.Text = Program.TITLE;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            // With no control box the user cannot close the window while the work runs; only
            // Finish closes it.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(420, 90);

            labelText = new Label();
            labelText.Location = new Point(12, 12);
            labelText.Size = new Size(396, 32);
            progressBar = new ProgressBar();
            progressBar.Location = new Point(12, 52);
            progressBar.Size = new Size(396, 23);
            progressBar.Minimum = 0;
            // A maximum of zero or less becomes 1, so passing 0 still gives a valid bar that one
            // step fills.
            progressBar.Maximum = Math.Max(1, maximumProgressValue);
            progressBar.Step = 1;
            this.Controls.Add(labelText);
            this.Controls.Add(progressBar);
        }

        public ProgressBarStyle Style
        {
            get { return progressBar.Style; }
            set { progressBar.Style = value; }
        }

        internal void SetText(string text)
        {
            labelText.Text = text;
        }

        internal void Step()
        {
            // Steps past the maximum are ignored, so a work method that calls UpdateProgress too
            // often leaves the bar full.
            if (progressBar.Value < progressBar.Maximum)
            {
                progressBar.PerformStep();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Started in OnShown, so the window handle exists before the worker calls Invoke or
            // BeginInvoke on it.
            Thread worker = new Thread(Run);
            // As a background thread it does not keep the process alive if the application exits.
            worker.IsBackground = true;
            worker.Start();
        }

        private void Run()
        {
            Exception error = null;
            try
            {
                workMethod(new WorkMethodEventArgs(argument, new ProgressAccelerator(this)));
            }
            catch (Exception ex)
            {
                error = ex;
            }
            // BeginInvoke lets the worker end without waiting for the message box; error is null
            // when the work succeeded.
            this.BeginInvoke(new Action<Exception>(Finish), error);
        }

        private void Finish(Exception error)
        {
            if (error != null)
            {
                LorriNo.Utility.Log.WriteEntry(error.ToString());
                MessageBox.Show(this, error.Message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // OK is set on success and after an error alike, so a caller cannot tell the two apart
            // from the result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
