namespace AKUZ.Client
{
    partial class CdaVimisSpecialInstructionsForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SpecialInstructionsLabel = new System.Windows.Forms.Label();
            this.SpecialInstructionsDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SpecialInstructionsLabel
            // 
            this.SpecialInstructionsLabel.AutoSize = true;
            this.SpecialInstructionsLabel.Location = new System.Drawing.Point(15, 14);
            this.SpecialInstructionsLabel.Name = "SpecialInstructionsLabel";
            this.SpecialInstructionsLabel.Size = new System.Drawing.Size(100, 13);
            this.SpecialInstructionsLabel.TabIndex = 2;
            this.SpecialInstructionsLabel.Text = "Особые указания:";
            // 
            // SpecialInstructionsDbcTextBox
            // 
            this.SpecialInstructionsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialInstructionsDbcTextBox.Location = new System.Drawing.Point(18, 42);
            this.SpecialInstructionsDbcTextBox.Multiline = true;
            this.SpecialInstructionsDbcTextBox.Name = "SpecialInstructionsDbcTextBox";
            this.SpecialInstructionsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.SpecialInstructionsDbcTextBox.Size = new System.Drawing.Size(453, 85);
            this.SpecialInstructionsDbcTextBox.TabIndex = 3;
            // 
            // CdaVimisSpecialInstructionsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.SpecialInstructionsLabel);
            this.Controls.Add(this.SpecialInstructionsDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "CdaVimisSpecialInstructionsForm";
            this.Size = new System.Drawing.Size(490, 149);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox SpecialInstructionsDbcTextBox;
        private System.Windows.Forms.Label SpecialInstructionsLabel;
    }
}
