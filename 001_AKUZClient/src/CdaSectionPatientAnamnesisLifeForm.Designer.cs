namespace AKUZ.Client
{
    partial class CdaSectionPatientAnamnesisLifeForm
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
            this.PatientAnamnesisLifeLabel = new System.Windows.Forms.Label();
            this.PatientAnamnesisLifeDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PatientAnamnesisLifeLabel
            // 
            this.PatientAnamnesisLifeLabel.AutoSize = true;
            this.PatientAnamnesisLifeLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientAnamnesisLifeLabel.Location = new System.Drawing.Point(18, 17);
            this.PatientAnamnesisLifeLabel.Name = "PatientAnamnesisLifeLabel";
            this.PatientAnamnesisLifeLabel.Size = new System.Drawing.Size(90, 13);
            this.PatientAnamnesisLifeLabel.TabIndex = 4;
            this.PatientAnamnesisLifeLabel.Text = "Анамнез жизни:";
            // 
            // PatientAnamnesisLifeDbcTextBox
            // 
            this.PatientAnamnesisLifeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientAnamnesisLifeDbcTextBox.Location = new System.Drawing.Point(21, 36);
            this.PatientAnamnesisLifeDbcTextBox.Multiline = true;
            this.PatientAnamnesisLifeDbcTextBox.Name = "PatientAnamnesisLifeDbcTextBox";
            this.PatientAnamnesisLifeDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.PatientAnamnesisLifeDbcTextBox.Size = new System.Drawing.Size(447, 75);
            this.PatientAnamnesisLifeDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionPatientAnamnesisLifeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = (System.Drawing.Image)AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PatientAnamnesisLifeLabel);
            this.Controls.Add(this.PatientAnamnesisLifeDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaSectionPatientAnamnesisLifeForm";
            this.Size = new System.Drawing.Size(490, 129);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
