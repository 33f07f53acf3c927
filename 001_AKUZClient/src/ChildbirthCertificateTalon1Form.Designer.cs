using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
	partial class ChildbirthCertificateTalon1Form
	{	
		
		/// <summary>
		/// Disposes this instance.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.SignLpuButton = new System.Windows.Forms.Button();
            this.SignHeadButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.personalTabPage = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.NoInsuranceDataDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.NoInsuranceReasonDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.MedicalInsuranceLabel = new System.Windows.Forms.Label();
            this.MedicalInsuranceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.NoAddressReasonDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
            this.NoAddressDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.FssDocIssuerTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.NoDocReasonDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
            this.NoDocDataDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FssDocIssueDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label19 = new System.Windows.Forms.Label();
            this.FssDocNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.FssDocSeriesTextBox = new PriteTra.UI.DbcTextBox();
            this.FssDocTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NoSnilsDataDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.NoSnilsReasonDbcTextBox = new PriteTra.UI.DbcComboBoxTbl();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.FssSnilsDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.LastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
            this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.talonTabPage = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UsersVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostLabel = new System.Windows.Forms.Label();
            this.LpuNameTextBox = new PriteTra.UI.DbcTextBox();
            this.KPPTextBox = new PriteTra.UI.DbcTextBox();
            this.INNTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.OGRNTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.FindNumberButton = new System.Windows.Forms.Button();
            this.CheckTalonButton = new System.Windows.Forms.Button();
            this.ContractDateLabel = new System.Windows.Forms.Label();
            this.ContractDateDbcTextBox = new PriteTra.UI.VCLibDateBox();
            this.RecordDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ErsNumberLabel = new System.Windows.Forms.Label();
            this.ContractNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ErsNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.ContractNumberLabel = new System.Windows.Forms.Label();
            this.CreateDateLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ObstetricStateComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ChangeObstetricsButton = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.AbortionDateBox = new PriteTra.UI.VCLibDateBox();
            this.SetCardNumberLabel = new System.Windows.Forms.LinkLabel();
            this.SetMedCertNumberLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.VisitsInfoDbcListView = new PriteTra.UI.DbcListView2();
            this.OpenVisitLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddVisitLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteVisitLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PregnancyTimeOnRegisterDateLabel = new System.Windows.Forms.Label();
            this.PregnancyTimeOnRegisterDateAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PregnancyTimeOnPutDateLabel = new System.Windows.Forms.Label();
            this.PregnancyTimeOnPutDateAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.IsMultiplePregnancyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LNNumberLabel = new System.Windows.Forms.Label();
            this.LNNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.ExchangeCardNumberLabel = new System.Windows.Forms.Label();
            this.PregnancyWomanIdBox = new PriteTra.UI.DbcTextBox();
            this.ExchangeCardNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.ExchangeCardDateLabel = new System.Windows.Forms.Label();
            this.EstimatedBirthDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExchangeCardDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsHelpServiceDoneDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.fssInfoTabPage = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.fssInfoListView = new PriteTra.UI.DbcListView2();
            this.DisableTicketGroupBox = new System.Windows.Forms.GroupBox();
            this.DeletedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CloseTicketButton = new System.Windows.Forms.Button();
            this.CloseERSGroupBox = new System.Windows.Forms.GroupBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.CloseReasonComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label11 = new System.Windows.Forms.Label();
            this.IsCloseCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Printbutton = new System.Windows.Forms.Button();
            this.TalonStateComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ErsStateComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label21 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.personalTabPage.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.talonTabPage.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.fssInfoTabPage.SuspendLayout();
            this.panel2.SuspendLayout();
            this.DisableTicketGroupBox.SuspendLayout();
            this.CloseERSGroupBox.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // SignLpuButton
            // 
            this.SignLpuButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignLpuButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SignLpuButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SignLpuButton.Location = new System.Drawing.Point(699, 15);
            this.SignLpuButton.Name = "SignLpuButton";
            this.SignLpuButton.Size = new System.Drawing.Size(27, 24);
            this.SignLpuButton.TabIndex = 2;
            this.SignLpuButton.UseVisualStyleBackColor = true;
            this.SignLpuButton.Click += new System.EventHandler(this.SignLpuButton_Click);
            // 
            // SignHeadButton
            // 
            this.SignHeadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignHeadButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SignHeadButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SignHeadButton.Location = new System.Drawing.Point(893, 15);
            this.SignHeadButton.Name = "SignHeadButton";
            this.SignHeadButton.Size = new System.Drawing.Size(27, 24);
            this.SignHeadButton.TabIndex = 3;
            this.SignHeadButton.UseVisualStyleBackColor = true;
            this.SignHeadButton.Click += new System.EventHandler(this.SignHeadButton_Click);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(548, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(145, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Подпись мед. организации";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(742, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Подпись руководителя МО";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.personalTabPage);
            this.tabControl1.Controls.Add(this.talonTabPage);
            this.tabControl1.Controls.Add(this.fssInfoTabPage);
            this.tabControl1.Location = new System.Drawing.Point(4, 77);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1035, 570);
            this.tabControl1.TabIndex = 0;
            // 
            // personalTabPage
            // 
            this.personalTabPage.Controls.Add(this.groupBox12);
            this.personalTabPage.Controls.Add(this.groupBox13);
            this.personalTabPage.Controls.Add(this.groupBox2);
            this.personalTabPage.Controls.Add(this.groupBox1);
            this.personalTabPage.Location = new System.Drawing.Point(4, 22);
            this.personalTabPage.Name = "personalTabPage";
            this.personalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.personalTabPage.Size = new System.Drawing.Size(1027, 544);
            this.personalTabPage.TabIndex = 4;
            this.personalTabPage.Text = "Сведения о пациенте";
            this.personalTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox12.Controls.Add(this.NoInsuranceDataDbcCheckBox);
            this.groupBox12.Controls.Add(this.groupBox11);
            this.groupBox12.Controls.Add(this.BeginDateVCLibDateBox);
            this.groupBox12.Controls.Add(this.BeginDateLabel);
            this.groupBox12.Controls.Add(this.MedicalInsuranceLabel);
            this.groupBox12.Controls.Add(this.MedicalInsuranceDbcTextBox);
            this.groupBox12.Location = new System.Drawing.Point(478, 279);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(541, 259);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Сведения о страховании";
            // 
            // NoInsuranceDataDbcCheckBox
            // 
            this.NoInsuranceDataDbcCheckBox.AutoSize = true;
            this.NoInsuranceDataDbcCheckBox.Location = new System.Drawing.Point(15, 81);
            this.NoInsuranceDataDbcCheckBox.Name = "NoInsuranceDataDbcCheckBox";
            this.NoInsuranceDataDbcCheckBox.Size = new System.Drawing.Size(121, 17);
            this.NoInsuranceDataDbcCheckBox.TabIndex = 2;
            this.NoInsuranceDataDbcCheckBox.Text = "Полис отсутствует";
            this.NoInsuranceDataDbcCheckBox.UseVisualStyleBackColor = true;
            this.NoInsuranceDataDbcCheckBox.OnEdited += new System.EventHandler(this.NoInsuranceDataDbcCheckBox_OnEdited);
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this.NoInsuranceReasonDbcTextBox);
            this.groupBox11.Location = new System.Drawing.Point(6, 105);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(528, 67);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Причина отсутствия сведений о полисе ОМС";
            // 
            // NoInsuranceReasonDbcTextBox
            // 
            this.NoInsuranceReasonDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoInsuranceReasonDbcTextBox.ChoiceAttributeMode = true;
            this.NoInsuranceReasonDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NoInsuranceReasonDbcTextBox.ForceReadOnly = true;
            this.NoInsuranceReasonDbcTextBox.FormattingEnabled = true;
            this.NoInsuranceReasonDbcTextBox.Location = new System.Drawing.Point(6, 27);
            this.NoInsuranceReasonDbcTextBox.Name = "NoInsuranceReasonDbcTextBox";
            this.NoInsuranceReasonDbcTextBox.Size = new System.Drawing.Size(516, 21);
            this.NoInsuranceReasonDbcTextBox.TabIndex = 1;
            // 
            // BeginDateVCLibDateBox
            // 
            this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateVCLibDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(202, 49);
            this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
            this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.BeginDateVCLibDateBox.TabIndex = 1;
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(15, 53);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(124, 13);
            this.BeginDateLabel.TabIndex = 8;
            this.BeginDateLabel.Text = "Дата начала действия:";
            // 
            // MedicalInsuranceLabel
            // 
            this.MedicalInsuranceLabel.AutoSize = true;
            this.MedicalInsuranceLabel.Location = new System.Drawing.Point(15, 25);
            this.MedicalInsuranceLabel.Name = "MedicalInsuranceLabel";
            this.MedicalInsuranceLabel.Size = new System.Drawing.Size(80, 13);
            this.MedicalInsuranceLabel.TabIndex = 4;
            this.MedicalInsuranceLabel.Text = "Номер полиса";
            // 
            // MedicalInsuranceDbcTextBox
            // 
            this.MedicalInsuranceDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MedicalInsuranceDbcTextBox.Location = new System.Drawing.Point(202, 22);
            this.MedicalInsuranceDbcTextBox.Name = "MedicalInsuranceDbcTextBox";
            this.MedicalInsuranceDbcTextBox.Size = new System.Drawing.Size(234, 21);
            this.MedicalInsuranceDbcTextBox.TabIndex = 0;
            // 
            // groupBox13
            // 
            this.groupBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox13.Controls.Add(this.groupBox10);
            this.groupBox13.Controls.Add(this.NoAddressDbcCheckBox);
            this.groupBox13.Controls.Add(this.AddressDbcTextBox);
            this.groupBox13.Location = new System.Drawing.Point(3, 279);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(469, 259);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Адрес";
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox10.Controls.Add(this.NoAddressReasonDbcTextBox);
            this.groupBox10.Location = new System.Drawing.Point(7, 180);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(451, 67);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Причина отсутствия сведений об адресе";
            // 
            // NoAddressReasonDbcTextBox
            // 
            this.NoAddressReasonDbcTextBox.ChoiceAttributeMode = true;
            this.NoAddressReasonDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NoAddressReasonDbcTextBox.ForceReadOnly = true;
            this.NoAddressReasonDbcTextBox.FormattingEnabled = true;
            this.NoAddressReasonDbcTextBox.Location = new System.Drawing.Point(6, 25);
            this.NoAddressReasonDbcTextBox.Name = "NoAddressReasonDbcTextBox";
            this.NoAddressReasonDbcTextBox.Size = new System.Drawing.Size(439, 21);
            this.NoAddressReasonDbcTextBox.TabIndex = 2;
            // 
            // NoAddressDbcCheckBox
            // 
            this.NoAddressDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NoAddressDbcCheckBox.AutoSize = true;
            this.NoAddressDbcCheckBox.Location = new System.Drawing.Point(16, 156);
            this.NoAddressDbcCheckBox.Name = "NoAddressDbcCheckBox";
            this.NoAddressDbcCheckBox.Size = new System.Drawing.Size(120, 17);
            this.NoAddressDbcCheckBox.TabIndex = 1;
            this.NoAddressDbcCheckBox.Text = "Адрес отсутствует";
            this.NoAddressDbcCheckBox.UseVisualStyleBackColor = true;
            this.NoAddressDbcCheckBox.OnEdited += new System.EventHandler(this.NoAddressDbcCheckBox_OnEdited);
            // 
            // AddressDbcTextBox
            // 
            this.AddressDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddressDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddressDbcTextBox.ForceReadOnly = true;
            this.AddressDbcTextBox.Location = new System.Drawing.Point(12, 22);
            this.AddressDbcTextBox.Multiline = true;
            this.AddressDbcTextBox.Name = "AddressDbcTextBox";
            this.AddressDbcTextBox.Size = new System.Drawing.Size(445, 128);
            this.AddressDbcTextBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.NoDocDataDbcCheckBox);
            this.groupBox2.Controls.Add(this.FssDocIssueDateDateBox);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.FssDocNumberTextBox);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.FssDocSeriesTextBox);
            this.groupBox2.Controls.Add(this.FssDocTypeComboBox);
            this.groupBox2.Location = new System.Drawing.Point(478, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(543, 267);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Удостоверение личности";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.FssDocIssuerTextBox);
            this.groupBox8.Location = new System.Drawing.Point(6, 101);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(531, 71);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Орган, выдавший документ";
            // 
            // FssDocIssuerTextBox
            // 
            this.FssDocIssuerTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FssDocIssuerTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FssDocIssuerTextBox.ForceReadOnly = true;
            this.FssDocIssuerTextBox.Location = new System.Drawing.Point(3, 16);
            this.FssDocIssuerTextBox.Multiline = true;
            this.FssDocIssuerTextBox.Name = "FssDocIssuerTextBox";
            this.FssDocIssuerTextBox.Size = new System.Drawing.Size(525, 52);
            this.FssDocIssuerTextBox.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.NoDocReasonDbcTextBox);
            this.groupBox7.Location = new System.Drawing.Point(6, 205);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(528, 51);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Причина отсутствия удостоверения";
            // 
            // NoDocReasonDbcTextBox
            // 
            this.NoDocReasonDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoDocReasonDbcTextBox.ChoiceAttributeMode = true;
            this.NoDocReasonDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NoDocReasonDbcTextBox.ForceReadOnly = true;
            this.NoDocReasonDbcTextBox.FormattingEnabled = true;
            this.NoDocReasonDbcTextBox.Location = new System.Drawing.Point(6, 19);
            this.NoDocReasonDbcTextBox.Name = "NoDocReasonDbcTextBox";
            this.NoDocReasonDbcTextBox.Size = new System.Drawing.Size(516, 21);
            this.NoDocReasonDbcTextBox.TabIndex = 2;
            // 
            // NoDocDataDbcCheckBox
            // 
            this.NoDocDataDbcCheckBox.AutoSize = true;
            this.NoDocDataDbcCheckBox.Location = new System.Drawing.Point(6, 180);
            this.NoDocDataDbcCheckBox.Name = "NoDocDataDbcCheckBox";
            this.NoDocDataDbcCheckBox.Size = new System.Drawing.Size(168, 17);
            this.NoDocDataDbcCheckBox.TabIndex = 5;
            this.NoDocDataDbcCheckBox.Text = "Удостоверение отсутствует";
            this.NoDocDataDbcCheckBox.UseVisualStyleBackColor = true;
            this.NoDocDataDbcCheckBox.OnEdited += new System.EventHandler(this.NoDocDataDbcCheckBox_OnEdited);
            // 
            // FssDocIssueDateDateBox
            // 
            this.FssDocIssueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FssDocIssueDateDateBox.EditTextInShortDateFromat = true;
            this.FssDocIssueDateDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FssDocIssueDateDateBox.ForceReadOnly = true;
            this.FssDocIssueDateDateBox.Location = new System.Drawing.Point(202, 75);
            this.FssDocIssueDateDateBox.Name = "FssDocIssueDateDateBox";
            this.FssDocIssueDateDateBox.Size = new System.Drawing.Size(120, 20);
            this.FssDocIssueDateDateBox.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(147, 54);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(44, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Номер ";
            // 
            // FssDocNumberTextBox
            // 
            this.FssDocNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FssDocNumberTextBox.ForceReadOnly = true;
            this.FssDocNumberTextBox.Location = new System.Drawing.Point(202, 50);
            this.FssDocNumberTextBox.Name = "FssDocNumberTextBox";
            this.FssDocNumberTextBox.Size = new System.Drawing.Size(234, 21);
            this.FssDocNumberTextBox.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(133, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "Дата выдачи документа:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Серия";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Документ";
            // 
            // FssDocSeriesTextBox
            // 
            this.FssDocSeriesTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FssDocSeriesTextBox.ForceReadOnly = true;
            this.FssDocSeriesTextBox.Location = new System.Drawing.Point(50, 50);
            this.FssDocSeriesTextBox.Name = "FssDocSeriesTextBox";
            this.FssDocSeriesTextBox.Size = new System.Drawing.Size(86, 21);
            this.FssDocSeriesTextBox.TabIndex = 1;
            // 
            // FssDocTypeComboBox
            // 
            this.FssDocTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FssDocTypeComboBox.EnumAutoFillMode = true;
            this.FssDocTypeComboBox.ForceReadOnly = true;
            this.FssDocTypeComboBox.FormattingEnabled = true;
            this.FssDocTypeComboBox.Location = new System.Drawing.Point(202, 23);
            this.FssDocTypeComboBox.Name = "FssDocTypeComboBox";
            this.FssDocTypeComboBox.Size = new System.Drawing.Size(234, 21);
            this.FssDocTypeComboBox.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NoSnilsDataDbcCheckBox);
            this.groupBox1.Controls.Add(this.groupBox9);
            this.groupBox1.Controls.Add(this.linkLabel1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.FssSnilsDbcTextBox);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.LastNameTextBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.BirthDayDateBox);
            this.groupBox1.Controls.Add(this.FirstNameTextBox);
            this.groupBox1.Controls.Add(this.FatherNameTextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(469, 267);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Персональные данные";
            // 
            // NoSnilsDataDbcCheckBox
            // 
            this.NoSnilsDataDbcCheckBox.AutoSize = true;
            this.NoSnilsDataDbcCheckBox.Location = new System.Drawing.Point(12, 176);
            this.NoSnilsDataDbcCheckBox.Name = "NoSnilsDataDbcCheckBox";
            this.NoSnilsDataDbcCheckBox.Size = new System.Drawing.Size(127, 17);
            this.NoSnilsDataDbcCheckBox.TabIndex = 6;
            this.NoSnilsDataDbcCheckBox.Text = "СНИЛС отсутствует";
            this.NoSnilsDataDbcCheckBox.UseVisualStyleBackColor = true;
            this.NoSnilsDataDbcCheckBox.OnEdited += new System.EventHandler(this.NoSnilsDataDbcCheckBox_OnEdited);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.NoSnilsReasonDbcTextBox);
            this.groupBox9.Location = new System.Drawing.Point(6, 196);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(451, 60);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Причина отсутствия СНИЛС";
            // 
            // NoSnilsReasonDbcTextBox
            // 
            this.NoSnilsReasonDbcTextBox.ChoiceAttributeMode = true;
            this.NoSnilsReasonDbcTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NoSnilsReasonDbcTextBox.ForceReadOnly = true;
            this.NoSnilsReasonDbcTextBox.FormattingEnabled = true;
            this.NoSnilsReasonDbcTextBox.Location = new System.Drawing.Point(3, 20);
            this.NoSnilsReasonDbcTextBox.Name = "NoSnilsReasonDbcTextBox";
            this.NoSnilsReasonDbcTextBox.Size = new System.Drawing.Size(442, 21);
            this.NoSnilsReasonDbcTextBox.TabIndex = 2;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(12, 24);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(202, 13);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Редактировать персональные данные";
            this.linkLabel1.Click += new System.EventHandler(this.PatientLabel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Фамилия";
            // 
            // FssSnilsDbcTextBox
            // 
            this.FssSnilsDbcTextBox.Editing = false;
            this.FssSnilsDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FssSnilsDbcTextBox.ForceReadOnly = true;
            this.FssSnilsDbcTextBox.Location = new System.Drawing.Point(126, 150);
            this.FssSnilsDbcTextBox.Mask = "999-999-999 99";
            this.FssSnilsDbcTextBox.Name = "FssSnilsDbcTextBox";
            this.FssSnilsDbcTextBox.Size = new System.Drawing.Size(229, 21);
            this.FssSnilsDbcTextBox.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 155);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 13);
            this.label17.TabIndex = 40;
            this.label17.Text = "СНИЛС";
            // 
            // LastNameTextBox
            // 
            this.LastNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LastNameTextBox.ForceReadOnly = true;
            this.LastNameTextBox.Location = new System.Drawing.Point(126, 47);
            this.LastNameTextBox.Name = "LastNameTextBox";
            this.LastNameTextBox.Size = new System.Drawing.Size(331, 21);
            this.LastNameTextBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "Дата рождения";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Имя";
            // 
            // BirthDayDateBox
            // 
            this.BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthDayDateBox.EditTextInShortDateFromat = true;
            this.BirthDayDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BirthDayDateBox.ForceReadOnly = true;
            this.BirthDayDateBox.Location = new System.Drawing.Point(126, 125);
            this.BirthDayDateBox.Name = "BirthDayDateBox";
            this.BirthDayDateBox.Size = new System.Drawing.Size(104, 20);
            this.BirthDayDateBox.TabIndex = 4;
            // 
            // FirstNameTextBox
            // 
            this.FirstNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FirstNameTextBox.ForceReadOnly = true;
            this.FirstNameTextBox.Location = new System.Drawing.Point(126, 73);
            this.FirstNameTextBox.Name = "FirstNameTextBox";
            this.FirstNameTextBox.Size = new System.Drawing.Size(331, 21);
            this.FirstNameTextBox.TabIndex = 2;
            // 
            // FatherNameTextBox
            // 
            this.FatherNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FatherNameTextBox.ForceReadOnly = true;
            this.FatherNameTextBox.Location = new System.Drawing.Point(126, 99);
            this.FatherNameTextBox.Name = "FatherNameTextBox";
            this.FatherNameTextBox.Size = new System.Drawing.Size(331, 21);
            this.FatherNameTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "Отчество";
            // 
            // talonTabPage
            // 
            this.talonTabPage.Controls.Add(this.groupBox4);
            this.talonTabPage.Controls.Add(this.groupBox3);
            this.talonTabPage.Controls.Add(this.panel1);
            this.talonTabPage.Location = new System.Drawing.Point(4, 22);
            this.talonTabPage.Name = "talonTabPage";
            this.talonTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.talonTabPage.Size = new System.Drawing.Size(1027, 544);
            this.talonTabPage.TabIndex = 2;
            this.talonTabPage.Text = "Сведения о талоне";
            this.talonTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UsersVCLibLinkBox);
            this.groupBox4.Controls.Add(this.PostLabel);
            this.groupBox4.Controls.Add(this.LpuNameTextBox);
            this.groupBox4.Controls.Add(this.KPPTextBox);
            this.groupBox4.Controls.Add(this.INNTextBox);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.OGRNTextBox);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(469, 163);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Медицинская организация";
            // 
            // UsersVCLibLinkBox
            // 
            this.UsersVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UsersVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UsersVCLibLinkBox.EnteredText = "";
            this.UsersVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.UsersVCLibLinkBox.ForceReadOnly = true;
            this.UsersVCLibLinkBox.Location = new System.Drawing.Point(126, 123);
            this.UsersVCLibLinkBox.Name = "UsersVCLibLinkBox";
            this.UsersVCLibLinkBox.Size = new System.Drawing.Size(331, 20);
            this.UsersVCLibLinkBox.TabIndex = 1;
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(16, 127);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(83, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Пользователь:";
            // 
            // LpuNameTextBox
            // 
            this.LpuNameTextBox.ForceReadOnly = true;
            this.LpuNameTextBox.Location = new System.Drawing.Point(126, 19);
            this.LpuNameTextBox.Name = "LpuNameTextBox";
            this.LpuNameTextBox.Size = new System.Drawing.Size(331, 20);
            this.LpuNameTextBox.TabIndex = 0;
            // 
            // KPPTextBox
            // 
            this.KPPTextBox.ForceReadOnly = true;
            this.KPPTextBox.Location = new System.Drawing.Point(126, 97);
            this.KPPTextBox.Name = "KPPTextBox";
            this.KPPTextBox.Size = new System.Drawing.Size(331, 20);
            this.KPPTextBox.TabIndex = 3;
            // 
            // INNTextBox
            // 
            this.INNTextBox.ForceReadOnly = true;
            this.INNTextBox.Location = new System.Drawing.Point(126, 71);
            this.INNTextBox.Name = "INNTextBox";
            this.INNTextBox.Size = new System.Drawing.Size(331, 20);
            this.INNTextBox.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Наименование:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "КПП :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "ОГРН:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "ИНН :";
            // 
            // OGRNTextBox
            // 
            this.OGRNTextBox.ForceReadOnly = true;
            this.OGRNTextBox.Location = new System.Drawing.Point(126, 45);
            this.OGRNTextBox.Name = "OGRNTextBox";
            this.OGRNTextBox.Size = new System.Drawing.Size(331, 20);
            this.OGRNTextBox.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.FindNumberButton);
            this.groupBox3.Controls.Add(this.CheckTalonButton);
            this.groupBox3.Controls.Add(this.ContractDateLabel);
            this.groupBox3.Controls.Add(this.ContractDateDbcTextBox);
            this.groupBox3.Controls.Add(this.RecordDateBox);
            this.groupBox3.Controls.Add(this.PostingDateVCLibDateBox);
            this.groupBox3.Controls.Add(this.ErsNumberLabel);
            this.groupBox3.Controls.Add(this.ContractNumberDbcTextBox);
            this.groupBox3.Controls.Add(this.ErsNumberDbcTextBox);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.ContractNumberLabel);
            this.groupBox3.Controls.Add(this.CreateDateLabel);
            this.groupBox3.Location = new System.Drawing.Point(481, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(540, 163);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Сведения о талоне";
            // 
            // FindNumberButton
            // 
            this.FindNumberButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FindNumberButton.Location = new System.Drawing.Point(438, 69);
            this.FindNumberButton.Name = "FindNumberButton";
            this.FindNumberButton.Size = new System.Drawing.Size(88, 20);
            this.FindNumberButton.TabIndex = 6;
            this.FindNumberButton.Text = "Найти";
            this.FindNumberButton.UseVisualStyleBackColor = true;
            this.FindNumberButton.Click += new System.EventHandler(this.FindNumberButton_Click);
            // 
            // CheckTalonButton
            // 
            this.CheckTalonButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckTalonButton.Location = new System.Drawing.Point(334, 41);
            this.CheckTalonButton.Name = "CheckTalonButton";
            this.CheckTalonButton.Size = new System.Drawing.Size(192, 23);
            this.CheckTalonButton.TabIndex = 5;
            this.CheckTalonButton.Text = "Проверить отправку талона";
            this.CheckTalonButton.UseVisualStyleBackColor = true;
            this.CheckTalonButton.Click += new System.EventHandler(this.CheckTalonButton_Click);
            // 
            // ContractDateLabel
            // 
            this.ContractDateLabel.AutoSize = true;
            this.ContractDateLabel.Location = new System.Drawing.Point(6, 123);
            this.ContractDateLabel.Name = "ContractDateLabel";
            this.ContractDateLabel.Size = new System.Drawing.Size(144, 13);
            this.ContractDateLabel.TabIndex = 30;
            this.ContractDateLabel.Text = "Дата договора с ФСС РФ:";
            // 
            // ContractDateDbcTextBox
            // 
            this.ContractDateDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ContractDateDbcTextBox.EditTextInShortDateFromat = true;
            this.ContractDateDbcTextBox.Location = new System.Drawing.Point(202, 120);
            this.ContractDateDbcTextBox.Name = "ContractDateDbcTextBox";
            this.ContractDateDbcTextBox.Size = new System.Drawing.Size(126, 20);
            this.ContractDateDbcTextBox.TabIndex = 4;
            // 
            // RecordDateBox
            // 
            this.RecordDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateBox.EditTextInShortDateFromat = true;
            this.RecordDateBox.Location = new System.Drawing.Point(202, 16);
            this.RecordDateBox.Name = "RecordDateBox";
            this.RecordDateBox.Size = new System.Drawing.Size(126, 20);
            this.RecordDateBox.TabIndex = 0;
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(202, 42);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(126, 20);
            this.PostingDateVCLibDateBox.TabIndex = 1;
            // 
            // ErsNumberLabel
            // 
            this.ErsNumberLabel.AutoSize = true;
            this.ErsNumberLabel.Location = new System.Drawing.Point(6, 73);
            this.ErsNumberLabel.Name = "ErsNumberLabel";
            this.ErsNumberLabel.Size = new System.Drawing.Size(113, 13);
            this.ErsNumberLabel.TabIndex = 22;
            this.ErsNumberLabel.Text = "Номер сертификата:";
            // 
            // ContractNumberDbcTextBox
            // 
            this.ContractNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractNumberDbcTextBox.Location = new System.Drawing.Point(202, 94);
            this.ContractNumberDbcTextBox.Name = "ContractNumberDbcTextBox";
            this.ContractNumberDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.ContractNumberDbcTextBox.TabIndex = 3;
            // 
            // ErsNumberDbcTextBox
            // 
            this.ErsNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErsNumberDbcTextBox.Location = new System.Drawing.Point(202, 69);
            this.ErsNumberDbcTextBox.Name = "ErsNumberDbcTextBox";
            this.ErsNumberDbcTextBox.Size = new System.Drawing.Size(235, 20);
            this.ErsNumberDbcTextBox.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(137, 13);
            this.label18.TabIndex = 24;
            this.label18.Text = "Дата постановки на учет:";
            // 
            // ContractNumberLabel
            // 
            this.ContractNumberLabel.AutoSize = true;
            this.ContractNumberLabel.Location = new System.Drawing.Point(6, 98);
            this.ContractNumberLabel.Name = "ContractNumberLabel";
            this.ContractNumberLabel.Size = new System.Drawing.Size(152, 13);
            this.ContractNumberLabel.TabIndex = 26;
            this.ContractNumberLabel.Text = "Номер договора с ФСС РФ:";
            // 
            // CreateDateLabel
            // 
            this.CreateDateLabel.AutoSize = true;
            this.CreateDateLabel.Location = new System.Drawing.Point(6, 46);
            this.CreateDateLabel.Name = "CreateDateLabel";
            this.CreateDateLabel.Size = new System.Drawing.Size(153, 13);
            this.CreateDateLabel.TabIndex = 24;
            this.CreateDateLabel.Text = "Дата формирования талона:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.SetCardNumberLabel);
            this.panel1.Controls.Add(this.SetMedCertNumberLabel);
            this.panel1.Controls.Add(this.groupBox14);
            this.panel1.Controls.Add(this.PregnancyTimeOnRegisterDateLabel);
            this.panel1.Controls.Add(this.PregnancyTimeOnRegisterDateAKUZNumBox);
            this.panel1.Controls.Add(this.PregnancyTimeOnPutDateLabel);
            this.panel1.Controls.Add(this.PregnancyTimeOnPutDateAKUZNumBox);
            this.panel1.Controls.Add(this.IsMultiplePregnancyDbcCheckBox);
            this.panel1.Controls.Add(this.LNNumberLabel);
            this.panel1.Controls.Add(this.LNNumberDbcTextBox);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.ExchangeCardNumberLabel);
            this.panel1.Controls.Add(this.PregnancyWomanIdBox);
            this.panel1.Controls.Add(this.ExchangeCardNumberDbcTextBox);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.ExchangeCardDateLabel);
            this.panel1.Controls.Add(this.EstimatedBirthDateBox);
            this.panel1.Controls.Add(this.ExchangeCardDateVCLibDateBox);
            this.panel1.Controls.Add(this.IsHelpServiceDoneDbcCheckBox);
            this.panel1.Location = new System.Drawing.Point(6, 175);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1015, 363);
            this.panel1.TabIndex = 47;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.Controls.Add(this.ObstetricStateComboBox);
            this.groupBox5.Controls.Add(this.ChangeObstetricsButton);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.AbortionDateBox);
            this.groupBox5.Location = new System.Drawing.Point(7, 250);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(550, 104);
            this.groupBox5.TabIndex = 52;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Акушерский статус";
            // 
            // ObstetricStateComboBox
            // 
            this.ObstetricStateComboBox.ChoiceAttributeMode = true;
            this.ObstetricStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObstetricStateComboBox.FormattingEnabled = true;
            this.ObstetricStateComboBox.Location = new System.Drawing.Point(272, 17);
            this.ObstetricStateComboBox.Name = "ObstetricStateComboBox";
            this.ObstetricStateComboBox.Size = new System.Drawing.Size(234, 21);
            this.ObstetricStateComboBox.TabIndex = 0;
            // 
            // ChangeObstetricsButton
            // 
            this.ChangeObstetricsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChangeObstetricsButton.Location = new System.Drawing.Point(9, 73);
            this.ChangeObstetricsButton.Name = "ChangeObstetricsButton";
            this.ChangeObstetricsButton.Size = new System.Drawing.Size(535, 24);
            this.ChangeObstetricsButton.TabIndex = 2;
            this.ChangeObstetricsButton.Text = "Отправить сведения  об акушерском статусе в ФСС";
            this.ChangeObstetricsButton.UseVisualStyleBackColor = true;
            this.ChangeObstetricsButton.Click += new System.EventHandler(this.ChangeObstetricsButton_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(17, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(105, 13);
            this.label20.TabIndex = 41;
            this.label20.Text = "Акушерский статус";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(17, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(174, 13);
            this.label22.TabIndex = 40;
            this.label22.Text = "Дата прерывания беременности";
            // 
            // AbortionDateBox
            // 
            this.AbortionDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AbortionDateBox.EditTextInShortDateFromat = true;
            this.AbortionDateBox.Location = new System.Drawing.Point(272, 44);
            this.AbortionDateBox.Name = "AbortionDateBox";
            this.AbortionDateBox.Size = new System.Drawing.Size(120, 20);
            this.AbortionDateBox.TabIndex = 1;
            // 
            // SetCardNumberLabel
            // 
            this.SetCardNumberLabel.AutoSize = true;
            this.SetCardNumberLabel.Location = new System.Drawing.Point(519, 99);
            this.SetCardNumberLabel.Name = "SetCardNumberLabel";
            this.SetCardNumberLabel.Size = new System.Drawing.Size(38, 13);
            this.SetCardNumberLabel.TabIndex = 46;
            this.SetCardNumberLabel.TabStop = true;
            this.SetCardNumberLabel.Text = "Найти";
            this.SetCardNumberLabel.Visible = false;
            this.SetCardNumberLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SetCardNumberLabel_LinkClicked);
            // 
            // SetMedCertNumberLabel
            // 
            this.SetMedCertNumberLabel.AutoSize = true;
            this.SetMedCertNumberLabel.Location = new System.Drawing.Point(519, 74);
            this.SetMedCertNumberLabel.Name = "SetMedCertNumberLabel";
            this.SetMedCertNumberLabel.Size = new System.Drawing.Size(38, 13);
            this.SetMedCertNumberLabel.TabIndex = 44;
            this.SetMedCertNumberLabel.TabStop = true;
            this.SetMedCertNumberLabel.Text = "Найти";
            this.SetMedCertNumberLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SetMedCertNumberLabel_LinkClicked);
            // 
            // groupBox14
            // 
            this.groupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox14.Controls.Add(this.VisitsInfoDbcListView);
            this.groupBox14.Controls.Add(this.OpenVisitLinkLabel);
            this.groupBox14.Controls.Add(this.AddVisitLinkLabel);
            this.groupBox14.Controls.Add(this.DeleteVisitLinkLabel);
            this.groupBox14.Location = new System.Drawing.Point(566, 7);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(442, 347);
            this.groupBox14.TabIndex = 53;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Сведения о посещениях/непосещениях";
            // 
            // VisitsInfoDbcListView
            // 
            this.VisitsInfoDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VisitsInfoDbcListView.CanOpenObjects = true;
            this.VisitsInfoDbcListView.ForceReadOnly = false;
            this.VisitsInfoDbcListView.FullRowSelect = true;
            this.VisitsInfoDbcListView.GridLines = true;
            this.VisitsInfoDbcListView.HideSelection = false;
            this.VisitsInfoDbcListView.Location = new System.Drawing.Point(6, 37);
            this.VisitsInfoDbcListView.Name = "VisitsInfoDbcListView";
            this.VisitsInfoDbcListView.OwnerDraw = true;
            this.VisitsInfoDbcListView.SelectedObject = null;
            this.VisitsInfoDbcListView.ShowItemToolTips = true;
            this.VisitsInfoDbcListView.Size = new System.Drawing.Size(430, 304);
            this.VisitsInfoDbcListView.StyleType = null;
            this.VisitsInfoDbcListView.TabIndex = 2;
            this.VisitsInfoDbcListView.UseCompatibleStateImageBehavior = false;
            this.VisitsInfoDbcListView.View = System.Windows.Forms.View.Details;
            this.VisitsInfoDbcListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.VisitsInfoDbcListView_MouseClick);
            // 
            // OpenVisitLinkLabel
            // 
            this.OpenVisitLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenVisitLinkLabel.AutoSize = true;
            this.OpenVisitLinkLabel.Location = new System.Drawing.Point(315, 21);
            this.OpenVisitLinkLabel.Name = "OpenVisitLinkLabel";
            this.OpenVisitLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenVisitLinkLabel.TabIndex = 0;
            this.OpenVisitLinkLabel.TabStop = true;
            this.OpenVisitLinkLabel.Text = "Открыть";
            // 
            // AddVisitLinkLabel
            // 
            this.AddVisitLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddVisitLinkLabel.AutoSize = true;
            this.AddVisitLinkLabel.Location = new System.Drawing.Point(236, 21);
            this.AddVisitLinkLabel.Name = "AddVisitLinkLabel";
            this.AddVisitLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddVisitLinkLabel.TabIndex = 0;
            this.AddVisitLinkLabel.TabStop = true;
            this.AddVisitLinkLabel.Text = "Добавить";
            // 
            // DeleteVisitLinkLabel
            // 
            this.DeleteVisitLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteVisitLinkLabel.AutoSize = true;
            this.DeleteVisitLinkLabel.Location = new System.Drawing.Point(388, 21);
            this.DeleteVisitLinkLabel.Name = "DeleteVisitLinkLabel";
            this.DeleteVisitLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteVisitLinkLabel.TabIndex = 1;
            this.DeleteVisitLinkLabel.TabStop = true;
            this.DeleteVisitLinkLabel.Text = "Удалить";
            // 
            // PregnancyTimeOnRegisterDateLabel
            // 
            this.PregnancyTimeOnRegisterDateLabel.AutoSize = true;
            this.PregnancyTimeOnRegisterDateLabel.Location = new System.Drawing.Point(13, 11);
            this.PregnancyTimeOnRegisterDateLabel.Name = "PregnancyTimeOnRegisterDateLabel";
            this.PregnancyTimeOnRegisterDateLabel.Size = new System.Drawing.Size(360, 13);
            this.PregnancyTimeOnRegisterDateLabel.TabIndex = 54;
            this.PregnancyTimeOnRegisterDateLabel.Text = "Срок беременности на дату постановки женщины на учет, в неделях:";
            // 
            // PregnancyTimeOnRegisterDateAKUZNumBox
            // 
            this.PregnancyTimeOnRegisterDateAKUZNumBox.Editing = false;
            this.PregnancyTimeOnRegisterDateAKUZNumBox.Location = new System.Drawing.Point(398, 7);
            this.PregnancyTimeOnRegisterDateAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnancyTimeOnRegisterDateAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PregnancyTimeOnRegisterDateAKUZNumBox.Name = "PregnancyTimeOnRegisterDateAKUZNumBox";
            this.PregnancyTimeOnRegisterDateAKUZNumBox.Size = new System.Drawing.Size(162, 20);
            this.PregnancyTimeOnRegisterDateAKUZNumBox.TabIndex = 41;
            // 
            // PregnancyTimeOnPutDateLabel
            // 
            this.PregnancyTimeOnPutDateLabel.AutoSize = true;
            this.PregnancyTimeOnPutDateLabel.Location = new System.Drawing.Point(13, 36);
            this.PregnancyTimeOnPutDateLabel.Name = "PregnancyTimeOnPutDateLabel";
            this.PregnancyTimeOnPutDateLabel.Size = new System.Drawing.Size(329, 26);
            this.PregnancyTimeOnPutDateLabel.TabIndex = 55;
            this.PregnancyTimeOnPutDateLabel.Text = "Срок беременности на дату постановки женщины \r\nна дату предоставления сведений в" +
    " ФСС по талону, в неделях:";
            // 
            // PregnancyTimeOnPutDateAKUZNumBox
            // 
            this.PregnancyTimeOnPutDateAKUZNumBox.Editing = false;
            this.PregnancyTimeOnPutDateAKUZNumBox.Location = new System.Drawing.Point(360, 39);
            this.PregnancyTimeOnPutDateAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnancyTimeOnPutDateAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PregnancyTimeOnPutDateAKUZNumBox.Name = "PregnancyTimeOnPutDateAKUZNumBox";
            this.PregnancyTimeOnPutDateAKUZNumBox.Size = new System.Drawing.Size(197, 20);
            this.PregnancyTimeOnPutDateAKUZNumBox.TabIndex = 42;
            // 
            // IsMultiplePregnancyDbcCheckBox
            // 
            this.IsMultiplePregnancyDbcCheckBox.AutoSize = true;
            this.IsMultiplePregnancyDbcCheckBox.Location = new System.Drawing.Point(16, 173);
            this.IsMultiplePregnancyDbcCheckBox.Name = "IsMultiplePregnancyDbcCheckBox";
            this.IsMultiplePregnancyDbcCheckBox.Size = new System.Drawing.Size(222, 17);
            this.IsMultiplePregnancyDbcCheckBox.TabIndex = 49;
            this.IsMultiplePregnancyDbcCheckBox.Text = "Признак многоплодной беременности";
            this.IsMultiplePregnancyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // LNNumberLabel
            // 
            this.LNNumberLabel.AutoSize = true;
            this.LNNumberLabel.Location = new System.Drawing.Point(13, 74);
            this.LNNumberLabel.Name = "LNNumberLabel";
            this.LNNumberLabel.Size = new System.Drawing.Size(248, 13);
            this.LNNumberLabel.TabIndex = 56;
            this.LNNumberLabel.Text = "Номер выданного листка нетрудоспособности:";
            // 
            // LNNumberDbcTextBox
            // 
            this.LNNumberDbcTextBox.Location = new System.Drawing.Point(279, 70);
            this.LNNumberDbcTextBox.Name = "LNNumberDbcTextBox";
            this.LNNumberDbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.LNNumberDbcTextBox.TabIndex = 43;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(13, 228);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(209, 13);
            this.label23.TabIndex = 58;
            this.label23.Text = "Уникальный ID в регистре беременных";
            // 
            // ExchangeCardNumberLabel
            // 
            this.ExchangeCardNumberLabel.AutoSize = true;
            this.ExchangeCardNumberLabel.Location = new System.Drawing.Point(13, 99);
            this.ExchangeCardNumberLabel.Name = "ExchangeCardNumberLabel";
            this.ExchangeCardNumberLabel.Size = new System.Drawing.Size(248, 13);
            this.ExchangeCardNumberLabel.TabIndex = 57;
            this.ExchangeCardNumberLabel.Text = "Номер обменной карты беременной женщины:";
            // 
            // PregnancyWomanIdBox
            // 
            this.PregnancyWomanIdBox.Location = new System.Drawing.Point(279, 224);
            this.PregnancyWomanIdBox.Name = "PregnancyWomanIdBox";
            this.PregnancyWomanIdBox.Size = new System.Drawing.Size(278, 20);
            this.PregnancyWomanIdBox.TabIndex = 51;
            // 
            // ExchangeCardNumberDbcTextBox
            // 
            this.ExchangeCardNumberDbcTextBox.Location = new System.Drawing.Point(279, 95);
            this.ExchangeCardNumberDbcTextBox.Name = "ExchangeCardNumberDbcTextBox";
            this.ExchangeCardNumberDbcTextBox.Size = new System.Drawing.Size(234, 20);
            this.ExchangeCardNumberDbcTextBox.TabIndex = 45;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(13, 202);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(153, 13);
            this.label24.TabIndex = 59;
            this.label24.Text = "Предполагаемая дата родов";
            // 
            // ExchangeCardDateLabel
            // 
            this.ExchangeCardDateLabel.AutoSize = true;
            this.ExchangeCardDateLabel.Location = new System.Drawing.Point(13, 124);
            this.ExchangeCardDateLabel.Name = "ExchangeCardDateLabel";
            this.ExchangeCardDateLabel.Size = new System.Drawing.Size(240, 13);
            this.ExchangeCardDateLabel.TabIndex = 60;
            this.ExchangeCardDateLabel.Text = "Дата обменной карты беременной женщины:";
            // 
            // EstimatedBirthDateBox
            // 
            this.EstimatedBirthDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EstimatedBirthDateBox.EditTextInShortDateFromat = true;
            this.EstimatedBirthDateBox.Location = new System.Drawing.Point(279, 198);
            this.EstimatedBirthDateBox.Name = "EstimatedBirthDateBox";
            this.EstimatedBirthDateBox.Size = new System.Drawing.Size(120, 20);
            this.EstimatedBirthDateBox.TabIndex = 50;
            // 
            // ExchangeCardDateVCLibDateBox
            // 
            this.ExchangeCardDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExchangeCardDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExchangeCardDateVCLibDateBox.Location = new System.Drawing.Point(279, 120);
            this.ExchangeCardDateVCLibDateBox.Name = "ExchangeCardDateVCLibDateBox";
            this.ExchangeCardDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExchangeCardDateVCLibDateBox.TabIndex = 47;
            // 
            // IsHelpServiceDoneDbcCheckBox
            // 
            this.IsHelpServiceDoneDbcCheckBox.AutoSize = true;
            this.IsHelpServiceDoneDbcCheckBox.Location = new System.Drawing.Point(16, 149);
            this.IsHelpServiceDoneDbcCheckBox.Name = "IsHelpServiceDoneDbcCheckBox";
            this.IsHelpServiceDoneDbcCheckBox.Size = new System.Drawing.Size(473, 17);
            this.IsHelpServiceDoneDbcCheckBox.TabIndex = 48;
            this.IsHelpServiceDoneDbcCheckBox.Text = "Признак оказания услуги по правовой, психологической и медико-социальной помощи";
            this.IsHelpServiceDoneDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // fssInfoTabPage
            // 
            this.fssInfoTabPage.Controls.Add(this.panel2);
            this.fssInfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.fssInfoTabPage.Name = "fssInfoTabPage";
            this.fssInfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.fssInfoTabPage.Size = new System.Drawing.Size(1027, 544);
            this.fssInfoTabPage.TabIndex = 3;
            this.fssInfoTabPage.Text = "Информация по отправке в ФСС";
            this.fssInfoTabPage.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.fssInfoListView);
            this.panel2.Controls.Add(this.DisableTicketGroupBox);
            this.panel2.Controls.Add(this.CloseERSGroupBox);
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1013, 532);
            this.panel2.TabIndex = 52;
            // 
            // fssInfoListView
            // 
            this.fssInfoListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fssInfoListView.CanAddObjects = false;
            this.fssInfoListView.CanDeleteObjects = false;
            this.fssInfoListView.CanOpenObjects = true;
            this.fssInfoListView.ForceReadOnly = false;
            this.fssInfoListView.FullRowSelect = true;
            this.fssInfoListView.GridLines = true;
            this.fssInfoListView.HideSelection = false;
            this.fssInfoListView.Location = new System.Drawing.Point(0, 0);
            this.fssInfoListView.Name = "fssInfoListView";
            this.fssInfoListView.OwnerDraw = true;
            this.fssInfoListView.SelectedObject = null;
            this.fssInfoListView.ShowItemToolTips = true;
            this.fssInfoListView.Size = new System.Drawing.Size(1013, 422);
            this.fssInfoListView.StyleType = null;
            this.fssInfoListView.TabIndex = 2;
            this.fssInfoListView.UseCompatibleStateImageBehavior = false;
            this.fssInfoListView.View = System.Windows.Forms.View.Details;
            this.fssInfoListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fssInfoListView_MouseClick);
            // 
            // DisableTicketGroupBox
            // 
            this.DisableTicketGroupBox.Controls.Add(this.DeletedDbcCheckBox);
            this.DisableTicketGroupBox.Controls.Add(this.CloseTicketButton);
            this.DisableTicketGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DisableTicketGroupBox.Location = new System.Drawing.Point(0, 422);
            this.DisableTicketGroupBox.Name = "DisableTicketGroupBox";
            this.DisableTicketGroupBox.Size = new System.Drawing.Size(1013, 55);
            this.DisableTicketGroupBox.TabIndex = 51;
            this.DisableTicketGroupBox.TabStop = false;
            this.DisableTicketGroupBox.Text = "Закрытие талона";
            // 
            // DeletedDbcCheckBox
            // 
            this.DeletedDbcCheckBox.AutoSize = true;
            this.DeletedDbcCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DeletedDbcCheckBox.ForceEditable = true;
            this.DeletedDbcCheckBox.Location = new System.Drawing.Point(8, 23);
            this.DeletedDbcCheckBox.Name = "DeletedDbcCheckBox";
            this.DeletedDbcCheckBox.Size = new System.Drawing.Size(84, 17);
            this.DeletedDbcCheckBox.TabIndex = 34;
            this.DeletedDbcCheckBox.Text = "Закрытие";
            this.DeletedDbcCheckBox.UseVisualStyleBackColor = true;
            this.DeletedDbcCheckBox.OnEdited += new System.EventHandler(this.CloseTicketDbcCheckBox_OnEdited);
            // 
            // CloseTicketButton
            // 
            this.CloseTicketButton.Enabled = false;
            this.CloseTicketButton.Location = new System.Drawing.Point(115, 19);
            this.CloseTicketButton.Name = "CloseTicketButton";
            this.CloseTicketButton.Size = new System.Drawing.Size(113, 23);
            this.CloseTicketButton.TabIndex = 33;
            this.CloseTicketButton.Text = "Отправить";
            this.CloseTicketButton.UseVisualStyleBackColor = true;
            this.CloseTicketButton.Click += new System.EventHandler(this.CloseTicketButton_Click);
            // 
            // CloseERSGroupBox
            // 
            this.CloseERSGroupBox.Controls.Add(this.CloseButton);
            this.CloseERSGroupBox.Controls.Add(this.CloseReasonComboBox);
            this.CloseERSGroupBox.Controls.Add(this.label11);
            this.CloseERSGroupBox.Controls.Add(this.IsCloseCheckBox);
            this.CloseERSGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CloseERSGroupBox.Location = new System.Drawing.Point(0, 477);
            this.CloseERSGroupBox.Name = "CloseERSGroupBox";
            this.CloseERSGroupBox.Size = new System.Drawing.Size(1013, 55);
            this.CloseERSGroupBox.TabIndex = 51;
            this.CloseERSGroupBox.TabStop = false;
            this.CloseERSGroupBox.Text = "Закрытие ЭРС";
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(885, 18);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(113, 23);
            this.CloseButton.TabIndex = 33;
            this.CloseButton.Text = "Отправить";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // CloseReasonComboBox
            // 
            this.CloseReasonComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseReasonComboBox.ChoiceAttributeMode = true;
            this.CloseReasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CloseReasonComboBox.FormattingEnabled = true;
            this.CloseReasonComboBox.Location = new System.Drawing.Point(245, 19);
            this.CloseReasonComboBox.Name = "CloseReasonComboBox";
            this.CloseReasonComboBox.Size = new System.Drawing.Size(619, 21);
            this.CloseReasonComboBox.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(123, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(105, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "Причина закрытия:";
            // 
            // IsCloseCheckBox
            // 
            this.IsCloseCheckBox.AutoSize = true;
            this.IsCloseCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IsCloseCheckBox.Location = new System.Drawing.Point(6, 22);
            this.IsCloseCheckBox.Name = "IsCloseCheckBox";
            this.IsCloseCheckBox.Size = new System.Drawing.Size(84, 17);
            this.IsCloseCheckBox.TabIndex = 1;
            this.IsCloseCheckBox.Text = "Закрытие";
            this.IsCloseCheckBox.UseVisualStyleBackColor = true;
            this.IsCloseCheckBox.Click += new System.EventHandler(this.isCloseCheckBox_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.Printbutton);
            this.groupBox6.Controls.Add(this.SignLpuButton);
            this.groupBox6.Controls.Add(this.SignHeadButton);
            this.groupBox6.Controls.Add(this.TalonStateComboBox);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.ErsStateComboBox);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Location = new System.Drawing.Point(3, 16);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1032, 55);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Статус талона";
            // 
            // Printbutton
            // 
            this.Printbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Printbutton.BackgroundImage = global::AKUZ.Client.Properties.Resources.PrintHS;
            this.Printbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Printbutton.Location = new System.Drawing.Point(986, 15);
            this.Printbutton.Name = "Printbutton";
            this.Printbutton.Size = new System.Drawing.Size(38, 25);
            this.Printbutton.TabIndex = 31;
            this.Printbutton.UseVisualStyleBackColor = true;
            this.Printbutton.Click += new System.EventHandler(this.Printbutton_Click);
            // 
            // TalonStateComboBox
            // 
            this.TalonStateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TalonStateComboBox.ChoiceAttributeMode = true;
            this.TalonStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TalonStateComboBox.ForceReadOnly = true;
            this.TalonStateComboBox.FormattingEnabled = true;
            this.TalonStateComboBox.Location = new System.Drawing.Point(365, 17);
            this.TalonStateComboBox.Name = "TalonStateComboBox";
            this.TalonStateComboBox.Size = new System.Drawing.Size(168, 21);
            this.TalonStateComboBox.TabIndex = 1;
            // 
            // ErsStateComboBox
            // 
            this.ErsStateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErsStateComboBox.ChoiceAttributeMode = true;
            this.ErsStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ErsStateComboBox.ForceReadOnly = true;
            this.ErsStateComboBox.FormattingEnabled = true;
            this.ErsStateComboBox.Location = new System.Drawing.Point(56, 17);
            this.ErsStateComboBox.Name = "ErsStateComboBox";
            this.ErsStateComboBox.Size = new System.Drawing.Size(242, 21);
            this.ErsStateComboBox.TabIndex = 0;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(936, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 13);
            this.label21.TabIndex = 30;
            this.label21.Text = "Печать";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(318, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "Талон:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "ЭРС :";
            // 
            // ChildbirthCertificateTalon1Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1042, 650);
            this.Name = "ChildbirthCertificateTalon1Form";
            this.Size = new System.Drawing.Size(1042, 650);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.personalTabPage.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.talonTabPage.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.fssInfoTabPage.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.DisableTicketGroupBox.ResumeLayout(false);
            this.DisableTicketGroupBox.PerformLayout();
            this.CloseERSGroupBox.ResumeLayout(false);
            this.CloseERSGroupBox.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Button SignHeadButton;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button SignLpuButton;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.GroupBox CloseERSGroupBox;
		private PriteTra.UI.DbcComboBoxTbl CloseReasonComboBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox IsCloseCheckBox;
		private System.Windows.Forms.TabPage talonTabPage;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabPage fssInfoTabPage;
		private PriteTra.UI.DbcListView2 fssInfoListView;
		private System.Windows.Forms.Button CloseButton;
		private System.Windows.Forms.GroupBox groupBox6;
		private PriteTra.UI.DbcComboBoxTbl TalonStateComboBox;
		private PriteTra.UI.DbcComboBoxTbl ErsStateComboBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TabPage personalTabPage;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox8;
		private PriteTra.UI.DbcTextBox FssDocIssuerTextBox;
		private System.Windows.Forms.GroupBox groupBox7;
		private PriteTra.UI.DbcCheckBox NoDocDataDbcCheckBox;
		private PriteTra.UI.VCLibDateBox FssDocIssueDateDateBox;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label MedicalInsuranceLabel;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private PriteTra.UI.DbcTextBox FssDocNumberTextBox;
		private PriteTra.UI.DbcTextBox FssDocSeriesTextBox;
		private PriteTra.UI.DbcComboBoxTbl FssDocTypeComboBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcCheckBox NoSnilsDataDbcCheckBox;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.AKUZMaskedTextBox FssSnilsDbcTextBox;
		private System.Windows.Forms.Label label17;
		private PriteTra.UI.DbcTextBox LastNameTextBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibDateBox BirthDayDateBox;
		private PriteTra.UI.DbcTextBox FirstNameTextBox;
		private PriteTra.UI.DbcTextBox FatherNameTextBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcCheckBox NoInsuranceDataDbcCheckBox;
		private System.Windows.Forms.GroupBox groupBox11;
		private PriteTra.UI.DbcCheckBox NoAddressDbcCheckBox;
		private System.Windows.Forms.GroupBox groupBox10;
		private PriteTra.UI.DbcTextBox AddressDbcTextBox;
		private System.Windows.Forms.GroupBox groupBox12;
		private PriteTra.UI.VCLibDateBox BeginDateVCLibDateBox;
		private System.Windows.Forms.Label BeginDateLabel;
		private System.Windows.Forms.GroupBox groupBox13;
		private PriteTra.UI.DbcTextBox MedicalInsuranceDbcTextBox;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.GroupBox groupBox4;
		private PriteTra.UI.DbcTextBox LpuNameTextBox;
		private PriteTra.UI.DbcTextBox KPPTextBox;
		private PriteTra.UI.DbcTextBox INNTextBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox OGRNTextBox;
		private System.Windows.Forms.GroupBox groupBox3;

		private PriteTra.UI.VCLibLinkBox UsersVCLibLinkBox;
		private System.Windows.Forms.Label PostLabel;

		private System.Windows.Forms.Label ContractDateLabel;
		private PriteTra.UI.VCLibDateBox ContractDateDbcTextBox;
		private PriteTra.UI.VCLibDateBox PostingDateVCLibDateBox;
		private System.Windows.Forms.Label ErsNumberLabel;
		private PriteTra.UI.DbcTextBox ContractNumberDbcTextBox;
		private PriteTra.UI.DbcTextBox ErsNumberDbcTextBox;
		private System.Windows.Forms.Label ContractNumberLabel;
		private System.Windows.Forms.Label CreateDateLabel;
		
		private PriteTra.UI.DbcComboBoxTbl NoInsuranceReasonDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl NoAddressReasonDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl NoDocReasonDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl NoSnilsReasonDbcTextBox;
		
		private PriteTra.UI.VCLibDateBox RecordDateBox;
		private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button CheckTalonButton;
        private System.Windows.Forms.Button Printbutton;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button FindNumberButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox DisableTicketGroupBox;
        private System.Windows.Forms.Button CloseTicketButton;
        private PriteTra.UI.DbcCheckBox DeletedDbcCheckBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private PriteTra.UI.DbcComboBoxTbl ObstetricStateComboBox;
        private System.Windows.Forms.Button ChangeObstetricsButton;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.VCLibDateBox AbortionDateBox;
        private System.Windows.Forms.LinkLabel SetCardNumberLabel;
        private System.Windows.Forms.LinkLabel SetMedCertNumberLabel;
        private System.Windows.Forms.GroupBox groupBox14;
        private PriteTra.UI.DbcListView2 VisitsInfoDbcListView;
        private System.Windows.Forms.LinkLabel OpenVisitLinkLabel;
        private System.Windows.Forms.LinkLabel AddVisitLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteVisitLinkLabel;
        private System.Windows.Forms.Label PregnancyTimeOnRegisterDateLabel;
        private PriteTra.UI.AKUZNumBox PregnancyTimeOnRegisterDateAKUZNumBox;
        private System.Windows.Forms.Label PregnancyTimeOnPutDateLabel;
        private PriteTra.UI.AKUZNumBox PregnancyTimeOnPutDateAKUZNumBox;
        private PriteTra.UI.DbcCheckBox IsMultiplePregnancyDbcCheckBox;
        private System.Windows.Forms.Label LNNumberLabel;
        private PriteTra.UI.DbcTextBox LNNumberDbcTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label ExchangeCardNumberLabel;
        private PriteTra.UI.DbcTextBox PregnancyWomanIdBox;
        private PriteTra.UI.DbcTextBox ExchangeCardNumberDbcTextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label ExchangeCardDateLabel;
        private PriteTra.UI.VCLibDateBox EstimatedBirthDateBox;
        private PriteTra.UI.VCLibDateBox ExchangeCardDateVCLibDateBox;
        private PriteTra.UI.DbcCheckBox IsHelpServiceDoneDbcCheckBox;
	}
}
