/*
 * Editor form for one ICM_SERVICE_LINK that binds a checkbox to siaOb and two link boxes to sipSMU
 * and sipPMU. Equal minimum and maximum sizes fix the form at 539 by 92.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class ICMUServiceLinkForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox SMUVCLibLinkBox;
        private VCLibLinkBox PMUVCLibLinkBox;
        private Label SMULabel;
        private Label PMULabel;
        private DbcCheckBox ObDbcCheckBox;
        private Label RequiredLabel;

        private ICM_SERVICE_LINK IcmServiceLink
        {
            get { return (ICM_SERVICE_LINK) DataObjectAtPath; }
        }

        public ICMUServiceLinkForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect, the same order the other forms here use.
        /// </summary>
        protected override void CustomInitControls()
        {
            ObDbcCheckBox.SetDataPath(ICM_SERVICE_LINK.siaOb);
            Connect(ObDbcCheckBox);

            SMUVCLibLinkBox.SetDataPath(ICM_SERVICE_LINK.sipSMU);
            Connect(SMUVCLibLinkBox);

            PMUVCLibLinkBox.SetDataPath(ICM_SERVICE_LINK.sipPMU);
            Connect(PMUVCLibLinkBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components for this form, so it stays null and
            // only the base dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SMULabel = new System.Windows.Forms.Label();
            this.PMULabel = new System.Windows.Forms.Label();

            this.SMUVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PMUVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ObDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RequiredLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SMULabel
            // 
            this.SMULabel.AutoSize = true;
            this.SMULabel.Location = new System.Drawing.Point(12, 14);
            this.SMULabel.Name = "SMULabel";
            this.SMULabel.Size = new System.Drawing.Size(117, 13);
            this.SMULabel.TabIndex = 2;
            this.SMULabel.Text = "Сложная мед. услуга:";
            // 
            // PMULabel
            // 
            this.PMULabel.AutoSize = true;
            this.PMULabel.Location = new System.Drawing.Point(12, 39);
            this.PMULabel.Name = "PMULabel";
            this.PMULabel.Size = new System.Drawing.Size(115, 13);
            this.PMULabel.TabIndex = 4;
            this.PMULabel.Text = "Простая мед. услуга:";
            // 
            // SMUVCLibLinkBox
            // 
            this.SMUVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SMUVCLibLinkBox.EnteredText = "";
            this.SMUVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SMUVCLibLinkBox.Location = new System.Drawing.Point(147, 14);
            this.SMUVCLibLinkBox.Name = "SMUVCLibLinkBox";
            this.SMUVCLibLinkBox.Size = new System.Drawing.Size(382, 20);
            this.SMUVCLibLinkBox.TabIndex = 0;
            // 
            // PMUVCLibLinkBox
            // 
            this.PMUVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PMUVCLibLinkBox.EnteredText = "";
            this.PMUVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PMUVCLibLinkBox.Location = new System.Drawing.Point(147, 39);
            this.PMUVCLibLinkBox.Name = "PMUVCLibLinkBox";
            this.PMUVCLibLinkBox.Size = new System.Drawing.Size(382, 20);
            this.PMUVCLibLinkBox.TabIndex = 1;
            // 
            // ObDbcCheckBox
            // 
            this.ObDbcCheckBox.AutoSize = true;
            this.ObDbcCheckBox.Location = new System.Drawing.Point(147, 65);
            this.ObDbcCheckBox.Name = "ObDbcCheckBox";
            this.ObDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ObDbcCheckBox.TabIndex = 2;
            this.ObDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // RequiredLabel
            // 
            this.RequiredLabel.AutoSize = true;
            this.RequiredLabel.Location = new System.Drawing.Point(12, 65);
            this.RequiredLabel.Name = "RequiredLabel";
            this.RequiredLabel.Size = new System.Drawing.Size(115, 13);
            this.RequiredLabel.TabIndex = 6;
            this.RequiredLabel.Text = "Обязательная:";
            // 
            // ICMUServiceLinkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.RequiredLabel);
            this.Controls.Add(this.ObDbcCheckBox);
            this.Controls.Add(this.SMULabel);
            this.Controls.Add(this.SMUVCLibLinkBox);
            this.Controls.Add(this.PMULabel);
            this.Controls.Add(this.PMUVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(539, 92);
            this.MinimumSize = new System.Drawing.Size(539, 92);
            this.Name = "ICMUServiceLinkForm";
            this.Size = new System.Drawing.Size(539, 92);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
