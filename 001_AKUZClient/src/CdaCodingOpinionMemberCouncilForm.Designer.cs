namespace AKUZ.Client
{
    partial class CdaCodingOpinionMemberCouncilForm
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
            this.SpecialOpinionLabel = new System.Windows.Forms.Label();
            this.SpecialOpinionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SpecialOpinionLabel
            // 
            this.SpecialOpinionLabel.AutoSize = true;
            this.SpecialOpinionLabel.BackColor = System.Drawing.Color.Transparent;
            this.SpecialOpinionLabel.Location = new System.Drawing.Point(13, 11);
            this.SpecialOpinionLabel.Name = "SpecialOpinionLabel";
            this.SpecialOpinionLabel.Size = new System.Drawing.Size(89, 13);
            this.SpecialOpinionLabel.TabIndex = 2;
            this.SpecialOpinionLabel.Text = "Особое мнение:";
            // 
            // SpecialOpinionDbcTextBox
            // 
            this.SpecialOpinionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.SpecialOpinionDbcTextBox.Location = new System.Drawing.Point(131, 8);
            this.SpecialOpinionDbcTextBox.Multiline = true;
            this.SpecialOpinionDbcTextBox.Name = "SpecialOpinionDbcTextBox";
            this.SpecialOpinionDbcTextBox.Size = new System.Drawing.Size(356, 61);
            this.SpecialOpinionDbcTextBox.TabIndex = 0;
            // 
            // CdaCodingOpinionMemberCouncilForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SpecialOpinionLabel);
            this.Controls.Add(this.SpecialOpinionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaCodingOpinionMemberCouncilForm";
            this.Size = new System.Drawing.Size(490, 85);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox SpecialOpinionDbcTextBox;
        private System.Windows.Forms.Label SpecialOpinionLabel;







    }
}
