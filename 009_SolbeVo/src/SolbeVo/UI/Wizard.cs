/*
 * Hosts the wizard form. A content panel shows one WizardContent page at a time, and Back and Next
 * swap pages by asking the current page for its neighbour. Each swap copies that page's button
 * flags onto the form's buttons. Pages share data only through the lazily created
 * ApplicationParameters and IntegrationCoordinator exposed via IWizard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolbeVo.BusinessLogic;
using SolbeVo.Framework;

namespace SolbeVo.UI
{
    public class Wizard : Form, IWizard
    {
        #region Private Variables

        private ApplicationParameters _ApplicationParameters;
        private IntegrationCoordinator _IntegrationCoordinator;

        private IContainer components;
        private Button bt_cancel;
        private Button bt_next;
        private Button bt_back;
        private Panel pn_content;

        #endregion;

        #region Private Properties

        private WizardContent CurrentWizardContent
        {
            // The setter leaves exactly one control in the panel, so index 0 is the current page.
            get { return this.pn_content.Controls[0] as WizardContent; }
            set
            {
                // Clearing first keeps a single page in the panel. The buttons then take the new
                // page's flags, so a page such as CRMInstance can start with Next off.
                this.pn_content.Controls.Clear();
                this.pn_content.Controls.Add(value);
                this.bt_back.Enabled = value.BackButtonEnabled;
                this.bt_next.Enabled = value.NextButtonEnabled;
                this.bt_cancel.Enabled = value.CancelButtonEnabled;
            }
        }

        #endregion

        #region Public Properties

        public ApplicationParameters ApplicationParameters
        {
            get
            {
                // Created on first access and then reused, so every page sees the same instance.
                if (_ApplicationParameters == null)
                    _ApplicationParameters = new ApplicationParameters();
                return _ApplicationParameters;
            }
        }

        public IntegrationCoordinator IntegrationCoordinator
        {
            get
            {
                if (_IntegrationCoordinator == null)
                    _IntegrationCoordinator = new IntegrationCoordinator();
                return _IntegrationCoordinator;
            }
        }

        #endregion

        #region Constructors

        public Wizard()
        {
            InitializeComponent();
            // Assigning through the property instead of adding directly also applies Welcome's
            // button flags.
            CurrentWizardContent = new Welcome(this);
        }

        #endregion

        #region Event Handlers

        private void bt_back_Click(object sender, EventArgs e)
        {
            this.CurrentWizardContent = this.CurrentWizardContent.BackWizardContent;
        }

        private void bt_next_Click(object sender, EventArgs e)
        {
            this.CurrentWizardContent = this.CurrentWizardContent.NextWizardContent;

            // Cancel is relabelled only on reaching Complete. It still runs bt_cancel_Click and
            // closes the form.
            if (CurrentWizardContent.GetType() == typeof(Complete))
            {
                bt_cancel.Text = "Finish";
            }
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region IWizard Members

        public void SetNextButtonStatus(bool enabled)
        {
            this.bt_next.Enabled = enabled;
        }

        public void NavigateNext()
        {
            // Reuses the Next click path, so moving forward from code also updates the buttons and
            // the Finish label.
            this.bt_next_Click(this, new EventArgs());
        }

        #endregion                

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Wizard));
            this.bt_cancel = new Button();
            this.bt_next = new Button();
            this.bt_back = new Button();
            this.pn_content = new Panel();
            this.SuspendLayout();
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = DialogResult.Cancel;
            this.bt_cancel.Location = new Point(405, 331);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new Size(75, 23);
            this.bt_cancel.TabIndex = 0;
            this.bt_cancel.Text = "Cancel";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new EventHandler(this.bt_cancel_Click);
            // 
            // bt_next
            // 
            this.bt_next.Location = new Point(307, 331);
            this.bt_next.Name = "bt_next";
            this.bt_next.Size = new Size(75, 23);
            this.bt_next.TabIndex = 1;
            this.bt_next.Text = "Next >";
            this.bt_next.UseVisualStyleBackColor = true;
            this.bt_next.Click += new EventHandler(this.bt_next_Click);
            // 
            // bt_back
            // 
            this.bt_back.Location = new Point(226, 331);
            this.bt_back.Name = "bt_back";
            this.bt_back.Size = new Size(75, 23);
            this.bt_back.TabIndex = 2;
            this.bt_back.Text = "< Back";
            this.bt_back.UseVisualStyleBackColor = true;
            this.bt_back.Click += new EventHandler(this.bt_back_Click);
            // 
            // pn_content
            // 
            this.pn_content.Location = new Point(0, 0);
            this.pn_content.Name = "pn_content";
            this.pn_content.Size = new Size(492, 312);
            this.pn_content.TabIndex = 5;
            // 
            // Wizard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new Size(484, 362);
            this.Controls.Add(this.pn_content);
            this.Controls.Add(this.bt_back);
            this.Controls.Add(this.bt_next);
            this.Controls.Add(this.bt_cancel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(500, 400);
            this.MinimumSize = new Size(500, 400);
            this.Name = "Wizard";
            this.Text = "Sage 200 V2011 CRM SP5 Integration Upgrade";
            this.ResumeLayout(false);
        }
    }
}
