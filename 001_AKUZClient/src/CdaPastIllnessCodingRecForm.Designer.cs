namespace AKUZ.Client
{
	partial class CdaPastIllnessCodingRecForm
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
			this.EhrRusMkb308Label = new System.Windows.Forms.Label();
			this.YearStartDiseaseLabel = new System.Windows.Forms.Label();
			this.YearEndDiseaseLabel = new System.Windows.Forms.Label();
			this.YearStartDiseaseVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.YearEndDiseaseVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbDescLabel = new System.Windows.Forms.Label();
			this.mkbCodeLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusMkb308Label
			// 
			this.EhrRusMkb308Label.AutoSize = true;
			this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusMkb308Label.Location = new System.Drawing.Point(3, 16);
			this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
			this.EhrRusMkb308Label.Size = new System.Drawing.Size(79, 13);
			this.EhrRusMkb308Label.TabIndex = 2;
			this.EhrRusMkb308Label.Text = "МКБ Версия 2";
			// 
			// YearStartDiseaseLabel
			// 
			this.YearStartDiseaseLabel.AutoSize = true;
			this.YearStartDiseaseLabel.BackColor = System.Drawing.Color.Transparent;
			this.YearStartDiseaseLabel.Location = new System.Drawing.Point(3, 125);
			this.YearStartDiseaseLabel.Name = "YearStartDiseaseLabel";
			this.YearStartDiseaseLabel.Size = new System.Drawing.Size(135, 13);
			this.YearStartDiseaseLabel.TabIndex = 4;
			this.YearStartDiseaseLabel.Text = "Год начала заболевания:";
			// 
			// YearEndDiseaseLabel
			// 
			this.YearEndDiseaseLabel.AutoSize = true;
			this.YearEndDiseaseLabel.BackColor = System.Drawing.Color.Transparent;
			this.YearEndDiseaseLabel.Location = new System.Drawing.Point(3, 155);
			this.YearEndDiseaseLabel.Name = "YearEndDiseaseLabel";
			this.YearEndDiseaseLabel.Size = new System.Drawing.Size(153, 13);
			this.YearEndDiseaseLabel.TabIndex = 6;
			this.YearEndDiseaseLabel.Text = "Год окончания заболевания:";
			// 
			// YearStartDiseaseVCLibDateBox
			// 
			this.YearStartDiseaseVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.YearStartDiseaseVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.YearStartDiseaseVCLibDateBox.EditTextInShortDateFromat = true;
			this.YearStartDiseaseVCLibDateBox.Location = new System.Drawing.Point(221, 125);
			this.YearStartDiseaseVCLibDateBox.Name = "YearStartDiseaseVCLibDateBox";
			this.YearStartDiseaseVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.YearStartDiseaseVCLibDateBox.TabIndex = 1;
			// 
			// YearEndDiseaseVCLibDateBox
			// 
			this.YearEndDiseaseVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.YearEndDiseaseVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.YearEndDiseaseVCLibDateBox.EditTextInShortDateFromat = true;
			this.YearEndDiseaseVCLibDateBox.Location = new System.Drawing.Point(221, 155);
			this.YearEndDiseaseVCLibDateBox.Name = "YearEndDiseaseVCLibDateBox";
			this.YearEndDiseaseVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.YearEndDiseaseVCLibDateBox.TabIndex = 2;
			// 
			// MkbDescDbcTextBox
			// 
			this.MkbDescDbcTextBox.Location = new System.Drawing.Point(117, 46);
			this.MkbDescDbcTextBox.Multiline = true;
			this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
			this.MkbDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.MkbDescDbcTextBox.Size = new System.Drawing.Size(224, 53);
			this.MkbDescDbcTextBox.TabIndex = 7;
			// 
			// MkbDescLabel
			// 
			this.MkbDescLabel.AutoSize = true;
			this.MkbDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.MkbDescLabel.Location = new System.Drawing.Point(3, 67);
			this.MkbDescLabel.Name = "MkbDescLabel";
			this.MkbDescLabel.Size = new System.Drawing.Size(84, 13);
			this.MkbDescLabel.TabIndex = 8;
			this.MkbDescLabel.Text = "описание МКБ:";
			// 
			// mkbCodeLinkBox1
			// 
			this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mkbCodeLinkBox1.EnteredText = "";
			this.mkbCodeLinkBox1.Location = new System.Drawing.Point(117, 16);
			this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
			this.mkbCodeLinkBox1.Size = new System.Drawing.Size(224, 20);
			this.mkbCodeLinkBox1.TabIndex = 9;
			this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
			// 
			// CdaPastIllnessCodingRecForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.mkbCodeLinkBox1);
			this.Controls.Add(this.MkbDescDbcTextBox);
			this.Controls.Add(this.MkbDescLabel);
			this.Controls.Add(this.EhrRusMkb308Label);
			this.Controls.Add(this.YearStartDiseaseLabel);
			this.Controls.Add(this.YearStartDiseaseVCLibDateBox);
			this.Controls.Add(this.YearEndDiseaseLabel);
			this.Controls.Add(this.YearEndDiseaseVCLibDateBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaPastIllnessCodingRecForm";
			this.Size = new System.Drawing.Size(363, 275);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibDateBox YearStartDiseaseVCLibDateBox;
		private PriteTra.UI.VCLibDateBox YearEndDiseaseVCLibDateBox;
		private System.Windows.Forms.Label EhrRusMkb308Label;
		private System.Windows.Forms.Label YearStartDiseaseLabel;
		private System.Windows.Forms.Label YearEndDiseaseLabel;
		private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
		private System.Windows.Forms.Label MkbDescLabel;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox1;

	}
}
