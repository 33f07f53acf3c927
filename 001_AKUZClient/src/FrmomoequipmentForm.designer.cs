namespace AKUZ.Client {
	partial class FrmomoequipmentForm {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.equipmentNameLabel = new System.Windows.Forms.Label();
			this.serialNumberLabel = new System.Windows.Forms.Label();
			this.inventoryNumberLabel = new System.Windows.Forms.Label();
			this.productDateLabel = new System.Windows.Forms.Label();
			this.lifeTimeLabel = new System.Windows.Forms.Label();
			this.endReasonLabel = new System.Windows.Forms.Label();
			this.beginDateLabel = new System.Windows.Forms.Label();
			this.endDateLabel = new System.Windows.Forms.Label();
			this.equipmentTypeLabel = new System.Windows.Forms.Label();
			this.typeLabel = new System.Windows.Forms.Label();
			this.anotherAddressReasonLabel = new System.Windows.Forms.Label();
			this.equipmentSectionLabel = new System.Windows.Forms.Label();
			this.equipmentTypeIdLabel = new System.Windows.Forms.Label();
			this.countLabel = new System.Windows.Forms.Label();
			this.FrmoAddressLabel = new System.Windows.Forms.Label();
			this.FrmoEquipmentBuildingLabel = new System.Windows.Forms.Label();
			this.FrmoEquipmentDepartLabel = new System.Windows.Forms.Label();
			this.equipmentNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.serialNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.inventoryNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.productDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.lifeTimeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.endReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.beginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.endDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.equipmentTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.anotherAddressReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.equipmentSectionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.equipmentTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.needReplaceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.isSharedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.countAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FrmoAddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FrmoEquipmentBuildingVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FrmoEquipmentDepartVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label5 = new System.Windows.Forms.Label();
			this.vendorTextBox = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.oksmIdTextBox = new PriteTra.UI.DbcTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.registrationCertificateTextBox = new PriteTra.UI.DbcTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.registrationDateBox = new PriteTra.UI.VCLibDateBox();
			this.modelLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.typeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.modelTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// equipmentNameLabel
			// 
			this.equipmentNameLabel.AutoSize = true;
			this.equipmentNameLabel.Location = new System.Drawing.Point(11, 14);
			this.equipmentNameLabel.Name = "equipmentNameLabel";
			this.equipmentNameLabel.Size = new System.Drawing.Size(86, 13);
			this.equipmentNameLabel.TabIndex = 0;
			this.equipmentNameLabel.Text = "Наименование:";
			// 
			// serialNumberLabel
			// 
			this.serialNumberLabel.AutoSize = true;
			this.serialNumberLabel.Location = new System.Drawing.Point(11, 39);
			this.serialNumberLabel.Name = "serialNumberLabel";
			this.serialNumberLabel.Size = new System.Drawing.Size(96, 13);
			this.serialNumberLabel.TabIndex = 2;
			this.serialNumberLabel.Text = "Серийный номер:";
			// 
			// inventoryNumberLabel
			// 
			this.inventoryNumberLabel.AutoSize = true;
			this.inventoryNumberLabel.Location = new System.Drawing.Point(11, 64);
			this.inventoryNumberLabel.Name = "inventoryNumberLabel";
			this.inventoryNumberLabel.Size = new System.Drawing.Size(114, 13);
			this.inventoryNumberLabel.TabIndex = 4;
			this.inventoryNumberLabel.Text = "Инвентарный номер:";
			// 
			// productDateLabel
			// 
			this.productDateLabel.AutoSize = true;
			this.productDateLabel.Location = new System.Drawing.Point(11, 89);
			this.productDateLabel.Name = "productDateLabel";
			this.productDateLabel.Size = new System.Drawing.Size(82, 13);
			this.productDateLabel.TabIndex = 6;
			this.productDateLabel.Text = "Дата выпуска:";
			// 
			// lifeTimeLabel
			// 
			this.lifeTimeLabel.AutoSize = true;
			this.lifeTimeLabel.Location = new System.Drawing.Point(11, 114);
			this.lifeTimeLabel.Name = "lifeTimeLabel";
			this.lifeTimeLabel.Size = new System.Drawing.Size(100, 13);
			this.lifeTimeLabel.TabIndex = 8;
			this.lifeTimeLabel.Text = "Срок службы, лет:";
			// 
			// endReasonLabel
			// 
			this.endReasonLabel.AutoSize = true;
			this.endReasonLabel.Location = new System.Drawing.Point(11, 139);
			this.endReasonLabel.Name = "endReasonLabel";
			this.endReasonLabel.Size = new System.Drawing.Size(182, 13);
			this.endReasonLabel.TabIndex = 10;
			this.endReasonLabel.Text = "Причина вывода из эксплуатации:";
			// 
			// beginDateLabel
			// 
			this.beginDateLabel.AutoSize = true;
			this.beginDateLabel.Location = new System.Drawing.Point(11, 164);
			this.beginDateLabel.Name = "beginDateLabel";
			this.beginDateLabel.Size = new System.Drawing.Size(153, 13);
			this.beginDateLabel.TabIndex = 12;
			this.beginDateLabel.Text = "Дата ввода в эксплуатацию:";
			// 
			// endDateLabel
			// 
			this.endDateLabel.AutoSize = true;
			this.endDateLabel.Location = new System.Drawing.Point(11, 189);
			this.endDateLabel.Name = "endDateLabel";
			this.endDateLabel.Size = new System.Drawing.Size(165, 13);
			this.endDateLabel.TabIndex = 14;
			this.endDateLabel.Text = "Дата вывода из эксплуатации:";
			// 
			// equipmentTypeLabel
			// 
			this.equipmentTypeLabel.AutoSize = true;
			this.equipmentTypeLabel.Location = new System.Drawing.Point(11, 215);
			this.equipmentTypeLabel.Name = "equipmentTypeLabel";
			this.equipmentTypeLabel.Size = new System.Drawing.Size(176, 13);
			this.equipmentTypeLabel.TabIndex = 16;
			this.equipmentTypeLabel.Text = "Код типа медицинского изделия:";
			// 
			// typeLabel
			// 
			this.typeLabel.AutoSize = true;
			this.typeLabel.Location = new System.Drawing.Point(11, 241);
			this.typeLabel.Name = "typeLabel";
			this.typeLabel.Size = new System.Drawing.Size(103, 13);
			this.typeLabel.TabIndex = 18;
			this.typeLabel.Text = "Тип оборудования:";
			// 
			// anotherAddressReasonLabel
			// 
			this.anotherAddressReasonLabel.AutoSize = true;
			this.anotherAddressReasonLabel.Location = new System.Drawing.Point(11, 559);
			this.anotherAddressReasonLabel.Name = "anotherAddressReasonLabel";
			this.anotherAddressReasonLabel.Size = new System.Drawing.Size(175, 13);
			this.anotherAddressReasonLabel.TabIndex = 32;
			this.anotherAddressReasonLabel.Text = "Причина иного местоположения:";
			// 
			// equipmentSectionLabel
			// 
			this.equipmentSectionLabel.AutoSize = true;
			this.equipmentSectionLabel.Location = new System.Drawing.Point(11, 269);
			this.equipmentSectionLabel.Name = "equipmentSectionLabel";
			this.equipmentSectionLabel.Size = new System.Drawing.Size(168, 13);
			this.equipmentSectionLabel.TabIndex = 20;
			this.equipmentSectionLabel.Text = "Раздел медицинского изделия:";
			// 
			// equipmentTypeIdLabel
			// 
			this.equipmentTypeIdLabel.AutoSize = true;
			this.equipmentTypeIdLabel.Location = new System.Drawing.Point(11, 294);
			this.equipmentTypeIdLabel.Name = "equipmentTypeIdLabel";
			this.equipmentTypeIdLabel.Size = new System.Drawing.Size(29, 13);
			this.equipmentTypeIdLabel.TabIndex = 22;
			this.equipmentTypeIdLabel.Text = "Тип:";
			// 
			// countLabel
			// 
			this.countLabel.AutoSize = true;
			this.countLabel.Location = new System.Drawing.Point(11, 455);
			this.countLabel.Name = "countLabel";
			this.countLabel.Size = new System.Drawing.Size(69, 13);
			this.countLabel.TabIndex = 24;
			this.countLabel.Text = "Количество:";
			// 
			// FrmoAddressLabel
			// 
			this.FrmoAddressLabel.AutoSize = true;
			this.FrmoAddressLabel.Location = new System.Drawing.Point(11, 533);
			this.FrmoAddressLabel.Name = "FrmoAddressLabel";
			this.FrmoAddressLabel.Size = new System.Drawing.Size(72, 13);
			this.FrmoAddressLabel.TabIndex = 30;
			this.FrmoAddressLabel.Text = "Иное, адрес:";
			// 
			// FrmoEquipmentBuildingLabel
			// 
			this.FrmoEquipmentBuildingLabel.AutoSize = true;
			this.FrmoEquipmentBuildingLabel.Location = new System.Drawing.Point(11, 481);
			this.FrmoEquipmentBuildingLabel.Name = "FrmoEquipmentBuildingLabel";
			this.FrmoEquipmentBuildingLabel.Size = new System.Drawing.Size(273, 13);
			this.FrmoEquipmentBuildingLabel.TabIndex = 26;
			this.FrmoEquipmentBuildingLabel.Text = "Здание, в котором расположено мед.оборудование:";
			// 
			// FrmoEquipmentDepartLabel
			// 
			this.FrmoEquipmentDepartLabel.AutoSize = true;
			this.FrmoEquipmentDepartLabel.Location = new System.Drawing.Point(11, 507);
			this.FrmoEquipmentDepartLabel.Name = "FrmoEquipmentDepartLabel";
			this.FrmoEquipmentDepartLabel.Size = new System.Drawing.Size(248, 13);
			this.FrmoEquipmentDepartLabel.TabIndex = 28;
			this.FrmoEquipmentDepartLabel.Text = "Структурное подразделение медоборудования:";
			// 
			// equipmentNameDbcTextBox
			// 
			this.equipmentNameDbcTextBox.Location = new System.Drawing.Point(302, 10);
			this.equipmentNameDbcTextBox.Name = "equipmentNameDbcTextBox";
			this.equipmentNameDbcTextBox.Size = new System.Drawing.Size(400, 20);
			this.equipmentNameDbcTextBox.TabIndex = 1;
			// 
			// serialNumberDbcTextBox
			// 
			this.serialNumberDbcTextBox.Location = new System.Drawing.Point(302, 35);
			this.serialNumberDbcTextBox.Name = "serialNumberDbcTextBox";
			this.serialNumberDbcTextBox.Size = new System.Drawing.Size(400, 20);
			this.serialNumberDbcTextBox.TabIndex = 3;
			// 
			// inventoryNumberDbcTextBox
			// 
			this.inventoryNumberDbcTextBox.Location = new System.Drawing.Point(302, 60);
			this.inventoryNumberDbcTextBox.Name = "inventoryNumberDbcTextBox";
			this.inventoryNumberDbcTextBox.Size = new System.Drawing.Size(400, 20);
			this.inventoryNumberDbcTextBox.TabIndex = 5;
			// 
			// productDateVCLibDateBox
			// 
			this.productDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.productDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.productDateVCLibDateBox.Location = new System.Drawing.Point(302, 85);
			this.productDateVCLibDateBox.Name = "productDateVCLibDateBox";
			this.productDateVCLibDateBox.Size = new System.Drawing.Size(94, 20);
			this.productDateVCLibDateBox.TabIndex = 7;
			// 
			// lifeTimeAKUZNumBox
			// 
			this.lifeTimeAKUZNumBox.Editing = false;
			this.lifeTimeAKUZNumBox.Location = new System.Drawing.Point(302, 110);
			this.lifeTimeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.lifeTimeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.lifeTimeAKUZNumBox.Name = "lifeTimeAKUZNumBox";
			this.lifeTimeAKUZNumBox.Size = new System.Drawing.Size(400, 20);
			this.lifeTimeAKUZNumBox.TabIndex = 9;
			// 
			// endReasonDbcTextBox
			// 
			this.endReasonDbcTextBox.Location = new System.Drawing.Point(302, 135);
			this.endReasonDbcTextBox.Name = "endReasonDbcTextBox";
			this.endReasonDbcTextBox.Size = new System.Drawing.Size(400, 20);
			this.endReasonDbcTextBox.TabIndex = 11;
			// 
			// beginDateVCLibDateBox
			// 
			this.beginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.beginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.beginDateVCLibDateBox.Location = new System.Drawing.Point(302, 160);
			this.beginDateVCLibDateBox.Name = "beginDateVCLibDateBox";
			this.beginDateVCLibDateBox.Size = new System.Drawing.Size(94, 20);
			this.beginDateVCLibDateBox.TabIndex = 13;
			// 
			// endDateVCLibDateBox
			// 
			this.endDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.endDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.endDateVCLibDateBox.Location = new System.Drawing.Point(302, 185);
			this.endDateVCLibDateBox.Name = "endDateVCLibDateBox";
			this.endDateVCLibDateBox.Size = new System.Drawing.Size(94, 20);
			this.endDateVCLibDateBox.TabIndex = 15;
			// 
			// equipmentTypeVCLibLinkBox
			// 
			this.equipmentTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.equipmentTypeVCLibLinkBox.EnteredText = "";
			this.equipmentTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.equipmentTypeVCLibLinkBox.Location = new System.Drawing.Point(302, 211);
			this.equipmentTypeVCLibLinkBox.Name = "equipmentTypeVCLibLinkBox";
			this.equipmentTypeVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
			this.equipmentTypeVCLibLinkBox.TabIndex = 17;
			// 
			// anotherAddressReasonDbcTextBox
			// 
			this.anotherAddressReasonDbcTextBox.Location = new System.Drawing.Point(302, 555);
			this.anotherAddressReasonDbcTextBox.Name = "anotherAddressReasonDbcTextBox";
			this.anotherAddressReasonDbcTextBox.Size = new System.Drawing.Size(400, 20);
			this.anotherAddressReasonDbcTextBox.TabIndex = 33;
			// 
			// equipmentSectionVCLibLinkBox
			// 
			this.equipmentSectionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.equipmentSectionVCLibLinkBox.EnteredText = "";
			this.equipmentSectionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.equipmentSectionVCLibLinkBox.Location = new System.Drawing.Point(302, 265);
			this.equipmentSectionVCLibLinkBox.Name = "equipmentSectionVCLibLinkBox";
			this.equipmentSectionVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
			this.equipmentSectionVCLibLinkBox.TabIndex = 21;
			// 
			// equipmentTypeIdVCLibLinkBox
			// 
			this.equipmentTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.equipmentTypeIdVCLibLinkBox.EnteredText = "";
			this.equipmentTypeIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.equipmentTypeIdVCLibLinkBox.Location = new System.Drawing.Point(302, 290);
			this.equipmentTypeIdVCLibLinkBox.Name = "equipmentTypeIdVCLibLinkBox";
			this.equipmentTypeIdVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
			this.equipmentTypeIdVCLibLinkBox.TabIndex = 23;
			// 
			// needReplaceDbcCheckBox
			// 
			this.needReplaceDbcCheckBox.AutoSize = true;
			this.needReplaceDbcCheckBox.Location = new System.Drawing.Point(15, 584);
			this.needReplaceDbcCheckBox.Name = "needReplaceDbcCheckBox";
			this.needReplaceDbcCheckBox.Size = new System.Drawing.Size(352, 17);
			this.needReplaceDbcCheckBox.TabIndex = 34;
			this.needReplaceDbcCheckBox.Text = "Признак необходимости замены изделия (требует / не требует)";
			this.needReplaceDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// isSharedDbcCheckBox
			// 
			this.isSharedDbcCheckBox.AutoSize = true;
			this.isSharedDbcCheckBox.Location = new System.Drawing.Point(15, 609);
			this.isSharedDbcCheckBox.Name = "isSharedDbcCheckBox";
			this.isSharedDbcCheckBox.Size = new System.Drawing.Size(525, 17);
			this.isSharedDbcCheckBox.TabIndex = 35;
			this.isSharedDbcCheckBox.Text = "Использование медицинского изделия персоналом другого подразделения/отделения/кабине" +
    "та";
			this.isSharedDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// countAKUZNumBox
			// 
			this.countAKUZNumBox.Editing = false;
			this.countAKUZNumBox.Location = new System.Drawing.Point(302, 451);
			this.countAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.countAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.countAKUZNumBox.Name = "countAKUZNumBox";
			this.countAKUZNumBox.Size = new System.Drawing.Size(400, 20);
			this.countAKUZNumBox.TabIndex = 25;
			// 
			// FrmoAddressVCLibLinkBox
			// 
			this.FrmoAddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FrmoAddressVCLibLinkBox.EnteredText = "";
			this.FrmoAddressVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FrmoAddressVCLibLinkBox.Location = new System.Drawing.Point(302, 529);
			this.FrmoAddressVCLibLinkBox.Name = "FrmoAddressVCLibLinkBox";
			this.FrmoAddressVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
			this.FrmoAddressVCLibLinkBox.TabIndex = 31;
			// 
			// FrmoEquipmentBuildingVCLibLinkBox
			// 
			this.FrmoEquipmentBuildingVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FrmoEquipmentBuildingVCLibLinkBox.EnteredText = "";
			this.FrmoEquipmentBuildingVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FrmoEquipmentBuildingVCLibLinkBox.Location = new System.Drawing.Point(302, 477);
			this.FrmoEquipmentBuildingVCLibLinkBox.Name = "FrmoEquipmentBuildingVCLibLinkBox";
			this.FrmoEquipmentBuildingVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
			this.FrmoEquipmentBuildingVCLibLinkBox.TabIndex = 27;
			// 
			// FrmoEquipmentDepartVCLibLinkBox
			// 
			this.FrmoEquipmentDepartVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FrmoEquipmentDepartVCLibLinkBox.EnteredText = "";
			this.FrmoEquipmentDepartVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FrmoEquipmentDepartVCLibLinkBox.Location = new System.Drawing.Point(302, 503);
			this.FrmoEquipmentDepartVCLibLinkBox.Name = "FrmoEquipmentDepartVCLibLinkBox";
			this.FrmoEquipmentDepartVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
			this.FrmoEquipmentDepartVCLibLinkBox.TabIndex = 29;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.linkLabel1);
			this.groupBox6.Controls.Add(this.createDateVCLibDateBox);
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.modifyDateVCLibDateBox);
			this.groupBox6.Controls.Add(this.label3);
			this.groupBox6.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
			this.groupBox6.Location = new System.Drawing.Point(15, 629);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(687, 101);
			this.groupBox6.TabIndex = 36;
			this.groupBox6.TabStop = false;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(434, 73);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(109, 13);
			this.linkLabel1.TabIndex = 133;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "История изменений";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// createDateVCLibDateBox
			// 
			this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.createDateVCLibDateBox.Enabled = false;
			this.createDateVCLibDateBox.ForceReadOnly = true;
			this.createDateVCLibDateBox.Location = new System.Drawing.Point(257, 41);
			this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
			this.createDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
			this.createDateVCLibDateBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(170, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Дата и время создания записи:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(240, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Дата и время последнего изменения записи:";
			// 
			// modifyDateVCLibDateBox
			// 
			this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.modifyDateVCLibDateBox.Enabled = false;
			this.modifyDateVCLibDateBox.ForceReadOnly = true;
			this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(257, 66);
			this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
			this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
			this.modifyDateVCLibDateBox.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 17);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(44, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Статус:";
			// 
			// ObjectStatusDbcComboBoxTbl
			// 
			this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjectStatusDbcComboBoxTbl.Enabled = false;
			this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
			this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(257, 15);
			this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
			this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(286, 21);
			this.ObjectStatusDbcComboBoxTbl.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(11, 324);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(89, 13);
			this.label5.TabIndex = 22;
			this.label5.Text = "Производитель:";
			// 
			// vendorTextBox
			// 
			this.vendorTextBox.Location = new System.Drawing.Point(302, 320);
			this.vendorTextBox.Name = "vendorTextBox";
			this.vendorTextBox.Size = new System.Drawing.Size(400, 20);
			this.vendorTextBox.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(11, 350);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 13);
			this.label6.TabIndex = 22;
			this.label6.Text = "Страна производства:";
			// 
			// oksmIdTextBox
			// 
			this.oksmIdTextBox.Location = new System.Drawing.Point(302, 346);
			this.oksmIdTextBox.Name = "oksmIdTextBox";
			this.oksmIdTextBox.Size = new System.Drawing.Size(400, 20);
			this.oksmIdTextBox.TabIndex = 11;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(11, 376);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(49, 13);
			this.label7.TabIndex = 22;
			this.label7.Text = "Модель:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(11, 402);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(219, 13);
			this.label8.TabIndex = 22;
			this.label8.Text = "Номер регистрационного удостоверения:";
			// 
			// registrationCertificateTextBox
			// 
			this.registrationCertificateTextBox.Location = new System.Drawing.Point(302, 398);
			this.registrationCertificateTextBox.Name = "registrationCertificateTextBox";
			this.registrationCertificateTextBox.Size = new System.Drawing.Size(400, 20);
			this.registrationCertificateTextBox.TabIndex = 11;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(11, 428);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(103, 13);
			this.label9.TabIndex = 22;
			this.label9.Text = "Дата регистрации:";
			// 
			// registrationDateBox
			// 
			this.registrationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.registrationDateBox.EditTextInShortDateFromat = true;
			this.registrationDateBox.Location = new System.Drawing.Point(302, 424);
			this.registrationDateBox.Name = "registrationDateBox";
			this.registrationDateBox.Size = new System.Drawing.Size(94, 20);
			this.registrationDateBox.TabIndex = 15;
			// 
			// modelLinkBox
			// 
			this.modelLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.modelLinkBox.EnteredText = "";
			this.modelLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.modelLinkBox.Location = new System.Drawing.Point(302, 372);
			this.modelLinkBox.Name = "modelLinkBox";
			this.modelLinkBox.Size = new System.Drawing.Size(400, 20);
			this.modelLinkBox.TabIndex = 23;
			// 
			// typeComboBox
			// 
			this.typeComboBox.ChoiceAttributeMode = true;
			this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.typeComboBox.Enabled = false;
			this.typeComboBox.FormattingEnabled = true;
			this.typeComboBox.Location = new System.Drawing.Point(302, 238);
			this.typeComboBox.Name = "typeComboBox";
			this.typeComboBox.Size = new System.Drawing.Size(400, 21);
			this.typeComboBox.TabIndex = 1;
			this.typeComboBox.SelectedIndexChanged += new System.EventHandler(this.typeComboBox_SelectedIndexChanged);
			// 
			// modelTextBox
			// 
			this.modelTextBox.Location = new System.Drawing.Point(302, 372);
			this.modelTextBox.Name = "modelTextBox";
			this.modelTextBox.Size = new System.Drawing.Size(400, 20);
			this.modelTextBox.TabIndex = 33;
			// 
			// FrmomoequipmentForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.equipmentNameLabel);
			this.Controls.Add(this.equipmentNameDbcTextBox);
			this.Controls.Add(this.serialNumberLabel);
			this.Controls.Add(this.serialNumberDbcTextBox);
			this.Controls.Add(this.inventoryNumberLabel);
			this.Controls.Add(this.inventoryNumberDbcTextBox);
			this.Controls.Add(this.typeComboBox);
			this.Controls.Add(this.isSharedDbcCheckBox);
			this.Controls.Add(this.needReplaceDbcCheckBox);
			this.Controls.Add(this.productDateLabel);
			this.Controls.Add(this.productDateVCLibDateBox);
			this.Controls.Add(this.lifeTimeLabel);
			this.Controls.Add(this.lifeTimeAKUZNumBox);
			this.Controls.Add(this.endReasonLabel);
			this.Controls.Add(this.registrationCertificateTextBox);
			this.Controls.Add(this.oksmIdTextBox);
			this.Controls.Add(this.vendorTextBox);
			this.Controls.Add(this.endReasonDbcTextBox);
			this.Controls.Add(this.beginDateLabel);
			this.Controls.Add(this.beginDateVCLibDateBox);
			this.Controls.Add(this.endDateLabel);
			this.Controls.Add(this.registrationDateBox);
			this.Controls.Add(this.endDateVCLibDateBox);
			this.Controls.Add(this.equipmentTypeLabel);
			this.Controls.Add(this.equipmentTypeVCLibLinkBox);
			this.Controls.Add(this.typeLabel);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.anotherAddressReasonLabel);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.anotherAddressReasonDbcTextBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.equipmentSectionLabel);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.equipmentSectionVCLibLinkBox);
			this.Controls.Add(this.equipmentTypeIdLabel);
			this.Controls.Add(this.modelLinkBox);
			this.Controls.Add(this.equipmentTypeIdVCLibLinkBox);
			this.Controls.Add(this.countLabel);
			this.Controls.Add(this.countAKUZNumBox);
			this.Controls.Add(this.FrmoAddressLabel);
			this.Controls.Add(this.FrmoAddressVCLibLinkBox);
			this.Controls.Add(this.FrmoEquipmentBuildingLabel);
			this.Controls.Add(this.FrmoEquipmentBuildingVCLibLinkBox);
			this.Controls.Add(this.FrmoEquipmentDepartLabel);
			this.Controls.Add(this.FrmoEquipmentDepartVCLibLinkBox);
			this.Controls.Add(this.modelTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "FrmomoequipmentForm";
			this.Size = new System.Drawing.Size(720, 737);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label equipmentNameLabel;
		private PriteTra.UI.DbcTextBox equipmentNameDbcTextBox;
		private System.Windows.Forms.Label serialNumberLabel;
		private PriteTra.UI.DbcTextBox serialNumberDbcTextBox;
		private System.Windows.Forms.Label inventoryNumberLabel;
		private PriteTra.UI.DbcTextBox inventoryNumberDbcTextBox;
		private System.Windows.Forms.Label productDateLabel;
		private PriteTra.UI.VCLibDateBox productDateVCLibDateBox;
		private System.Windows.Forms.Label lifeTimeLabel;
		private PriteTra.UI.AKUZNumBox lifeTimeAKUZNumBox;
		private System.Windows.Forms.Label endReasonLabel;
		private PriteTra.UI.DbcTextBox endReasonDbcTextBox;
		private System.Windows.Forms.Label beginDateLabel;
		private PriteTra.UI.VCLibDateBox beginDateVCLibDateBox;
		private System.Windows.Forms.Label endDateLabel;
		private PriteTra.UI.VCLibDateBox endDateVCLibDateBox;
		private System.Windows.Forms.Label equipmentTypeLabel;
		private PriteTra.UI.VCLibLinkBox equipmentTypeVCLibLinkBox;
		private System.Windows.Forms.Label typeLabel;
		private System.Windows.Forms.Label anotherAddressReasonLabel;
		private PriteTra.UI.DbcTextBox anotherAddressReasonDbcTextBox;
		private System.Windows.Forms.Label equipmentSectionLabel;
		private PriteTra.UI.VCLibLinkBox equipmentSectionVCLibLinkBox;
		private System.Windows.Forms.Label equipmentTypeIdLabel;
		private PriteTra.UI.VCLibLinkBox equipmentTypeIdVCLibLinkBox;
		private PriteTra.UI.DbcCheckBox needReplaceDbcCheckBox;
		private PriteTra.UI.DbcCheckBox isSharedDbcCheckBox;
		private System.Windows.Forms.Label countLabel;
		private PriteTra.UI.AKUZNumBox countAKUZNumBox;
		private System.Windows.Forms.Label FrmoAddressLabel;
		private PriteTra.UI.VCLibLinkBox FrmoAddressVCLibLinkBox;
		private System.Windows.Forms.Label FrmoEquipmentBuildingLabel;
		private PriteTra.UI.VCLibLinkBox FrmoEquipmentBuildingVCLibLinkBox;
		private System.Windows.Forms.Label FrmoEquipmentDepartLabel;
		private PriteTra.UI.VCLibLinkBox FrmoEquipmentDepartVCLibLinkBox;
		private System.Windows.Forms.GroupBox groupBox6;
		private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcTextBox vendorTextBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox oksmIdTextBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcTextBox registrationCertificateTextBox;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.VCLibDateBox registrationDateBox;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private PriteTra.UI.VCLibLinkBox modelLinkBox;
		private PriteTra.UI.DbcComboBoxTbl typeComboBox;
		private PriteTra.UI.DbcTextBox modelTextBox;
	}
}
