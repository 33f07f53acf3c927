/*
 * Shows and edits the siaNomerProtok field of a CDA_SECTION_DOCINFO_AUTOPSY through one text box
 * beside its label. The layout comes from InitializeComponent and the binding from
 * CustomInitControls.
 */
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI.Common;
using PriteTra.UI.ControlsResources;
using PriteTra.Collections;




namespace AKUZ.Client
{
    public class CdaSectionDocinfoAutopsyForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox NomerProtokDbcTextBox;
        private System.Windows.Forms.Label NomerProtokLabel;

        CDA_SECTION_DOCINFO_AUTOPSY CdaSectionDocinfoAutopsy
        {
            get
            {
                return (CDA_SECTION_DOCINFO_AUTOPSY)this.DataObjectAtPath;
            }
        }

        public CdaSectionDocinfoAutopsyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the text box to siaNomerProtok on the form's data object, then registers it with
        /// the form through Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.NomerProtokDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_AUTOPSY.siaNomerProtok);
            this.Connect(NomerProtokDbcTextBox);
            

        }

        /// <summary>
        /// InitializeComponent here never assigns components, so it stays null and the check leaves
        /// disposal to the base class.
        /// </summary>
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
            this.NomerProtokLabel = new System.Windows.Forms.Label();
            this.NomerProtokDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NomerProtokLabel
            // 
            this.NomerProtokLabel.AutoSize = true;
            this.NomerProtokLabel.BackColor = System.Drawing.Color.Transparent;
            this.NomerProtokLabel.Location = new System.Drawing.Point(12, 10);
            this.NomerProtokLabel.Name = "NomerProtokLabel";
            this.NomerProtokLabel.Size = new System.Drawing.Size(100, 13);
            this.NomerProtokLabel.TabIndex = 0;
            this.NomerProtokLabel.Text = "Номер протокола:";
            // 
            // NomerProtokDbcTextBox
            // 
            this.NomerProtokDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NomerProtokDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NomerProtokDbcTextBox.Location = new System.Drawing.Point(147, 10);
            this.NomerProtokDbcTextBox.Name = "NomerProtokDbcTextBox";
            this.NomerProtokDbcTextBox.Size = new System.Drawing.Size(317, 20);
            this.NomerProtokDbcTextBox.TabIndex = 1;
            // 
            // CdaSectionDocinfoAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NomerProtokLabel);
            this.Controls.Add(this.NomerProtokDbcTextBox);
            this.EnableUserExtension = default(BaseDataForm.UserExtensionProperty);
            this.FetchMode = default(FetchMode);
            this.FormSaveBehaviour = default(SaveBehaviour);
            this.MaximumSize = new System.Drawing.Size(640, 216);
            this.Name = "CdaSectionDocinfoAutopsyForm";
            this.Size = new System.Drawing.Size(490, 41);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
