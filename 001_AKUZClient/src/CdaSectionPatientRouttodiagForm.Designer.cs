namespace AKUZ.Client
{
	partial class CdaSectionPatientRouttodiagForm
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
			this.NameLabel = new System.Windows.Forms.Label();
			this.SurnameLabel = new System.Windows.Forms.Label();
			this.MiddleNameLabel = new System.Windows.Forms.Label();
			this.SexLabel = new System.Windows.Forms.Label();
			this.BirthdayLabel = new System.Windows.Forms.Label();
			this.AddressLivingLabel = new System.Windows.Forms.Label();
			this.AddressRegistryLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SurnameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MiddleNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.AddressLivingVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AddressRegistryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DeleteButton = new PriteTra.UI.GlassButton();
			this.CdaRepresentativeRouttodiagButton = new PriteTra.UI.GlassButton();
			this.glassButton1 = new PriteTra.UI.GlassButton();
			this.CdaIdentificationDocumentRouttodiagButton = new PriteTra.UI.GlassButton();
			this.BirthdayTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.BackColor = System.Drawing.Color.Transparent;
			this.NameLabel.Location = new System.Drawing.Point(12, 34);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(32, 13);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Имя:";
			// 
			// SurnameLabel
			// 
			this.SurnameLabel.AutoSize = true;
			this.SurnameLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurnameLabel.Location = new System.Drawing.Point(10, 8);
			this.SurnameLabel.Name = "SurnameLabel";
			this.SurnameLabel.Size = new System.Drawing.Size(59, 13);
			this.SurnameLabel.TabIndex = 2;
			this.SurnameLabel.Text = "Фамилия:";
			// 
			// MiddleNameLabel
			// 
			this.MiddleNameLabel.AutoSize = true;
			this.MiddleNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.MiddleNameLabel.Location = new System.Drawing.Point(12, 60);
			this.MiddleNameLabel.Name = "MiddleNameLabel";
			this.MiddleNameLabel.Size = new System.Drawing.Size(57, 13);
			this.MiddleNameLabel.TabIndex = 4;
			this.MiddleNameLabel.Text = "Отчество:";
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSize = true;
			this.SexLabel.BackColor = System.Drawing.Color.Transparent;
			this.SexLabel.Location = new System.Drawing.Point(12, 87);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(30, 13);
			this.SexLabel.TabIndex = 6;
			this.SexLabel.Text = "Пол:";
			// 
			// BirthdayLabel
			// 
			this.BirthdayLabel.AutoSize = true;
			this.BirthdayLabel.BackColor = System.Drawing.Color.Transparent;
			this.BirthdayLabel.Location = new System.Drawing.Point(166, 89);
			this.BirthdayLabel.Name = "BirthdayLabel";
			this.BirthdayLabel.Size = new System.Drawing.Size(133, 13);
			this.BirthdayLabel.TabIndex = 8;
			this.BirthdayLabel.Text = "Дата и время рождения:";
			// 
			// AddressLivingLabel
			// 
			this.AddressLivingLabel.AutoSize = true;
			this.AddressLivingLabel.BackColor = System.Drawing.Color.Transparent;
			this.AddressLivingLabel.Location = new System.Drawing.Point(12, 117);
			this.AddressLivingLabel.Name = "AddressLivingLabel";
			this.AddressLivingLabel.Size = new System.Drawing.Size(106, 13);
			this.AddressLivingLabel.TabIndex = 10;
			this.AddressLivingLabel.Text = "Адрес проживания:";
			// 
			// AddressRegistryLabel
			// 
			this.AddressRegistryLabel.AutoSize = true;
			this.AddressRegistryLabel.BackColor = System.Drawing.Color.Transparent;
			this.AddressRegistryLabel.Location = new System.Drawing.Point(12, 142);
			this.AddressRegistryLabel.Name = "AddressRegistryLabel";
			this.AddressRegistryLabel.Size = new System.Drawing.Size(108, 13);
			this.AddressRegistryLabel.TabIndex = 12;
			this.AddressRegistryLabel.Text = "Адрес регистрации:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NameDbcTextBox.Location = new System.Drawing.Point(140, 34);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(324, 20);
			this.NameDbcTextBox.TabIndex = 1;
			// 
			// SurnameDbcTextBox
			// 
			this.SurnameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SurnameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SurnameDbcTextBox.Location = new System.Drawing.Point(140, 8);
			this.SurnameDbcTextBox.Name = "SurnameDbcTextBox";
			this.SurnameDbcTextBox.Size = new System.Drawing.Size(324, 20);
			this.SurnameDbcTextBox.TabIndex = 0;
			// 
			// MiddleNameDbcTextBox
			// 
			this.MiddleNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MiddleNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MiddleNameDbcTextBox.Location = new System.Drawing.Point(140, 60);
			this.MiddleNameDbcTextBox.Name = "MiddleNameDbcTextBox";
			this.MiddleNameDbcTextBox.Size = new System.Drawing.Size(324, 20);
			this.MiddleNameDbcTextBox.TabIndex = 2;
			// 
			// SexDbcComboBoxTbl
			// 
			this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
			this.SexDbcComboBoxTbl.FormattingEnabled = true;
			this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(61, 86);
			this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
			this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(99, 21);
			this.SexDbcComboBoxTbl.TabIndex = 3;
			// 
			// BirthdayVCLibDateBox
			// 
			this.BirthdayVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(308, 86);
			this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
			this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(88, 20);
			this.BirthdayVCLibDateBox.TabIndex = 4;
			// 
			// AddressLivingVCLibLinkBox
			// 
			this.AddressLivingVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AddressLivingVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AddressLivingVCLibLinkBox.EnteredText = "";
			this.AddressLivingVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.AddressLivingVCLibLinkBox.Location = new System.Drawing.Point(140, 113);
			this.AddressLivingVCLibLinkBox.Name = "AddressLivingVCLibLinkBox";
			this.AddressLivingVCLibLinkBox.Size = new System.Drawing.Size(324, 20);
			this.AddressLivingVCLibLinkBox.TabIndex = 6;
			// 
			// AddressRegistryVCLibLinkBox
			// 
			this.AddressRegistryVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AddressRegistryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AddressRegistryVCLibLinkBox.EnteredText = "";
			this.AddressRegistryVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.AddressRegistryVCLibLinkBox.Location = new System.Drawing.Point(140, 138);
			this.AddressRegistryVCLibLinkBox.Name = "AddressRegistryVCLibLinkBox";
			this.AddressRegistryVCLibLinkBox.Size = new System.Drawing.Size(324, 20);
			this.AddressRegistryVCLibLinkBox.TabIndex = 7;
			// 
			// DeleteButton
			// 
			this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteButton.BackColor = System.Drawing.Color.Transparent;
			this.DeleteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.DeleteButton.ForeColor = System.Drawing.Color.Black;
			this.DeleteButton.GlowColor = System.Drawing.Color.Teal;
			this.DeleteButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.DeleteButton.Location = new System.Drawing.Point(434, 199);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(30, 23);
			this.DeleteButton.TabIndex = 11;
			this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			// 
			// CdaRepresentativeRouttodiagButton
			// 
			this.CdaRepresentativeRouttodiagButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaRepresentativeRouttodiagButton.BackColor = System.Drawing.Color.Transparent;
			this.CdaRepresentativeRouttodiagButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.CdaRepresentativeRouttodiagButton.ForeColor = System.Drawing.Color.Black;
			this.CdaRepresentativeRouttodiagButton.GlowColor = System.Drawing.Color.Teal;
			this.CdaRepresentativeRouttodiagButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CdaRepresentativeRouttodiagButton.Location = new System.Drawing.Point(15, 199);
			this.CdaRepresentativeRouttodiagButton.Name = "CdaRepresentativeRouttodiagButton";
			this.CdaRepresentativeRouttodiagButton.Size = new System.Drawing.Size(413, 23);
			this.CdaRepresentativeRouttodiagButton.TabIndex = 10;
			this.CdaRepresentativeRouttodiagButton.Text = "Сведения о законном (уполномоченном) представителе пациента";
			this.CdaRepresentativeRouttodiagButton.Click += new System.EventHandler(this.CdaRepresentativeRouttodiagButton_Click);
			// 
			// glassButton1
			// 
			this.glassButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.glassButton1.BackColor = System.Drawing.Color.Transparent;
			this.glassButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.glassButton1.ForeColor = System.Drawing.Color.Black;
			this.glassButton1.GlowColor = System.Drawing.Color.Teal;
			this.glassButton1.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.glassButton1.Location = new System.Drawing.Point(434, 167);
			this.glassButton1.Name = "glassButton1";
			this.glassButton1.Size = new System.Drawing.Size(30, 23);
			this.glassButton1.TabIndex = 9;
			this.glassButton1.Click += new System.EventHandler(this.glassButton1_Click);
			// 
			// CdaIdentificationDocumentRouttodiagButton
			// 
			this.CdaIdentificationDocumentRouttodiagButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaIdentificationDocumentRouttodiagButton.BackColor = System.Drawing.Color.Transparent;
			this.CdaIdentificationDocumentRouttodiagButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.CdaIdentificationDocumentRouttodiagButton.ForeColor = System.Drawing.Color.Black;
			this.CdaIdentificationDocumentRouttodiagButton.GlowColor = System.Drawing.Color.Teal;
			this.CdaIdentificationDocumentRouttodiagButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CdaIdentificationDocumentRouttodiagButton.Location = new System.Drawing.Point(15, 167);
			this.CdaIdentificationDocumentRouttodiagButton.Name = "CdaIdentificationDocumentRouttodiagButton";
			this.CdaIdentificationDocumentRouttodiagButton.Size = new System.Drawing.Size(413, 23);
			this.CdaIdentificationDocumentRouttodiagButton.TabIndex = 8;
			this.CdaIdentificationDocumentRouttodiagButton.Text = "Документ, удостоверяющий личность";
			this.CdaIdentificationDocumentRouttodiagButton.Click += new System.EventHandler(this.CdaIdentificationDocumentRouttodiagButton_Click);
			// 
			// BirthdayTimeVCLibDateBox
			// 
			this.BirthdayTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BirthdayTimeVCLibDateBox.ButtonVisible = false;
			this.BirthdayTimeVCLibDateBox.DateTimeFormat = "HH:mm";
			this.BirthdayTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthdayTimeVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
			this.BirthdayTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.BirthdayTimeVCLibDateBox.Location = new System.Drawing.Point(402, 86);
			this.BirthdayTimeVCLibDateBox.Name = "BirthdayTimeVCLibDateBox";
			this.BirthdayTimeVCLibDateBox.Size = new System.Drawing.Size(62, 20);
			this.BirthdayTimeVCLibDateBox.TabIndex = 5;
			// 
			// CdaSectionPatientRouttodiagForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.BirthdayTimeVCLibDateBox);
			this.Controls.Add(this.glassButton1);
			this.Controls.Add(this.CdaIdentificationDocumentRouttodiagButton);
			this.Controls.Add(this.DeleteButton);
			this.Controls.Add(this.CdaRepresentativeRouttodiagButton);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.SurnameLabel);
			this.Controls.Add(this.SurnameDbcTextBox);
			this.Controls.Add(this.MiddleNameLabel);
			this.Controls.Add(this.MiddleNameDbcTextBox);
			this.Controls.Add(this.SexLabel);
			this.Controls.Add(this.SexDbcComboBoxTbl);
			this.Controls.Add(this.BirthdayLabel);
			this.Controls.Add(this.BirthdayVCLibDateBox);
			this.Controls.Add(this.AddressLivingLabel);
			this.Controls.Add(this.AddressLivingVCLibLinkBox);
			this.Controls.Add(this.AddressRegistryLabel);
			this.Controls.Add(this.AddressRegistryVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(635, 639);
			this.Name = "CdaSectionPatientRouttodiagForm";
			this.Size = new System.Drawing.Size(474, 237);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private System.Windows.Forms.Label SurnameLabel;
		private PriteTra.UI.DbcTextBox SurnameDbcTextBox;
		private System.Windows.Forms.Label MiddleNameLabel;
		private PriteTra.UI.DbcTextBox MiddleNameDbcTextBox;
		private System.Windows.Forms.Label SexLabel;
		private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
		private System.Windows.Forms.Label BirthdayLabel;
		private PriteTra.UI.VCLibDateBox BirthdayVCLibDateBox;
		private System.Windows.Forms.Label AddressLivingLabel;
		private PriteTra.UI.VCLibLinkBox AddressLivingVCLibLinkBox;
		private System.Windows.Forms.Label AddressRegistryLabel;
		private PriteTra.UI.VCLibLinkBox AddressRegistryVCLibLinkBox;
		private PriteTra.UI.GlassButton DeleteButton;
		private PriteTra.UI.GlassButton CdaRepresentativeRouttodiagButton;
		private PriteTra.UI.GlassButton glassButton1;
		private PriteTra.UI.GlassButton CdaIdentificationDocumentRouttodiagButton;
		private PriteTra.UI.VCLibDateBox BirthdayTimeVCLibDateBox;
	}
}
