namespace AKUZ.Client
{
	partial class CdaDgnProtocolextractForm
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

		private System.Windows.Forms.Label AnamnezLabel;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox;
		private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVcLibLinkBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label MkbLabel;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusMk291qg5lnVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(3, 87);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(60, 13);
            this.AnamnezLabel.TabIndex = 0;
            this.AnamnezLabel.Text = "Описание:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(6, 106);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(525, 90);
            this.MkbDescDbcTextBox.TabIndex = 1;
            // 
            // EhrRusMk291qg5lnVcLibLinkBox
            // 
            this.EhrRusMk291qg5lnVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVcLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVcLibLinkBox.Location = new System.Drawing.Point(6, 22);
            this.EhrRusMk291qg5lnVcLibLinkBox.Name = "EhrRusMk291qg5lnVcLibLinkBox";
            this.EhrRusMk291qg5lnVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
            this.EhrRusMk291qg5lnVcLibLinkBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(211, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Вид нозологической единицы диагноза:";
            // 
            // mkbCodeLinkBox
            // 
            this.mkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox.EnteredText = "";
            this.mkbCodeLinkBox.Location = new System.Drawing.Point(6, 64);
            this.mkbCodeLinkBox.Name = "mkbCodeLinkBox";
            this.mkbCodeLinkBox.Size = new System.Drawing.Size(525, 20);
            this.mkbCodeLinkBox.TabIndex = 10;
            this.mkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(3, 45);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(65, 13);
            this.MkbLabel.TabIndex = 9;
            this.MkbLabel.Text = "Шифр МКБ:";
            // 
            // CdaDgnProtocolextractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusMk291qg5lnVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 205);
            this.MinimumSize = new System.Drawing.Size(542, 205);
            this.Name = "CdaDgnProtocolextractForm";
            this.Size = new System.Drawing.Size(542, 205);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
