namespace AKUZ.Client
{
    partial class MentalDispanserisationConcomitantDiseasesForm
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
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.DiagnosisAccompanyingDiseaseLabel = new System.Windows.Forms.Label();
            this.DiagnosisAccompanyingDiseaseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.Location = new System.Drawing.Point(3, 10);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(73, 13);
            this.MkbCodeLabel.TabIndex = 0;
            this.MkbCodeLabel.Text = "Код  по МКБ:";
            // 
            // DiagnosisAccompanyingDiseaseLabel
            // 
            this.DiagnosisAccompanyingDiseaseLabel.AutoSize = true;
            this.DiagnosisAccompanyingDiseaseLabel.Location = new System.Drawing.Point(3, 29);
            this.DiagnosisAccompanyingDiseaseLabel.Name = "DiagnosisAccompanyingDiseaseLabel";
            this.DiagnosisAccompanyingDiseaseLabel.Size = new System.Drawing.Size(231, 13);
            this.DiagnosisAccompanyingDiseaseLabel.TabIndex = 4;
            this.DiagnosisAccompanyingDiseaseLabel.Text = "Расшифровка сопутствующиего заболения:";
            // 
            // DiagnosisAccompanyingDiseaseDbcTextBox
            // 
            this.DiagnosisAccompanyingDiseaseDbcTextBox.Location = new System.Drawing.Point(3, 45);
            this.DiagnosisAccompanyingDiseaseDbcTextBox.Multiline = true;
            this.DiagnosisAccompanyingDiseaseDbcTextBox.Name = "DiagnosisAccompanyingDisease";
            this.DiagnosisAccompanyingDiseaseDbcTextBox.Size = new System.Drawing.Size(364, 62);
            this.DiagnosisAccompanyingDiseaseDbcTextBox.TabIndex = 1;
            // 
            // MkbCodeMkbLinkBox
            // 
            this.MkbCodeMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeMkbLinkBox.EnteredText = "";
            this.MkbCodeMkbLinkBox.Location = new System.Drawing.Point(82, 6);
            this.MkbCodeMkbLinkBox.Name = "MkbCodeMkbLinkBox";
            this.MkbCodeMkbLinkBox.Size = new System.Drawing.Size(110, 20);
            this.MkbCodeMkbLinkBox.TabIndex = 224;
            this.MkbCodeMkbLinkBox.OnEdited += new System.EventHandler(this.MkbCodeMkbLinkBox_OnEdited);
            // 
            // MentalDispanserisationConcomitantDiseasesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MkbCodeMkbLinkBox);
            this.Controls.Add(this.MkbCodeLabel);
            this.Controls.Add(this.DiagnosisAccompanyingDiseaseDbcTextBox);
            this.Controls.Add(this.DiagnosisAccompanyingDiseaseLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "ConcomitantDiseasesForm";
            this.Size = new System.Drawing.Size(370, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.DbcTextBox DiagnosisAccompanyingDiseaseDbcTextBox;
        private System.Windows.Forms.Label MkbCodeLabel;
        private System.Windows.Forms.Label DiagnosisAccompanyingDiseaseLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeMkbLinkBox;
    }
}
