/*
 * Runs the upgrade on a worker thread started by the constructor, shows each extracted file name
 * on a label, and then reports the outcome in a message box. Upgrade reads the CRM root path from
 * the wizard's parameters, subscribes to the helper's extraction event, calls the coordinator and
 * hands the Result to ProcessResult. Both the event handler and ProcessResult are reached on the
 * worker thread, so label and message-box work is marshalled to the UI thread with Invoke.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using SolbeVo.Framework;
using SolbeVo.BusinessLogic;
using System.IO;

namespace SolbeVo.UI
{
    public partial class Working : WizardContent
    {
        #region Methods

        private void Upgrade()
        {
            Result result = new Result();

            string crmAppPath = _wizard.ApplicationParameters.CRMRootPath;

            // Subscribed before the call so that extraction events raised inside Upgrade reach
            // FileExtracted.
            _wizard.IntegrationCoordinator.CompressedFileHelper.OnFileExtracted += FileExtracted;

            // Blocks only the worker thread for the full copy and extraction, which keeps the UI
            // thread free to repaint the label.
            result = _wizard.IntegrationCoordinator.Upgrade(crmAppPath);
            ProcessResult(result);            
        }

        private void FileExtracted(object sender, UpdateBuilder.FileExtractedEventArgs e)
        {
            UpdateLabelText(string.Format("Extracting file: {0}", e.ExtractedFileName));
        }

        private delegate void UpdateLabelTextDelegate(string NewText);
        /// <summary>
        /// Reruns itself on the UI thread through a synchronous Invoke; if the label is disposed or
        /// has no handle, as after the page is closed, the two caught exceptions drop the update.
        /// </summary>
        private void UpdateLabelText(string newText)
        {
            if (this.lblCopying.InvokeRequired)
            {
                UpdateLabelTextDelegate d = new UpdateLabelTextDelegate(UpdateLabelText);
                try
                {
                    this.lblCopying.Invoke(d, new object[] { newText });
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }
            else if (!this.lblCopying.IsDisposed)
            {
                this.lblCopying.Text = newText;
            }
        }

        /// <summary>
        /// This callback processes the appropriate response depending on 
        /// the result of the update.
        /// </summary>
        /// <param name="oResult">The result of the update.</param>
        private delegate void SetMessageBoxCallback(Result oResult);
        /// <summary>
        /// Uses the same marshalling. A failure shows the coordinator's Message, which for access
        /// errors lists every manifest path; a success clears the label and, once the modal box is
        /// closed, navigates next.
        /// </summary>
        private void ProcessResult(Result oResult)
        {
            if (this.InvokeRequired)
            {
                SetMessageBoxCallback d = new SetMessageBoxCallback(ProcessResult);
                try
                {
                    this.Invoke(d, new object[] { oResult });
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }
            else if (!this.IsDisposed)
            {
                // Work out what the message is, if there is one
                if (!oResult.Succeeded)
                {
                    UpdateLabelText("Error updating dll. Please check accesss rights.");
  
                    // Show MessageBox
                    System.Windows.Forms.MessageBox.Show(
                        this,
                        oResult.Message,
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                }
                else
                {
                    UpdateLabelText("");

                    // Show MessageBox
                    System.Windows.Forms.MessageBox.Show(
                        this,
                        oResult.Message,
                        "File Upgrade Success",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);

                    _wizard.NavigateNext();
                }
            }
        }

        #endregion

        #region Properties

        public override bool BackButtonEnabled
        {
            get
            {
                return false;
            }
        }

        public override bool NextButtonEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Cancel is the only button enabled while this page runs, and a failure leaves the wizard
        /// on this page.
        /// </summary>
        public override bool CancelButtonEnabled
        {
            get
            {
                return true;
            }
        }

        public override WizardContent BackWizardContent
        {
            get
            {
                return new ReadyToUpgrade(_wizard);
            }
        }

        public override WizardContent NextWizardContent
        {
            get
            {
                return new Complete(_wizard);
            }
        }


        #endregion

        #region Constructor

        public Working(IWizard wizard)
            : base(wizard)
        {
            InitializeComponent();

            // Starts while the page is still being built, before it is shown; the thread is a
            // foreground thread, so the process does not exit until Upgrade returns.
            ThreadStart thdUpgrade = new ThreadStart(Upgrade);
            Thread upgradeThread = new Thread(thdUpgrade);
            upgradeThread.Start();           
        }

        #endregion Constructor        
    }
}
