namespace AKUZ.Client
{
    partial class HospitalizationReferralForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HospitalizationReferralForm));
            this.ReferralDateLabel = new System.Windows.Forms.Label();
            this.HospitalizationTypeLabel = new System.Windows.Forms.Label();
            this.LpuMainToLabel = new System.Windows.Forms.Label();
            this.BranchToLabel = new System.Windows.Forms.Label();
            this.DivisionToLabel = new System.Windows.Forms.Label();
            this.PolicyFormLabel = new System.Windows.Forms.Label();
            this.PolisSerialLabel = new System.Windows.Forms.Label();
            this.PolisNumberLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.PlannedDateLabel = new System.Windows.Forms.Label();
            this.F002SmoLabel = new System.Windows.Forms.Label();
            this.DocCodeLabel = new System.Windows.Forms.Label();
            this.ReferralDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BranchToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PolicyFormDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PolisSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PolisNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StructureBedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PlannedDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.F002SmoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MobilePhoneTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.CancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.HospDateBox = new PriteTra.UI.VCLibDateBox();
            this.HospitalizationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BranchFromLabel = new System.Windows.Forms.Label();
            this.BranchFromVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainFromLabel = new System.Windows.Forms.Label();
            this.LpuMainFromVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.GetFilesButton = new System.Windows.Forms.Button();
            this.HospDateButton = new System.Windows.Forms.Button();
            this.DocCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.HospitalisationButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.RegNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.AnotherRegionCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ReferralGroupBox = new System.Windows.Forms.GroupBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.PrintButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.ReferralGroupBox.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReferralDateLabel
            // 
            this.ReferralDateLabel.AutoSize = true;
            this.ReferralDateLabel.Location = new System.Drawing.Point(6, 104);
            this.ReferralDateLabel.Name = "ReferralDateLabel";
            this.ReferralDateLabel.Size = new System.Drawing.Size(105, 13);
            this.ReferralDateLabel.TabIndex = 0;
            this.ReferralDateLabel.Text = "Дата направления:";
            // 
            // HospitalizationTypeLabel
            // 
            this.HospitalizationTypeLabel.AutoSize = true;
            this.HospitalizationTypeLabel.Location = new System.Drawing.Point(257, 104);
            this.HospitalizationTypeLabel.Name = "HospitalizationTypeLabel";
            this.HospitalizationTypeLabel.Size = new System.Drawing.Size(114, 13);
            this.HospitalizationTypeLabel.TabIndex = 2;
            this.HospitalizationTypeLabel.Text = "Вид госпитализации:";
            // 
            // LpuMainToLabel
            // 
            this.LpuMainToLabel.AutoSize = true;
            this.LpuMainToLabel.Location = new System.Drawing.Point(6, 131);
            this.LpuMainToLabel.Name = "LpuMainToLabel";
            this.LpuMainToLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainToLabel.TabIndex = 4;
            this.LpuMainToLabel.Text = "МО:";
            // 
            // BranchToLabel
            // 
            this.BranchToLabel.AutoSize = true;
            this.BranchToLabel.Location = new System.Drawing.Point(6, 156);
            this.BranchToLabel.Name = "BranchToLabel";
            this.BranchToLabel.Size = new System.Drawing.Size(51, 13);
            this.BranchToLabel.TabIndex = 6;
            this.BranchToLabel.Text = "Филиал:";
            // 
            // DivisionToLabel
            // 
            this.DivisionToLabel.AutoSize = true;
            this.DivisionToLabel.Location = new System.Drawing.Point(6, 182);
            this.DivisionToLabel.Name = "DivisionToLabel";
            this.DivisionToLabel.Size = new System.Drawing.Size(114, 13);
            this.DivisionToLabel.TabIndex = 8;
            this.DivisionToLabel.Text = "Отделение/профиль:";
            // 
            // PolicyFormLabel
            // 
            this.PolicyFormLabel.AutoSize = true;
            this.PolicyFormLabel.Location = new System.Drawing.Point(6, 22);
            this.PolicyFormLabel.Name = "PolicyFormLabel";
            this.PolicyFormLabel.Size = new System.Drawing.Size(68, 13);
            this.PolicyFormLabel.TabIndex = 14;
            this.PolicyFormLabel.Text = "Вид полиса:";
            // 
            // PolisSerialLabel
            // 
            this.PolisSerialLabel.AutoSize = true;
            this.PolisSerialLabel.Location = new System.Drawing.Point(6, 75);
            this.PolisSerialLabel.Name = "PolisSerialLabel";
            this.PolisSerialLabel.Size = new System.Drawing.Size(80, 13);
            this.PolisSerialLabel.TabIndex = 16;
            this.PolisSerialLabel.Text = "Серия полиса:";
            // 
            // PolisNumberLabel
            // 
            this.PolisNumberLabel.AutoSize = true;
            this.PolisNumberLabel.Location = new System.Drawing.Point(278, 75);
            this.PolisNumberLabel.Name = "PolisNumberLabel";
            this.PolisNumberLabel.Size = new System.Drawing.Size(44, 13);
            this.PolisNumberLabel.TabIndex = 18;
            this.PolisNumberLabel.Text = "Номер:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(6, 101);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 20;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 127);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 22;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(6, 153);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 24;
            this.FatherNameLabel.Text = "Отчество:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(9, 179);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 26;
            this.SexLabel.Text = "Пол:";
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(243, 179);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayLabel.TabIndex = 28;
            this.BirthdayLabel.Text = "Дата рождения:";
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Location = new System.Drawing.Point(6, 213);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(55, 13);
            this.PhoneLabel.TabIndex = 30;
            this.PhoneLabel.Text = "Телефон:";
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.Location = new System.Drawing.Point(5, 208);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbCodeLabel.TabIndex = 32;
            this.MkbCodeLabel.Text = "Код МКБ:";
            // 
            // PlannedDateLabel
            // 
            this.PlannedDateLabel.AutoSize = true;
            this.PlannedDateLabel.Location = new System.Drawing.Point(6, 543);
            this.PlannedDateLabel.Name = "PlannedDateLabel";
            this.PlannedDateLabel.Size = new System.Drawing.Size(171, 13);
            this.PlannedDateLabel.TabIndex = 36;
            this.PlannedDateLabel.Text = "Плановая дата госпитализации:";
            // 
            // F002SmoLabel
            // 
            this.F002SmoLabel.AutoSize = true;
            this.F002SmoLabel.Location = new System.Drawing.Point(6, 49);
            this.F002SmoLabel.Name = "F002SmoLabel";
            this.F002SmoLabel.Size = new System.Drawing.Size(83, 13);
            this.F002SmoLabel.TabIndex = 40;
            this.F002SmoLabel.Text = "Страховая МО:";
            // 
            // DocCodeLabel
            // 
            this.DocCodeLabel.AutoSize = true;
            this.DocCodeLabel.Location = new System.Drawing.Point(401, 208);
            this.DocCodeLabel.Name = "DocCodeLabel";
            this.DocCodeLabel.Size = new System.Drawing.Size(61, 13);
            this.DocCodeLabel.TabIndex = 42;
            this.DocCodeLabel.Text = "Код врача:";
            // 
            // ReferralDateVCLibDateBox
            // 
            this.ReferralDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReferralDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReferralDateVCLibDateBox.ForceReadOnly = true;
            this.ReferralDateVCLibDateBox.Location = new System.Drawing.Point(131, 100);
            this.ReferralDateVCLibDateBox.Name = "ReferralDateVCLibDateBox";
            this.ReferralDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ReferralDateVCLibDateBox.TabIndex = 0;
            // 
            // LpuMainToVCLibLinkBox
            // 
            this.LpuMainToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainToVCLibLinkBox.EnteredText = "";
            this.LpuMainToVCLibLinkBox.ForceReadOnly = true;
            this.LpuMainToVCLibLinkBox.Location = new System.Drawing.Point(131, 128);
            this.LpuMainToVCLibLinkBox.Name = "LpuMainToVCLibLinkBox";
            this.LpuMainToVCLibLinkBox.Size = new System.Drawing.Size(345, 20);
            this.LpuMainToVCLibLinkBox.TabIndex = 4;
            // 
            // BranchToVCLibLinkBox
            // 
            this.BranchToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BranchToVCLibLinkBox.EnteredText = "";
            this.BranchToVCLibLinkBox.ForceReadOnly = true;
            this.BranchToVCLibLinkBox.Location = new System.Drawing.Point(131, 153);
            this.BranchToVCLibLinkBox.Name = "BranchToVCLibLinkBox";
            this.BranchToVCLibLinkBox.Size = new System.Drawing.Size(452, 20);
            this.BranchToVCLibLinkBox.TabIndex = 5;
            // 
            // DivisionToVCLibLinkBox
            // 
            this.DivisionToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionToVCLibLinkBox.EnteredText = "";
            this.DivisionToVCLibLinkBox.ForceReadOnly = true;
            this.DivisionToVCLibLinkBox.Location = new System.Drawing.Point(131, 179);
            this.DivisionToVCLibLinkBox.Name = "DivisionToVCLibLinkBox";
            this.DivisionToVCLibLinkBox.Size = new System.Drawing.Size(205, 20);
            this.DivisionToVCLibLinkBox.TabIndex = 19;
            // 
            // PolicyFormDbcComboBoxTbl
            // 
            this.PolicyFormDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PolicyFormDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PolicyFormDbcComboBoxTbl.ForceReadOnly = true;
            this.PolicyFormDbcComboBoxTbl.FormattingEnabled = true;
            this.PolicyFormDbcComboBoxTbl.Location = new System.Drawing.Point(131, 19);
            this.PolicyFormDbcComboBoxTbl.Name = "PolicyFormDbcComboBoxTbl";
            this.PolicyFormDbcComboBoxTbl.Size = new System.Drawing.Size(205, 21);
            this.PolicyFormDbcComboBoxTbl.TabIndex = 6;
            // 
            // PolisSerialDbcTextBox
            // 
            this.PolisSerialDbcTextBox.ForceReadOnly = true;
            this.PolisSerialDbcTextBox.Location = new System.Drawing.Point(131, 72);
            this.PolisSerialDbcTextBox.Name = "PolisSerialDbcTextBox";
            this.PolisSerialDbcTextBox.Size = new System.Drawing.Size(141, 20);
            this.PolisSerialDbcTextBox.TabIndex = 7;
            // 
            // PolisNumberDbcTextBox
            // 
            this.PolisNumberDbcTextBox.ForceReadOnly = true;
            this.PolisNumberDbcTextBox.Location = new System.Drawing.Point(328, 72);
            this.PolisNumberDbcTextBox.Name = "PolisNumberDbcTextBox";
            this.PolisNumberDbcTextBox.Size = new System.Drawing.Size(141, 20);
            this.PolisNumberDbcTextBox.TabIndex = 8;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.ForceReadOnly = true;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(131, 98);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(452, 20);
            this.FirstNameDbcTextBox.TabIndex = 10;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.ForceReadOnly = true;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(131, 124);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(452, 20);
            this.LastNameDbcTextBox.TabIndex = 11;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.ForceReadOnly = true;
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(131, 150);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(452, 20);
            this.FatherNameDbcTextBox.TabIndex = 12;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
            this.SexDbcComboBoxTbl.ForceReadOnly = true;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(131, 176);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(106, 21);
            this.SexDbcComboBoxTbl.TabIndex = 13;
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVCLibDateBox.ForceReadOnly = true;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(338, 176);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthdayVCLibDateBox.TabIndex = 14;
            // 
            // MkbCodeDbcTextBox
            // 
            this.MkbCodeDbcTextBox.ForceReadOnly = true;
            this.MkbCodeDbcTextBox.Location = new System.Drawing.Point(131, 205);
            this.MkbCodeDbcTextBox.Name = "MkbCodeDbcTextBox";
            this.MkbCodeDbcTextBox.Size = new System.Drawing.Size(115, 20);
            this.MkbCodeDbcTextBox.TabIndex = 16;
            // 
            // StructureBedVCLibLinkBox
            // 
            this.StructureBedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StructureBedVCLibLinkBox.EnteredText = "";
            this.StructureBedVCLibLinkBox.ForceReadOnly = true;
            this.StructureBedVCLibLinkBox.Location = new System.Drawing.Point(342, 179);
            this.StructureBedVCLibLinkBox.Name = "StructureBedVCLibLinkBox";
            this.StructureBedVCLibLinkBox.Size = new System.Drawing.Size(241, 20);
            this.StructureBedVCLibLinkBox.TabIndex = 18;
            // 
            // PlannedDateVCLibDateBox
            // 
            this.PlannedDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlannedDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedDateVCLibDateBox.Location = new System.Drawing.Point(183, 540);
            this.PlannedDateVCLibDateBox.Name = "PlannedDateVCLibDateBox";
            this.PlannedDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PlannedDateVCLibDateBox.TabIndex = 21;
            // 
            // F002SmoVCLibLinkBox
            // 
            this.F002SmoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.F002SmoVCLibLinkBox.EnteredText = "";
            this.F002SmoVCLibLinkBox.ForceReadOnly = true;
            this.F002SmoVCLibLinkBox.Location = new System.Drawing.Point(131, 46);
            this.F002SmoVCLibLinkBox.Name = "F002SmoVCLibLinkBox";
            this.F002SmoVCLibLinkBox.Size = new System.Drawing.Size(452, 20);
            this.F002SmoVCLibLinkBox.TabIndex = 9;
            // 
            // MobilePhoneTextBox
            // 
            this.MobilePhoneTextBox.Editing = false;
            this.MobilePhoneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MobilePhoneTextBox.ForceReadOnly = true;
            this.MobilePhoneTextBox.Location = new System.Drawing.Point(136, 208);
            this.MobilePhoneTextBox.Mask = "+7 (000) 000-00-00";
            this.MobilePhoneTextBox.Name = "MobilePhoneTextBox";
            this.MobilePhoneTextBox.SelectOnFocus = true;
            this.MobilePhoneTextBox.Size = new System.Drawing.Size(136, 21);
            this.MobilePhoneTextBox.TabIndex = 15;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(3, 592);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(220, 23);
            this.CancelButton.TabIndex = 23;
            this.CancelButton.Text = "Отмена направления";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 569);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 94;
            this.label1.Text = "Дата госпитализации:";
            // 
            // HospDateBox
            // 
            this.HospDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospDateBox.EditTextInShortDateFromat = true;
            this.HospDateBox.Location = new System.Drawing.Point(183, 566);
            this.HospDateBox.Name = "HospDateBox";
            this.HospDateBox.Size = new System.Drawing.Size(120, 20);
            this.HospDateBox.TabIndex = 22;
            // 
            // HospitalizationTypeDbcComboBoxTbl
            // 
            this.HospitalizationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HospitalizationTypeDbcComboBoxTbl.EnumAutoFillMode = true;
            this.HospitalizationTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.HospitalizationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(377, 101);
            this.HospitalizationTypeDbcComboBoxTbl.Name = "HospitalizationTypeDbcComboBoxTbl";
            this.HospitalizationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(206, 21);
            this.HospitalizationTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // BranchFromLabel
            // 
            this.BranchFromLabel.AutoSize = true;
            this.BranchFromLabel.Location = new System.Drawing.Point(6, 78);
            this.BranchFromLabel.Name = "BranchFromLabel";
            this.BranchFromLabel.Size = new System.Drawing.Size(119, 13);
            this.BranchFromLabel.TabIndex = 12;
            this.BranchFromLabel.Text = "Филиал направителя:";
            // 
            // BranchFromVCLibLinkBox
            // 
            this.BranchFromVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BranchFromVCLibLinkBox.EnteredText = "";
            this.BranchFromVCLibLinkBox.ForceReadOnly = true;
            this.BranchFromVCLibLinkBox.Location = new System.Drawing.Point(131, 74);
            this.BranchFromVCLibLinkBox.Name = "BranchFromVCLibLinkBox";
            this.BranchFromVCLibLinkBox.Size = new System.Drawing.Size(452, 20);
            this.BranchFromVCLibLinkBox.TabIndex = 3;
            // 
            // LpuMainFromLabel
            // 
            this.LpuMainFromLabel.AutoSize = true;
            this.LpuMainFromLabel.Location = new System.Drawing.Point(6, 51);
            this.LpuMainFromLabel.Name = "LpuMainFromLabel";
            this.LpuMainFromLabel.Size = new System.Drawing.Size(95, 13);
            this.LpuMainFromLabel.TabIndex = 10;
            this.LpuMainFromLabel.Text = "МО направителя:";
            // 
            // LpuMainFromVCLibLinkBox
            // 
            this.LpuMainFromVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainFromVCLibLinkBox.EnteredText = "";
            this.LpuMainFromVCLibLinkBox.ForceReadOnly = true;
            this.LpuMainFromVCLibLinkBox.Location = new System.Drawing.Point(131, 48);
            this.LpuMainFromVCLibLinkBox.Name = "LpuMainFromVCLibLinkBox";
            this.LpuMainFromVCLibLinkBox.Size = new System.Drawing.Size(452, 20);
            this.LpuMainFromVCLibLinkBox.TabIndex = 2;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(131, 231);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(452, 57);
            this.DiagnosisTextBox.TabIndex = 17;
            // 
            // GetFilesButton
            // 
            this.GetFilesButton.Location = new System.Drawing.Point(6, 19);
            this.GetFilesButton.Name = "GetFilesButton";
            this.GetFilesButton.Size = new System.Drawing.Size(231, 23);
            this.GetFilesButton.TabIndex = 95;
            this.GetFilesButton.Text = "Получить файлы";
            this.GetFilesButton.UseVisualStyleBackColor = true;
            this.GetFilesButton.Click += new System.EventHandler(this.GetFilesButton_Click);
            // 
            // HospDateButton
            // 
            this.HospDateButton.Enabled = false;
            this.HospDateButton.Location = new System.Drawing.Point(309, 540);
            this.HospDateButton.Name = "HospDateButton";
            this.HospDateButton.Size = new System.Drawing.Size(137, 46);
            this.HospDateButton.TabIndex = 176;
            this.HospDateButton.Text = "Подбор даты госпитализации";
            this.HospDateButton.UseVisualStyleBackColor = true;
            this.HospDateButton.Click += new System.EventHandler(this.HospDateButton_Click);
            // 
            // DocCodeTextBox
            // 
            this.DocCodeTextBox.ForceReadOnly = true;
            this.DocCodeTextBox.Location = new System.Drawing.Point(468, 205);
            this.DocCodeTextBox.Name = "DocCodeTextBox";
            this.DocCodeTextBox.Size = new System.Drawing.Size(115, 20);
            this.DocCodeTextBox.TabIndex = 177;
            // 
            // HospitalisationButton
            // 
            this.HospitalisationButton.Location = new System.Drawing.Point(452, 540);
            this.HospitalisationButton.Name = "HospitalisationButton";
            this.HospitalisationButton.Size = new System.Drawing.Size(140, 46);
            this.HospitalisationButton.TabIndex = 178;
            this.HospitalisationButton.Text = "Госпитализация";
            this.HospitalisationButton.UseVisualStyleBackColor = true;
            this.HospitalisationButton.Click += new System.EventHandler(this.HospitalisationButton_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(315, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 13);
            this.label10.TabIndex = 182;
            this.label10.Text = "Региональный номер:";
            // 
            // RegNumberTextBox
            // 
            this.RegNumberTextBox.ForceReadOnly = true;
            this.RegNumberTextBox.Location = new System.Drawing.Point(440, 19);
            this.RegNumberTextBox.Name = "RegNumberTextBox";
            this.RegNumberTextBox.Size = new System.Drawing.Size(143, 20);
            this.RegNumberTextBox.TabIndex = 181;
            // 
            // AnotherRegionCheckBox
            // 
            this.AnotherRegionCheckBox.AutoSize = true;
            this.AnotherRegionCheckBox.ForceReadOnly = true;
            this.AnotherRegionCheckBox.Location = new System.Drawing.Point(482, 130);
            this.AnotherRegionCheckBox.Name = "AnotherRegionCheckBox";
            this.AnotherRegionCheckBox.Size = new System.Drawing.Size(101, 17);
            this.AnotherRegionCheckBox.TabIndex = 187;
            this.AnotherRegionCheckBox.Text = "Другой регион";
            this.AnotherRegionCheckBox.UseVisualStyleBackColor = true;
            // 
            // ReferralGroupBox
            // 
            this.ReferralGroupBox.Controls.Add(this.LpuMainFromVCLibLinkBox);
            this.ReferralGroupBox.Controls.Add(this.AnotherRegionCheckBox);
            this.ReferralGroupBox.Controls.Add(this.DocCodeTextBox);
            this.ReferralGroupBox.Controls.Add(this.BranchFromVCLibLinkBox);
            this.ReferralGroupBox.Controls.Add(this.label10);
            this.ReferralGroupBox.Controls.Add(this.DiagnosisTextBox);
            this.ReferralGroupBox.Controls.Add(this.BranchFromLabel);
            this.ReferralGroupBox.Controls.Add(this.RegNumberTextBox);
            this.ReferralGroupBox.Controls.Add(this.LpuMainFromLabel);
            this.ReferralGroupBox.Controls.Add(this.BranchToVCLibLinkBox);
            this.ReferralGroupBox.Controls.Add(this.DivisionToLabel);
            this.ReferralGroupBox.Controls.Add(this.BranchToLabel);
            this.ReferralGroupBox.Controls.Add(this.DivisionToVCLibLinkBox);
            this.ReferralGroupBox.Controls.Add(this.LpuMainToVCLibLinkBox);
            this.ReferralGroupBox.Controls.Add(this.GetFilesButton);
            this.ReferralGroupBox.Controls.Add(this.LpuMainToLabel);
            this.ReferralGroupBox.Controls.Add(this.HospitalizationTypeLabel);
            this.ReferralGroupBox.Controls.Add(this.HospitalizationTypeDbcComboBoxTbl);
            this.ReferralGroupBox.Controls.Add(this.ReferralDateVCLibDateBox);
            this.ReferralGroupBox.Controls.Add(this.ReferralDateLabel);
            this.ReferralGroupBox.Controls.Add(this.StructureBedVCLibLinkBox);
            this.ReferralGroupBox.Controls.Add(this.MkbCodeDbcTextBox);
            this.ReferralGroupBox.Controls.Add(this.MkbCodeLabel);
            this.ReferralGroupBox.Controls.Add(this.DocCodeLabel);
            this.ReferralGroupBox.Location = new System.Drawing.Point(3, 3);
            this.ReferralGroupBox.Name = "ReferralGroupBox";
            this.ReferralGroupBox.Size = new System.Drawing.Size(589, 291);
            this.ReferralGroupBox.TabIndex = 188;
            this.ReferralGroupBox.TabStop = false;
            this.ReferralGroupBox.Text = "Информация о направлении";
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Controls.Add(this.PolicyFormLabel);
            this.PatientGroupBox.Controls.Add(this.PolicyFormDbcComboBoxTbl);
            this.PatientGroupBox.Controls.Add(this.F002SmoVCLibLinkBox);
            this.PatientGroupBox.Controls.Add(this.F002SmoLabel);
            this.PatientGroupBox.Controls.Add(this.PolisNumberDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.PolisNumberLabel);
            this.PatientGroupBox.Controls.Add(this.PolisSerialDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.SexLabel);
            this.PatientGroupBox.Controls.Add(this.FirstNameLabel);
            this.PatientGroupBox.Controls.Add(this.SexDbcComboBoxTbl);
            this.PatientGroupBox.Controls.Add(this.BirthdayLabel);
            this.PatientGroupBox.Controls.Add(this.PolisSerialLabel);
            this.PatientGroupBox.Controls.Add(this.BirthdayVCLibDateBox);
            this.PatientGroupBox.Controls.Add(this.LastNameLabel);
            this.PatientGroupBox.Controls.Add(this.PhoneLabel);
            this.PatientGroupBox.Controls.Add(this.FatherNameLabel);
            this.PatientGroupBox.Controls.Add(this.MobilePhoneTextBox);
            this.PatientGroupBox.Controls.Add(this.FirstNameDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.LastNameDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.FatherNameDbcTextBox);
            this.PatientGroupBox.Location = new System.Drawing.Point(3, 300);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(589, 234);
            this.PatientGroupBox.TabIndex = 189;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Информация о пациенте";
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(372, 593);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(220, 23);
            this.PrintButton.TabIndex = 190;
            this.PrintButton.Text = "Печать направления";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // HospitalizationReferralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.ReferralGroupBox);
            this.Controls.Add(this.HospitalisationButton);
            this.Controls.Add(this.HospDateButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HospDateBox);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.PlannedDateLabel);
            this.Controls.Add(this.PlannedDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(598, 619);
            this.MinimumSize = new System.Drawing.Size(598, 619);
            this.Name = "HospitalizationReferralForm";
            this.Size = new System.Drawing.Size(598, 619);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ReferralGroupBox.ResumeLayout(false);
            this.ReferralGroupBox.PerformLayout();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox ReferralDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox LpuMainToVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox BranchToVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DivisionToVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl PolicyFormDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox PolisSerialDbcTextBox;
        private PriteTra.UI.DbcTextBox PolisNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox BirthdayVCLibDateBox;
        private PriteTra.UI.DbcTextBox MkbCodeDbcTextBox;
        private PriteTra.UI.VCLibLinkBox StructureBedVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox PlannedDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox F002SmoVCLibLinkBox;
        private System.Windows.Forms.Label ReferralDateLabel;
        private System.Windows.Forms.Label HospitalizationTypeLabel;
        private System.Windows.Forms.Label LpuMainToLabel;
        private System.Windows.Forms.Label BranchToLabel;
        private System.Windows.Forms.Label DivisionToLabel;
        private System.Windows.Forms.Label PolicyFormLabel;
        private System.Windows.Forms.Label PolisSerialLabel;
        private System.Windows.Forms.Label PolisNumberLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label FatherNameLabel;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label BirthdayLabel;
        private System.Windows.Forms.Label PhoneLabel;
        private System.Windows.Forms.Label MkbCodeLabel;
        private System.Windows.Forms.Label PlannedDateLabel;
        private System.Windows.Forms.Label F002SmoLabel;
        private System.Windows.Forms.Label DocCodeLabel;
        private PriteTra.UI.AKUZMaskedTextBox MobilePhoneTextBox;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox HospDateBox;
        private PriteTra.UI.DbcComboBoxTbl HospitalizationTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label BranchFromLabel;
        private PriteTra.UI.VCLibLinkBox BranchFromVCLibLinkBox;
        private System.Windows.Forms.Label LpuMainFromLabel;
        private PriteTra.UI.VCLibLinkBox LpuMainFromVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Button GetFilesButton;
        private System.Windows.Forms.Button HospDateButton;
        private PriteTra.UI.DbcTextBox DocCodeTextBox;
        private System.Windows.Forms.Button HospitalisationButton;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcTextBox RegNumberTextBox;
        private PriteTra.UI.DbcCheckBox AnotherRegionCheckBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.Button PrintButton;
        public System.Windows.Forms.GroupBox ReferralGroupBox;

    }
}
