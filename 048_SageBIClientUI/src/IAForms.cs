using System.Windows.Forms;

namespace IAForms
{
    /// <summary>
    /// The add-in's form helper: gives each dialog its caption and look, and remembers the dialog
    /// that is active so the add-in can parent its messages to it.
    /// </summary>
    public class IAForms
    {
        /// <summary>
        /// The dialog last activated.
        /// </summary>
        public Form theForm;

        /// <summary>
        /// Sets the caption and a fixed dialog border; bCentreScreen centres the dialog on the
        /// screen.
        /// </summary>
        public void setUpForm(Form oForm, string strCaption, bool bCentreScreen)
        {
            oForm.Text = strCaption;
            oForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            oForm.MaximizeBox = false;
            oForm.MinimizeBox = false;
            if (bCentreScreen)
                oForm.StartPosition = FormStartPosition.CenterScreen;
            theForm = oForm;
        }
    }
}
