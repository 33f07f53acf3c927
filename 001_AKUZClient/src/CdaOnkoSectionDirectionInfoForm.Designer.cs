namespace AKUZ.Client
{
	partial class CdaOnkoSectionDirectionInfoForm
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
			this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
			this.EhrRusC43VOPU4HSLabel = new System.Windows.Forms.Label();
			this.EhrRusRe5497lfe4Label = new System.Windows.Forms.Label();
			this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
			this.EhrRusCncm76clkeLabel = new System.Windows.Forms.Label();
			this.MenstrualDateLabel = new System.Windows.Forms.Label();
			this.MenopauseLabel = new System.Windows.Forms.Label();
			this.BiologicalResearchTaskLabel = new System.Windows.Forms.Label();
			this.AnamnesisLabel = new System.Windows.Forms.Label();
			this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusC43VOPU4HSVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusRe5497lfe4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusCncm76clkeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MenstrualDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MenopauseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.BiologicalResearchTaskDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusUfv619e3suLabel
			// 
			this.EhrRusUfv619e3suLabel.AutoSize = true;
			this.EhrRusUfv619e3suLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point(3, 6);
			this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
			this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size(173, 13);
			this.EhrRusUfv619e3suLabel.TabIndex = 0;
			this.EhrRusUfv619e3suLabel.Text = "Виды медицинских направлений";
			// 
			// EhrRusC43VOPU4HSLabel
			// 
			this.EhrRusC43VOPU4HSLabel.AutoSize = true;
			this.EhrRusC43VOPU4HSLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC43VOPU4HSLabel.Location = new System.Drawing.Point(3, 31);
			this.EhrRusC43VOPU4HSLabel.Name = "EhrRusC43VOPU4HSLabel";
			this.EhrRusC43VOPU4HSLabel.Size = new System.Drawing.Size(262, 13);
			this.EhrRusC43VOPU4HSLabel.TabIndex = 2;
			this.EhrRusC43VOPU4HSLabel.Text = "Дополнительные методы обследования пациента";
			// 
			// EhrRusRe5497lfe4Label
			// 
			this.EhrRusRe5497lfe4Label.AutoSize = true;
			this.EhrRusRe5497lfe4Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusRe5497lfe4Label.Location = new System.Drawing.Point(3, 56);
			this.EhrRusRe5497lfe4Label.Name = "EhrRusRe5497lfe4Label";
			this.EhrRusRe5497lfe4Label.Size = new System.Drawing.Size(184, 13);
			this.EhrRusRe5497lfe4Label.TabIndex = 4;
			this.EhrRusRe5497lfe4Label.Text = "Типы лабораторных исследований";
			// 
			// EhrRusQbreemvdruLabel
			// 
			this.EhrRusQbreemvdruLabel.AutoSize = true;
			this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(3, 81);
			this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
			this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(269, 13);
			this.EhrRusQbreemvdruLabel.TabIndex = 6;
			this.EhrRusQbreemvdruLabel.Text = "Инструментальное диагностическое исследование";
			// 
			// EhrRusCncm76clkeLabel
			// 
			this.EhrRusCncm76clkeLabel.AutoSize = true;
			this.EhrRusCncm76clkeLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusCncm76clkeLabel.Location = new System.Drawing.Point(3, 106);
			this.EhrRusCncm76clkeLabel.Name = "EhrRusCncm76clkeLabel";
			this.EhrRusCncm76clkeLabel.Size = new System.Drawing.Size(172, 13);
			this.EhrRusCncm76clkeLabel.TabIndex = 8;
			this.EhrRusCncm76clkeLabel.Text = "Справочник типов консультаций";
			// 
			// MenstrualDateLabel
			// 
			this.MenstrualDateLabel.AutoSize = true;
			this.MenstrualDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.MenstrualDateLabel.Location = new System.Drawing.Point(3, 131);
			this.MenstrualDateLabel.Name = "MenstrualDateLabel";
			this.MenstrualDateLabel.Size = new System.Drawing.Size(159, 13);
			this.MenstrualDateLabel.TabIndex = 10;
			this.MenstrualDateLabel.Text = "Дата последней менструации";
			// 
			// MenopauseLabel
			// 
			this.MenopauseLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MenopauseLabel.AutoSize = true;
			this.MenopauseLabel.BackColor = System.Drawing.Color.Transparent;
			this.MenopauseLabel.Location = new System.Drawing.Point(424, 131);
			this.MenopauseLabel.Name = "MenopauseLabel";
			this.MenopauseLabel.Size = new System.Drawing.Size(89, 13);
			this.MenopauseLabel.TabIndex = 12;
			this.MenopauseLabel.Text = "Менопауза (лет)";
			// 
			// BiologicalResearchTaskLabel
			// 
			this.BiologicalResearchTaskLabel.AutoSize = true;
			this.BiologicalResearchTaskLabel.BackColor = System.Drawing.Color.Transparent;
			this.BiologicalResearchTaskLabel.Location = new System.Drawing.Point(3, 157);
			this.BiologicalResearchTaskLabel.Name = "BiologicalResearchTaskLabel";
			this.BiologicalResearchTaskLabel.Size = new System.Drawing.Size(263, 13);
			this.BiologicalResearchTaskLabel.TabIndex = 14;
			this.BiologicalResearchTaskLabel.Text = "Задача исследования биологического материала:";
			// 
			// AnamnesisLabel
			// 
			this.AnamnesisLabel.AutoSize = true;
			this.AnamnesisLabel.BackColor = System.Drawing.Color.Transparent;
			this.AnamnesisLabel.Location = new System.Drawing.Point(3, 252);
			this.AnamnesisLabel.Name = "AnamnesisLabel";
			this.AnamnesisLabel.Size = new System.Drawing.Size(293, 13);
			this.AnamnesisLabel.TabIndex = 16;
			this.AnamnesisLabel.Text = "Краткий анамнез и важнейшие клинические симптомы:";
			// 
			// EhrRusUfv619e3suVCLibLinkBox
			// 
			this.EhrRusUfv619e3suVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
			this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point(298, 2);
			this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
			this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size(295, 20);
			this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusC43VOPU4HSVCLibLinkBox
			// 
			this.EhrRusC43VOPU4HSVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusC43VOPU4HSVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC43VOPU4HSVCLibLinkBox.EnteredText = "";
			this.EhrRusC43VOPU4HSVCLibLinkBox.Location = new System.Drawing.Point(298, 27);
			this.EhrRusC43VOPU4HSVCLibLinkBox.Name = "EhrRusC43VOPU4HSVCLibLinkBox";
			this.EhrRusC43VOPU4HSVCLibLinkBox.Size = new System.Drawing.Size(295, 20);
			this.EhrRusC43VOPU4HSVCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusRe5497lfe4VCLibLinkBox
			// 
			this.EhrRusRe5497lfe4VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusRe5497lfe4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusRe5497lfe4VCLibLinkBox.EnteredText = "";
			this.EhrRusRe5497lfe4VCLibLinkBox.Location = new System.Drawing.Point(298, 52);
			this.EhrRusRe5497lfe4VCLibLinkBox.Name = "EhrRusRe5497lfe4VCLibLinkBox";
			this.EhrRusRe5497lfe4VCLibLinkBox.Size = new System.Drawing.Size(295, 20);
			this.EhrRusRe5497lfe4VCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusQbreemvdruVCLibLinkBox
			// 
			this.EhrRusQbreemvdruVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";
			this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(298, 77);
			this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
			this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(295, 20);
			this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusCncm76clkeVCLibLinkBox
			// 
			this.EhrRusCncm76clkeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusCncm76clkeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusCncm76clkeVCLibLinkBox.EnteredText = "";
			this.EhrRusCncm76clkeVCLibLinkBox.Location = new System.Drawing.Point(298, 102);
			this.EhrRusCncm76clkeVCLibLinkBox.Name = "EhrRusCncm76clkeVCLibLinkBox";
			this.EhrRusCncm76clkeVCLibLinkBox.Size = new System.Drawing.Size(295, 20);
			this.EhrRusCncm76clkeVCLibLinkBox.TabIndex = 9;
			// 
			// MenstrualDateVCLibDateBox
			// 
			this.MenstrualDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MenstrualDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.MenstrualDateVCLibDateBox.Location = new System.Drawing.Point(298, 128);
			this.MenstrualDateVCLibDateBox.Name = "MenstrualDateVCLibDateBox";
			this.MenstrualDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.MenstrualDateVCLibDateBox.TabIndex = 11;
			// 
			// MenopauseAKUZNumBox
			// 
			this.MenopauseAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MenopauseAKUZNumBox.Editing = false;
			this.MenopauseAKUZNumBox.Location = new System.Drawing.Point(519, 128);
			this.MenopauseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.MenopauseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MenopauseAKUZNumBox.Name = "MenopauseAKUZNumBox";
			this.MenopauseAKUZNumBox.Size = new System.Drawing.Size(74, 20);
			this.MenopauseAKUZNumBox.TabIndex = 13;
			// 
			// BiologicalResearchTaskDbcTextBox
			// 
			this.BiologicalResearchTaskDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.BiologicalResearchTaskDbcTextBox.Location = new System.Drawing.Point(3, 173);
			this.BiologicalResearchTaskDbcTextBox.Multiline = true;
			this.BiologicalResearchTaskDbcTextBox.Name = "BiologicalResearchTaskDbcTextBox";
			this.BiologicalResearchTaskDbcTextBox.Size = new System.Drawing.Size(590, 69);
			this.BiologicalResearchTaskDbcTextBox.TabIndex = 15;
			// 
			// AnamnesisDbcTextBox
			// 
			this.AnamnesisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.AnamnesisDbcTextBox.Location = new System.Drawing.Point(3, 268);
			this.AnamnesisDbcTextBox.Multiline = true;
			this.AnamnesisDbcTextBox.Name = "AnamnesisDbcTextBox";
			this.AnamnesisDbcTextBox.Size = new System.Drawing.Size(590, 69);
			this.AnamnesisDbcTextBox.TabIndex = 17;
			// 
			// CdaOnkoSectionDirectionInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.MenstrualDateVCLibDateBox);
			this.Controls.Add(this.MenopauseAKUZNumBox);
			this.Controls.Add(this.AnamnesisDbcTextBox);
			this.Controls.Add(this.BiologicalResearchTaskDbcTextBox);
			this.Controls.Add(this.EhrRusUfv619e3suLabel);
			this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
			this.Controls.Add(this.EhrRusC43VOPU4HSLabel);
			this.Controls.Add(this.EhrRusC43VOPU4HSVCLibLinkBox);
			this.Controls.Add(this.EhrRusRe5497lfe4Label);
			this.Controls.Add(this.EhrRusRe5497lfe4VCLibLinkBox);
			this.Controls.Add(this.EhrRusQbreemvdruLabel);
			this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
			this.Controls.Add(this.EhrRusCncm76clkeLabel);
			this.Controls.Add(this.EhrRusCncm76clkeVCLibLinkBox);
			this.Controls.Add(this.MenstrualDateLabel);
			this.Controls.Add(this.MenopauseLabel);
			this.Controls.Add(this.BiologicalResearchTaskLabel);
			this.Controls.Add(this.AnamnesisLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(596, 340);
			this.Name = "CdaOnkoSectionDirectionInfoForm";
			this.Size = new System.Drawing.Size(596, 340);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC43VOPU4HSVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusRe5497lfe4VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusCncm76clkeVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox MenstrualDateVCLibDateBox;
		private PriteTra.UI.AKUZNumBox MenopauseAKUZNumBox;
		private PriteTra.UI.DbcTextBox BiologicalResearchTaskDbcTextBox;
		private PriteTra.UI.DbcTextBox AnamnesisDbcTextBox;
		private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
		private System.Windows.Forms.Label EhrRusC43VOPU4HSLabel;
		private System.Windows.Forms.Label EhrRusRe5497lfe4Label;
		private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
		private System.Windows.Forms.Label EhrRusCncm76clkeLabel;
		private System.Windows.Forms.Label MenstrualDateLabel;
		private System.Windows.Forms.Label MenopauseLabel;
		private System.Windows.Forms.Label BiologicalResearchTaskLabel;
		private System.Windows.Forms.Label AnamnesisLabel;
	}
}
