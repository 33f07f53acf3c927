namespace AKUZ.Client
{
    partial class CdaSignstudResinfoPathologyForm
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
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(1, 48);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(60, 13);
            this.DocNumberLabel.TabIndex = 2;
            this.DocNumberLabel.Text = "Описание:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Enabled = false;
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(3, 67);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(436, 98);
            this.MkbDescDbcTextBox.TabIndex = 3;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(3, 25);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(436, 20);
            this.MkbCodeLinkBox.TabIndex = 1;
            this.MkbCodeLinkBox.OnEdited += MkbCodeLinkBox_OnEdited;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(1, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Код МКБ:";
            // 
            // CdaSignstudResinfoPathologyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(442, 168);
            this.MinimumSize = new System.Drawing.Size(442, 168);
            this.Name = "CdaSignstudResinfoPathologyForm";
            this.Size = new System.Drawing.Size(442, 168);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private System.Windows.Forms.Label DocNumberLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
        private System.Windows.Forms.Label label1;
    }
}
