namespace AKUZ.Client
{
    partial class CdaSectionPatientComplaintsForm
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
            this.PatientComplaintsLabel = new System.Windows.Forms.Label();
            this.PatientComplaintsDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PatientComplaintsLabel
            // 
            this.PatientComplaintsLabel.AutoSize = true;
            this.PatientComplaintsLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientComplaintsLabel.Location = new System.Drawing.Point(17, 20);
            this.PatientComplaintsLabel.Name = "PatientComplaintsLabel";
            this.PatientComplaintsLabel.Size = new System.Drawing.Size(103, 13);
            this.PatientComplaintsLabel.TabIndex = 4;
            this.PatientComplaintsLabel.Text = "Жалобы пациента:";
            // 
            // PatientComplaintsDbcTextBox
            // 
            this.PatientComplaintsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientComplaintsDbcTextBox.Location = new System.Drawing.Point(20, 41);
            this.PatientComplaintsDbcTextBox.Multiline = true;
            this.PatientComplaintsDbcTextBox.Name = "PatientComplaintsDbcTextBox";
            this.PatientComplaintsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.PatientComplaintsDbcTextBox.Size = new System.Drawing.Size(446, 114);
            this.PatientComplaintsDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionPatientComplaintsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = (System.Drawing.Image)AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PatientComplaintsLabel);
            this.Controls.Add(this.PatientComplaintsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaSectionPatientComplaintsForm";
            this.Size = new System.Drawing.Size(485, 171);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
