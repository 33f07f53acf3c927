namespace AKUZ.Client
{
    partial class CdaDgnAcsSurTreatsForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TreatmentDateLabel = new System.Windows.Forms.Label();
            this.SurgicalTreatmentDescLabel = new System.Windows.Forms.Label();
            this.TreatmentDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TreatmentTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.SurgicalTreatmentDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TreatmentDateLabel
            // 
            this.TreatmentDateLabel.AutoSize = true;
            this.TreatmentDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TreatmentDateLabel.Location = new System.Drawing.Point(9, 111);
            this.TreatmentDateLabel.Name = "TreatmentDateLabel";
            this.TreatmentDateLabel.Size = new System.Drawing.Size(99, 13);
            this.TreatmentDateLabel.TabIndex = 2;
            this.TreatmentDateLabel.Text = "Дата проведения:";
            // 
            // SurgicalTreatmentDescLabel
            // 
            this.SurgicalTreatmentDescLabel.AutoSize = true;
            this.SurgicalTreatmentDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurgicalTreatmentDescLabel.Location = new System.Drawing.Point(9, 7);
            this.SurgicalTreatmentDescLabel.Name = "SurgicalTreatmentDescLabel";
            this.SurgicalTreatmentDescLabel.Size = new System.Drawing.Size(317, 13);
            this.SurgicalTreatmentDescLabel.TabIndex = 0;
            this.SurgicalTreatmentDescLabel.Text = "Врачебное описание выполненного хирургического лечения:";
            // 
            // TreatmentDateVCLibDateBox
            // 
            this.TreatmentDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentDateVCLibDateBox.Location = new System.Drawing.Point(12, 130);
            this.TreatmentDateVCLibDateBox.Name = "TreatmentDateVCLibDateBox";
            this.TreatmentDateVCLibDateBox.Size = new System.Drawing.Size(282, 20);
            this.TreatmentDateVCLibDateBox.TabIndex = 3;
            // 
            // TreatmentTimeDateBox
            // 
            this.TreatmentTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentTimeDateBox.ButtonVisible = false;
            this.TreatmentTimeDateBox.DateTimeFormat = "HH:mm";
            this.TreatmentTimeDateBox.EditTextInShortDateFromat = true;
            this.TreatmentTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TreatmentTimeDateBox.Location = new System.Drawing.Point(300, 130);
            this.TreatmentTimeDateBox.Name = "TreatmentTimeDateBox";
            this.TreatmentTimeDateBox.Size = new System.Drawing.Size(70, 20);
            this.TreatmentTimeDateBox.TabIndex = 4;
            // 
            // SurgicalTreatmentDescDbcTextBox
            // 
            this.SurgicalTreatmentDescDbcTextBox.Location = new System.Drawing.Point(12, 26);
            this.SurgicalTreatmentDescDbcTextBox.Multiline = true;
            this.SurgicalTreatmentDescDbcTextBox.Name = "SurgicalTreatmentDescDbcTextBox";
            this.SurgicalTreatmentDescDbcTextBox.Size = new System.Drawing.Size(358, 82);
            this.SurgicalTreatmentDescDbcTextBox.TabIndex = 1;
            // 
            // CdaDgnAcsSurTreatsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SurgicalTreatmentDescDbcTextBox);
            this.Controls.Add(this.TreatmentTimeDateBox);
            this.Controls.Add(this.TreatmentDateLabel);
            this.Controls.Add(this.TreatmentDateVCLibDateBox);
            this.Controls.Add(this.SurgicalTreatmentDescLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(382, 163);
            this.MinimumSize = new System.Drawing.Size(382, 163);
            this.Name = "CdaDgnAcsSurTreatsForm";
            this.Size = new System.Drawing.Size(382, 163);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox TreatmentDateVCLibDateBox;
        private System.Windows.Forms.Label TreatmentDateLabel;
        private System.Windows.Forms.Label SurgicalTreatmentDescLabel;
        private PriteTra.UI.VCLibDateBox TreatmentTimeDateBox;
        private PriteTra.UI.DbcTextBox SurgicalTreatmentDescDbcTextBox;
    }
}
