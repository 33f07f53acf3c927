/*
 * Lays out the equipment form. The top area holds the identifier, serial and inventory numbers,
 * name, description, DICOM modality and two check boxes. Below it is a four-page tab control: MO
 * reference links with address and cabinet, operation dates and maximum weight, a DICOM storage
 * list, and a research list. Controls are only created and positioned here; CustomInitControls in
 * the other part of the class binds them to data. The research list's OnAdd event is wired here to
 * the handler that fills it.
 */
namespace AKUZ.Client
{
	partial class AddingEquipmentForm
	{
		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here. The guard skips it when called with
			// disposing false, or when the container was never created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base form's disposal runs in every case, after the container's.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SerialNumberLabel = new System.Windows.Forms.Label();
			this.InventoryNumberLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.EhrRusSqu9kca8b9Label = new System.Windows.Forms.Label();
			this.EhrRusMdr308Label = new System.Windows.Forms.Label();
			this.EhrRusBr9ap1s2qbLabel = new System.Windows.Forms.Label();
			this.AddressLabel = new System.Windows.Forms.Label();
			this.CabinetLabel = new System.Windows.Forms.Label();
			this.ComissioningDateLabel = new System.Windows.Forms.Label();
			this.ConnectionDateLabel = new System.Windows.Forms.Label();
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.DateAnnulmentLabel = new System.Windows.Forms.Label();
			this.AnnulmentReasonLabel = new System.Windows.Forms.Label();
			this.PatientMaxWeightLabel = new System.Windows.Forms.Label();
			this.DicomModalityLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.SerialNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InventoryNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusSqu9kca8b9VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBr9ap1s2qbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CabinetDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ComissioningDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ConnectionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IsAvailableForOtherMoDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.DateAnnulmentVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.AnnulmentReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EquipmentResearchsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DicomStoragesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DicomModalityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.InfoMOTabPage = new System.Windows.Forms.TabPage();
			this.EhrRusEp3fvd4dulLabel = new System.Windows.Forms.Label();
			this.EhrRusEp3fvd4dulVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ExploitationTabPage = new System.Windows.Forms.TabPage();
			this.PatientMaxWeightDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.DICOMStorageTabPage = new System.Windows.Forms.TabPage();
			this.ResearchTabPage = new System.Windows.Forms.TabPage();
			this.IdLabel = new System.Windows.Forms.Label();
			this.IdDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.ActiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.InfoMOTabPage.SuspendLayout();
			this.ExploitationTabPage.SuspendLayout();
			this.DICOMStorageTabPage.SuspendLayout();
			this.ResearchTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// SerialNumberLabel
			// 
			this.SerialNumberLabel.AutoSize = true;
			this.SerialNumberLabel.Location = new System.Drawing.Point(12, 38);
			this.SerialNumberLabel.Name = "SerialNumberLabel";
			this.SerialNumberLabel.Size = new System.Drawing.Size(96, 13);
			this.SerialNumberLabel.TabIndex = 0;
			this.SerialNumberLabel.Text = "Серийный номер:";
			// 
			// InventoryNumberLabel
			// 
			this.InventoryNumberLabel.AutoSize = true;
			this.InventoryNumberLabel.Location = new System.Drawing.Point(262, 38);
			this.InventoryNumberLabel.Name = "InventoryNumberLabel";
			this.InventoryNumberLabel.Size = new System.Drawing.Size(114, 13);
			this.InventoryNumberLabel.TabIndex = 2;
			this.InventoryNumberLabel.Text = "Инвентарный номер:";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(12, 65);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 4;
			this.NameLabel.Text = "Наименование:";
			// 
			// EhrRusSqu9kca8b9Label
			// 
			this.EhrRusSqu9kca8b9Label.AutoSize = true;
			this.EhrRusSqu9kca8b9Label.Location = new System.Drawing.Point(7, 46);
			this.EhrRusSqu9kca8b9Label.Name = "EhrRusSqu9kca8b9Label";
			this.EhrRusSqu9kca8b9Label.Size = new System.Drawing.Size(218, 13);
			this.EhrRusSqu9kca8b9Label.TabIndex = 6;
			this.EhrRusSqu9kca8b9Label.Text = "Перечень аппаратов и оборудования МО:";
			// 
			// EhrRusMdr308Label
			// 
			this.EhrRusMdr308Label.AutoSize = true;
			this.EhrRusMdr308Label.Location = new System.Drawing.Point(7, 72);
			this.EhrRusMdr308Label.Name = "EhrRusMdr308Label";
			this.EhrRusMdr308Label.Size = new System.Drawing.Size(87, 13);
			this.EhrRusMdr308Label.TabIndex = 8;
			this.EhrRusMdr308Label.Text = "Реестр МО РФ:";
			// 
			// EhrRusBr9ap1s2qbLabel
			// 
			this.EhrRusBr9ap1s2qbLabel.AutoSize = true;
			this.EhrRusBr9ap1s2qbLabel.Location = new System.Drawing.Point(7, 98);
			this.EhrRusBr9ap1s2qbLabel.Name = "EhrRusBr9ap1s2qbLabel";
			this.EhrRusBr9ap1s2qbLabel.Size = new System.Drawing.Size(217, 13);
			this.EhrRusBr9ap1s2qbLabel.TabIndex = 10;
			this.EhrRusBr9ap1s2qbLabel.Text = "Справочник структурных подразделений:";
			// 
			// AddressLabel
			// 
			this.AddressLabel.AutoSize = true;
			this.AddressLabel.Location = new System.Drawing.Point(7, 150);
			this.AddressLabel.Name = "AddressLabel";
			this.AddressLabel.Size = new System.Drawing.Size(41, 13);
			this.AddressLabel.TabIndex = 12;
			this.AddressLabel.Text = "Адрес:";
			// 
			// CabinetLabel
			// 
			this.CabinetLabel.AutoSize = true;
			this.CabinetLabel.Location = new System.Drawing.Point(7, 176);
			this.CabinetLabel.Name = "CabinetLabel";
			this.CabinetLabel.Size = new System.Drawing.Size(52, 13);
			this.CabinetLabel.TabIndex = 14;
			this.CabinetLabel.Text = "Кабинет:";
			// 
			// ComissioningDateLabel
			// 
			this.ComissioningDateLabel.AutoSize = true;
			this.ComissioningDateLabel.Location = new System.Drawing.Point(10, 43);
			this.ComissioningDateLabel.Name = "ComissioningDateLabel";
			this.ComissioningDateLabel.Size = new System.Drawing.Size(69, 13);
			this.ComissioningDateLabel.TabIndex = 16;
			this.ComissioningDateLabel.Text = "Дата ввода:";
			// 
			// ConnectionDateLabel
			// 
			this.ConnectionDateLabel.AutoSize = true;
			this.ConnectionDateLabel.Location = new System.Drawing.Point(10, 17);
			this.ConnectionDateLabel.Name = "ConnectionDateLabel";
			this.ConnectionDateLabel.Size = new System.Drawing.Size(106, 13);
			this.ConnectionDateLabel.TabIndex = 18;
			this.ConnectionDateLabel.Text = "Дата подключения:";
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.AutoSize = true;
			this.DescriptionLabel.Location = new System.Drawing.Point(13, 91);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.DescriptionLabel.TabIndex = 20;
			this.DescriptionLabel.Text = "Описание:";
			// 
			// DateAnnulmentLabel
			// 
			this.DateAnnulmentLabel.AutoSize = true;
			this.DateAnnulmentLabel.Location = new System.Drawing.Point(10, 69);
			this.DateAnnulmentLabel.Name = "DateAnnulmentLabel";
			this.DateAnnulmentLabel.Size = new System.Drawing.Size(87, 13);
			this.DateAnnulmentLabel.TabIndex = 24;
			this.DateAnnulmentLabel.Text = "Дата списания:";
			// 
			// AnnulmentReasonLabel
			// 
			this.AnnulmentReasonLabel.AutoSize = true;
			this.AnnulmentReasonLabel.Location = new System.Drawing.Point(10, 95);
			this.AnnulmentReasonLabel.Name = "AnnulmentReasonLabel";
			this.AnnulmentReasonLabel.Size = new System.Drawing.Size(104, 13);
			this.AnnulmentReasonLabel.TabIndex = 26;
			this.AnnulmentReasonLabel.Text = "Причина списания:";
			// 
			// PatientMaxWeightLabel
			// 
			this.PatientMaxWeightLabel.AutoSize = true;
			this.PatientMaxWeightLabel.Location = new System.Drawing.Point(10, 121);
			this.PatientMaxWeightLabel.Name = "PatientMaxWeightLabel";
			this.PatientMaxWeightLabel.Size = new System.Drawing.Size(110, 13);
			this.PatientMaxWeightLabel.TabIndex = 28;
			this.PatientMaxWeightLabel.Text = "Максимальный вес:";
			// 
			// DicomModalityLabel
			// 
			this.DicomModalityLabel.AutoSize = true;
			this.DicomModalityLabel.Location = new System.Drawing.Point(13, 117);
			this.DicomModalityLabel.Name = "DicomModalityLabel";
			this.DicomModalityLabel.Size = new System.Drawing.Size(145, 13);
			this.DicomModalityLabel.TabIndex = 34;
			this.DicomModalityLabel.Text = "Виды модальности DICOM:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(7, 20);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
			this.LpuMainLabel.TabIndex = 36;
			this.LpuMainLabel.Text = "МО:";
			// 
			// SerialNumberDbcTextBox
			// 
			this.SerialNumberDbcTextBox.Location = new System.Drawing.Point(114, 35);
			this.SerialNumberDbcTextBox.Name = "SerialNumberDbcTextBox";
			this.SerialNumberDbcTextBox.Size = new System.Drawing.Size(142, 20);
			this.SerialNumberDbcTextBox.TabIndex = 1;
			// 
			// InventoryNumberDbcTextBox
			// 
			this.InventoryNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.InventoryNumberDbcTextBox.Location = new System.Drawing.Point(382, 35);
			this.InventoryNumberDbcTextBox.Name = "InventoryNumberDbcTextBox";
			this.InventoryNumberDbcTextBox.Size = new System.Drawing.Size(170, 20);
			this.InventoryNumberDbcTextBox.TabIndex = 2;
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.NameDbcTextBox.Location = new System.Drawing.Point(114, 62);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(614, 20);
			this.NameDbcTextBox.TabIndex = 5;
			// 
			// EhrRusSqu9kca8b9VCLibLinkBox
			// 
			this.EhrRusSqu9kca8b9VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusSqu9kca8b9VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusSqu9kca8b9VCLibLinkBox.EnteredText = "";
			this.EhrRusSqu9kca8b9VCLibLinkBox.Location = new System.Drawing.Point(231, 43);
			this.EhrRusSqu9kca8b9VCLibLinkBox.Name = "EhrRusSqu9kca8b9VCLibLinkBox";
			this.EhrRusSqu9kca8b9VCLibLinkBox.Size = new System.Drawing.Size(454, 20);
			this.EhrRusSqu9kca8b9VCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusMdr308VCLibLinkBox
			// 
			this.EhrRusMdr308VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusMdr308VCLibLinkBox.EnteredText = "";
			this.EhrRusMdr308VCLibLinkBox.Location = new System.Drawing.Point(231, 69);
			this.EhrRusMdr308VCLibLinkBox.Name = "EhrRusMdr308VCLibLinkBox";
			this.EhrRusMdr308VCLibLinkBox.Size = new System.Drawing.Size(454, 20);
			this.EhrRusMdr308VCLibLinkBox.TabIndex = 2;
			// 
			// EhrRusBr9ap1s2qbVCLibLinkBox
			// 
			this.EhrRusBr9ap1s2qbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusBr9ap1s2qbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBr9ap1s2qbVCLibLinkBox.EnteredText = "";
			this.EhrRusBr9ap1s2qbVCLibLinkBox.Location = new System.Drawing.Point(231, 95);
			this.EhrRusBr9ap1s2qbVCLibLinkBox.Name = "EhrRusBr9ap1s2qbVCLibLinkBox";
			this.EhrRusBr9ap1s2qbVCLibLinkBox.Size = new System.Drawing.Size(454, 20);
			this.EhrRusBr9ap1s2qbVCLibLinkBox.TabIndex = 3;
			// 
			// AddressDbcTextBox
			// 
			this.AddressDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AddressDbcTextBox.Location = new System.Drawing.Point(69, 147);
			this.AddressDbcTextBox.Name = "AddressDbcTextBox";
			this.AddressDbcTextBox.Size = new System.Drawing.Size(616, 20);
			this.AddressDbcTextBox.TabIndex = 5;
			// 
			// CabinetDbcTextBox
			// 
			this.CabinetDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CabinetDbcTextBox.Location = new System.Drawing.Point(69, 173);
			this.CabinetDbcTextBox.Name = "CabinetDbcTextBox";
			this.CabinetDbcTextBox.Size = new System.Drawing.Size(616, 20);
			this.CabinetDbcTextBox.TabIndex = 6;
			// 
			// ComissioningDateVCLibDateBox
			// 
			this.ComissioningDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ComissioningDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ComissioningDateVCLibDateBox.Location = new System.Drawing.Point(126, 40);
			this.ComissioningDateVCLibDateBox.Name = "ComissioningDateVCLibDateBox";
			this.ComissioningDateVCLibDateBox.Size = new System.Drawing.Size(119, 20);
			this.ComissioningDateVCLibDateBox.TabIndex = 17;
			// 
			// ConnectionDateVCLibDateBox
			// 
			this.ConnectionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConnectionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ConnectionDateVCLibDateBox.Location = new System.Drawing.Point(126, 14);
			this.ConnectionDateVCLibDateBox.Name = "ConnectionDateVCLibDateBox";
			this.ConnectionDateVCLibDateBox.Size = new System.Drawing.Size(119, 20);
			this.ConnectionDateVCLibDateBox.TabIndex = 19;
			// 
			// DescriptionDbcTextBox
			// 
			this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionDbcTextBox.Location = new System.Drawing.Point(114, 88);
			this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
			this.DescriptionDbcTextBox.Size = new System.Drawing.Size(614, 20);
			this.DescriptionDbcTextBox.TabIndex = 6;
			// 
			// IsAvailableForOtherMoDbcCheckBox
			// 
			this.IsAvailableForOtherMoDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.IsAvailableForOtherMoDbcCheckBox.AutoSize = true;
			this.IsAvailableForOtherMoDbcCheckBox.Location = new System.Drawing.Point(559, 37);
			this.IsAvailableForOtherMoDbcCheckBox.Name = "IsAvailableForOtherMoDbcCheckBox";
			this.IsAvailableForOtherMoDbcCheckBox.Size = new System.Drawing.Size(169, 17);
			this.IsAvailableForOtherMoDbcCheckBox.TabIndex = 4;
			this.IsAvailableForOtherMoDbcCheckBox.Text = "Доступность для других МО";
			this.IsAvailableForOtherMoDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// DateAnnulmentVCLibDateBox
			// 
			this.DateAnnulmentVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateAnnulmentVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateAnnulmentVCLibDateBox.Location = new System.Drawing.Point(126, 66);
			this.DateAnnulmentVCLibDateBox.Name = "DateAnnulmentVCLibDateBox";
			this.DateAnnulmentVCLibDateBox.Size = new System.Drawing.Size(119, 20);
			this.DateAnnulmentVCLibDateBox.TabIndex = 25;
			// 
			// AnnulmentReasonDbcTextBox
			// 
			this.AnnulmentReasonDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AnnulmentReasonDbcTextBox.Location = new System.Drawing.Point(126, 92);
			this.AnnulmentReasonDbcTextBox.Name = "AnnulmentReasonDbcTextBox";
			this.AnnulmentReasonDbcTextBox.Size = new System.Drawing.Size(567, 20);
			this.AnnulmentReasonDbcTextBox.TabIndex = 27;
			// 
			// EquipmentResearchsDbcListView2
			// 
			this.EquipmentResearchsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EquipmentResearchsDbcListView2.ForceReadOnly = false;
			this.EquipmentResearchsDbcListView2.FullRowSelect = true;
			this.EquipmentResearchsDbcListView2.GridLines = true;
			this.EquipmentResearchsDbcListView2.HideSelection = false;
			this.EquipmentResearchsDbcListView2.Location = new System.Drawing.Point(0, 0);
			this.EquipmentResearchsDbcListView2.Name = "EquipmentResearchsDbcListView2";
			this.EquipmentResearchsDbcListView2.OwnerDraw = true;
			this.EquipmentResearchsDbcListView2.SelectedObject = null;
			this.EquipmentResearchsDbcListView2.ShowItemToolTips = true;
			this.EquipmentResearchsDbcListView2.Size = new System.Drawing.Size(705, 204);
			this.EquipmentResearchsDbcListView2.StyleType = null;
			this.EquipmentResearchsDbcListView2.TabIndex = 31;
			this.EquipmentResearchsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.EquipmentResearchsDbcListView2.View = System.Windows.Forms.View.Details;
			this.EquipmentResearchsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.EquipmentResearchsDbcListView2_OnAdd);
			// 
			// DicomStoragesDbcListView2
			// 
			this.DicomStoragesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DicomStoragesDbcListView2.ForceReadOnly = false;
			this.DicomStoragesDbcListView2.FullRowSelect = true;
			this.DicomStoragesDbcListView2.GridLines = true;
			this.DicomStoragesDbcListView2.HideSelection = false;
			this.DicomStoragesDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.DicomStoragesDbcListView2.Name = "DicomStoragesDbcListView2";
			this.DicomStoragesDbcListView2.OwnerDraw = true;
			this.DicomStoragesDbcListView2.SelectedObject = null;
			this.DicomStoragesDbcListView2.ShowItemToolTips = true;
			this.DicomStoragesDbcListView2.Size = new System.Drawing.Size(699, 198);
			this.DicomStoragesDbcListView2.StyleType = null;
			this.DicomStoragesDbcListView2.TabIndex = 33;
			this.DicomStoragesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.DicomStoragesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// DicomModalityVCLibLinkBox
			// 
			this.DicomModalityVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DicomModalityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DicomModalityVCLibLinkBox.EnteredText = "";
			this.DicomModalityVCLibLinkBox.Location = new System.Drawing.Point(164, 114);
			this.DicomModalityVCLibLinkBox.Name = "DicomModalityVCLibLinkBox";
			this.DicomModalityVCLibLinkBox.Size = new System.Drawing.Size(564, 20);
			this.DicomModalityVCLibLinkBox.TabIndex = 7;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.ForceReadOnly = true;
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(40, 17);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(645, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 0;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.InfoMOTabPage);
			this.tabControl1.Controls.Add(this.ExploitationTabPage);
			this.tabControl1.Controls.Add(this.DICOMStorageTabPage);
			this.tabControl1.Controls.Add(this.ResearchTabPage);
			this.tabControl1.Location = new System.Drawing.Point(15, 140);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(713, 230);
			this.tabControl1.TabIndex = 8;
			// 
			// InfoMOTabPage
			// 
			this.InfoMOTabPage.Controls.Add(this.EhrRusEp3fvd4dulLabel);
			this.InfoMOTabPage.Controls.Add(this.EhrRusEp3fvd4dulVCLibLinkBox);
			this.InfoMOTabPage.Controls.Add(this.LpuMainVCLibLinkBox);
			this.InfoMOTabPage.Controls.Add(this.LpuMainLabel);
			this.InfoMOTabPage.Controls.Add(this.EhrRusSqu9kca8b9VCLibLinkBox);
			this.InfoMOTabPage.Controls.Add(this.EhrRusSqu9kca8b9Label);
			this.InfoMOTabPage.Controls.Add(this.EhrRusMdr308Label);
			this.InfoMOTabPage.Controls.Add(this.EhrRusMdr308VCLibLinkBox);
			this.InfoMOTabPage.Controls.Add(this.EhrRusBr9ap1s2qbLabel);
			this.InfoMOTabPage.Controls.Add(this.EhrRusBr9ap1s2qbVCLibLinkBox);
			this.InfoMOTabPage.Controls.Add(this.CabinetDbcTextBox);
			this.InfoMOTabPage.Controls.Add(this.CabinetLabel);
			this.InfoMOTabPage.Controls.Add(this.AddressDbcTextBox);
			this.InfoMOTabPage.Controls.Add(this.AddressLabel);
			this.InfoMOTabPage.Location = new System.Drawing.Point(4, 22);
			this.InfoMOTabPage.Name = "InfoMOTabPage";
			this.InfoMOTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.InfoMOTabPage.Size = new System.Drawing.Size(705, 204);
			this.InfoMOTabPage.TabIndex = 0;
			this.InfoMOTabPage.Text = "Информация о МО";
			this.InfoMOTabPage.UseVisualStyleBackColor = true;
			// 
			// EhrRusEp3fvd4dulLabel
			// 
			this.EhrRusEp3fvd4dulLabel.AutoSize = true;
			this.EhrRusEp3fvd4dulLabel.Location = new System.Drawing.Point(7, 124);
			this.EhrRusEp3fvd4dulLabel.Name = "EhrRusEp3fvd4dulLabel";
			this.EhrRusEp3fvd4dulLabel.Size = new System.Drawing.Size(191, 13);
			this.EhrRusEp3fvd4dulLabel.TabIndex = 38;
			this.EhrRusEp3fvd4dulLabel.Text = "Справочник отделений и кабинетов:";
			// 
			// EhrRusEp3fvd4dulVCLibLinkBox
			// 
			this.EhrRusEp3fvd4dulVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusEp3fvd4dulVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusEp3fvd4dulVCLibLinkBox.EnteredText = "";
			this.EhrRusEp3fvd4dulVCLibLinkBox.Location = new System.Drawing.Point(231, 121);
			this.EhrRusEp3fvd4dulVCLibLinkBox.Name = "EhrRusEp3fvd4dulVCLibLinkBox";
			this.EhrRusEp3fvd4dulVCLibLinkBox.Size = new System.Drawing.Size(454, 20);
			this.EhrRusEp3fvd4dulVCLibLinkBox.TabIndex = 4;
			// 
			// ExploitationTabPage
			// 
			this.ExploitationTabPage.Controls.Add(this.PatientMaxWeightDbcNumBox);
			this.ExploitationTabPage.Controls.Add(this.ConnectionDateVCLibDateBox);
			this.ExploitationTabPage.Controls.Add(this.ConnectionDateLabel);
			this.ExploitationTabPage.Controls.Add(this.ComissioningDateVCLibDateBox);
			this.ExploitationTabPage.Controls.Add(this.ComissioningDateLabel);
			this.ExploitationTabPage.Controls.Add(this.DateAnnulmentLabel);
			this.ExploitationTabPage.Controls.Add(this.DateAnnulmentVCLibDateBox);
			this.ExploitationTabPage.Controls.Add(this.PatientMaxWeightLabel);
			this.ExploitationTabPage.Controls.Add(this.AnnulmentReasonLabel);
			this.ExploitationTabPage.Controls.Add(this.AnnulmentReasonDbcTextBox);
			this.ExploitationTabPage.Location = new System.Drawing.Point(4, 22);
			this.ExploitationTabPage.Name = "ExploitationTabPage";
			this.ExploitationTabPage.Size = new System.Drawing.Size(705, 204);
			this.ExploitationTabPage.TabIndex = 2;
			this.ExploitationTabPage.Text = "Эксплуатация оборудования";
			this.ExploitationTabPage.UseVisualStyleBackColor = true;
			// 
			// PatientMaxWeightDbcNumBox
			// 
			this.PatientMaxWeightDbcNumBox.Location = new System.Drawing.Point(126, 118);
			this.PatientMaxWeightDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PatientMaxWeightDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.PatientMaxWeightDbcNumBox.Name = "PatientMaxWeightDbcNumBox";
			this.PatientMaxWeightDbcNumBox.Size = new System.Drawing.Size(119, 20);
			this.PatientMaxWeightDbcNumBox.TabIndex = 38;
			this.PatientMaxWeightDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// DICOMStorageTabPage
			// 
			this.DICOMStorageTabPage.Controls.Add(this.DicomStoragesDbcListView2);
			this.DICOMStorageTabPage.Location = new System.Drawing.Point(4, 22);
			this.DICOMStorageTabPage.Name = "DICOMStorageTabPage";
			this.DICOMStorageTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.DICOMStorageTabPage.Size = new System.Drawing.Size(705, 204);
			this.DICOMStorageTabPage.TabIndex = 1;
			this.DICOMStorageTabPage.Text = "DICOM хранилища";
			this.DICOMStorageTabPage.UseVisualStyleBackColor = true;
			// 
			// ResearchTabPage
			// 
			this.ResearchTabPage.Controls.Add(this.EquipmentResearchsDbcListView2);
			this.ResearchTabPage.Location = new System.Drawing.Point(4, 22);
			this.ResearchTabPage.Name = "ResearchTabPage";
			this.ResearchTabPage.Size = new System.Drawing.Size(705, 204);
			this.ResearchTabPage.TabIndex = 3;
			this.ResearchTabPage.Text = "Исследования, выполняемые на оборудовании";
			this.ResearchTabPage.UseVisualStyleBackColor = true;
			// 
			// IdLabel
			// 
			this.IdLabel.AutoSize = true;
			this.IdLabel.Location = new System.Drawing.Point(12, 12);
			this.IdLabel.Name = "IdLabel";
			this.IdLabel.Size = new System.Drawing.Size(90, 13);
			this.IdLabel.TabIndex = 36;
			this.IdLabel.Text = "Идентификатор:";
			// 
			// IdDbcNumBox
			// 
			this.IdDbcNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.IdDbcNumBox.Location = new System.Drawing.Point(114, 9);
			this.IdDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.IdDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.IdDbcNumBox.Name = "IdDbcNumBox";
			this.IdDbcNumBox.Size = new System.Drawing.Size(438, 20);
			this.IdDbcNumBox.TabIndex = 0;
			this.IdDbcNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// ActiveDbcCheckBox
			// 
			this.ActiveDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ActiveDbcCheckBox.AutoSize = true;
			this.ActiveDbcCheckBox.Checked = true;
			this.ActiveDbcCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ActiveDbcCheckBox.Location = new System.Drawing.Point(559, 11);
			this.ActiveDbcCheckBox.Name = "ActiveDbcCheckBox";
			this.ActiveDbcCheckBox.Size = new System.Drawing.Size(148, 17);
			this.ActiveDbcCheckBox.TabIndex = 3;
			this.ActiveDbcCheckBox.Text = "Активное оборудование";
			this.ActiveDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// AddingEquipmentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ActiveDbcCheckBox);
			this.Controls.Add(this.IdDbcNumBox);
			this.Controls.Add(this.IdLabel);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.SerialNumberLabel);
			this.Controls.Add(this.SerialNumberDbcTextBox);
			this.Controls.Add(this.InventoryNumberLabel);
			this.Controls.Add(this.InventoryNumberDbcTextBox);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.DescriptionLabel);
			this.Controls.Add(this.DescriptionDbcTextBox);
			this.Controls.Add(this.DicomModalityLabel);
			this.Controls.Add(this.IsAvailableForOtherMoDbcCheckBox);
			this.Controls.Add(this.DicomModalityVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(740, 376);
			this.Name = "AddingEquipmentForm";
			this.Size = new System.Drawing.Size(740, 376);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.InfoMOTabPage.ResumeLayout(false);
			this.InfoMOTabPage.PerformLayout();
			this.ExploitationTabPage.ResumeLayout(false);
			this.ExploitationTabPage.PerformLayout();
			this.DICOMStorageTabPage.ResumeLayout(false);
			this.ResearchTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// Created at the start of InitializeComponent; Dispose releases it together with whatever
		/// it holds.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox SerialNumberDbcTextBox;
		private PriteTra.UI.DbcTextBox InventoryNumberDbcTextBox;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusSqu9kca8b9VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusMdr308VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusBr9ap1s2qbVCLibLinkBox;
		private PriteTra.UI.DbcTextBox AddressDbcTextBox;
		private PriteTra.UI.DbcTextBox CabinetDbcTextBox;
		private PriteTra.UI.VCLibDateBox ComissioningDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox ConnectionDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
		private PriteTra.UI.DbcCheckBox IsAvailableForOtherMoDbcCheckBox;
		private PriteTra.UI.VCLibDateBox DateAnnulmentVCLibDateBox;
		private PriteTra.UI.DbcTextBox AnnulmentReasonDbcTextBox;
		private PriteTra.UI.DbcListView2 EquipmentResearchsDbcListView2;
		private PriteTra.UI.DbcListView2 DicomStoragesDbcListView2;
		private PriteTra.UI.VCLibLinkBox DicomModalityVCLibLinkBox;
		/// <summary>
		/// ForceReadOnly is set on this link box in InitializeComponent, unlike the other link
		/// boxes.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private System.Windows.Forms.Label SerialNumberLabel;
		private System.Windows.Forms.Label InventoryNumberLabel;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label EhrRusSqu9kca8b9Label;
		private System.Windows.Forms.Label EhrRusMdr308Label;
		private System.Windows.Forms.Label EhrRusBr9ap1s2qbLabel;
		private System.Windows.Forms.Label AddressLabel;
		private System.Windows.Forms.Label CabinetLabel;
		private System.Windows.Forms.Label ComissioningDateLabel;
		private System.Windows.Forms.Label ConnectionDateLabel;
		private System.Windows.Forms.Label DescriptionLabel;
		private System.Windows.Forms.Label DateAnnulmentLabel;
		private System.Windows.Forms.Label AnnulmentReasonLabel;
		private System.Windows.Forms.Label PatientMaxWeightLabel;
		private System.Windows.Forms.Label DicomModalityLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage InfoMOTabPage;
		private System.Windows.Forms.TabPage DICOMStorageTabPage;
		private System.Windows.Forms.TabPage ExploitationTabPage;
		private System.Windows.Forms.TabPage ResearchTabPage;
		private PriteTra.UI.VCLibLinkBox EhrRusEp3fvd4dulVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusEp3fvd4dulLabel;
		private System.Windows.Forms.Label IdLabel;
		/// <summary>
		/// Both numeric boxes are given MinValue 0 and MaxValue 100 in InitializeComponent.
		/// </summary>
		private PriteTra.UI.DbcNumBox IdDbcNumBox;
		private PriteTra.UI.DbcNumBox PatientMaxWeightDbcNumBox;
		/// <summary>
		/// Starts with Checked and CheckState both set in InitializeComponent.
		/// </summary>
		private PriteTra.UI.DbcCheckBox ActiveDbcCheckBox;
    }
}
