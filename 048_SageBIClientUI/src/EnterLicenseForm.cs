/*
 * Modal dialog that collects a license key in edtKey. The OK button only closes it, and the caller
 * reads edtKey.Text afterwards. Captions pass through TerminologyManager on load, and IAForms
 * receives the form at construction and again on every activation.
 */
using System;
using System.Windows.Forms;
using IAForms;


using Sage.BI.Utility;
namespace Sage.BI.Client.UI
{
    public partial class EnterLicenseForm : Form
    {
		/// <summary>
		/// Constructor
		/// </summary>
		public EnterLicenseForm()
		{
			//Required by the Windows Form Designer
			InitializeComponent();
		}

		public EnterLicenseForm(IAForms.IAForms oIAForms): this()
		{
			_oIAForms = oIAForms;
			_oIAForms.setUpForm(this, TerminologyManager._MSG_(TerminologyManager.TextType.eButtonTitle, "Enter License"), false);
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);

			TranslateTexts();

		}

		protected override void OnActivated(System.EventArgs e)
		{
			base.OnActivated(e);

			// Reassigns this form to IAForms each time it gains focus.
			_oIAForms.theForm = this;
		}

		private void TranslateTexts()
		{
			// The designer text is the value handed to TerminologyManager, with a text type that
			// differs per control.
			this.Text = TerminologyManager._MSG_(TerminologyManager.TextType.eButtonTitle, this.Text);
			butOK.Text = TerminologyManager._MSG_(TerminologyManager.TextType.eMenuItem, butOK.Text);

			lblTitle.Text = TerminologyManager._MSG_(TerminologyManager.TextType.eMessage, lblTitle.Text);


		}

		private void butOK_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
    }
}
