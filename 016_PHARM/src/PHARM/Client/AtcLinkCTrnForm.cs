/*
 * A fixed-size data form that edits an ATC_LINK_C_TRN object. InitializeComponent lays out two
 * labelled VCLibLinkBox controls, and CustomInitControls then binds each box to one field of that
 * object through SetDataPath and registers it with Connect.
 */
using System.Windows.Forms;
using PHARM.Entities;
using PriteTra.UI;

namespace PHARM.Client
{
    public class AtcLinkCTrnForm : PHARMDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLibLinkBox CTrnVCLibLinkBox;
        private VCLibLinkBox AtcVCLibLinkBox;
        private Label CTrnLabel;
        private Label AtcLabel;

        #region Автогенерированные реквизиты

        /// <summary>
        /// Casts the base form's DataObjectAtPath, so a bound object of another type throws
        /// InvalidCastException.
        /// </summary>
        private ATC_LINK_C_TRN AtcLinkCTrn
        {
            get { return (ATC_LINK_C_TRN)DataObjectAtPath; }
        }

        #endregion

        public AtcLinkCTrnForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            #region Автогенерированный код

            CTrnVCLibLinkBox.SetDataPath(ATC_LINK_C_TRN.sipCTrn);
            Connect(CTrnVCLibLinkBox);
            AtcVCLibLinkBox.SetDataPath(ATC_LINK_C_TRN.sipAtc);
            Connect(AtcVCLibLinkBox);

            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit at x=12 and link boxes at x=240 on rows y=10 and y=35. Equal minimum and
        /// maximum sizes pin the form at 490x68.
        /// </summary>
        private void InitializeComponent()
        {
            this.CTrnLabel = new Label();
            this.AtcLabel = new Label();
            this.CTrnVCLibLinkBox = new VCLibLinkBox();
            this.AtcVCLibLinkBox = new VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CTrnLabel
            // 
            this.CTrnLabel.AutoSize = true;
            this.CTrnLabel.Location = new System.Drawing.Point(12, 10);
            this.CTrnLabel.Name = "CTrnLabel";
            this.CTrnLabel.Size = new System.Drawing.Size(32, 13);
            this.CTrnLabel.TabIndex = 0;
            this.CTrnLabel.Text = "ТРН:";
            // 
            // AtcLabel
            // 
            this.AtcLabel.AutoSize = true;
            this.AtcLabel.Location = new System.Drawing.Point(12, 35);
            this.AtcLabel.Name = "AtcLabel";
            this.AtcLabel.Size = new System.Drawing.Size(114, 13);
            this.AtcLabel.TabIndex = 2;
            this.AtcLabel.Text = "АТХ классификация:";
            // 
            // CTrnVCLibLinkBox
            // 
            this.CTrnVCLibLinkBox.EnteredText = "";
            this.CTrnVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.CTrnVCLibLinkBox.Name = "CTrnVCLibLinkBox";
            this.CTrnVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.CTrnVCLibLinkBox.TabIndex = 1;
            // 
            // AtcVCLibLinkBox
            // 
            this.AtcVCLibLinkBox.EnteredText = "";
            this.AtcVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
            this.AtcVCLibLinkBox.Name = "AtcVCLibLinkBox";
            this.AtcVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.AtcVCLibLinkBox.TabIndex = 3;
            // 
            // AtcLinkCTrnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.CTrnLabel);
            this.Controls.Add(this.CTrnVCLibLinkBox);
            this.Controls.Add(this.AtcLabel);
            this.Controls.Add(this.AtcVCLibLinkBox);
            this.FetchMode = FetchMode.Default;
            this.FormSaveBehaviour = SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 68);
            this.MinimumSize = new System.Drawing.Size(490, 68);
            this.Name = "AtcLinkCTrnForm";
            this.Size = new System.Drawing.Size(490, 68);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
