/*
 * A top-most, centred progress window that a long-running create or update drives through
 * properties. Maximum sets the range and hides the bar at zero, Current turns a position into a
 * percentage label, and Description shows the current step. Those setters repaint and pump pending
 * window messages, so the form stays responsive while the caller works on the UI thread.
 * Cancelling is a polled flag: the cancel button, or a permitted close, sets UserAborted for the
 * caller to read, and closing only hides the form.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sage.Common.Controls;
using Sage.Common.UI;
using Button = Sage.Common.Controls.Button;
using Label = Sage.Common.Controls.Label;
using ProgressBar = Sage.Common.Controls.ProgressBar;

#endregion

namespace Sage.Manufacturing.Database.Sql
{
    public class ProgressForm : ThemedForm, IProgressIndicator
    {
        #region Constants

        private const string UPDATE_DATABASE_TITLE = "Update Database";

        private const string CREATE_DATABASE_TITLE = "Creating Database...";

        #endregion

        #region Private variables

        private bool _bUserAborted;

        private bool _bAllowUserAbort;

        private bool _bVisible;

        #endregion

        #region Controls

        private Button cancelButton;

        private ProgressBar progressBar;

        private Label progressLabel;

        private Label descriptionLabel;

        private IContainer components;

        #endregion

        public ProgressForm()
        {
            InitializeComponent();

            // The caption doubles as the mode that UpdatingDatabase reads back, so a new form
            // starts in update mode.
            Text = UPDATE_DATABASE_TITLE;

            TopMost = true;
            ShowInTaskbar = false;
        }

        #region Properties

        public bool UpdatingDatabase
        {
            // Derived from the caption, so setting Title to any other text also makes this read
            // false.
            get { return Text == UPDATE_DATABASE_TITLE; }
            set
            {
                if (value) Text = UPDATE_DATABASE_TITLE;
                else Text = CREATE_DATABASE_TITLE;
            }
        }

        #endregion

        #region Event Delegates

        private void ProgressForm_Closing(object sender, CancelEventArgs e)
        {
            // The close is cancelled and the window hidden so the instance can be shown again; it
            // counts as an abort only while AllowUserAbort is on.
            e.Cancel = true;
            Visible = false;
            if (AllowUserAbort) UserAborted = true;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            UserAborted = true;
        }

        private void ProgressForm_VisibleChanged(object sender, EventArgs e)
        {
            // Reads this class's Visible, the stored _bVisible, which the setter updates only
            // after base.Visible has changed.
            if (Visible) UserAborted = false;
        }

        #endregion

        #region Private helper methods

        private void DoEvents()
        {
            // Pumps pending messages so repaints and cancel clicks are handled mid-operation;
            // event handlers can therefore run inside the Description and Current setters.
            System.Windows.Forms.Application.DoEvents();
        }

        public bool UserAborted
        {
            get { return _bUserAborted; }
            set { _bUserAborted = value; }
        }

        // The title of the form.
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Description
        {
            get { return descriptionLabel.Text; }
            set
            {
                descriptionLabel.Text = value;
                descriptionLabel.Update();
                DoEvents();
            }
        }

        public bool Visible
        {
            get { return _bVisible; }
            set
            {
                if (value)
                {
                    // Centres on the primary screen's working area, e.g. width 1920 and form width
                    // 374 give Left = 960 - 187 = 773.
                    Left = Screen.PrimaryScreen.WorkingArea.Width/2 - Width/2;
                    Top = Screen.PrimaryScreen.WorkingArea.Height/2 - Height/2;

                    if (Handle != IntPtr.Zero && value != false)
                        base.Visible = true;
                    else
                        Visible = value;
                }
                else
                    base.Visible = false;

                _bVisible = value;
                Refresh();
            }
        }

        // The maximum value of the range of the control.
        public long Maximum
        {
            get { return progressBar.Maximum; }
            set
            {
                // Negative limits become 0, and 0 hides the bar and percentage label and makes the
                // Current setter do nothing.
                if (value < 0) //check validity of high limit
                    value = 0;

                progressBar.Maximum = (int) value;


                if (value == 0)
                {
                    progressBar.Visible = false;
                    progressLabel.Visible = false;
                }
                else
                {
                    progressBar.Visible = true;
                    progressLabel.Visible = true;
                }
            }
        }

        public bool AllowUserAbort
        {
            get { return _bAllowUserAbort; }
            set
            {
                _bAllowUserAbort = value;

                // Also toggles the title-bar close box, the other route to an abort through the
                // Closing handler.
                cancelButton.Enabled = value;
                ControlBox = value;
            }
        }

        public long Current
        {
            get { return progressBar.Value; }
            set
            {
                if (Maximum != 0)
                {
                    // E.g. Maximum 200 and value 50 give 25, shown as "25% complete"; "#0" rounds,
                    // so 0.6 shows as 1%.
                    double pctComplete = ((double) value/Maximum)*100;

                    string pctString = pctComplete.ToString("#0");

                    progressLabel.Text = pctString + "% complete";

                    // The label is already updated when the bar rejects a value, because the
                    // ArgumentException is swallowed.
                    try
                    {
                        progressBar.Value = (int) value;
                    }
                    catch (ArgumentException)
                    {
                    }

                    progressBar.Update();
                    DoEvents();
                }
            }
        }

        public string CancelButtonText
        {
            get { return cancelButton.Text; }
            set { cancelButton.Text = value; }
        }

        public bool CancelButtonVisible
        {
            get { return cancelButton.Visible; }
            set { cancelButton.Visible = value; }
        }

        #endregion

        #region Designer Code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form starts without a close box, so the user cannot close it until AllowUserAbort
        /// turns one on.
        /// </summary>
        private void InitializeComponent()
        {
            cancelButton = new Button();
            progressBar = new ProgressBar();
            progressLabel = new Label();
            descriptionLabel = new Label();
            SuspendLayout();
            // 
            // cancelButton
            // 
            cancelButton.Alignment = ButtonAlignmentInContainer.Right;
            cancelButton.ControlAlignment = ControlAlignmentInContainer.Right;
            cancelButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cancelButton.Location = new System.Drawing.Point(280, 79);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "Cancel";
            cancelButton.Type = ButtonType.Cancel;
            cancelButton.Click += cancelButton_Click;
            // 
            // progressBar
            // 
            progressBar.Location = new System.Drawing.Point(9, 82);
            progressBar.Maximum = 100;
            progressBar.Minimum = 0;
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(259, 15);
            progressBar.Step = 10;
            progressBar.TabIndex = 3;
            progressBar.Value = 50;
            // 
            // progressLabel
            // 
            progressLabel.BackColor = System.Drawing.Color.Transparent;
            progressLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            progressLabel.Location = new System.Drawing.Point(11, 59);
            progressLabel.Name = "progressLabel";
            progressLabel.Size = new System.Drawing.Size(76, 13);
            progressLabel.TabIndex = 4;
            progressLabel.Text = "0% completed";
            progressLabel.ToolTip = "";
            // 
            // descriptionLabel
            // 
            descriptionLabel.BackColor = System.Drawing.Color.Transparent;
            descriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            descriptionLabel.Location = new System.Drawing.Point(11, 22);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(123, 13);
            descriptionLabel.TabIndex = 5;
            descriptionLabel.Text = "Performing operation ...";
            descriptionLabel.ToolTip = "";
            // 
            // ProgressForm
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(368, 126);
            ControlBox = false;
            Controls.Add(descriptionLabel);
            Controls.Add(progressLabel);
            Controls.Add(progressBar);
            Controls.Add(cancelButton);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProgressForm";
            Padding = new System.Windows.Forms.Padding(5);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            VisibleChanged += ProgressForm_VisibleChanged;
            Closing += ProgressForm_Closing;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
