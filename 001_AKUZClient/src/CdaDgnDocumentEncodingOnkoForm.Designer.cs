namespace AKUZ.Client
{
partial class CdaDgnDocumentEncodingOnkoForm
{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label EhrRusSlm365Label;
		private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusSem6v1p9kjLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusSem6v1p9kjVCLibLinkBox;
		private System.Windows.Forms.Label CdaSectionRelatedDocLabel;
		private PriteTra.UI.VCLibLinkBox CdaSectionRelatedDocVCLibLinkBox;
		private System.Windows.Forms.Label DateDocLabel;
		private PriteTra.UI.VCLibDateBox DateDocVCLibDateBox;
		private System.Windows.Forms.Label DocNumLabel;
		private PriteTra.UI.DbcTextBox DocNumDbcTextBox;
		private System.Windows.Forms.Label CardNoteLabel;
		private PriteTra.UI.VCLibLinkBox CardNoteVCLibLinkBox;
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
		this.EhrRusSlm365Label = new System.Windows.Forms.Label();
		this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
		this.EhrRusSem6v1p9kjLabel = new System.Windows.Forms.Label();
		this.EhrRusSem6v1p9kjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
		this.CdaSectionRelatedDocLabel = new System.Windows.Forms.Label();
		this.CdaSectionRelatedDocVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
		this.DateDocLabel = new System.Windows.Forms.Label();
		this.DateDocVCLibDateBox = new PriteTra.UI.VCLibDateBox();
		this.DocNumLabel = new System.Windows.Forms.Label();
		this.DocNumDbcTextBox = new PriteTra.UI.DbcTextBox();
		this.CardNoteLabel = new System.Windows.Forms.Label();
		this.CardNoteVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
		this.SuspendLayout();
		// 
		// EhrRusSlm365Label
		// 
		this.EhrRusSlm365Label.AutoSize = true;
		this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
		this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 10);
		this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
		this.EhrRusSlm365Label.Size = new System.Drawing.Size(170, 13);
		this.EhrRusSlm365Label.TabIndex = 0;
		this.EhrRusSlm365Label.Text = "Виды медицинских документов:";
		// 
		// EhrRusSlm365VCLibLinkBox
		// 
		this.EhrRusSlm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
		this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(240, 10);
		this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
		this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(211, 20);
		this.EhrRusSlm365VCLibLinkBox.TabIndex = 0;
		// 
		// EhrRusSem6v1p9kjLabel
		// 
		this.EhrRusSem6v1p9kjLabel.AutoSize = true;
		this.EhrRusSem6v1p9kjLabel.BackColor = System.Drawing.Color.Transparent;
		this.EhrRusSem6v1p9kjLabel.Location = new System.Drawing.Point(12, 35);
		this.EhrRusSem6v1p9kjLabel.Name = "EhrRusSem6v1p9kjLabel";
		this.EhrRusSem6v1p9kjLabel.Size = new System.Drawing.Size(100, 13);
		this.EhrRusSem6v1p9kjLabel.TabIndex = 2;
		this.EhrRusSem6v1p9kjLabel.Text = "Типы документов:";
		// 
		// EhrRusSem6v1p9kjVCLibLinkBox
		// 
		this.EhrRusSem6v1p9kjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.EhrRusSem6v1p9kjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.EhrRusSem6v1p9kjVCLibLinkBox.EnteredText = "";
		this.EhrRusSem6v1p9kjVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
		this.EhrRusSem6v1p9kjVCLibLinkBox.Name = "EhrRusSem6v1p9kjVCLibLinkBox";
		this.EhrRusSem6v1p9kjVCLibLinkBox.Size = new System.Drawing.Size(211, 20);
		this.EhrRusSem6v1p9kjVCLibLinkBox.TabIndex = 1;
		// 
		// CdaSectionRelatedDocLabel
		// 
		this.CdaSectionRelatedDocLabel.AutoSize = true;
		this.CdaSectionRelatedDocLabel.BackColor = System.Drawing.Color.Transparent;
		this.CdaSectionRelatedDocLabel.Location = new System.Drawing.Point(12, 60);
		this.CdaSectionRelatedDocLabel.Name = "CdaSectionRelatedDocLabel";
		this.CdaSectionRelatedDocLabel.Size = new System.Drawing.Size(126, 13);
		this.CdaSectionRelatedDocLabel.TabIndex = 4;
		this.CdaSectionRelatedDocLabel.Text = "Связанные документы:";
		// 
		// CdaSectionRelatedDocVCLibLinkBox
		// 
		this.CdaSectionRelatedDocVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.CdaSectionRelatedDocVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.CdaSectionRelatedDocVCLibLinkBox.EnteredText = "";
		this.CdaSectionRelatedDocVCLibLinkBox.Location = new System.Drawing.Point(240, 60);
		this.CdaSectionRelatedDocVCLibLinkBox.Name = "CdaSectionRelatedDocVCLibLinkBox";
		this.CdaSectionRelatedDocVCLibLinkBox.Size = new System.Drawing.Size(211, 20);
		this.CdaSectionRelatedDocVCLibLinkBox.TabIndex = 2;
		// 
		// DateDocLabel
		// 
		this.DateDocLabel.AutoSize = true;
		this.DateDocLabel.BackColor = System.Drawing.Color.Transparent;
		this.DateDocLabel.Location = new System.Drawing.Point(12, 85);
		this.DateDocLabel.Name = "DateDocLabel";
		this.DateDocLabel.Size = new System.Drawing.Size(133, 13);
		this.DateDocLabel.TabIndex = 6;
		this.DateDocLabel.Text = "Дата выдачи документа:";
		// 
		// DateDocVCLibDateBox
		// 
		this.DateDocVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.DateDocVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.DateDocVCLibDateBox.EditTextInShortDateFromat = true;
		this.DateDocVCLibDateBox.Location = new System.Drawing.Point(240, 85);
		this.DateDocVCLibDateBox.Name = "DateDocVCLibDateBox";
		this.DateDocVCLibDateBox.Size = new System.Drawing.Size(107, 20);
		this.DateDocVCLibDateBox.TabIndex = 3;
		// 
		// DocNumLabel
		// 
		this.DocNumLabel.AutoSize = true;
		this.DocNumLabel.BackColor = System.Drawing.Color.Transparent;
		this.DocNumLabel.Location = new System.Drawing.Point(12, 110);
		this.DocNumLabel.Name = "DocNumLabel";
		this.DocNumLabel.Size = new System.Drawing.Size(101, 13);
		this.DocNumLabel.TabIndex = 8;
		this.DocNumLabel.Text = "Номер документа:";
		// 
		// DocNumDbcTextBox
		// 
		this.DocNumDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.DocNumDbcTextBox.Location = new System.Drawing.Point(240, 110);
		this.DocNumDbcTextBox.Name = "DocNumDbcTextBox";
		this.DocNumDbcTextBox.Size = new System.Drawing.Size(211, 20);
		this.DocNumDbcTextBox.TabIndex = 4;
		// 
		// CardNoteLabel
		// 
		this.CardNoteLabel.AutoSize = true;
		this.CardNoteLabel.BackColor = System.Drawing.Color.Transparent;
		this.CardNoteLabel.Location = new System.Drawing.Point(12, 135);
		this.CardNoteLabel.Name = "CardNoteLabel";
		this.CardNoteLabel.Size = new System.Drawing.Size(154, 13);
		this.CardNoteLabel.TabIndex = 10;
		this.CardNoteLabel.Text = "Медицинская документация:";
		// 
		// CardNoteVCLibLinkBox
		// 
		this.CardNoteVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.CardNoteVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.CardNoteVCLibLinkBox.EnteredText = "";
		this.CardNoteVCLibLinkBox.Location = new System.Drawing.Point(240, 135);
		this.CardNoteVCLibLinkBox.Name = "CardNoteVCLibLinkBox";
		this.CardNoteVCLibLinkBox.Size = new System.Drawing.Size(211, 20);
		this.CardNoteVCLibLinkBox.TabIndex = 5;
		// 
		// CdaDgnDocumentEncodingOnkoForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.Transparent;
		this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
		this.Controls.Add(this.EhrRusSlm365Label);
		this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
		this.Controls.Add(this.EhrRusSem6v1p9kjLabel);
		this.Controls.Add(this.EhrRusSem6v1p9kjVCLibLinkBox);
		this.Controls.Add(this.CdaSectionRelatedDocLabel);
		this.Controls.Add(this.CdaSectionRelatedDocVCLibLinkBox);
		this.Controls.Add(this.DateDocLabel);
		this.Controls.Add(this.DateDocVCLibDateBox);
		this.Controls.Add(this.DocNumLabel);
		this.Controls.Add(this.DocNumDbcTextBox);
		this.Controls.Add(this.CardNoteLabel);
		this.Controls.Add(this.CardNoteVCLibLinkBox);
		this.FetchMode = PriteTra.UI.FetchMode.Default;
		this.MinimumSize = new System.Drawing.Size(477, 185);
		this.Name = "CdaDgnDocumentEncodingOnkoForm";
		this.Size = new System.Drawing.Size(477, 185);
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion
}
}
