namespace AKUZ.Client
{
	partial class EmdrMessageForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.Label MessageIDLabel;
			System.Windows.Forms.Label EmdrIDLabel;
			System.Windows.Forms.Label RegistrationDateLabel;
			System.Windows.Forms.Label StoreTillDateLabel;
			System.Windows.Forms.Label WarningsLabel;
			System.Windows.Forms.Label CreatedDateLabel;
			System.Windows.Forms.Label RegistrationStateLabel;
			System.Windows.Forms.Label AssociationTypeLabel;
			System.Windows.Forms.Label DocumentVersionLabel;
			this.MessageIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EmdrIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RegistrationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.StoreTillDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.WarningsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CreatedDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.RegistrationStateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.AssociationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.DocumentVersionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.GipRequestLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ResendMessageLinkLabel = new System.Windows.Forms.LinkLabel();
			MessageIDLabel = new System.Windows.Forms.Label();
			EmdrIDLabel = new System.Windows.Forms.Label();
			RegistrationDateLabel = new System.Windows.Forms.Label();
			StoreTillDateLabel = new System.Windows.Forms.Label();
			WarningsLabel = new System.Windows.Forms.Label();
			CreatedDateLabel = new System.Windows.Forms.Label();
			RegistrationStateLabel = new System.Windows.Forms.Label();
			AssociationTypeLabel = new System.Windows.Forms.Label();
			DocumentVersionLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MessageIDLabel
			// 
			MessageIDLabel.AutoSize = true;
			MessageIDLabel.Location = new System.Drawing.Point(12, 10);
			MessageIDLabel.Name = "MessageIDLabel";
			MessageIDLabel.Size = new System.Drawing.Size(135, 13);
			MessageIDLabel.TabIndex = 0;
			MessageIDLabel.Text = "Идентификатор запроса:";
			// 
			// EmdrIDLabel
			// 
			EmdrIDLabel.AutoSize = true;
			EmdrIDLabel.Location = new System.Drawing.Point(12, 35);
			EmdrIDLabel.Name = "EmdrIDLabel";
			EmdrIDLabel.Size = new System.Drawing.Size(118, 13);
			EmdrIDLabel.TabIndex = 2;
			EmdrIDLabel.Text = "Идентификатор ЭМД:";
			// 
			// RegistrationDateLabel
			// 
			RegistrationDateLabel.AutoSize = true;
			RegistrationDateLabel.Location = new System.Drawing.Point(12, 60);
			RegistrationDateLabel.Name = "RegistrationDateLabel";
			RegistrationDateLabel.Size = new System.Drawing.Size(103, 13);
			RegistrationDateLabel.TabIndex = 4;
			RegistrationDateLabel.Text = "Дата регистрации:";
			// 
			// StoreTillDateLabel
			// 
			StoreTillDateLabel.AutoSize = true;
			StoreTillDateLabel.Location = new System.Drawing.Point(12, 85);
			StoreTillDateLabel.Name = "StoreTillDateLabel";
			StoreTillDateLabel.Size = new System.Drawing.Size(85, 13);
			StoreTillDateLabel.TabIndex = 6;
			StoreTillDateLabel.Text = "Срок хранения:";
			// 
			// WarningsLabel
			// 
			WarningsLabel.AutoSize = true;
			WarningsLabel.Location = new System.Drawing.Point(12, 208);
			WarningsLabel.Name = "WarningsLabel";
			WarningsLabel.Size = new System.Drawing.Size(66, 13);
			WarningsLabel.TabIndex = 8;
			WarningsLabel.Text = "Замечания:";
			// 
			// CreatedDateLabel
			// 
			CreatedDateLabel.AutoSize = true;
			CreatedDateLabel.Location = new System.Drawing.Point(12, 110);
			CreatedDateLabel.Name = "CreatedDateLabel";
			CreatedDateLabel.Size = new System.Drawing.Size(87, 13);
			CreatedDateLabel.TabIndex = 12;
			CreatedDateLabel.Text = "Дата создания:";
			// 
			// RegistrationStateLabel
			// 
			RegistrationStateLabel.AutoSize = true;
			RegistrationStateLabel.Location = new System.Drawing.Point(12, 135);
			RegistrationStateLabel.Name = "RegistrationStateLabel";
			RegistrationStateLabel.Size = new System.Drawing.Size(131, 13);
			RegistrationStateLabel.TabIndex = 14;
			RegistrationStateLabel.Text = "Состояние регистрации:";
			// 
			// AssociationTypeLabel
			// 
			AssociationTypeLabel.AutoSize = true;
			AssociationTypeLabel.Location = new System.Drawing.Point(12, 160);
			AssociationTypeLabel.Name = "AssociationTypeLabel";
			AssociationTypeLabel.Size = new System.Drawing.Size(97, 13);
			AssociationTypeLabel.TabIndex = 16;
			AssociationTypeLabel.Text = "Тип связанности:";
			// 
			// DocumentVersionLabel
			// 
			DocumentVersionLabel.AutoSize = true;
			DocumentVersionLabel.Location = new System.Drawing.Point(12, 185);
			DocumentVersionLabel.Name = "DocumentVersionLabel";
			DocumentVersionLabel.Size = new System.Drawing.Size(104, 13);
			DocumentVersionLabel.TabIndex = 18;
			DocumentVersionLabel.Text = "Версия документа:";
			// 
			// MessageIDDbcTextBox
			// 
			this.MessageIDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MessageIDDbcTextBox.ForceReadOnly = true;
			this.MessageIDDbcTextBox.Location = new System.Drawing.Point(171, 7);
			this.MessageIDDbcTextBox.Name = "MessageIDDbcTextBox";
			this.MessageIDDbcTextBox.Size = new System.Drawing.Size(325, 20);
			this.MessageIDDbcTextBox.TabIndex = 1;
			// 
			// EmdrIDDbcTextBox
			// 
			this.EmdrIDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EmdrIDDbcTextBox.ForceReadOnly = true;
			this.EmdrIDDbcTextBox.Location = new System.Drawing.Point(171, 32);
			this.EmdrIDDbcTextBox.Name = "EmdrIDDbcTextBox";
			this.EmdrIDDbcTextBox.Size = new System.Drawing.Size(325, 20);
			this.EmdrIDDbcTextBox.TabIndex = 3;
			// 
			// RegistrationDateVCLibDateBox
			// 
			this.RegistrationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RegistrationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.RegistrationDateVCLibDateBox.ForceReadOnly = true;
			this.RegistrationDateVCLibDateBox.Location = new System.Drawing.Point(171, 57);
			this.RegistrationDateVCLibDateBox.Name = "RegistrationDateVCLibDateBox";
			this.RegistrationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.RegistrationDateVCLibDateBox.TabIndex = 5;
			// 
			// StoreTillDateVCLibDateBox
			// 
			this.StoreTillDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StoreTillDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.StoreTillDateVCLibDateBox.ForceReadOnly = true;
			this.StoreTillDateVCLibDateBox.Location = new System.Drawing.Point(171, 82);
			this.StoreTillDateVCLibDateBox.Name = "StoreTillDateVCLibDateBox";
			this.StoreTillDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.StoreTillDateVCLibDateBox.TabIndex = 7;
			// 
			// WarningsDbcTextBox
			// 
			this.WarningsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.WarningsDbcTextBox.ForceReadOnly = true;
			this.WarningsDbcTextBox.Location = new System.Drawing.Point(171, 208);
			this.WarningsDbcTextBox.Multiline = true;
			this.WarningsDbcTextBox.Name = "WarningsDbcTextBox";
			this.WarningsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.WarningsDbcTextBox.Size = new System.Drawing.Size(325, 135);
			this.WarningsDbcTextBox.TabIndex = 9;
			// 
			// CreatedDateVCLibDateBox
			// 
			this.CreatedDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CreatedDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.CreatedDateVCLibDateBox.ForceReadOnly = true;
			this.CreatedDateVCLibDateBox.Location = new System.Drawing.Point(171, 107);
			this.CreatedDateVCLibDateBox.Name = "CreatedDateVCLibDateBox";
			this.CreatedDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.CreatedDateVCLibDateBox.TabIndex = 13;
			// 
			// RegistrationStateDbcComboBoxTbl
			// 
			this.RegistrationStateDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.RegistrationStateDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.RegistrationStateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RegistrationStateDbcComboBoxTbl.ForceReadOnly = true;
			this.RegistrationStateDbcComboBoxTbl.FormattingEnabled = true;
			this.RegistrationStateDbcComboBoxTbl.Location = new System.Drawing.Point(171, 132);
			this.RegistrationStateDbcComboBoxTbl.Name = "RegistrationStateDbcComboBoxTbl";
			this.RegistrationStateDbcComboBoxTbl.Size = new System.Drawing.Size(325, 21);
			this.RegistrationStateDbcComboBoxTbl.TabIndex = 15;
			// 
			// AssociationTypeDbcComboBoxTbl
			// 
			this.AssociationTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AssociationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.AssociationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AssociationTypeDbcComboBoxTbl.ForceReadOnly = true;
			this.AssociationTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.AssociationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(171, 157);
			this.AssociationTypeDbcComboBoxTbl.Name = "AssociationTypeDbcComboBoxTbl";
			this.AssociationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(325, 21);
			this.AssociationTypeDbcComboBoxTbl.TabIndex = 17;
			// 
			// DocumentVersionDbcTextBox
			// 
			this.DocumentVersionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DocumentVersionDbcTextBox.ForceReadOnly = true;
			this.DocumentVersionDbcTextBox.Location = new System.Drawing.Point(171, 182);
			this.DocumentVersionDbcTextBox.Name = "DocumentVersionDbcTextBox";
			this.DocumentVersionDbcTextBox.Size = new System.Drawing.Size(325, 20);
			this.DocumentVersionDbcTextBox.TabIndex = 19;
			// 
			// GipRequestLinkLabel
			// 
			this.GipRequestLinkLabel.AutoSize = true;
			this.GipRequestLinkLabel.Location = new System.Drawing.Point(15, 247);
			this.GipRequestLinkLabel.Name = "GipRequestLinkLabel";
			this.GipRequestLinkLabel.Size = new System.Drawing.Size(143, 26);
			this.GipRequestLinkLabel.TabIndex = 20;
			this.GipRequestLinkLabel.TabStop = true;
			this.GipRequestLinkLabel.Text = "Изменить данные в ГИП\r\nи переотправить документ";
			this.GipRequestLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.GipRequestLinkLabel_LinkClicked);
			// 
			// ResendMessageLinkLabel
			// 
			this.ResendMessageLinkLabel.AutoSize = true;
			this.ResendMessageLinkLabel.Location = new System.Drawing.Point(15, 288);
			this.ResendMessageLinkLabel.Name = "ResendMessageLinkLabel";
			this.ResendMessageLinkLabel.Size = new System.Drawing.Size(136, 13);
			this.ResendMessageLinkLabel.TabIndex = 21;
			this.ResendMessageLinkLabel.TabStop = true;
			this.ResendMessageLinkLabel.Text = "Переотправить документ";
			this.ResendMessageLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ResendMessageLinkLabel_LinkClicked);
			// 
			// EmdrMessageForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ResendMessageLinkLabel);
			this.Controls.Add(this.GipRequestLinkLabel);
			this.Controls.Add(MessageIDLabel);
			this.Controls.Add(this.MessageIDDbcTextBox);
			this.Controls.Add(EmdrIDLabel);
			this.Controls.Add(this.EmdrIDDbcTextBox);
			this.Controls.Add(RegistrationDateLabel);
			this.Controls.Add(this.RegistrationDateVCLibDateBox);
			this.Controls.Add(StoreTillDateLabel);
			this.Controls.Add(this.StoreTillDateVCLibDateBox);
			this.Controls.Add(WarningsLabel);
			this.Controls.Add(this.WarningsDbcTextBox);
			this.Controls.Add(CreatedDateLabel);
			this.Controls.Add(this.CreatedDateVCLibDateBox);
			this.Controls.Add(RegistrationStateLabel);
			this.Controls.Add(this.RegistrationStateDbcComboBoxTbl);
			this.Controls.Add(AssociationTypeLabel);
			this.Controls.Add(this.AssociationTypeDbcComboBoxTbl);
			this.Controls.Add(DocumentVersionLabel);
			this.Controls.Add(this.DocumentVersionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(506, 354);
			this.Name = "EmdrMessageForm";
			this.Size = new System.Drawing.Size(506, 354);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private PriteTra.UI.DbcTextBox MessageIDDbcTextBox;
		private PriteTra.UI.DbcTextBox EmdrIDDbcTextBox;
		private PriteTra.UI.VCLibDateBox RegistrationDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox StoreTillDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox WarningsDbcTextBox;
		private PriteTra.UI.VCLibDateBox CreatedDateVCLibDateBox;
		private PriteTra.UI.DbcComboBoxTbl RegistrationStateDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl AssociationTypeDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox DocumentVersionDbcTextBox;
		private System.Windows.Forms.LinkLabel GipRequestLinkLabel;
		private System.Windows.Forms.LinkLabel ResendMessageLinkLabel;

		#endregion
	}
}
