namespace AKUZ.Client
{
    partial class CdaHospLabodeliForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRus7nc9nhbr0sVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.PregnancyOutcomDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PrgnancyStayLengthDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(228, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Исход беременности в случае прерывания:";
            // 
            // EhrRus7nc9nhbr0sVcLibLinkBox
            // 
            this.EhrRus7nc9nhbr0sVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus7nc9nhbr0sVcLibLinkBox.EnteredText = "";
            this.EhrRus7nc9nhbr0sVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRus7nc9nhbr0sVcLibLinkBox.Name = "EhrRus7nc9nhbr0sVcLibLinkBox";
            this.EhrRus7nc9nhbr0sVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRus7nc9nhbr0sVcLibLinkBox.TabIndex = 1;
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 45);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(150, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата исхода беременности:";
            // 
            // PregnancyOutcomDateVCLibDateBox
            // 
            this.PregnancyOutcomDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PregnancyOutcomDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PregnancyOutcomDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
            this.PregnancyOutcomDateVCLibDateBox.Name = "PregnancyOutcomDateVCLibDateBox";
            this.PregnancyOutcomDateVCLibDateBox.Size = new System.Drawing.Size(536, 20);
            this.PregnancyOutcomDateVCLibDateBox.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(0, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(217, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Срок прерывания беременности (в днях):";
            // 
            // PrgnancyStayLengthDbcTextBox
            // 
            this.PrgnancyStayLengthDbcTextBox.Location = new System.Drawing.Point(3, 106);
            this.PrgnancyStayLengthDbcTextBox.Name = "PrgnancyStayLengthDbcTextBox";
            this.PrgnancyStayLengthDbcTextBox.OnlyNumber = true;
            this.PrgnancyStayLengthDbcTextBox.Size = new System.Drawing.Size(536, 20);
            this.PrgnancyStayLengthDbcTextBox.TabIndex = 22;
            // 
            // CdaHospLabodeliForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.PrgnancyStayLengthDbcTextBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.PregnancyOutcomDateVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus7nc9nhbr0sVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 132);
            this.MinimumSize = new System.Drawing.Size(542, 132);
            this.Name = "CdaHospLabodeliForm";
            this.Size = new System.Drawing.Size(542, 132);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRus7nc9nhbr0sVcLibLinkBox;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox PregnancyOutcomDateVCLibDateBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox PrgnancyStayLengthDbcTextBox;
    }
}
