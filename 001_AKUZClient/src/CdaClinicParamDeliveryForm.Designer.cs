using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public partial class CdaClinicParamDeliveryForm
    {
        #region Designer

        private IContainer components = null;
        private PriteTra.UI.VCLibLinkBox CdaClinicParamDeliveryVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateTimeObstetricExamVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox CdaClinicParamDeliveryResultVCLibLinkBox;
        private Label CdaClinicParamDeliveryLabel;
        private Label DateTimeObstetricExamLabel;
        private Label CdaClinicParamDeliveryResultLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaClinicParamDeliveryLabel = new System.Windows.Forms.Label();
            this.DateTimeObstetricExamLabel = new System.Windows.Forms.Label();
            this.CdaClinicParamDeliveryResultLabel = new System.Windows.Forms.Label();
            this.CdaClinicParamDeliveryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateTimeObstetricExamVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaClinicParamDeliveryResultVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaClinicParamDeliveryLabel
            // 
            this.CdaClinicParamDeliveryLabel.AutoSize = true;
            this.CdaClinicParamDeliveryLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaClinicParamDeliveryLabel.Location = new System.Drawing.Point(12, 41);
            this.CdaClinicParamDeliveryLabel.Name = "CdaClinicParamDeliveryLabel";
            this.CdaClinicParamDeliveryLabel.Size = new System.Drawing.Size(170, 13);
            this.CdaClinicParamDeliveryLabel.TabIndex = 2;
            this.CdaClinicParamDeliveryLabel.Text = "Тип акушерского исследования";
            // 
            // DateTimeObstetricExamLabel
            // 
            this.DateTimeObstetricExamLabel.AutoSize = true;
            this.DateTimeObstetricExamLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateTimeObstetricExamLabel.Location = new System.Drawing.Point(12, 15);
            this.DateTimeObstetricExamLabel.Name = "DateTimeObstetricExamLabel";
            this.DateTimeObstetricExamLabel.Size = new System.Drawing.Size(221, 13);
            this.DateTimeObstetricExamLabel.TabIndex = 4;
            this.DateTimeObstetricExamLabel.Text = "Дата и время акушерского исследования";
            // 
            // CdaClinicParamDeliveryResultLabel
            // 
            this.CdaClinicParamDeliveryResultLabel.AutoSize = true;
            this.CdaClinicParamDeliveryResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaClinicParamDeliveryResultLabel.Location = new System.Drawing.Point(12, 67);
            this.CdaClinicParamDeliveryResultLabel.Name = "CdaClinicParamDeliveryResultLabel";
            this.CdaClinicParamDeliveryResultLabel.Size = new System.Drawing.Size(203, 13);
            this.CdaClinicParamDeliveryResultLabel.TabIndex = 6;
            this.CdaClinicParamDeliveryResultLabel.Text = "Результат акушерского исследования";
            // 
            // CdaClinicParamDeliveryVCLibLinkBox
            // 
            this.CdaClinicParamDeliveryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaClinicParamDeliveryVCLibLinkBox.EnteredText = "";
            this.CdaClinicParamDeliveryVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CdaClinicParamDeliveryVCLibLinkBox.Location = new System.Drawing.Point(239, 38);
            this.CdaClinicParamDeliveryVCLibLinkBox.Name = "CdaClinicParamDeliveryVCLibLinkBox";
            this.CdaClinicParamDeliveryVCLibLinkBox.Size = new System.Drawing.Size(339, 20);
            this.CdaClinicParamDeliveryVCLibLinkBox.TabIndex = 3;
            // 
            // DateTimeObstetricExamVCLibDateBox
            // 
            this.DateTimeObstetricExamVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateTimeObstetricExamVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateTimeObstetricExamVCLibDateBox.Location = new System.Drawing.Point(239, 12);
            this.DateTimeObstetricExamVCLibDateBox.Name = "DateTimeObstetricExamVCLibDateBox";
            this.DateTimeObstetricExamVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateTimeObstetricExamVCLibDateBox.TabIndex = 5;
            // 
            // CdaClinicParamDeliveryResultVCLibLinkBox
            // 
            this.CdaClinicParamDeliveryResultVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaClinicParamDeliveryResultVCLibLinkBox.EnteredText = "";
            this.CdaClinicParamDeliveryResultVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CdaClinicParamDeliveryResultVCLibLinkBox.Location = new System.Drawing.Point(239, 64);
            this.CdaClinicParamDeliveryResultVCLibLinkBox.Name = "CdaClinicParamDeliveryResultVCLibLinkBox";
            this.CdaClinicParamDeliveryResultVCLibLinkBox.Size = new System.Drawing.Size(339, 20);
            this.CdaClinicParamDeliveryResultVCLibLinkBox.TabIndex = 7;
            // 
            // CdaClinicParamDeliveryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaClinicParamDeliveryLabel);
            this.Controls.Add(this.CdaClinicParamDeliveryVCLibLinkBox);
            this.Controls.Add(this.DateTimeObstetricExamLabel);
            this.Controls.Add(this.DateTimeObstetricExamVCLibDateBox);
            this.Controls.Add(this.CdaClinicParamDeliveryResultLabel);
            this.Controls.Add(this.CdaClinicParamDeliveryResultVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(593, 97);
            this.MinimumSize = new System.Drawing.Size(593, 97);
            this.Name = "CdaClinicParamDeliveryForm";
            this.Size = new System.Drawing.Size(593, 97);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
