using System;
using System.Windows.Forms;
using IAForms;


using Sage.BI.Utility;

using Sage.BI.Branding;
using System.Reflection;
using Microsoft.Win32;
namespace Sage.BI.Client.UI
{
    public partial class HelpAboutForm : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HelpAboutForm()
        {
            //Required by the Windows Form Designer
            InitializeComponent();
        }
        /// <summary>
        /// License state as supplied by the caller; read when the form loads and again when a key
        /// is entered.
        /// </summary>
        bool _bProductIsFull;
        bool _bProductIsEval;
        bool _bProductInExtendPeriod;
        /// <summary>
        /// Registry path under HKCU that receives a copy of the ID value.
        /// </summary>
        string _strTopRegistryKey;
        /// <summary>
        /// Names the subkey under Active Setup Installed Components where the ID and InExtendPeriod
        /// values are written.
        /// </summary>
        string _strHGUID;

        public HelpAboutForm(bool bProductIsFull, bool bProductIsEval, bool bProductInExtendPeriod, string strTopRegistryKey, string strHGUID, IAForms.IAForms oIAForms)
            : this()
        {
            _bProductIsFull = bProductIsFull;
            _bProductIsEval = bProductIsEval;
            _bProductInExtendPeriod = bProductInExtendPeriod;
            _strTopRegistryKey = strTopRegistryKey;
            _strHGUID = strHGUID;
            _oIAForms = oIAForms;
            _oIAForms.setUpForm(this, BrandingManager.IAProductName, true);
        }

        /// <summary>
        /// Only button and status-label captions are translated here; the title and version text
        /// are built already translated in OnLoad.
        /// </summary>
        private void TranslateTexts()
        {

            butOK.Text = TerminologyManager._MSG_(TerminologyManager.TextType.eMenuItem, butOK.Text);
            butHelp.Text = TerminologyManager._MSG_(TerminologyManager.TextType.eMenuItem, butHelp.Text);
            butActivate.Text = TerminologyManager._MSG_(TerminologyManager.TextType.eMenuItem, butActivate.Text);

            lblEval.Text = TerminologyManager._MSG_(TerminologyManager.TextType.eMessage, lblEval.Text);
            lblExtend.Text = TerminologyManager._MSG_(TerminologyManager.TextType.eMessage, lblExtend.Text);
            lblExpired.Text = TerminologyManager._MSG_(TerminologyManager.TextType.eMessage, lblExpired.Text);

        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Version text starts with the product name and a translated suffix; each loaded
            // add-in then adds its own line, so two add-ins give three lines, each add-in line
            // being its name, three spaces and a v-prefixed version.
            lblVer.Text = BrandingManager.IAProductName + TerminologyManager._MSG_(TerminologyManager.TextType.eMessage, " Release ");

            foreach (AddInBase addIn in AddIns.LoadedAddIns)
            {
                lblVer.Text += System.Environment.NewLine;
                lblVer.Text += addIn.AddInName + "   v" + addIn.AddInAssemblyInformationalVersion;
            }


            this.Text = TerminologyManager._MSG_(TerminologyManager.TextType.eButtonTitle, "About ") + BrandingManager.IAProductName;

            lblCopyRight.Text = BrandingManager.copyRight;

            TranslateTexts();

            // Full license: the activate button is disabled and all three status labels are
            // hidden.
            if (_bProductIsFull)
            {
                butActivate.Enabled = false;

                lblEval.Visible = false;
                lblExtend.Visible = false;
                lblExpired.Visible = false;

            }
            else
            {

                // Evaluation: activation stays possible, the evaluation label shows, and the
                // extended-period label follows its own flag.
                if (_bProductIsEval)
                {
                    butActivate.Enabled = true;

                    lblEval.Visible = true;
                    if (_bProductInExtendPeriod)
                    {
                        lblExtend.Visible = true;
                    }
                    else
                    {
                        lblExtend.Visible = false;
                    }

                    lblExpired.Visible = false;
                }
                else
                {
                    // Neither full nor evaluation: the expired label is shown, and lblExtend is
                    // not changed in this branch.
                    butActivate.Enabled = true;

                    lblEval.Visible = false;

                    lblExpired.Visible = true;
                }
            }
        }

