namespace AKUZ.Client
{
    partial class PolicySpecialCaseForm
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
            this.SpecialCaseLabel = new System.Windows.Forms.Label();
            this.SpecialCaseDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SpecialCaseLabel
            // 
            this.SpecialCaseLabel.AutoSize = true;
            this.SpecialCaseLabel.Location = new System.Drawing.Point(3, 6);
            this.SpecialCaseLabel.Name = "SpecialCaseLabel";
            this.SpecialCaseLabel.Size = new System.Drawing.Size(87, 13);
            this.SpecialCaseLabel.TabIndex = 127;
            this.SpecialCaseLabel.Text = "Особый случай:";
            // 
            // SpecialCaseDbcBitCheckedListBox
            // 
            this.SpecialCaseDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpecialCaseDbcBitCheckedListBox.CheckOnClick = true;
            this.SpecialCaseDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.SpecialCaseDbcBitCheckedListBox.ItemsList = null;
            this.SpecialCaseDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 24);
            this.SpecialCaseDbcBitCheckedListBox.Name = "SpecialCaseDbcBitCheckedListBox";
            this.SpecialCaseDbcBitCheckedListBox.Size = new System.Drawing.Size(269, 124);
            this.SpecialCaseDbcBitCheckedListBox.TabIndex = 128;
            // 
            // PolicySpecialCaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SpecialCaseLabel);
            this.Controls.Add(this.SpecialCaseDbcBitCheckedListBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(275, 151);
            this.MinimumSize = new System.Drawing.Size(275, 151);
            this.Name = "PolicySpecialCaseForm";
            this.Size = new System.Drawing.Size(275, 151);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcBitCheckedListBox SpecialCaseDbcBitCheckedListBox;
        private System.Windows.Forms.Label SpecialCaseLabel;

    }
}
