namespace AKUZ.Client
{
    partial class CdaConcomitantDiseasesForm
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DgnDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DgnMkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DgnMKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DgnMKBDescLabel = new System.Windows.Forms.Label();
            this.DgnDescLabel = new System.Windows.Forms.Label();
            this.DgnMKBCodeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DgnDescDbcTextBox
            // 
            this.DgnDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgnDescDbcTextBox.Location = new System.Drawing.Point(286, 78);
            this.DgnDescDbcTextBox.Multiline = true;
            this.DgnDescDbcTextBox.Name = "DgnDescDbcTextBox";
            this.DgnDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DgnDescDbcTextBox.Size = new System.Drawing.Size(314, 41);
            this.DgnDescDbcTextBox.TabIndex = 2;
            // 
            // DgnMkbCodeLinkBox
            // 
            this.DgnMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgnMkbCodeLinkBox.EnteredText = "";
            this.DgnMkbCodeLinkBox.Location = new System.Drawing.Point(286, 3);
            this.DgnMkbCodeLinkBox.Name = "DgnMkbCodeLinkBox";
            this.DgnMkbCodeLinkBox.Size = new System.Drawing.Size(115, 20);
            this.DgnMkbCodeLinkBox.TabIndex = 0;
            this.DgnMkbCodeLinkBox.OnEdited += new System.EventHandler(this.DgnMkbCodeLinkBox_OnEdited);
            // 
            // DgnMKBDescDbcTextBox
            // 
            this.DgnMKBDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgnMKBDescDbcTextBox.ForceReadOnly = true;
            this.DgnMKBDescDbcTextBox.Location = new System.Drawing.Point(286, 29);
            this.DgnMKBDescDbcTextBox.Multiline = true;
            this.DgnMKBDescDbcTextBox.Name = "DgnMKBDescDbcTextBox";
            this.DgnMKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DgnMKBDescDbcTextBox.Size = new System.Drawing.Size(314, 43);
            this.DgnMKBDescDbcTextBox.TabIndex = 1;
            // 
            // DgnMKBDescLabel
            // 
            this.DgnMKBDescLabel.AutoSize = true;
            this.DgnMKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnMKBDescLabel.Location = new System.Drawing.Point(3, 32);
            this.DgnMKBDescLabel.Name = "DgnMKBDescLabel";
            this.DgnMKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.DgnMKBDescLabel.TabIndex = 14;
            this.DgnMKBDescLabel.Text = "Описание МКБ:";
            // 
            // DgnDescLabel
            // 
            this.DgnDescLabel.AutoSize = true;
            this.DgnDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnDescLabel.Location = new System.Drawing.Point(3, 81);
            this.DgnDescLabel.Name = "DgnDescLabel";
            this.DgnDescLabel.Size = new System.Drawing.Size(274, 13);
            this.DgnDescLabel.TabIndex = 12;
            this.DgnDescLabel.Text = "Врачебное описание вида нозологической единицы:";
            // 
            // DgnMKBCodeLabel
            // 
            this.DgnMKBCodeLabel.AutoSize = true;
            this.DgnMKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnMKBCodeLabel.Location = new System.Drawing.Point(3, 5);
            this.DgnMKBCodeLabel.Name = "DgnMKBCodeLabel";
            this.DgnMKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.DgnMKBCodeLabel.TabIndex = 13;
            this.DgnMKBCodeLabel.Text = "Код МКБ:";
            // 
            // CdaConcomitantDiseasesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DgnDescDbcTextBox);
            this.Controls.Add(this.DgnMkbCodeLinkBox);
            this.Controls.Add(this.DgnMKBDescDbcTextBox);
            this.Controls.Add(this.DgnMKBDescLabel);
            this.Controls.Add(this.DgnDescLabel);
            this.Controls.Add(this.DgnMKBCodeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 123);
            this.MinimumSize = new System.Drawing.Size(603, 123);
            this.Name = "CdaConcomitantDiseasesForm";
            this.Size = new System.Drawing.Size(603, 123);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox DgnDescDbcTextBox;
        private PriteTra.UI.MKBCodeLinkBox DgnMkbCodeLinkBox;
        private PriteTra.UI.DbcTextBox DgnMKBDescDbcTextBox;
        private System.Windows.Forms.Label DgnMKBDescLabel;
        private System.Windows.Forms.Label DgnDescLabel;
        private System.Windows.Forms.Label DgnMKBCodeLabel;

    }
}