        protected override void OnActivated(System.EventArgs e)
        {
            base.OnActivated(e);

            // Reassigns this form to IAForms whenever it is activated.
            _oIAForms.theForm = this;
        }

        private void butOK_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void butActivate_Click(object sender, EventArgs e)
        {
            EnterLicenseForm oActivate = new EnterLicenseForm(_oIAForms);

            // Blocks until the dialog closes; a closed modal dialog is not disposed, so edtKey can
            // still be read below.
            oActivate.ShowDialog();

            // Upper-casing makes the comparisons below case-insensitive; an empty box skips all
            // handling.
            string strActKey = oActivate.edtKey.Text.ToUpper();
            int lID;
            double dblTimeNow;

            object objValue;

            if (strActKey != "")
            {
                if (strActKey.Equals("EXTEND-KEY-PLACEHOLDER"))
                {
                    // Extension is allowed only when all three flags are false, the same state
                    // that shows the expired label.
                    if (!_bProductIsEval && !_bProductIsFull && !_bProductInExtendPeriod)
                    {
                        // Marks the extended period, then stores today's OLE Automation date as
                        // ID; DateTime.Today has no time part, so the double is a whole day count.
                        objValue = true;
                        WinRegistryHelper.fWriteValue("HKCU", @"Software\Microsoft\Active Setup\Installed Components" + @"\" + _strHGUID + @"\Installed", "InExtendPeriod", ref objValue);

                        dblTimeNow = (double)(DateTime.Today.ToOADate());
                        objValue = dblTimeNow;
                        WinRegistryHelper.fWriteValue("HKCU", @"Software\Microsoft\Active Setup\Installed Components" + @"\" + _strHGUID + @"\Installed", "ID", ref objValue);
                        // The same ID value goes to both registry locations.
                        WinRegistryHelper.fWriteValue("HKCU", _strTopRegistryKey, "ID", ref objValue);

                        System.Windows.Forms.MessageBox.Show(TerminologyManager._MSG_(TerminologyManager.TextType.eError, "You must restart Excel for these changes to take effect"),
                            TerminologyManager._MSG_(TerminologyManager.TextType.eButtonTitle, "Extended Evaluation"),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Any other state, including an extension already granted, refuses the
                        // key.
                        System.Windows.Forms.MessageBox.Show(TerminologyManager._MSG_(TerminologyManager.TextType.eError, "You cannot extend your evaluation period"),
                            TerminologyManager._MSG_(TerminologyManager.TextType.eButtonTitle, "Error"),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
                else
                    if (strActKey.Equals("FULL-KEY-PLACEHOLDER"))
                    {
                        // Stores the OLE Automation date of a fixed date, cast to int, as ID in
                        // both locations; InExtendPeriod is not written in this branch.
                        lID = (int)(new System.DateTime(1968, 3, 28).ToOADate());
                        objValue = lID;
                        WinRegistryHelper.fWriteValue("HKCU", @"Software\Microsoft\Active Setup\Installed Components" + @"\" + _strHGUID + @"\Installed", "ID", ref objValue);
                        WinRegistryHelper.fWriteValue("HKCU", _strTopRegistryKey, "ID", ref objValue);

                        System.Windows.Forms.MessageBox.Show(TerminologyManager._MSG_(TerminologyManager.TextType.eError, "You must restart Excel for these changes to take effect"),
                            TerminologyManager._MSG_(TerminologyManager.TextType.eButtonTitle, "Full Product"),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    else
                    {
                        // An unrecognized non-empty key only produces a warning; nothing is
                        // written.
                        System.Windows.Forms.MessageBox.Show(TerminologyManager._MSG_(TerminologyManager.TextType.eError, "You have entered an invalid key"),
                            TerminologyManager._MSG_(TerminologyManager.TextType.eButtonTitle, "Error"),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
            }

            // Closes the dialog object once its text has been read.
            oActivate.Close();
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
        }
    }
}
