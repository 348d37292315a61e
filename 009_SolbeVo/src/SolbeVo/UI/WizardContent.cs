/*
 * Base class for each wizard page: a transparent 492 by 312 user control, drawn over the wallpaper
 * image, that keeps the wizard for subclasses to use. By default every button is disabled and both
 * neighbouring pages are null, so a subclass must override these members to allow any navigation.
 */
using System.Drawing;
using System.Windows.Forms;
using SolbeVo.Properties;

namespace SolbeVo.UI
{
    public class WizardContent : UserControl
    {
        #region Fields

        protected IWizard _wizard;

        #endregion // Fields

        #region Properties
        protected virtual string Title
        {
            get { return "<TITLE_GOES_HERE>"; }
        }
        protected virtual string Subtitle
        {
            get { return "<SUBTITLE_GOES_HERE>"; }
        }
        public virtual bool BackButtonEnabled
        {
            get { return false; }
        }

        public virtual bool NextButtonEnabled
        {
            get { return false; }
        }

        public virtual bool CancelButtonEnabled
        {
            get { return false; }
        }

        public virtual WizardContent NextWizardContent
        {
            get { return null; }
        }

        public virtual WizardContent BackWizardContent
        {
            get { return null; }
        }

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Leaves _wizard null, so subclass members that read it need the other constructor.
        /// </summary>
        public WizardContent()
            : this(null)
        {
        }

        public WizardContent(IWizard wizard)
        {
            _wizard = wizard;

            this.Size = new Size(492, 312);

            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Resources.Wallpaper;
        }

        #endregion // Constructor
    }
}
