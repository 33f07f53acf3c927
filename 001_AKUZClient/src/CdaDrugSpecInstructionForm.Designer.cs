namespace AKUZ.Client
{
    partial class CdaDrugSpecInstructionForm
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
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.SpecInstructionsDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(9, 7);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(98, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            this.EhrRus5p7qt9v2nbLabel.Text = "Особое указание:";
            // 
            // SpecInstructionsDbcTextBox
            // 
            this.SpecInstructionsDbcTextBox.Location = new System.Drawing.Point(3, 26);
            this.SpecInstructionsDbcTextBox.Multiline = true;
            this.SpecInstructionsDbcTextBox.Name = "SpecInstructionsDbcTextBox";
            this.SpecInstructionsDbcTextBox.Size = new System.Drawing.Size(424, 113);
            this.SpecInstructionsDbcTextBox.TabIndex = 15;
            // 
            // CdaDrugSpecInstructionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SpecInstructionsDbcTextBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(500, 163);
            this.MinimumSize = new System.Drawing.Size(382, 0);
            this.Name = "CdaDrugSpecInstructionForm";
            this.Size = new System.Drawing.Size(430, 142);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private PriteTra.UI.DbcTextBox SpecInstructionsDbcTextBox;
    }
}
