namespace AKUZ.Client
{
    partial class CdaSectionPatobjPreopEpicrisForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.MedSpecialistInfoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.InspectionTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.InspectionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(6, 6);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(191, 13);
            this.DiagnosisDateLabel.TabIndex = 0;
            this.DiagnosisDateLabel.Text = "Дата и время выполнения осмотра:";
            // 
            // MedSpecialistInfoVCLibLinkBox
            // 
            this.MedSpecialistInfoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedSpecialistInfoVCLibLinkBox.EnteredText = "";
            this.MedSpecialistInfoVCLibLinkBox.Location = new System.Drawing.Point(10, 64);
            this.MedSpecialistInfoVCLibLinkBox.Name = "MedSpecialistInfoVCLibLinkBox";
            this.MedSpecialistInfoVCLibLinkBox.Size = new System.Drawing.Size(473, 20);
            this.MedSpecialistInfoVCLibLinkBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Сведения о враче-специалисте:";
            // 
            // InspectionTimeDateBox
            // 
            this.InspectionTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InspectionTimeDateBox.ButtonVisible = false;
            this.InspectionTimeDateBox.DateTimeFormat = "HH:mm";
            this.InspectionTimeDateBox.EditTextInShortDateFromat = true;
            this.InspectionTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.InspectionTimeDateBox.Location = new System.Drawing.Point(408, 23);
            this.InspectionTimeDateBox.Name = "InspectionTimeDateBox";
            this.InspectionTimeDateBox.Size = new System.Drawing.Size(75, 20);
            this.InspectionTimeDateBox.TabIndex = 2;
            // 
            // InspectionDateVCLibDateBox
            // 
            this.InspectionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InspectionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.InspectionDateVCLibDateBox.Location = new System.Drawing.Point(9, 23);
            this.InspectionDateVCLibDateBox.Name = "InspectionDateVCLibDateBox";
            this.InspectionDateVCLibDateBox.Size = new System.Drawing.Size(392, 20);
            this.InspectionDateVCLibDateBox.TabIndex = 1;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(10, 106);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(473, 60);
            this.ConclusionDbcTextBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(8, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Заключение:";
            // 
            // CdaSectionPatobjPreopEpicrisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.InspectionTimeDateBox);
            this.Controls.Add(this.InspectionDateVCLibDateBox);
            this.Controls.Add(this.MedSpecialistInfoVCLibLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(496, 182);
            this.MinimumSize = new System.Drawing.Size(496, 182);
            this.Name = "CdaPatobjStageEpicrisisForm";
            this.Size = new System.Drawing.Size(496, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibLinkBox MedSpecialistInfoVCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox InspectionTimeDateBox;
        private PriteTra.UI.VCLibDateBox InspectionDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private System.Windows.Forms.Label label2;


    }
}
