namespace AKUZ.Client
{
    partial class CdaDgnRouteToConsForm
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

        private void InitializeComponent()
        {
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.MKBDescLabel = new System.Windows.Forms.Label();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.mkbCodeLinkBox1 = new global::PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DescriptionLabel.Location = new System.Drawing.Point(12, 10);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(192, 13);
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "Описание нозологической единицы:";
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(12, 35);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 2;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // MKBDescLabel
            // 
            this.MKBDescLabel.AutoSize = true;
            this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBDescLabel.Location = new System.Drawing.Point(12, 62);
            this.MKBDescLabel.Name = "MKBDescLabel";
            this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MKBDescLabel.TabIndex = 4;
            this.MKBDescLabel.Text = "Описание МКБ:";
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(378, 20);
            this.DescriptionDbcTextBox.TabIndex = 0;
            // 
            // MKBDescDbcTextBox
            // 
            this.MKBDescDbcTextBox.ForceReadOnly = true;
            this.MKBDescDbcTextBox.Location = new System.Drawing.Point(240, 62);
            this.MKBDescDbcTextBox.Multiline = true;
            this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
            this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MKBDescDbcTextBox.Size = new System.Drawing.Size(378, 54);
            this.MKBDescDbcTextBox.TabIndex = 2;
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(240, 36);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(102, 20);
            this.mkbCodeLinkBox1.TabIndex = 1;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // CdaDgnRouteToConsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox1);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBDescLabel);
            this.Controls.Add(this.MKBDescDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "CdaDgnRouteToConsForm";
            this.Size = new System.Drawing.Size(621, 119);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        private PriteTra.UI.DbcTextBox MKBDescDbcTextBox;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.Label MKBCodeLabel;
        private System.Windows.Forms.Label MKBDescLabel;
        private global::PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox1;
    }
}
