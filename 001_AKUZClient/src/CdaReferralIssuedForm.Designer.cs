namespace AKUZ.Client
{
    partial class CdaReferralIssuedForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.SerialLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SerialDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClinicalDocumentMISIdTextBox = new PriteTra.UI.DbcTextBox();
            this.ClinicalDocumentMISIdLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 14);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(170, 13);
            this.EhrRusSlm365Label.TabIndex = 6;
            this.EhrRusSlm365Label.Text = "Виды медицинских документов:";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(12, 39);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(117, 13);
            this.DescriptionLabel.TabIndex = 7;
            this.DescriptionLabel.Text = "Описание документа:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(12, 64);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(133, 13);
            this.IssueDateLabel.TabIndex = 8;
            this.IssueDateLabel.Text = "Дата выдачи документа:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(12, 89);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(101, 13);
            this.NumberLabel.TabIndex = 9;
            this.NumberLabel.Text = "Номер документа:";
            // 
            // SerialLabel
            // 
            this.SerialLabel.AutoSize = true;
            this.SerialLabel.Location = new System.Drawing.Point(12, 114);
            this.SerialLabel.Name = "SerialLabel";
            this.SerialLabel.Size = new System.Drawing.Size(98, 13);
            this.SerialLabel.TabIndex = 10;
            this.SerialLabel.Text = "Серия документа:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 0;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DescriptionDbcTextBox.TabIndex = 1;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(240, 60);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateVCLibDateBox.TabIndex = 2;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(240, 85);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NumberDbcTextBox.TabIndex = 3;
            // 
            // SerialDbcTextBox
            // 
            this.SerialDbcTextBox.Location = new System.Drawing.Point(240, 110);
            this.SerialDbcTextBox.Name = "SerialDbcTextBox";
            this.SerialDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SerialDbcTextBox.TabIndex = 4;
            // 
            // ClinicalDocumentMISIdTextBox
            // 
            this.ClinicalDocumentMISIdTextBox.Location = new System.Drawing.Point(240, 135);
            this.ClinicalDocumentMISIdTextBox.Name = "ClinicalDocumentMISIdTextBox";
            this.ClinicalDocumentMISIdTextBox.Size = new System.Drawing.Size(224, 20);
            this.ClinicalDocumentMISIdTextBox.TabIndex = 5;
            // 
            // ClinicalDocumentMISIdLabel
            // 
            this.ClinicalDocumentMISIdLabel.AutoSize = true;
            this.ClinicalDocumentMISIdLabel.Location = new System.Drawing.Point(12, 139);
            this.ClinicalDocumentMISIdLabel.Name = "ClinicalDocumentMISIdLabel";
            this.ClinicalDocumentMISIdLabel.Size = new System.Drawing.Size(126, 13);
            this.ClinicalDocumentMISIdLabel.TabIndex = 11;
            this.ClinicalDocumentMISIdLabel.Text = "Идентификатор в МИС:";
            // 
            // CdaReferralIssuedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.ClinicalDocumentMISIdLabel);
            this.Controls.Add(this.SerialLabel);
            this.Controls.Add(this.ClinicalDocumentMISIdTextBox);
            this.Controls.Add(this.SerialDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(490, 183);
            this.MinimumSize = new System.Drawing.Size(490, 183);
            this.Name = "CdaReferralIssuedForm";
            this.Size = new System.Drawing.Size(490, 183);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.DbcTextBox SerialDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label SerialLabel;
        private PriteTra.UI.DbcTextBox ClinicalDocumentMISIdTextBox;
        private System.Windows.Forms.Label ClinicalDocumentMISIdLabel;
    }
}
