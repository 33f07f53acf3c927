namespace AKUZ.Client
{
	partial class CdaSectionResinstrMedCertForm
	{
        private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {components.Dispose();}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
            this.ResearchTimeLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.ReferenceDocLinkLabel = new System.Windows.Forms.Label();
            this.ReferenceDocExtensionLinkLabel = new System.Windows.Forms.Label();
            this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceDocLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceDocExtensionLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusQbreemvdruLabel
            // 
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(7, 3);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(104, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 4;
            this.EhrRusQbreemvdruLabel.Text = "Тип исследования:";
            // 
            // ResearchTimeLabel
            // 
            this.ResearchTimeLabel.AutoSize = true;
            this.ResearchTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchTimeLabel.Location = new System.Drawing.Point(7, 28);
            this.ResearchTimeLabel.Name = "ResearchTimeLabel";
            this.ResearchTimeLabel.Size = new System.Drawing.Size(183, 13);
            this.ResearchTimeLabel.TabIndex = 6;
            this.ResearchTimeLabel.Text = "Время выполнения исследования:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point(7, 53);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 8;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // ReferenceDocLinkLabel
            // 
            this.ReferenceDocLinkLabel.AutoSize = true;
            this.ReferenceDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceDocLinkLabel.Location = new System.Drawing.Point(7, 102);
            this.ReferenceDocLinkLabel.Name = "ReferenceDocLinkLabel";
            this.ReferenceDocLinkLabel.Size = new System.Drawing.Size(241, 13);
            this.ReferenceDocLinkLabel.TabIndex = 10;
            this.ReferenceDocLinkLabel.Text = "Ссылка на исходных документ-исследование:";
            // 
            // ReferenceDocExtensionLinkLabel
            // 
            this.ReferenceDocExtensionLinkLabel.AutoSize = true;
            this.ReferenceDocExtensionLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceDocExtensionLinkLabel.Location = new System.Drawing.Point(7, 127);
            this.ReferenceDocExtensionLinkLabel.Name = "ReferenceDocExtensionLinkLabel";
            this.ReferenceDocExtensionLinkLabel.Size = new System.Drawing.Size(310, 13);
            this.ReferenceDocExtensionLinkLabel.TabIndex = 12;
            this.ReferenceDocExtensionLinkLabel.Text = "Ссылка на исходный документ-исследование, расширение:";
            // 
            // EhrRusQbreemvdruVCLibLinkBox
            // 
            this.EhrRusQbreemvdruVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
            this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(333, 3);
            this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
            this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 0;
            // 
            // ResearchTimeVCLibDateBox
            // 
            this.ResearchTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchTimeVCLibDateBox.Location = new System.Drawing.Point(333, 28);
            this.ResearchTimeVCLibDateBox.Name = "ResearchTimeVCLibDateBox";
            this.ResearchTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResearchTimeVCLibDateBox.TabIndex = 1;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(333, 53);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(224, 43);
            this.ConclusionDbcTextBox.TabIndex = 3;
            // 
            // ReferenceDocLinkDbcTextBox
            // 
            this.ReferenceDocLinkDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceDocLinkDbcTextBox.Location = new System.Drawing.Point(333, 102);
            this.ReferenceDocLinkDbcTextBox.Name = "ReferenceDocLinkDbcTextBox";
            this.ReferenceDocLinkDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ReferenceDocLinkDbcTextBox.TabIndex = 4;
            // 
            // ReferenceDocExtensionLinkDbcTextBox
            // 
            this.ReferenceDocExtensionLinkDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceDocExtensionLinkDbcTextBox.Location = new System.Drawing.Point(333, 127);
            this.ReferenceDocExtensionLinkDbcTextBox.Name = "ReferenceDocExtensionLinkDbcTextBox";
            this.ReferenceDocExtensionLinkDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ReferenceDocExtensionLinkDbcTextBox.TabIndex = 5;
            // 
            // ResTimeVcLibDateBox
            // 
            this.ResTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResTimeVcLibDateBox.ButtonVisible = false;
            this.ResTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ResTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ResTimeVcLibDateBox.Location = new System.Drawing.Point(459, 28);
            this.ResTimeVcLibDateBox.Name = "ResTimeVcLibDateBox";
            this.ResTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.ResTimeVcLibDateBox.TabIndex = 2;
            // 
            // CdaSectionResinstrMedCertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ResTimeVcLibDateBox);
            this.Controls.Add(this.EhrRusQbreemvdruLabel);
            this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
            this.Controls.Add(this.ResearchTimeLabel);
            this.Controls.Add(this.ResearchTimeVCLibDateBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.ReferenceDocLinkLabel);
            this.Controls.Add(this.ReferenceDocLinkDbcTextBox);
            this.Controls.Add(this.ReferenceDocExtensionLinkLabel);
            this.Controls.Add(this.ReferenceDocExtensionLinkDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(2000, 151);
            this.MinimumSize = new System.Drawing.Size(563, 151);
            this.Name = "CdaSectionResinstrMedCertForm";
            this.Size = new System.Drawing.Size(563, 151);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ResearchTimeVCLibDateBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.DbcTextBox ReferenceDocLinkDbcTextBox;
        private PriteTra.UI.DbcTextBox ReferenceDocExtensionLinkDbcTextBox;
        private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
        private System.Windows.Forms.Label ResearchTimeLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label ReferenceDocLinkLabel;
        private System.Windows.Forms.Label ReferenceDocExtensionLinkLabel;
        private PriteTra.UI.VCLibDateBox ResTimeVcLibDateBox;
	}
}
