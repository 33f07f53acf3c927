namespace AKUZ.Client
{
	public partial class CdaDocumentEncodingListForm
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
			this.EhrRusSlm365Label = new System.Windows.Forms.Label();
			this.DocumentissueDateLabel = new System.Windows.Forms.Label();
			this.DocNumbLabel = new System.Windows.Forms.Label();
			this.EhrRusSem6v1p9kjLabel = new System.Windows.Forms.Label();
			this.PeriodStartLabel = new System.Windows.Forms.Label();
			this.PeriodEndLabel = new System.Windows.Forms.Label();
			this.LinkMISLabel = new System.Windows.Forms.Label();
			this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DocumentissueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DocNumbDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusSem6v1p9kjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PeriodStartVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PeriodEndDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LinkMISDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusSlm365Label
			// 
			this.EhrRusSlm365Label.AutoSize = true;
			this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 11);
			this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
			this.EhrRusSlm365Label.Size = new System.Drawing.Size(170, 13);
			this.EhrRusSlm365Label.TabIndex = 2;
			this.EhrRusSlm365Label.Text = "Виды медицинских документов:";
			// 
			// DocumentissueDateLabel
			// 
			this.DocumentissueDateLabel.AutoSize = true;
			this.DocumentissueDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocumentissueDateLabel.Location = new System.Drawing.Point(12, 45);
			this.DocumentissueDateLabel.Name = "DocumentissueDateLabel";
			this.DocumentissueDateLabel.Size = new System.Drawing.Size(133, 13);
			this.DocumentissueDateLabel.TabIndex = 4;
			this.DocumentissueDateLabel.Text = "Дата выдачи документа:";
			// 
			// DocNumbLabel
			// 
			this.DocNumbLabel.AutoSize = true;
			this.DocNumbLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocNumbLabel.Location = new System.Drawing.Point(12, 76);
			this.DocNumbLabel.Name = "DocNumbLabel";
			this.DocNumbLabel.Size = new System.Drawing.Size(101, 13);
			this.DocNumbLabel.TabIndex = 6;
			this.DocNumbLabel.Text = "Номер документа:";
			// 
			// EhrRusSem6v1p9kjLabel
			// 
			this.EhrRusSem6v1p9kjLabel.AutoSize = true;
			this.EhrRusSem6v1p9kjLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusSem6v1p9kjLabel.Location = new System.Drawing.Point(12, 110);
			this.EhrRusSem6v1p9kjLabel.Name = "EhrRusSem6v1p9kjLabel";
			this.EhrRusSem6v1p9kjLabel.Size = new System.Drawing.Size(100, 13);
			this.EhrRusSem6v1p9kjLabel.TabIndex = 8;
			this.EhrRusSem6v1p9kjLabel.Text = "Типы документов:";
			// 
			// PeriodStartLabel
			// 
			this.PeriodStartLabel.AutoSize = true;
			this.PeriodStartLabel.BackColor = System.Drawing.Color.Transparent;
			this.PeriodStartLabel.Location = new System.Drawing.Point(12, 135);
			this.PeriodStartLabel.Name = "PeriodStartLabel";
			this.PeriodStartLabel.Size = new System.Drawing.Size(152, 13);
			this.PeriodStartLabel.TabIndex = 10;
			this.PeriodStartLabel.Text = "Срок недееспособности(От):";
			// 
			// PeriodEndLabel
			// 
			this.PeriodEndLabel.AutoSize = true;
			this.PeriodEndLabel.BackColor = System.Drawing.Color.Transparent;
			this.PeriodEndLabel.Location = new System.Drawing.Point(12, 160);
			this.PeriodEndLabel.Name = "PeriodEndLabel";
			this.PeriodEndLabel.Size = new System.Drawing.Size(154, 13);
			this.PeriodEndLabel.TabIndex = 12;
			this.PeriodEndLabel.Text = "Срок недееспособности(До):";
			// 
			// LinkMISLabel
			// 
			this.LinkMISLabel.AutoSize = true;
			this.LinkMISLabel.BackColor = System.Drawing.Color.Transparent;
			this.LinkMISLabel.Location = new System.Drawing.Point(12, 194);
			this.LinkMISLabel.Name = "LinkMISLabel";
			this.LinkMISLabel.Size = new System.Drawing.Size(372, 13);
			this.LinkMISLabel.TabIndex = 14;
			this.LinkMISLabel.Text = "Ссылка на электронный документ (уникальный идентификатор в МИС):";
			// 
			// EhrRusSlm365VCLibLinkBox
			// 
			this.EhrRusSlm365VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
			this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(240, 11);
			this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
			this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusSlm365VCLibLinkBox.TabIndex = 0;
			// 
			// DocumentissueDateVCLibDateBox
			// 
			this.DocumentissueDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DocumentissueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DocumentissueDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DocumentissueDateVCLibDateBox.Location = new System.Drawing.Point(240, 45);
			this.DocumentissueDateVCLibDateBox.Name = "DocumentissueDateVCLibDateBox";
			this.DocumentissueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DocumentissueDateVCLibDateBox.TabIndex = 1;
			// 
			// DocNumbDbcTextBox
			// 
			this.DocNumbDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DocNumbDbcTextBox.Location = new System.Drawing.Point(240, 76);
			this.DocNumbDbcTextBox.Name = "DocNumbDbcTextBox";
			this.DocNumbDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.DocNumbDbcTextBox.TabIndex = 2;
			// 
			// EhrRusSem6v1p9kjVCLibLinkBox
			// 
			this.EhrRusSem6v1p9kjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusSem6v1p9kjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSem6v1p9kjVCLibLinkBox.EnteredText = "";
			this.EhrRusSem6v1p9kjVCLibLinkBox.Location = new System.Drawing.Point(240, 110);
			this.EhrRusSem6v1p9kjVCLibLinkBox.Name = "EhrRusSem6v1p9kjVCLibLinkBox";
			this.EhrRusSem6v1p9kjVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusSem6v1p9kjVCLibLinkBox.TabIndex = 3;
			// 
			// PeriodStartVCLibDateBox
			// 
			this.PeriodStartVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PeriodStartVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PeriodStartVCLibDateBox.EditTextInShortDateFromat = true;
			this.PeriodStartVCLibDateBox.Location = new System.Drawing.Point(240, 135);
			this.PeriodStartVCLibDateBox.Name = "PeriodStartVCLibDateBox";
			this.PeriodStartVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.PeriodStartVCLibDateBox.TabIndex = 4;
			// 
			// PeriodEndDbcTextBox
			// 
			this.PeriodEndDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PeriodEndDbcTextBox.Location = new System.Drawing.Point(240, 160);
			this.PeriodEndDbcTextBox.Name = "PeriodEndDbcTextBox";
			this.PeriodEndDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.PeriodEndDbcTextBox.TabIndex = 5;
			// 
			// LinkMISDbcTextBox
			// 
			this.LinkMISDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LinkMISDbcTextBox.Location = new System.Drawing.Point(15, 220);
			this.LinkMISDbcTextBox.Name = "LinkMISDbcTextBox";
			this.LinkMISDbcTextBox.Size = new System.Drawing.Size(449, 20);
			this.LinkMISDbcTextBox.TabIndex = 6;
			// 
			// CdaDocumentEncodingListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusSlm365Label);
			this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
			this.Controls.Add(this.DocumentissueDateLabel);
			this.Controls.Add(this.DocumentissueDateVCLibDateBox);
			this.Controls.Add(this.DocNumbLabel);
			this.Controls.Add(this.DocNumbDbcTextBox);
			this.Controls.Add(this.EhrRusSem6v1p9kjLabel);
			this.Controls.Add(this.EhrRusSem6v1p9kjVCLibLinkBox);
			this.Controls.Add(this.PeriodStartLabel);
			this.Controls.Add(this.PeriodStartVCLibDateBox);
			this.Controls.Add(this.PeriodEndLabel);
			this.Controls.Add(this.PeriodEndDbcTextBox);
			this.Controls.Add(this.LinkMISLabel);
			this.Controls.Add(this.LinkMISDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaDocumentEncodingListForm";
			this.Size = new System.Drawing.Size(470, 254);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DocumentissueDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox DocNumbDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSem6v1p9kjVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox PeriodStartVCLibDateBox;
		private PriteTra.UI.DbcTextBox PeriodEndDbcTextBox;
		private PriteTra.UI.DbcTextBox LinkMISDbcTextBox;
		private System.Windows.Forms.Label EhrRusSlm365Label;
		private System.Windows.Forms.Label DocumentissueDateLabel;
		private System.Windows.Forms.Label DocNumbLabel;
		private System.Windows.Forms.Label EhrRusSem6v1p9kjLabel;
		private System.Windows.Forms.Label PeriodStartLabel;
		private System.Windows.Forms.Label PeriodEndLabel;
		private System.Windows.Forms.Label LinkMISLabel;
	}
}
