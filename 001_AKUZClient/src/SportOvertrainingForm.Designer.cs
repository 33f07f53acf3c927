namespace AKUZ.Client
{
    partial class SportOvertrainingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportOvertrainingForm));
            this.OvertrainingDateLabel = new System.Windows.Forms.Label();
            this.ReasonLabel = new System.Windows.Forms.Label();
            this.SymptomsLabel = new System.Windows.Forms.Label();
            this.OvertrainingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SymptomsDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // OvertrainingDateLabel
            // 
            this.OvertrainingDateLabel.AutoSize = true;
            this.OvertrainingDateLabel.Location = new System.Drawing.Point(8, 5);
            this.OvertrainingDateLabel.Name = "OvertrainingDateLabel";
            this.OvertrainingDateLabel.Size = new System.Drawing.Size(82, 13);
            this.OvertrainingDateLabel.TabIndex = 2;
            this.OvertrainingDateLabel.Text = "Дата события:";
            // 
            // ReasonLabel
            // 
            this.ReasonLabel.AutoSize = true;
            this.ReasonLabel.Location = new System.Drawing.Point(8, 23);
            this.ReasonLabel.Name = "ReasonLabel";
            this.ReasonLabel.Size = new System.Drawing.Size(53, 13);
            this.ReasonLabel.TabIndex = 4;
            this.ReasonLabel.Text = "Причина:";
            // 
            // SymptomsLabel
            // 
            this.SymptomsLabel.AutoSize = true;
            this.SymptomsLabel.Location = new System.Drawing.Point(8, 93);
            this.SymptomsLabel.Name = "SymptomsLabel";
            this.SymptomsLabel.Size = new System.Drawing.Size(60, 13);
            this.SymptomsLabel.TabIndex = 6;
            this.SymptomsLabel.Text = "Признаки:";
            // 
            // OvertrainingDateVCLibDateBox
            // 
            this.OvertrainingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OvertrainingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OvertrainingDateVCLibDateBox.Location = new System.Drawing.Point(236, 5);
            this.OvertrainingDateVCLibDateBox.Name = "OvertrainingDateVCLibDateBox";
            this.OvertrainingDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OvertrainingDateVCLibDateBox.TabIndex = 3;
            // 
            // ReasonDbcTextBox
            // 
            this.ReasonDbcTextBox.Location = new System.Drawing.Point(11, 39);
            this.ReasonDbcTextBox.Multiline = true;
            this.ReasonDbcTextBox.Name = "ReasonDbcTextBox";
            this.ReasonDbcTextBox.Size = new System.Drawing.Size(476, 51);
            this.ReasonDbcTextBox.TabIndex = 5;
            // 
            // SymptomsDbcTextBox
            // 
            this.SymptomsDbcTextBox.Location = new System.Drawing.Point(11, 109);
            this.SymptomsDbcTextBox.Multiline = true;
            this.SymptomsDbcTextBox.Name = "SymptomsDbcTextBox";
            this.SymptomsDbcTextBox.Size = new System.Drawing.Size(476, 51);
            this.SymptomsDbcTextBox.TabIndex = 7;
            // 
            // SportOvertrainingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OvertrainingDateLabel);
            this.Controls.Add(this.OvertrainingDateVCLibDateBox);
            this.Controls.Add(this.ReasonLabel);
            this.Controls.Add(this.ReasonDbcTextBox);
            this.Controls.Add(this.SymptomsLabel);
            this.Controls.Add(this.SymptomsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 171);
            this.MinimumSize = new System.Drawing.Size(490, 171);
            this.Name = "SportOvertrainingForm";
            this.Size = new System.Drawing.Size(490, 171);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label OvertrainingDateLabel;
        private PriteTra.UI.VCLibDateBox OvertrainingDateVCLibDateBox;
        private System.Windows.Forms.Label ReasonLabel;
        private PriteTra.UI.DbcTextBox ReasonDbcTextBox;
        private System.Windows.Forms.Label SymptomsLabel;
        private PriteTra.UI.DbcTextBox SymptomsDbcTextBox;
    }
}
