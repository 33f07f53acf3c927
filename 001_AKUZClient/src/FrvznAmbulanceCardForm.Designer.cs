namespace AKUZ.Client
{
    partial class FrvznAmbulanceCardForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvznAmbulanceCardForm));
            this.SnilsLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.PatronymicLabel = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.GenderLabel = new System.Windows.Forms.Label();
            this.CitizenShipIdLabel = new System.Windows.Forms.Label();
            this.BirthLastNameLabel = new System.Windows.Forms.Label();
            this.BirthPlaceLabel = new System.Windows.Forms.Label();
            this.SnilsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.GenderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CitizenShipIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BirthLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PatientToolStrip = new System.Windows.Forms.ToolStrip();
            this.DeleteFrvznPatientToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditFrvznPatientToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddFrvznPatientToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshFrvznPatientToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TerritoryIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.SignedPersonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SignedPersonLabel = new System.Windows.Forms.Label();
            this.dbcCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.IsDrugSupplyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.IsDrugSupplyLabel = new System.Windows.Forms.Label();
            this.IsInclRegistryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.DeleteFrvznRecordToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditFrvznRecordToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddFrvznRecordToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshFrvznRecordToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dbcTextBox1 = new PriteTra.UI.DbcTextBox();
            this.MoIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MoIdAsMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MoIdLabel = new System.Windows.Forms.Label();
            this.vcLibDateBox1 = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.PatientToolStrip.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SnilsLabel
            // 
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.Location = new System.Drawing.Point(14, 120);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new System.Drawing.Size(48, 13);
            this.SnilsLabel.TabIndex = 0;
            this.SnilsLabel.Text = "СНИЛС:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(14, 72);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 2;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(14, 48);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 4;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // PatronymicLabel
            // 
            this.PatronymicLabel.AutoSize = true;
            this.PatronymicLabel.Location = new System.Drawing.Point(14, 96);
            this.PatronymicLabel.Name = "PatronymicLabel";
            this.PatronymicLabel.Size = new System.Drawing.Size(57, 13);
            this.PatronymicLabel.TabIndex = 6;
            this.PatronymicLabel.Text = "Отчество:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(359, 48);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 8;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // GenderLabel
            // 
            this.GenderLabel.AutoSize = true;
            this.GenderLabel.Location = new System.Drawing.Point(633, 51);
            this.GenderLabel.Name = "GenderLabel";
            this.GenderLabel.Size = new System.Drawing.Size(30, 13);
            this.GenderLabel.TabIndex = 10;
            this.GenderLabel.Text = "Пол:";
            // 
            // CitizenShipIdLabel
            // 
            this.CitizenShipIdLabel.AutoSize = true;
            this.CitizenShipIdLabel.Location = new System.Drawing.Point(359, 120);
            this.CitizenShipIdLabel.Name = "CitizenShipIdLabel";
            this.CitizenShipIdLabel.Size = new System.Drawing.Size(77, 13);
            this.CitizenShipIdLabel.TabIndex = 14;
            this.CitizenShipIdLabel.Text = "Гражданство:";
            // 
            // BirthLastNameLabel
            // 
            this.BirthLastNameLabel.AutoSize = true;
            this.BirthLastNameLabel.Location = new System.Drawing.Point(359, 75);
            this.BirthLastNameLabel.Name = "BirthLastNameLabel";
            this.BirthLastNameLabel.Size = new System.Drawing.Size(133, 13);
            this.BirthLastNameLabel.TabIndex = 16;
            this.BirthLastNameLabel.Text = "Фамилия при рождении:";
            // 
            // BirthPlaceLabel
            // 
            this.BirthPlaceLabel.AutoSize = true;
            this.BirthPlaceLabel.Location = new System.Drawing.Point(359, 99);
            this.BirthPlaceLabel.Name = "BirthPlaceLabel";
            this.BirthPlaceLabel.Size = new System.Drawing.Size(95, 13);
            this.BirthPlaceLabel.TabIndex = 18;
            this.BirthPlaceLabel.Text = "Место рождения:";
            // 
            // SnilsDbcTextBox
            // 
            this.SnilsDbcTextBox.ForceReadOnly = true;
            this.SnilsDbcTextBox.Location = new System.Drawing.Point(84, 117);
            this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
            this.SnilsDbcTextBox.Size = new System.Drawing.Size(265, 20);
            this.SnilsDbcTextBox.TabIndex = 1;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.ForceReadOnly = true;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(84, 69);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(265, 20);
            this.FirstNameDbcTextBox.TabIndex = 3;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.ForceReadOnly = true;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(84, 45);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(265, 20);
            this.LastNameDbcTextBox.TabIndex = 5;
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.ForceReadOnly = true;
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(84, 93);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(265, 20);
            this.PatronymicDbcTextBox.TabIndex = 7;
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.ForceReadOnly = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(494, 48);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthDateVCLibDateBox.TabIndex = 9;
            // 
            // GenderDbcComboBoxTbl
            // 
            this.GenderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GenderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GenderDbcComboBoxTbl.ForceReadOnly = true;
            this.GenderDbcComboBoxTbl.FormattingEnabled = true;
            this.GenderDbcComboBoxTbl.Location = new System.Drawing.Point(669, 47);
            this.GenderDbcComboBoxTbl.Name = "GenderDbcComboBoxTbl";
            this.GenderDbcComboBoxTbl.Size = new System.Drawing.Size(104, 21);
            this.GenderDbcComboBoxTbl.TabIndex = 11;
            // 
            // CitizenShipIdVCLibLinkBox
            // 
            this.CitizenShipIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CitizenShipIdVCLibLinkBox.EnteredText = "";
            this.CitizenShipIdVCLibLinkBox.ForceReadOnly = true;
            this.CitizenShipIdVCLibLinkBox.Location = new System.Drawing.Point(493, 119);
            this.CitizenShipIdVCLibLinkBox.Name = "CitizenShipIdVCLibLinkBox";
            this.CitizenShipIdVCLibLinkBox.Size = new System.Drawing.Size(280, 20);
            this.CitizenShipIdVCLibLinkBox.TabIndex = 15;
            // 
            // BirthLastNameDbcTextBox
            // 
            this.BirthLastNameDbcTextBox.ForceReadOnly = true;
            this.BirthLastNameDbcTextBox.Location = new System.Drawing.Point(493, 72);
            this.BirthLastNameDbcTextBox.Name = "BirthLastNameDbcTextBox";
            this.BirthLastNameDbcTextBox.Size = new System.Drawing.Size(280, 20);
            this.BirthLastNameDbcTextBox.TabIndex = 17;
            // 
            // BirthPlaceDbcTextBox
            // 
            this.BirthPlaceDbcTextBox.ForceReadOnly = true;
            this.BirthPlaceDbcTextBox.Location = new System.Drawing.Point(493, 96);
            this.BirthPlaceDbcTextBox.Name = "BirthPlaceDbcTextBox";
            this.BirthPlaceDbcTextBox.Size = new System.Drawing.Size(280, 20);
            this.BirthPlaceDbcTextBox.TabIndex = 19;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PatientToolStrip);
            this.groupBox1.Controls.Add(this.LastNameLabel);
            this.groupBox1.Controls.Add(this.SnilsLabel);
            this.groupBox1.Controls.Add(this.BirthPlaceDbcTextBox);
            this.groupBox1.Controls.Add(this.SnilsDbcTextBox);
            this.groupBox1.Controls.Add(this.BirthPlaceLabel);
            this.groupBox1.Controls.Add(this.FirstNameLabel);
            this.groupBox1.Controls.Add(this.BirthLastNameDbcTextBox);
            this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
            this.groupBox1.Controls.Add(this.CitizenShipIdVCLibLinkBox);
            this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
            this.groupBox1.Controls.Add(this.CitizenShipIdLabel);
            this.groupBox1.Controls.Add(this.PatronymicLabel);
            this.groupBox1.Controls.Add(this.GenderDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.PatronymicDbcTextBox);
            this.groupBox1.Controls.Add(this.GenderLabel);
            this.groupBox1.Controls.Add(this.BirthDateLabel);
            this.groupBox1.Controls.Add(this.BirthDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.BirthLastNameLabel);
            this.groupBox1.Location = new System.Drawing.Point(11, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(786, 152);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Общие данные пациента";
            // 
            // PatientToolStrip
            // 
            this.PatientToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteFrvznPatientToolStripButton,
            this.EditFrvznPatientToolStripButton,
            this.AddFrvznPatientToolStripButton,
            this.RefreshFrvznPatientToolStripButton});
            this.PatientToolStrip.Location = new System.Drawing.Point(3, 16);
            this.PatientToolStrip.Name = "PatientToolStrip";
            this.PatientToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PatientToolStrip.Size = new System.Drawing.Size(780, 25);
            this.PatientToolStrip.TabIndex = 29;
            this.PatientToolStrip.Text = "toolStrip1";
            // 
            // DeleteFrvznPatientToolStripButton
            // 
            this.DeleteFrvznPatientToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteFrvznPatientToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteFrvznPatientToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteFrvznPatientToolStripButton.Name = "DeleteFrvznPatientToolStripButton";
            this.DeleteFrvznPatientToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteFrvznPatientToolStripButton.Text = "toolStripButton4";
            this.DeleteFrvznPatientToolStripButton.ToolTipText = "Удалить пациента из регистра";
            // 
            // EditFrvznPatientToolStripButton
            // 
            this.EditFrvznPatientToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditFrvznPatientToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditFrvznPatientToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditFrvznPatientToolStripButton.Name = "EditFrvznPatientToolStripButton";
            this.EditFrvznPatientToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditFrvznPatientToolStripButton.Text = "toolStripButton3";
            this.EditFrvznPatientToolStripButton.ToolTipText = "Редактировать данные пациента в регистре";
            // 
            // AddFrvznPatientToolStripButton
            // 
            this.AddFrvznPatientToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddFrvznPatientToolStripButton.Enabled = false;
            this.AddFrvznPatientToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddFrvznPatientToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddFrvznPatientToolStripButton.Name = "AddFrvznPatientToolStripButton";
            this.AddFrvznPatientToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddFrvznPatientToolStripButton.Text = "toolStripButton2";
            this.AddFrvznPatientToolStripButton.ToolTipText = "Добавить пациента в регистр";
            // 
            // RefreshFrvznPatientToolStripButton
            // 
            this.RefreshFrvznPatientToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshFrvznPatientToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshFrvznPatientToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshFrvznPatientToolStripButton.Name = "RefreshFrvznPatientToolStripButton";
            this.RefreshFrvznPatientToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshFrvznPatientToolStripButton.Text = "toolStripButton1";
            this.RefreshFrvznPatientToolStripButton.ToolTipText = "Запросить пациента из регистра";
            this.RefreshFrvznPatientToolStripButton.Click += new System.EventHandler(this.RefreshFrvznPatientToolStripButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TerritoryIdVCLibLinkBox);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.NoteDbcTextBox);
            this.groupBox2.Controls.Add(this.NoteLabel);
            this.groupBox2.Controls.Add(this.SignedPersonDbcTextBox);
            this.groupBox2.Controls.Add(this.SignedPersonLabel);
            this.groupBox2.Controls.Add(this.dbcCheckBox1);
            this.groupBox2.Controls.Add(this.IsDrugSupplyDbcCheckBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.IsDrugSupplyLabel);
            this.groupBox2.Controls.Add(this.IsInclRegistryDbcCheckBox);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Controls.Add(this.dbcTextBox1);
            this.groupBox2.Controls.Add(this.MoIdDbcTextBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.MoIdAsMdr308VCLibLinkBox);
            this.groupBox2.Controls.Add(this.MoIdLabel);
            this.groupBox2.Controls.Add(this.vcLibDateBox1);
            this.groupBox2.Location = new System.Drawing.Point(11, 166);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(786, 209);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сведения о регистровой записи";
            // 
            // TerritoryIdVCLibLinkBox
            // 
            this.TerritoryIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TerritoryIdVCLibLinkBox.EnteredText = "";
            this.TerritoryIdVCLibLinkBox.ForceReadOnly = true;
            this.TerritoryIdVCLibLinkBox.Location = new System.Drawing.Point(324, 176);
            this.TerritoryIdVCLibLinkBox.Name = "TerritoryIdVCLibLinkBox";
            this.TerritoryIdVCLibLinkBox.Size = new System.Drawing.Size(450, 20);
            this.TerritoryIdVCLibLinkBox.TabIndex = 49;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 176);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(165, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "Орган исполнительной власти:";
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.ForceReadOnly = true;
            this.NoteDbcTextBox.Location = new System.Drawing.Point(324, 152);
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new System.Drawing.Size(450, 20);
            this.NoteDbcTextBox.TabIndex = 47;
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(15, 155);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(80, 13);
            this.NoteLabel.TabIndex = 46;
            this.NoteLabel.Text = "Комментарий:";
            // 
            // SignedPersonDbcTextBox
            // 
            this.SignedPersonDbcTextBox.ForceReadOnly = true;
            this.SignedPersonDbcTextBox.Location = new System.Drawing.Point(324, 129);
            this.SignedPersonDbcTextBox.Name = "SignedPersonDbcTextBox";
            this.SignedPersonDbcTextBox.Size = new System.Drawing.Size(450, 20);
            this.SignedPersonDbcTextBox.TabIndex = 45;
            // 
            // SignedPersonLabel
            // 
            this.SignedPersonLabel.Location = new System.Drawing.Point(15, 131);
            this.SignedPersonLabel.Name = "SignedPersonLabel";
            this.SignedPersonLabel.Size = new System.Drawing.Size(249, 17);
            this.SignedPersonLabel.TabIndex = 44;
            this.SignedPersonLabel.Text = "Руководитель, подписавший карточку:";
            // 
            // dbcCheckBox1
            // 
            this.dbcCheckBox1.AutoSize = true;
            this.dbcCheckBox1.ForceReadOnly = true;
            this.dbcCheckBox1.Location = new System.Drawing.Point(626, 109);
            this.dbcCheckBox1.Name = "dbcCheckBox1";
            this.dbcCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.dbcCheckBox1.TabIndex = 33;
            this.dbcCheckBox1.UseVisualStyleBackColor = true;
            // 
            // IsDrugSupplyDbcCheckBox
            // 
            this.IsDrugSupplyDbcCheckBox.AutoSize = true;
            this.IsDrugSupplyDbcCheckBox.ForceReadOnly = true;
            this.IsDrugSupplyDbcCheckBox.Location = new System.Drawing.Point(626, 89);
            this.IsDrugSupplyDbcCheckBox.Name = "IsDrugSupplyDbcCheckBox";
            this.IsDrugSupplyDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsDrugSupplyDbcCheckBox.TabIndex = 33;
            this.IsDrugSupplyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(472, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Резистентность к терапии:";
            // 
            // IsDrugSupplyLabel
            // 
            this.IsDrugSupplyLabel.AutoSize = true;
            this.IsDrugSupplyLabel.Location = new System.Drawing.Point(472, 89);
            this.IsDrugSupplyLabel.Name = "IsDrugSupplyLabel";
            this.IsDrugSupplyLabel.Size = new System.Drawing.Size(134, 13);
            this.IsDrugSupplyLabel.TabIndex = 32;
            this.IsDrugSupplyLabel.Text = "Имеет льготу по 890-ПП:";
            // 
            // IsInclRegistryDbcCheckBox
            // 
            this.IsInclRegistryDbcCheckBox.AutoSize = true;
            this.IsInclRegistryDbcCheckBox.ForceReadOnly = true;
            this.IsInclRegistryDbcCheckBox.Location = new System.Drawing.Point(324, 89);
            this.IsInclRegistryDbcCheckBox.Name = "IsInclRegistryDbcCheckBox";
            this.IsInclRegistryDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsInclRegistryDbcCheckBox.TabIndex = 31;
            this.IsInclRegistryDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteFrvznRecordToolStripButton,
            this.EditFrvznRecordToolStripButton,
            this.AddFrvznRecordToolStripButton,
            this.RefreshFrvznRecordToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(780, 25);
            this.toolStrip1.TabIndex = 30;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // DeleteFrvznRecordToolStripButton
            // 
            this.DeleteFrvznRecordToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteFrvznRecordToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteFrvznRecordToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteFrvznRecordToolStripButton.Name = "DeleteFrvznRecordToolStripButton";
            this.DeleteFrvznRecordToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteFrvznRecordToolStripButton.Text = "toolStripButton4";
            this.DeleteFrvznRecordToolStripButton.ToolTipText = "Удалить пациента из регистра";
            // 
            // EditFrvznRecordToolStripButton
            // 
            this.EditFrvznRecordToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditFrvznRecordToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditFrvznRecordToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditFrvznRecordToolStripButton.Name = "EditFrvznRecordToolStripButton";
            this.EditFrvznRecordToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditFrvznRecordToolStripButton.Text = "toolStripButton3";
            this.EditFrvznRecordToolStripButton.ToolTipText = "Редактировать данные пациента в регистре";
            // 
            // AddFrvznRecordToolStripButton
            // 
            this.AddFrvznRecordToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddFrvznRecordToolStripButton.Enabled = false;
            this.AddFrvznRecordToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddFrvznRecordToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddFrvznRecordToolStripButton.Name = "AddFrvznRecordToolStripButton";
            this.AddFrvznRecordToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddFrvznRecordToolStripButton.Text = "toolStripButton2";
            this.AddFrvznRecordToolStripButton.ToolTipText = "Добавить пациента в регистр";
            // 
            // RefreshFrvznRecordToolStripButton
            // 
            this.RefreshFrvznRecordToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshFrvznRecordToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshFrvznRecordToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshFrvznRecordToolStripButton.Name = "RefreshFrvznRecordToolStripButton";
            this.RefreshFrvznRecordToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshFrvznRecordToolStripButton.Text = "toolStripButton1";
            this.RefreshFrvznRecordToolStripButton.ToolTipText = "Запросить пациента из регистра";
            // 
            // dbcTextBox1
            // 
            this.dbcTextBox1.ForceReadOnly = true;
            this.dbcTextBox1.Location = new System.Drawing.Point(324, 106);
            this.dbcTextBox1.Name = "dbcTextBox1";
            this.dbcTextBox1.Size = new System.Drawing.Size(120, 20);
            this.dbcTextBox1.TabIndex = 7;
            // 
            // MoIdDbcTextBox
            // 
            this.MoIdDbcTextBox.ForceReadOnly = true;
            this.MoIdDbcTextBox.Location = new System.Drawing.Point(324, 41);
            this.MoIdDbcTextBox.Name = "MoIdDbcTextBox";
            this.MoIdDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.MoIdDbcTextBox.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Сведения об инвалидности:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Включен в Федеральный регистр по 178-ФЗ:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Дата внесения сведений:";
            // 
            // MoIdAsMdr308VCLibLinkBox
            // 
            this.MoIdAsMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoIdAsMdr308VCLibLinkBox.EnteredText = "";
            this.MoIdAsMdr308VCLibLinkBox.ForceReadOnly = true;
            this.MoIdAsMdr308VCLibLinkBox.Location = new System.Drawing.Point(475, 42);
            this.MoIdAsMdr308VCLibLinkBox.Name = "MoIdAsMdr308VCLibLinkBox";
            this.MoIdAsMdr308VCLibLinkBox.Size = new System.Drawing.Size(299, 20);
            this.MoIdAsMdr308VCLibLinkBox.TabIndex = 8;
            // 
            // MoIdLabel
            // 
            this.MoIdLabel.AutoSize = true;
            this.MoIdLabel.Location = new System.Drawing.Point(14, 44);
            this.MoIdLabel.Name = "MoIdLabel";
            this.MoIdLabel.Size = new System.Drawing.Size(306, 13);
            this.MoIdLabel.TabIndex = 6;
            this.MoIdLabel.Text = "Мед. организация, направившая сведения для включения:";
            // 
            // vcLibDateBox1
            // 
            this.vcLibDateBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.vcLibDateBox1.EditTextInShortDateFromat = true;
            this.vcLibDateBox1.ForceReadOnly = true;
            this.vcLibDateBox1.Location = new System.Drawing.Point(324, 65);
            this.vcLibDateBox1.Name = "vcLibDateBox1";
            this.vcLibDateBox1.Size = new System.Drawing.Size(120, 20);
            this.vcLibDateBox1.TabIndex = 9;
            // 
            // FrvznAmbulanceCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(807, 384);
            this.Name = "FrvznAmbulanceCardForm";
            this.Size = new System.Drawing.Size(807, 384);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.PatientToolStrip.ResumeLayout(false);
            this.PatientToolStrip.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.DbcTextBox SnilsDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox PatronymicDbcTextBox;
        private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl GenderDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox CitizenShipIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox BirthLastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox BirthPlaceDbcTextBox;
        private System.Windows.Forms.Label SnilsLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label PatronymicLabel;
        private System.Windows.Forms.Label BirthDateLabel;
        private System.Windows.Forms.Label GenderLabel;
        private System.Windows.Forms.Label CitizenShipIdLabel;
        private System.Windows.Forms.Label BirthLastNameLabel;
        private System.Windows.Forms.Label BirthPlaceLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip PatientToolStrip;
        private System.Windows.Forms.ToolStripButton DeleteFrvznPatientToolStripButton;
        private System.Windows.Forms.ToolStripButton EditFrvznPatientToolStripButton;
        private System.Windows.Forms.ToolStripButton AddFrvznPatientToolStripButton;
        private System.Windows.Forms.ToolStripButton RefreshFrvznPatientToolStripButton;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton DeleteFrvznRecordToolStripButton;
        private System.Windows.Forms.ToolStripButton EditFrvznRecordToolStripButton;
        private System.Windows.Forms.ToolStripButton AddFrvznRecordToolStripButton;
        private System.Windows.Forms.ToolStripButton RefreshFrvznRecordToolStripButton;
        private PriteTra.UI.DbcTextBox MoIdDbcTextBox;
        private PriteTra.UI.VCLibLinkBox MoIdAsMdr308VCLibLinkBox;
        private System.Windows.Forms.Label MoIdLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox vcLibDateBox1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcCheckBox IsInclRegistryDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsDrugSupplyDbcCheckBox;
        private System.Windows.Forms.Label IsDrugSupplyLabel;
        private PriteTra.UI.DbcTextBox dbcTextBox1;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcCheckBox dbcCheckBox1;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox SignedPersonDbcTextBox;
        private System.Windows.Forms.Label SignedPersonLabel;
        private PriteTra.UI.DbcTextBox NoteDbcTextBox;
        private System.Windows.Forms.Label NoteLabel;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox TerritoryIdVCLibLinkBox;

        private AKUZ.Entities.FRVZN_PATIENT FrvznPatient
        {
            get
            {
                return (AKUZ.Entities.FRVZN_PATIENT)this.DataObjectAtPath;
            }
        }
    }
}
