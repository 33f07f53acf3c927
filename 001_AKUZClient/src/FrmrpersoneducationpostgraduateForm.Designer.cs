namespace AKUZ.Client
{
    partial class FrmrpersoneducationpostgraduateForm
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
			this.educPlaceLabel = new System.Windows.Forms.Label();
			this.educationStageIdLabel = new System.Windows.Forms.Label();
			this.beginYearLabel = new System.Windows.Forms.Label();
			this.docSerialLabel = new System.Windows.Forms.Label();
			this.docNumberLabel = new System.Windows.Forms.Label();
			this.docDateLabel = new System.Windows.Forms.Label();
			this.institutionIdLabel = new System.Windows.Forms.Label();
			this.academicDegreeIdLabel = new System.Windows.Forms.Label();
			this.scienceBranchIdLabel = new System.Windows.Forms.Label();
			this.specIdLabel = new System.Windows.Forms.Label();
			this.doctSpecIdLabel = new System.Windows.Forms.Label();
			this.additionSpecIdLabel = new System.Windows.Forms.Label();
			this.targetedRegionIdLabel = new System.Windows.Forms.Label();
			this.oksmIdLabel = new System.Windows.Forms.Label();
			this.unionRepublicIdLabel = new System.Windows.Forms.Label();
			this.foreignInstitutionLabel = new System.Windows.Forms.Label();
			this.hasForeignCertLabel = new System.Windows.Forms.Label();
			this.foreignCertSerialLabel = new System.Windows.Forms.Label();
			this.foreignCertNumberLabel = new System.Windows.Forms.Label();
			this.foreignCertDateLabel = new System.Windows.Forms.Label();
			this.FrmrPersonLabel = new System.Windows.Forms.Label();
			this.educPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.educationStageIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.isStudyingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.beginYearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.docSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.docNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.docDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.institutionIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.academicDegreeIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.scienceBranchIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.specIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.doctSpecIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.additionSpecIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.isTargetedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.targetedRegionIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.oksmIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.unionRepublicIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.foreignInstitutionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.hasForeignCertDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.foreignCertSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.foreignCertNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.foreignCertDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.FrmrPersonRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.modifyDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.createDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.createDateLabel = new System.Windows.Forms.Label();
			this.modifyDateLabel = new System.Windows.Forms.Label();
			this.ObjectStatusLabel = new System.Windows.Forms.Label();
			this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.educationStagevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.specvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.institutionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.academicDegreevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.scienceBranchvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.doctSpecvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.additionSpecvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.targetedRegionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.unionRepublicvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.oksmvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
			this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.isDuplicatedbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.terminationReasonIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.terminationReasonRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dutyInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.dutyInfoLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.isTargetTerminatedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.dutyMonthsPeriodDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.label6 = new System.Windows.Forms.Label();
			this.dutyYearsPeriodNumBox = new PriteTra.UI.DbcNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.ActionsToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// educPlaceLabel
			// 
			this.educPlaceLabel.AutoSize = true;
			this.educPlaceLabel.Location = new System.Drawing.Point(6, 84);
			this.educPlaceLabel.Name = "educPlaceLabel";
			this.educPlaceLabel.Size = new System.Drawing.Size(163, 13);
			this.educPlaceLabel.TabIndex = 0;
			this.educPlaceLabel.Text = "Место получения образования";
			// 
			// educationStageIdLabel
			// 
			this.educationStageIdLabel.AutoSize = true;
			this.educationStageIdLabel.Location = new System.Drawing.Point(6, 109);
			this.educationStageIdLabel.Name = "educationStageIdLabel";
			this.educationStageIdLabel.Size = new System.Drawing.Size(95, 13);
			this.educationStageIdLabel.TabIndex = 2;
			this.educationStageIdLabel.Text = "Тип образования";
			// 
			// beginYearLabel
			// 
			this.beginYearLabel.AutoSize = true;
			this.beginYearLabel.Location = new System.Drawing.Point(6, 141);
			this.beginYearLabel.Name = "beginYearLabel";
			this.beginYearLabel.Size = new System.Drawing.Size(92, 13);
			this.beginYearLabel.TabIndex = 6;
			this.beginYearLabel.Text = "Год поступления";
			// 
			// docSerialLabel
			// 
			this.docSerialLabel.AutoSize = true;
			this.docSerialLabel.Location = new System.Drawing.Point(6, 166);
			this.docSerialLabel.Name = "docSerialLabel";
			this.docSerialLabel.Size = new System.Drawing.Size(85, 13);
			this.docSerialLabel.TabIndex = 8;
			this.docSerialLabel.Text = "Серия диплома";
			// 
			// docNumberLabel
			// 
			this.docNumberLabel.AutoSize = true;
			this.docNumberLabel.Location = new System.Drawing.Point(415, 166);
			this.docNumberLabel.Name = "docNumberLabel";
			this.docNumberLabel.Size = new System.Drawing.Size(88, 13);
			this.docNumberLabel.TabIndex = 10;
			this.docNumberLabel.Text = "Номер диплома";
			// 
			// docDateLabel
			// 
			this.docDateLabel.AutoSize = true;
			this.docDateLabel.Location = new System.Drawing.Point(6, 195);
			this.docDateLabel.Name = "docDateLabel";
			this.docDateLabel.Size = new System.Drawing.Size(120, 13);
			this.docDateLabel.TabIndex = 12;
			this.docDateLabel.Text = "Дата выдачи диплома";
			// 
			// institutionIdLabel
			// 
			this.institutionIdLabel.AutoSize = true;
			this.institutionIdLabel.Location = new System.Drawing.Point(6, 220);
			this.institutionIdLabel.Name = "institutionIdLabel";
			this.institutionIdLabel.Size = new System.Drawing.Size(166, 13);
			this.institutionIdLabel.TabIndex = 14;
			this.institutionIdLabel.Text = "Образовательная организация";
			// 
			// academicDegreeIdLabel
			// 
			this.academicDegreeIdLabel.AutoSize = true;
			this.academicDegreeIdLabel.Location = new System.Drawing.Point(6, 246);
			this.academicDegreeIdLabel.Name = "academicDegreeIdLabel";
			this.academicDegreeIdLabel.Size = new System.Drawing.Size(88, 13);
			this.academicDegreeIdLabel.TabIndex = 16;
			this.academicDegreeIdLabel.Text = "Ученая степень";
			// 
			// scienceBranchIdLabel
			// 
			this.scienceBranchIdLabel.AutoSize = true;
			this.scienceBranchIdLabel.Location = new System.Drawing.Point(6, 271);
			this.scienceBranchIdLabel.Name = "scienceBranchIdLabel";
			this.scienceBranchIdLabel.Size = new System.Drawing.Size(82, 13);
			this.scienceBranchIdLabel.TabIndex = 18;
			this.scienceBranchIdLabel.Text = "Отрасль науки";
			// 
			// specIdLabel
			// 
			this.specIdLabel.AutoSize = true;
			this.specIdLabel.Location = new System.Drawing.Point(6, 296);
			this.specIdLabel.Name = "specIdLabel";
			this.specIdLabel.Size = new System.Drawing.Size(85, 13);
			this.specIdLabel.TabIndex = 20;
			this.specIdLabel.Text = "Специальность";
			// 
			// doctSpecIdLabel
			// 
			this.doctSpecIdLabel.AutoSize = true;
			this.doctSpecIdLabel.Location = new System.Drawing.Point(6, 322);
			this.doctSpecIdLabel.Name = "doctSpecIdLabel";
			this.doctSpecIdLabel.Size = new System.Drawing.Size(149, 13);
			this.doctSpecIdLabel.TabIndex = 22;
			this.doctSpecIdLabel.Text = "Докторская специальность";
			// 
			// additionSpecIdLabel
			// 
			this.additionSpecIdLabel.AutoSize = true;
			this.additionSpecIdLabel.Location = new System.Drawing.Point(6, 347);
			this.additionSpecIdLabel.Name = "additionSpecIdLabel";
			this.additionSpecIdLabel.Size = new System.Drawing.Size(173, 13);
			this.additionSpecIdLabel.TabIndex = 24;
			this.additionSpecIdLabel.Text = "Дополнительная специальность";
			// 
			// targetedRegionIdLabel
			// 
			this.targetedRegionIdLabel.AutoSize = true;
			this.targetedRegionIdLabel.Location = new System.Drawing.Point(4, 42);
			this.targetedRegionIdLabel.Name = "targetedRegionIdLabel";
			this.targetedRegionIdLabel.Size = new System.Drawing.Size(154, 13);
			this.targetedRegionIdLabel.TabIndex = 28;
			this.targetedRegionIdLabel.Text = "Заказчик целевого обучения";
			// 
			// oksmIdLabel
			// 
			this.oksmIdLabel.AutoSize = true;
			this.oksmIdLabel.Location = new System.Drawing.Point(6, 75);
			this.oksmIdLabel.Name = "oksmIdLabel";
			this.oksmIdLabel.Size = new System.Drawing.Size(43, 13);
			this.oksmIdLabel.TabIndex = 30;
			this.oksmIdLabel.Text = "Страна";
			// 
			// unionRepublicIdLabel
			// 
			this.unionRepublicIdLabel.AutoSize = true;
			this.unionRepublicIdLabel.Location = new System.Drawing.Point(6, 101);
			this.unionRepublicIdLabel.Name = "unionRepublicIdLabel";
			this.unionRepublicIdLabel.Size = new System.Drawing.Size(114, 13);
			this.unionRepublicIdLabel.TabIndex = 32;
			this.unionRepublicIdLabel.Text = "Союзная республика";
			// 
			// foreignInstitutionLabel
			// 
			this.foreignInstitutionLabel.AutoSize = true;
			this.foreignInstitutionLabel.Location = new System.Drawing.Point(6, 50);
			this.foreignInstitutionLabel.Name = "foreignInstitutionLabel";
			this.foreignInstitutionLabel.Size = new System.Drawing.Size(166, 13);
			this.foreignInstitutionLabel.TabIndex = 34;
			this.foreignInstitutionLabel.Text = "Образовательная организация";
			// 
			// hasForeignCertLabel
			// 
			this.hasForeignCertLabel.AutoSize = true;
			this.hasForeignCertLabel.Location = new System.Drawing.Point(6, 23);
			this.hasForeignCertLabel.Name = "hasForeignCertLabel";
			this.hasForeignCertLabel.Size = new System.Drawing.Size(129, 13);
			this.hasForeignCertLabel.TabIndex = 36;
			this.hasForeignCertLabel.Text = "Наличие свидетельства";
			// 
			// foreignCertSerialLabel
			// 
			this.foreignCertSerialLabel.AutoSize = true;
			this.foreignCertSerialLabel.Location = new System.Drawing.Point(6, 127);
			this.foreignCertSerialLabel.Name = "foreignCertSerialLabel";
			this.foreignCertSerialLabel.Size = new System.Drawing.Size(156, 13);
			this.foreignCertSerialLabel.TabIndex = 38;
			this.foreignCertSerialLabel.Text = "Серия бланка свидетельства";
			// 
			// foreignCertNumberLabel
			// 
			this.foreignCertNumberLabel.AutoSize = true;
			this.foreignCertNumberLabel.Location = new System.Drawing.Point(6, 152);
			this.foreignCertNumberLabel.Name = "foreignCertNumberLabel";
			this.foreignCertNumberLabel.Size = new System.Drawing.Size(159, 13);
			this.foreignCertNumberLabel.TabIndex = 40;
			this.foreignCertNumberLabel.Text = "Номер бланка свидетельства";
			// 
			// foreignCertDateLabel
			// 
			this.foreignCertDateLabel.AutoSize = true;
			this.foreignCertDateLabel.Location = new System.Drawing.Point(6, 177);
			this.foreignCertDateLabel.Name = "foreignCertDateLabel";
			this.foreignCertDateLabel.Size = new System.Drawing.Size(152, 13);
			this.foreignCertDateLabel.TabIndex = 42;
			this.foreignCertDateLabel.Text = "Дата выдачи свидетельства";
			// 
			// FrmrPersonLabel
			// 
			this.FrmrPersonLabel.AutoSize = true;
			this.FrmrPersonLabel.Location = new System.Drawing.Point(3, 8);
			this.FrmrPersonLabel.Name = "FrmrPersonLabel";
			this.FrmrPersonLabel.Size = new System.Drawing.Size(126, 13);
			this.FrmrPersonLabel.TabIndex = 50;
			this.FrmrPersonLabel.Text = "Медицинский работник";
			// 
			// educPlaceDbcComboBoxTbl
			// 
			this.educPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.educPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.educPlaceDbcComboBoxTbl.FormattingEnabled = true;
			this.educPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(180, 84);
			this.educPlaceDbcComboBoxTbl.Name = "educPlaceDbcComboBoxTbl";
			this.educPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(219, 21);
			this.educPlaceDbcComboBoxTbl.TabIndex = 3;
			// 
			// educationStageIdAKUZNumBox
			// 
			this.educationStageIdAKUZNumBox.Editing = false;
			this.educationStageIdAKUZNumBox.ForceReadOnly = true;
			this.educationStageIdAKUZNumBox.Location = new System.Drawing.Point(180, 111);
			this.educationStageIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.educationStageIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.educationStageIdAKUZNumBox.Name = "educationStageIdAKUZNumBox";
			this.educationStageIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
			this.educationStageIdAKUZNumBox.TabIndex = 4;
			// 
			// isStudyingDbcCheckBox
			// 
			this.isStudyingDbcCheckBox.AutoSize = true;
			this.isStudyingDbcCheckBox.Location = new System.Drawing.Point(415, 137);
			this.isStudyingDbcCheckBox.Name = "isStudyingDbcCheckBox";
			this.isStudyingDbcCheckBox.Size = new System.Drawing.Size(171, 17);
			this.isStudyingDbcCheckBox.TabIndex = 9;
			this.isStudyingDbcCheckBox.Text = "Учится по настоящее время";
			this.isStudyingDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// beginYearAKUZNumBox
			// 
			this.beginYearAKUZNumBox.Editing = false;
			this.beginYearAKUZNumBox.Location = new System.Drawing.Point(180, 137);
			this.beginYearAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.beginYearAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.beginYearAKUZNumBox.Name = "beginYearAKUZNumBox";
			this.beginYearAKUZNumBox.Size = new System.Drawing.Size(55, 20);
			this.beginYearAKUZNumBox.TabIndex = 6;
			// 
			// docSerialDbcTextBox
			// 
			this.docSerialDbcTextBox.Location = new System.Drawing.Point(180, 163);
			this.docSerialDbcTextBox.Name = "docSerialDbcTextBox";
			this.docSerialDbcTextBox.Size = new System.Drawing.Size(126, 20);
			this.docSerialDbcTextBox.TabIndex = 7;
			// 
			// docNumberDbcTextBox
			// 
			this.docNumberDbcTextBox.Location = new System.Drawing.Point(509, 163);
			this.docNumberDbcTextBox.Name = "docNumberDbcTextBox";
			this.docNumberDbcTextBox.Size = new System.Drawing.Size(126, 20);
			this.docNumberDbcTextBox.TabIndex = 10;
			// 
			// docDateRaldaViaDateBox
			// 
			this.docDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.docDateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.docDateRaldaViaDateBox.Location = new System.Drawing.Point(180, 190);
			this.docDateRaldaViaDateBox.Name = "docDateRaldaViaDateBox";
			this.docDateRaldaViaDateBox.Size = new System.Drawing.Size(126, 20);
			this.docDateRaldaViaDateBox.TabIndex = 8;
			// 
			// institutionIdAKUZNumBox
			// 
			this.institutionIdAKUZNumBox.Editing = false;
			this.institutionIdAKUZNumBox.ForceReadOnly = true;
			this.institutionIdAKUZNumBox.Location = new System.Drawing.Point(180, 216);
			this.institutionIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.institutionIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.institutionIdAKUZNumBox.Name = "institutionIdAKUZNumBox";
			this.institutionIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
			this.institutionIdAKUZNumBox.TabIndex = 11;
			// 
			// academicDegreeIdAKUZNumBox
			// 
			this.academicDegreeIdAKUZNumBox.Editing = false;
			this.academicDegreeIdAKUZNumBox.ForceReadOnly = true;
			this.academicDegreeIdAKUZNumBox.Location = new System.Drawing.Point(180, 242);
			this.academicDegreeIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.academicDegreeIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.academicDegreeIdAKUZNumBox.Name = "academicDegreeIdAKUZNumBox";
			this.academicDegreeIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
			this.academicDegreeIdAKUZNumBox.TabIndex = 13;
			// 
			// scienceBranchIdAKUZNumBox
			// 
			this.scienceBranchIdAKUZNumBox.Editing = false;
			this.scienceBranchIdAKUZNumBox.ForceReadOnly = true;
			this.scienceBranchIdAKUZNumBox.Location = new System.Drawing.Point(180, 268);
			this.scienceBranchIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.scienceBranchIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.scienceBranchIdAKUZNumBox.Name = "scienceBranchIdAKUZNumBox";
			this.scienceBranchIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
			this.scienceBranchIdAKUZNumBox.TabIndex = 15;
			// 
			// specIdAKUZNumBox
			// 
			this.specIdAKUZNumBox.Editing = false;
			this.specIdAKUZNumBox.ForceReadOnly = true;
			this.specIdAKUZNumBox.Location = new System.Drawing.Point(180, 294);
			this.specIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.specIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.specIdAKUZNumBox.Name = "specIdAKUZNumBox";
			this.specIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
			this.specIdAKUZNumBox.TabIndex = 17;
			// 
			// doctSpecIdAKUZNumBox
			// 
			this.doctSpecIdAKUZNumBox.Editing = false;
			this.doctSpecIdAKUZNumBox.ForceReadOnly = true;
			this.doctSpecIdAKUZNumBox.Location = new System.Drawing.Point(180, 320);
			this.doctSpecIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.doctSpecIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.doctSpecIdAKUZNumBox.Name = "doctSpecIdAKUZNumBox";
			this.doctSpecIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
			this.doctSpecIdAKUZNumBox.TabIndex = 19;
			// 
			// additionSpecIdAKUZNumBox
			// 
			this.additionSpecIdAKUZNumBox.Editing = false;
			this.additionSpecIdAKUZNumBox.ForceReadOnly = true;
			this.additionSpecIdAKUZNumBox.Location = new System.Drawing.Point(180, 346);
			this.additionSpecIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.additionSpecIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.additionSpecIdAKUZNumBox.Name = "additionSpecIdAKUZNumBox";
			this.additionSpecIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
			this.additionSpecIdAKUZNumBox.TabIndex = 21;
			// 
			// isTargetedDbcCheckBox
			// 
			this.isTargetedDbcCheckBox.AutoSize = true;
			this.isTargetedDbcCheckBox.Location = new System.Drawing.Point(9, 19);
			this.isTargetedDbcCheckBox.Name = "isTargetedDbcCheckBox";
			this.isTargetedDbcCheckBox.Size = new System.Drawing.Size(119, 17);
			this.isTargetedDbcCheckBox.TabIndex = 0;
			this.isTargetedDbcCheckBox.Text = "Целевое обучение";
			this.isTargetedDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// targetedRegionIdAKUZNumBox
			// 
			this.targetedRegionIdAKUZNumBox.Editing = false;
			this.targetedRegionIdAKUZNumBox.ForceReadOnly = true;
			this.targetedRegionIdAKUZNumBox.Location = new System.Drawing.Point(234, 36);
			this.targetedRegionIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.targetedRegionIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.targetedRegionIdAKUZNumBox.Name = "targetedRegionIdAKUZNumBox";
			this.targetedRegionIdAKUZNumBox.Size = new System.Drawing.Size(61, 20);
			this.targetedRegionIdAKUZNumBox.TabIndex = 0;
			// 
			// oksmIdAKUZNumBox
			// 
			this.oksmIdAKUZNumBox.Editing = false;
			this.oksmIdAKUZNumBox.ForceReadOnly = true;
			this.oksmIdAKUZNumBox.Location = new System.Drawing.Point(171, 73);
			this.oksmIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.oksmIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.oksmIdAKUZNumBox.Name = "oksmIdAKUZNumBox";
			this.oksmIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
			this.oksmIdAKUZNumBox.TabIndex = 2;
			// 
			// unionRepublicIdAKUZNumBox
			// 
			this.unionRepublicIdAKUZNumBox.Editing = false;
			this.unionRepublicIdAKUZNumBox.ForceReadOnly = true;
			this.unionRepublicIdAKUZNumBox.Location = new System.Drawing.Point(171, 98);
			this.unionRepublicIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.unionRepublicIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.unionRepublicIdAKUZNumBox.Name = "unionRepublicIdAKUZNumBox";
			this.unionRepublicIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
			this.unionRepublicIdAKUZNumBox.TabIndex = 4;
			// 
			// foreignInstitutionDbcTextBox
			// 
			this.foreignInstitutionDbcTextBox.Location = new System.Drawing.Point(171, 47);
			this.foreignInstitutionDbcTextBox.Name = "foreignInstitutionDbcTextBox";
			this.foreignInstitutionDbcTextBox.Size = new System.Drawing.Size(455, 20);
			this.foreignInstitutionDbcTextBox.TabIndex = 1;
			// 
			// hasForeignCertDbcComboBoxTbl
			// 
			this.hasForeignCertDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.hasForeignCertDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.hasForeignCertDbcComboBoxTbl.FormattingEnabled = true;
			this.hasForeignCertDbcComboBoxTbl.Location = new System.Drawing.Point(171, 20);
			this.hasForeignCertDbcComboBoxTbl.Name = "hasForeignCertDbcComboBoxTbl";
			this.hasForeignCertDbcComboBoxTbl.Size = new System.Drawing.Size(459, 21);
			this.hasForeignCertDbcComboBoxTbl.TabIndex = 0;
			// 
			// foreignCertSerialDbcTextBox
			// 
			this.foreignCertSerialDbcTextBox.Location = new System.Drawing.Point(171, 124);
			this.foreignCertSerialDbcTextBox.Name = "foreignCertSerialDbcTextBox";
			this.foreignCertSerialDbcTextBox.Size = new System.Drawing.Size(181, 20);
			this.foreignCertSerialDbcTextBox.TabIndex = 7;
			// 
			// foreignCertNumberDbcTextBox
			// 
			this.foreignCertNumberDbcTextBox.Location = new System.Drawing.Point(171, 149);
			this.foreignCertNumberDbcTextBox.Name = "foreignCertNumberDbcTextBox";
			this.foreignCertNumberDbcTextBox.Size = new System.Drawing.Size(181, 20);
			this.foreignCertNumberDbcTextBox.TabIndex = 8;
			// 
			// foreignCertDateRaldaViaDateBox
			// 
			this.foreignCertDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.foreignCertDateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.foreignCertDateRaldaViaDateBox.Location = new System.Drawing.Point(171, 174);
			this.foreignCertDateRaldaViaDateBox.Name = "foreignCertDateRaldaViaDateBox";
			this.foreignCertDateRaldaViaDateBox.Size = new System.Drawing.Size(143, 20);
			this.foreignCertDateRaldaViaDateBox.TabIndex = 9;
			// 
			// FrmrPersonRaldaViaLinkBox
			// 
			this.FrmrPersonRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FrmrPersonRaldaViaLinkBox.EnteredText = "";
			this.FrmrPersonRaldaViaLinkBox.ForceReadOnly = true;
			this.FrmrPersonRaldaViaLinkBox.Location = new System.Drawing.Point(175, 7);
			this.FrmrPersonRaldaViaLinkBox.Name = "FrmrPersonRaldaViaLinkBox";
			this.FrmrPersonRaldaViaLinkBox.Size = new System.Drawing.Size(224, 20);
			this.FrmrPersonRaldaViaLinkBox.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.modifyDateRaldaViaDateBox);
			this.groupBox2.Controls.Add(this.createDateRaldaViaDateBox);
			this.groupBox2.Controls.Add(this.createDateLabel);
			this.groupBox2.Controls.Add(this.modifyDateLabel);
			this.groupBox2.Location = new System.Drawing.Point(415, 34);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(230, 71);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			// 
			// modifyDateRaldaViaDateBox
			// 
			this.modifyDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.modifyDateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.modifyDateRaldaViaDateBox.ForceReadOnly = true;
			this.modifyDateRaldaViaDateBox.Location = new System.Drawing.Point(106, 42);
			this.modifyDateRaldaViaDateBox.Name = "modifyDateRaldaViaDateBox";
			this.modifyDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.modifyDateRaldaViaDateBox.TabIndex = 0;
			// 
			// createDateRaldaViaDateBox
			// 
			this.createDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.createDateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.createDateRaldaViaDateBox.ForceReadOnly = true;
			this.createDateRaldaViaDateBox.Location = new System.Drawing.Point(106, 17);
			this.createDateRaldaViaDateBox.Name = "createDateRaldaViaDateBox";
			this.createDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.createDateRaldaViaDateBox.TabIndex = 1;
			// 
			// createDateLabel
			// 
			this.createDateLabel.AutoSize = true;
			this.createDateLabel.Location = new System.Drawing.Point(5, 20);
			this.createDateLabel.Name = "createDateLabel";
			this.createDateLabel.Size = new System.Drawing.Size(89, 13);
			this.createDateLabel.TabIndex = 40;
			this.createDateLabel.Text = "Запись создана";
			// 
			// modifyDateLabel
			// 
			this.modifyDateLabel.AutoSize = true;
			this.modifyDateLabel.Location = new System.Drawing.Point(5, 42);
			this.modifyDateLabel.Name = "modifyDateLabel";
			this.modifyDateLabel.Size = new System.Drawing.Size(97, 13);
			this.modifyDateLabel.TabIndex = 42;
			this.modifyDateLabel.Text = "Запись изменена";
			// 
			// ObjectStatusLabel
			// 
			this.ObjectStatusLabel.AutoSize = true;
			this.ObjectStatusLabel.Location = new System.Drawing.Point(420, 10);
			this.ObjectStatusLabel.Name = "ObjectStatusLabel";
			this.ObjectStatusLabel.Size = new System.Drawing.Size(41, 13);
			this.ObjectStatusLabel.TabIndex = 54;
			this.ObjectStatusLabel.Text = "Статус";
			// 
			// ObjectStatusDbcComboBoxTbl
			// 
			this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
			this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
			this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(467, 6);
			this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
			this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(127, 21);
			this.ObjectStatusDbcComboBoxTbl.TabIndex = 24;
			// 
			// educationStagevcLibLinkBox
			// 
			this.educationStagevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.educationStagevcLibLinkBox.EnteredText = "";
			this.educationStagevcLibLinkBox.Location = new System.Drawing.Point(241, 111);
			this.educationStagevcLibLinkBox.Name = "educationStagevcLibLinkBox";
			this.educationStagevcLibLinkBox.Size = new System.Drawing.Size(400, 20);
			this.educationStagevcLibLinkBox.TabIndex = 5;
			this.educationStagevcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// specvcLibLinkBox
			// 
			this.specvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.specvcLibLinkBox.EnteredText = "";
			this.specvcLibLinkBox.Location = new System.Drawing.Point(241, 294);
			this.specvcLibLinkBox.Name = "specvcLibLinkBox";
			this.specvcLibLinkBox.Size = new System.Drawing.Size(397, 20);
			this.specvcLibLinkBox.TabIndex = 18;
			this.specvcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// institutionvcLibLinkBox
			// 
			this.institutionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.institutionvcLibLinkBox.EnteredText = "";
			this.institutionvcLibLinkBox.Location = new System.Drawing.Point(241, 216);
			this.institutionvcLibLinkBox.Name = "institutionvcLibLinkBox";
			this.institutionvcLibLinkBox.Size = new System.Drawing.Size(397, 20);
			this.institutionvcLibLinkBox.TabIndex = 12;
			this.institutionvcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// academicDegreevcLibLinkBox
			// 
			this.academicDegreevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.academicDegreevcLibLinkBox.EnteredText = "";
			this.academicDegreevcLibLinkBox.Location = new System.Drawing.Point(241, 242);
			this.academicDegreevcLibLinkBox.Name = "academicDegreevcLibLinkBox";
			this.academicDegreevcLibLinkBox.Size = new System.Drawing.Size(397, 20);
			this.academicDegreevcLibLinkBox.TabIndex = 14;
			this.academicDegreevcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// scienceBranchvcLibLinkBox
			// 
			this.scienceBranchvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.scienceBranchvcLibLinkBox.EnteredText = "";
			this.scienceBranchvcLibLinkBox.Location = new System.Drawing.Point(241, 268);
			this.scienceBranchvcLibLinkBox.Name = "scienceBranchvcLibLinkBox";
			this.scienceBranchvcLibLinkBox.Size = new System.Drawing.Size(397, 20);
			this.scienceBranchvcLibLinkBox.TabIndex = 16;
			this.scienceBranchvcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// doctSpecvcLibLinkBox
			// 
			this.doctSpecvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.doctSpecvcLibLinkBox.EnteredText = "";
			this.doctSpecvcLibLinkBox.Location = new System.Drawing.Point(241, 320);
			this.doctSpecvcLibLinkBox.Name = "doctSpecvcLibLinkBox";
			this.doctSpecvcLibLinkBox.Size = new System.Drawing.Size(397, 20);
			this.doctSpecvcLibLinkBox.TabIndex = 20;
			this.doctSpecvcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// additionSpecvcLibLinkBox
			// 
			this.additionSpecvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.additionSpecvcLibLinkBox.EnteredText = "";
			this.additionSpecvcLibLinkBox.Location = new System.Drawing.Point(241, 346);
			this.additionSpecvcLibLinkBox.Name = "additionSpecvcLibLinkBox";
			this.additionSpecvcLibLinkBox.Size = new System.Drawing.Size(397, 20);
			this.additionSpecvcLibLinkBox.TabIndex = 22;
			this.additionSpecvcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// targetedRegionvcLibLinkBox
			// 
			this.targetedRegionvcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.targetedRegionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.targetedRegionvcLibLinkBox.EnteredText = "";
			this.targetedRegionvcLibLinkBox.Location = new System.Drawing.Point(300, 36);
			this.targetedRegionvcLibLinkBox.Name = "targetedRegionvcLibLinkBox";
			this.targetedRegionvcLibLinkBox.Size = new System.Drawing.Size(330, 20);
			this.targetedRegionvcLibLinkBox.TabIndex = 1;
			this.targetedRegionvcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.dutyYearsPeriodNumBox);
			this.groupBox1.Controls.Add(this.terminationReasonIdAKUZNumBox);
			this.groupBox1.Controls.Add(this.terminationReasonRaldaViaLinkBox);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.dutyInfoDbcTextBox);
			this.groupBox1.Controls.Add(this.dutyInfoLabel);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.isTargetTerminatedDbcCheckBox);
			this.groupBox1.Controls.Add(this.dutyMonthsPeriodDbcNumBox);
			this.groupBox1.Controls.Add(this.targetedRegionvcLibLinkBox);
			this.groupBox1.Controls.Add(this.targetedRegionIdAKUZNumBox);
			this.groupBox1.Controls.Add(this.isTargetedDbcCheckBox);
			this.groupBox1.Controls.Add(this.targetedRegionIdLabel);
			this.groupBox1.Location = new System.Drawing.Point(9, 376);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(636, 177);
			this.groupBox1.TabIndex = 25;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Целевое обучение";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.unionRepublicvcLibLinkBox);
			this.groupBox3.Controls.Add(this.oksmvcLibLinkBox);
			this.groupBox3.Controls.Add(this.hasForeignCertDbcComboBoxTbl);
			this.groupBox3.Controls.Add(this.hasForeignCertLabel);
			this.groupBox3.Controls.Add(this.foreignInstitutionDbcTextBox);
			this.groupBox3.Controls.Add(this.foreignInstitutionLabel);
			this.groupBox3.Controls.Add(this.oksmIdAKUZNumBox);
			this.groupBox3.Controls.Add(this.unionRepublicIdAKUZNumBox);
			this.groupBox3.Controls.Add(this.unionRepublicIdLabel);
			this.groupBox3.Controls.Add(this.oksmIdLabel);
			this.groupBox3.Controls.Add(this.foreignCertSerialDbcTextBox);
			this.groupBox3.Controls.Add(this.foreignCertDateRaldaViaDateBox);
			this.groupBox3.Controls.Add(this.foreignCertNumberDbcTextBox);
			this.groupBox3.Controls.Add(this.foreignCertSerialLabel);
			this.groupBox3.Controls.Add(this.foreignCertDateLabel);
			this.groupBox3.Controls.Add(this.foreignCertNumberLabel);
			this.groupBox3.Location = new System.Drawing.Point(9, 561);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(636, 204);
			this.groupBox3.TabIndex = 23;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Иностранное образование";
			// 
			// unionRepublicvcLibLinkBox
			// 
			this.unionRepublicvcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.unionRepublicvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.unionRepublicvcLibLinkBox.EnteredText = "";
			this.unionRepublicvcLibLinkBox.Location = new System.Drawing.Point(232, 99);
			this.unionRepublicvcLibLinkBox.Name = "unionRepublicvcLibLinkBox";
			this.unionRepublicvcLibLinkBox.Size = new System.Drawing.Size(394, 20);
			this.unionRepublicvcLibLinkBox.TabIndex = 5;
			this.unionRepublicvcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// oksmvcLibLinkBox
			// 
			this.oksmvcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.oksmvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.oksmvcLibLinkBox.EnteredText = "";
			this.oksmvcLibLinkBox.Location = new System.Drawing.Point(232, 73);
			this.oksmvcLibLinkBox.Name = "oksmvcLibLinkBox";
			this.oksmvcLibLinkBox.Size = new System.Drawing.Size(394, 20);
			this.oksmvcLibLinkBox.TabIndex = 3;
			this.oksmvcLibLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// ActionsToolStrip
			// 
			this.ActionsToolStrip.AutoSize = false;
			this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this.ActionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkToDeleteToolStripButton});
			this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.ActionsToolStrip.Location = new System.Drawing.Point(597, 5);
			this.ActionsToolStrip.Name = "ActionsToolStrip";
			this.ActionsToolStrip.Size = new System.Drawing.Size(38, 25);
			this.ActionsToolStrip.TabIndex = 2;
			this.ActionsToolStrip.Text = "Действия с  объектом";
			this.ActionsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ActionsToolStrip_ItemClicked);
			// 
			// MarkToDeleteToolStripButton
			// 
			this.MarkToDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.MarkToDeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
			this.MarkToDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MarkToDeleteToolStripButton.Name = "MarkToDeleteToolStripButton";
			this.MarkToDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.MarkToDeleteToolStripButton.Text = "toolStripButton3";
			this.MarkToDeleteToolStripButton.ToolTipText = "Пометить к удалению";
			// 
			// isDuplicatedbcCheckBox
			// 
			this.isDuplicatedbcCheckBox.AutoSize = true;
			this.isDuplicatedbcCheckBox.Location = new System.Drawing.Point(180, 61);
			this.isDuplicatedbcCheckBox.Name = "isDuplicatedbcCheckBox";
			this.isDuplicatedbcCheckBox.Size = new System.Drawing.Size(75, 17);
			this.isDuplicatedbcCheckBox.TabIndex = 2;
			this.isDuplicatedbcCheckBox.Text = "Дубликат";
			this.isDuplicatedbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// terminationReasonIdAKUZNumBox
			// 
			this.terminationReasonIdAKUZNumBox.Editing = false;
			this.terminationReasonIdAKUZNumBox.ForceReadOnly = true;
			this.terminationReasonIdAKUZNumBox.Location = new System.Drawing.Point(234, 140);
			this.terminationReasonIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.terminationReasonIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.terminationReasonIdAKUZNumBox.Name = "terminationReasonIdAKUZNumBox";
			this.terminationReasonIdAKUZNumBox.Size = new System.Drawing.Size(61, 20);
			this.terminationReasonIdAKUZNumBox.TabIndex = 3;
			// 
			// terminationReasonRaldaViaLinkBox
			// 
			this.terminationReasonRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.terminationReasonRaldaViaLinkBox.EnteredText = "";
			this.terminationReasonRaldaViaLinkBox.Location = new System.Drawing.Point(300, 140);
			this.terminationReasonRaldaViaLinkBox.Name = "terminationReasonRaldaViaLinkBox";
			this.terminationReasonRaldaViaLinkBox.Size = new System.Drawing.Size(326, 20);
			this.terminationReasonRaldaViaLinkBox.TabIndex = 4;
			this.terminationReasonRaldaViaLinkBox.OnEdited += new System.EventHandler(this.raldaViaLinkBox_OnEdited);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 143);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(193, 13);
			this.label2.TabIndex = 58;
			this.label2.Text = "Причина расторжения обязательств";
			// 
			// dutyInfoDbcTextBox
			// 
			this.dutyInfoDbcTextBox.ForceReadOnly = true;
			this.dutyInfoDbcTextBox.Location = new System.Drawing.Point(234, 88);
			this.dutyInfoDbcTextBox.Name = "dutyInfoDbcTextBox";
			this.dutyInfoDbcTextBox.ReadOnly = true;
			this.dutyInfoDbcTextBox.Size = new System.Drawing.Size(392, 20);
			this.dutyInfoDbcTextBox.TabIndex = 52;
			// 
			// dutyInfoLabel
			// 
			this.dutyInfoLabel.AutoSize = true;
			this.dutyInfoLabel.Location = new System.Drawing.Point(6, 91);
			this.dutyInfoLabel.Name = "dutyInfoLabel";
			this.dutyInfoLabel.Size = new System.Drawing.Size(177, 13);
			this.dutyInfoLabel.TabIndex = 56;
			this.dutyInfoLabel.Text = "Статус исполнения обязательств";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 66);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(223, 13);
			this.label1.TabIndex = 55;
			this.label1.Text = "Срок исполнения обязательств в месяцах";
			// 
			// isTargetTerminatedDbcCheckBox
			// 
			this.isTargetTerminatedDbcCheckBox.AutoSize = true;
			this.isTargetTerminatedDbcCheckBox.Location = new System.Drawing.Point(10, 117);
			this.isTargetTerminatedDbcCheckBox.Name = "isTargetTerminatedDbcCheckBox";
			this.isTargetTerminatedDbcCheckBox.Size = new System.Drawing.Size(306, 17);
			this.isTargetTerminatedDbcCheckBox.TabIndex = 57;
			this.isTargetTerminatedDbcCheckBox.Text = "Расторгнуты ли обязательства по целевому обучению ";
			this.isTargetTerminatedDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// dutyMonthsPeriodDbcNumBox
			// 
			this.dutyMonthsPeriodDbcNumBox.Location = new System.Drawing.Point(234, 62);
			this.dutyMonthsPeriodDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.dutyMonthsPeriodDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.dutyMonthsPeriodDbcNumBox.Name = "dutyMonthsPeriodDbcNumBox";
			this.dutyMonthsPeriodDbcNumBox.Size = new System.Drawing.Size(61, 20);
			this.dutyMonthsPeriodDbcNumBox.TabIndex = 2;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(304, 66);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(44, 13);
			this.label6.TabIndex = 60;
			this.label6.Text = "в годах";
			// 
			// dutyYearsPeriodNumBox
			// 
			this.dutyYearsPeriodNumBox.Location = new System.Drawing.Point(354, 62);
			this.dutyYearsPeriodNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.dutyYearsPeriodNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.dutyYearsPeriodNumBox.Name = "dutyYearsPeriodNumBox";
			this.dutyYearsPeriodNumBox.ReadOnly = true;
			this.dutyYearsPeriodNumBox.Size = new System.Drawing.Size(63, 20);
			this.dutyYearsPeriodNumBox.TabIndex = 59;
			// 
			// FrmrpersoneducationpostgraduateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.isDuplicatedbcCheckBox);
			this.Controls.Add(this.ActionsToolStrip);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.additionSpecvcLibLinkBox);
			this.Controls.Add(this.doctSpecvcLibLinkBox);
			this.Controls.Add(this.scienceBranchvcLibLinkBox);
			this.Controls.Add(this.academicDegreevcLibLinkBox);
			this.Controls.Add(this.specvcLibLinkBox);
			this.Controls.Add(this.institutionvcLibLinkBox);
			this.Controls.Add(this.educationStagevcLibLinkBox);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.ObjectStatusLabel);
			this.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
			this.Controls.Add(this.educPlaceDbcComboBoxTbl);
			this.Controls.Add(this.educationStageIdAKUZNumBox);
			this.Controls.Add(this.isStudyingDbcCheckBox);
			this.Controls.Add(this.beginYearAKUZNumBox);
			this.Controls.Add(this.docSerialDbcTextBox);
			this.Controls.Add(this.docNumberDbcTextBox);
			this.Controls.Add(this.docDateRaldaViaDateBox);
			this.Controls.Add(this.institutionIdAKUZNumBox);
			this.Controls.Add(this.academicDegreeIdAKUZNumBox);
			this.Controls.Add(this.scienceBranchIdAKUZNumBox);
			this.Controls.Add(this.specIdAKUZNumBox);
			this.Controls.Add(this.doctSpecIdAKUZNumBox);
			this.Controls.Add(this.additionSpecIdAKUZNumBox);
			this.Controls.Add(this.FrmrPersonRaldaViaLinkBox);
			this.Controls.Add(this.educPlaceLabel);
			this.Controls.Add(this.educationStageIdLabel);
			this.Controls.Add(this.beginYearLabel);
			this.Controls.Add(this.docSerialLabel);
			this.Controls.Add(this.docNumberLabel);
			this.Controls.Add(this.docDateLabel);
			this.Controls.Add(this.institutionIdLabel);
			this.Controls.Add(this.academicDegreeIdLabel);
			this.Controls.Add(this.scienceBranchIdLabel);
			this.Controls.Add(this.specIdLabel);
			this.Controls.Add(this.doctSpecIdLabel);
			this.Controls.Add(this.additionSpecIdLabel);
			this.Controls.Add(this.FrmrPersonLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MinimumSize = new System.Drawing.Size(652, 657);
			this.Name = "FrmrpersoneducationpostgraduateForm";
			this.Size = new System.Drawing.Size(652, 778);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ActionsToolStrip.ResumeLayout(false);
			this.ActionsToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl educPlaceDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox educationStageIdAKUZNumBox;
        private PriteTra.UI.DbcCheckBox isStudyingDbcCheckBox;
        private PriteTra.UI.AKUZNumBox beginYearAKUZNumBox;
        private PriteTra.UI.DbcTextBox docSerialDbcTextBox;
        private PriteTra.UI.DbcTextBox docNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox docDateRaldaViaDateBox;
        private PriteTra.UI.AKUZNumBox institutionIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox academicDegreeIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox scienceBranchIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox specIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox doctSpecIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox additionSpecIdAKUZNumBox;
        private PriteTra.UI.DbcCheckBox isTargetedDbcCheckBox;
        private PriteTra.UI.AKUZNumBox targetedRegionIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox oksmIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox unionRepublicIdAKUZNumBox;
        private PriteTra.UI.DbcTextBox foreignInstitutionDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl hasForeignCertDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox foreignCertSerialDbcTextBox;
        private PriteTra.UI.DbcTextBox foreignCertNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox foreignCertDateRaldaViaDateBox;
        private PriteTra.UI.VCLibLinkBox FrmrPersonRaldaViaLinkBox;
        private System.Windows.Forms.Label educPlaceLabel;
        private System.Windows.Forms.Label educationStageIdLabel;
        private System.Windows.Forms.Label beginYearLabel;
        private System.Windows.Forms.Label docSerialLabel;
        private System.Windows.Forms.Label docNumberLabel;
        private System.Windows.Forms.Label docDateLabel;
        private System.Windows.Forms.Label institutionIdLabel;
        private System.Windows.Forms.Label academicDegreeIdLabel;
        private System.Windows.Forms.Label scienceBranchIdLabel;
        private System.Windows.Forms.Label specIdLabel;
        private System.Windows.Forms.Label doctSpecIdLabel;
        private System.Windows.Forms.Label additionSpecIdLabel;
        private System.Windows.Forms.Label targetedRegionIdLabel;
        private System.Windows.Forms.Label oksmIdLabel;
        private System.Windows.Forms.Label unionRepublicIdLabel;
        private System.Windows.Forms.Label foreignInstitutionLabel;
        private System.Windows.Forms.Label hasForeignCertLabel;
        private System.Windows.Forms.Label foreignCertSerialLabel;
        private System.Windows.Forms.Label foreignCertNumberLabel;
        private System.Windows.Forms.Label foreignCertDateLabel;
        private System.Windows.Forms.Label FrmrPersonLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibDateBox modifyDateRaldaViaDateBox;
        private PriteTra.UI.VCLibDateBox createDateRaldaViaDateBox;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.Label modifyDateLabel;
        private System.Windows.Forms.Label ObjectStatusLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox educationStagevcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox specvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox institutionvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox academicDegreevcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox scienceBranchvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox doctSpecvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox additionSpecvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox targetedRegionvcLibLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.VCLibLinkBox unionRepublicvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox oksmvcLibLinkBox;
        private System.Windows.Forms.ToolStrip ActionsToolStrip;
        private System.Windows.Forms.ToolStripButton MarkToDeleteToolStripButton;
        private PriteTra.UI.DbcCheckBox isDuplicatedbcCheckBox;
        private PriteTra.UI.AKUZNumBox terminationReasonIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox terminationReasonRaldaViaLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox dutyInfoDbcTextBox;
        private System.Windows.Forms.Label dutyInfoLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcCheckBox isTargetTerminatedDbcCheckBox;
        private PriteTra.UI.DbcNumBox dutyMonthsPeriodDbcNumBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcNumBox dutyYearsPeriodNumBox;
    }
}
