namespace AKUZ.Client
{
    partial class CdaSectionPatientAnamnesisDiseaseForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.PatientAnamnesisDiseaseLabel = new System.Windows.Forms.Label();
            this.PatientAnamnesisDiseaseDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PatientAnamnesisDiseaseLabel
            // 
            this.PatientAnamnesisDiseaseLabel.AutoSize = true;
            this.PatientAnamnesisDiseaseLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientAnamnesisDiseaseLabel.Location = new System.Drawing.Point(19, 19);
            this.PatientAnamnesisDiseaseLabel.Name = "PatientAnamnesisDiseaseLabel";
            this.PatientAnamnesisDiseaseLabel.Size = new System.Drawing.Size(124, 13);
            this.PatientAnamnesisDiseaseLabel.TabIndex = 4;
            this.PatientAnamnesisDiseaseLabel.Text = "Анамнез заболевания:";
            // 
            // PatientAnamnesisDiseaseDbcTextBox
            // 
            this.PatientAnamnesisDiseaseDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientAnamnesisDiseaseDbcTextBox.Location = new System.Drawing.Point(22, 44);
            this.PatientAnamnesisDiseaseDbcTextBox.Multiline = true;
            this.PatientAnamnesisDiseaseDbcTextBox.Name = "PatientAnamnesisDiseaseDbcTextBox";
            this.PatientAnamnesisDiseaseDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.PatientAnamnesisDiseaseDbcTextBox.Size = new System.Drawing.Size(447, 92);
            this.PatientAnamnesisDiseaseDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionPatientAnamnesisDiseaseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = (System.Drawing.Image)AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PatientAnamnesisDiseaseLabel);
            this.Controls.Add(this.PatientAnamnesisDiseaseDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaSectionPatientAnamnesisDiseaseForm";
            this.Size = new System.Drawing.Size(490, 152);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
