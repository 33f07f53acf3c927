namespace AKUZ.Client
{
    partial class CdaSectionDigestiveSystemForm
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
            this.DigestiveSystemLabel = new System.Windows.Forms.Label();
            this.DigestiveSystemDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DigestiveSystemLabel
            // 
            this.DigestiveSystemLabel.AutoSize = true;
            this.DigestiveSystemLabel.BackColor = System.Drawing.Color.Transparent;
            this.DigestiveSystemLabel.Location = new System.Drawing.Point(14, 19);
            this.DigestiveSystemLabel.Name = "DigestiveSystemLabel";
            this.DigestiveSystemLabel.Size = new System.Drawing.Size(126, 13);
            this.DigestiveSystemLabel.TabIndex = 4;
            this.DigestiveSystemLabel.Text = "Система пищеварения:";
            // 
            // DigestiveSystemDbcTextBox
            // 
            this.DigestiveSystemDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DigestiveSystemDbcTextBox.Location = new System.Drawing.Point(17, 44);
            this.DigestiveSystemDbcTextBox.Multiline = true;
            this.DigestiveSystemDbcTextBox.Name = "DigestiveSystemDbcTextBox";
            this.DigestiveSystemDbcTextBox.Size = new System.Drawing.Size(452, 76);
            this.DigestiveSystemDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionDigestiveSystemForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DigestiveSystemLabel);
            this.Controls.Add(this.DigestiveSystemDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionDigestiveSystemForm";
            this.Size = new System.Drawing.Size(490, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label DigestiveSystemLabel;

        private PriteTra.UI.DbcTextBox DigestiveSystemDbcTextBox;

    }
}
