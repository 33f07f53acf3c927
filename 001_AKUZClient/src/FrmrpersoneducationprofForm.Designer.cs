namespace AKUZ.Client
{
  using PriteTra.UI;
  using PriteTra.UI.Common;

  partial class FrmrpersoneducationprofForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.FrmrPersonLabel = new System.Windows.Forms.Label();
      this.educPlaceLabel = new System.Windows.Forms.Label();
      this.educationTypeIdLabel = new System.Windows.Forms.Label();
      this.beginYearLabel = new System.Windows.Forms.Label();
      this.docSerialLabel = new System.Windows.Forms.Label();
      this.docDateLabel = new System.Windows.Forms.Label();
      this.institutionIdLabel = new System.Windows.Forms.Label();
      this.specIdLabel = new System.Windows.Forms.Label();
      this.qualificationIdLabel = new System.Windows.Forms.Label();
      this.targetedRegionIdLabel = new System.Windows.Forms.Label();
      this.oksmIdLabel = new System.Windows.Forms.Label();
      this.unionRepublicIdLabel = new System.Windows.Forms.Label();
      this.foreignInstitutionLabel = new System.Windows.Forms.Label();
      this.hasForeignCertLabel = new System.Windows.Forms.Label();
      this.foreignCertSerialLabel = new System.Windows.Forms.Label();
      this.foreignCertNumberLabel = new System.Windows.Forms.Label();
      this.foreignCertDateLabel = new System.Windows.Forms.Label();
      this.educPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.educationTypeIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.beginYearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.docSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.docNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.docDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.institutionIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.specIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.qualificationIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.isTargetedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.targetedRegionIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.oksmIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.unionRepublicIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.foreignInstitutionDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.hasForeignCertDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.foreignCertSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.foreignCertNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.foreignCertDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.FrmrPersonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.createDateLabel = new System.Windows.Forms.Label();
      this.modifyDateLabel = new System.Windows.Forms.Label();
      this.ObjectStatusLabel = new System.Windows.Forms.Label();
      this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.educationTypevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.EducGroupBox = new System.Windows.Forms.GroupBox();
      this.qualificationvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.specvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.hasDiplomaCheckBox = new PriteTra.UI.DbcCheckBox();
      this.institutionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.targetedRegiongroupBox = new System.Windows.Forms.GroupBox();
      this.terminationReasonIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
      this.terminationReasonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label2 = new System.Windows.Forms.Label();
      this.dutyInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
      this.dutyInfoLabel = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.isTargetTerminatedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.dutyYearsPeriodNumBox = new PriteTra.UI.DbcNumBox();
      this.dutyMonthsPeriodDbcNumBox = new PriteTra.UI.DbcNumBox();
      this.targetedRegionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ForeignCertgroupBox = new System.Windows.Forms.GroupBox();
      this.unionRepublicvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.hasForeignProfEducationCheckBox = new PriteTra.UI.DbcCheckBox();
      this.oksmvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
      this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.isDuplicatedbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.profCoursesgroupBox = new System.Windows.Forms.GroupBox();
      this.coursesDbcListView2 = new PriteTra.UI.DbcListView2();
      this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
      this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
      this.isStudentEducationdbcCheckBox = new PriteTra.UI.DbcCheckBox();
      this.label4 = new System.Windows.Forms.Label();
      this.levelEducationIdLinkBoxNumBox = new PriteTra.UI.AKUZNumBox();
      this.levelEducationLinkBox = new PriteTra.UI.VCLibLinkBox();
      this.label5 = new System.Windows.Forms.Label();
      this.formEducationComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.budgetCheckBox = new PriteTra.UI.DbcCheckBox();
      this.label3 = new System.Windows.Forms.Label();
      this.enrollmentDateDateBox = new PriteTra.UI.VCLibDateBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.groupBox2.SuspendLayout();
      this.EducGroupBox.SuspendLayout();
      this.targetedRegiongroupBox.SuspendLayout();
      this.ForeignCertgroupBox.SuspendLayout();
      this.ActionsToolStrip.SuspendLayout();
      this.profCoursesgroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // educPlaceLabel
      // 
      this.educPlaceLabel.AutoSize = true;
      this.educPlaceLabel.Location = new System.Drawing.Point(24, 119);
      this.educPlaceLabel.Name = "educPlaceLabel";
      this.educPlaceLabel.Size = new System.Drawing.Size(108, 13);
      this.educPlaceLabel.TabIndex = 0;
      this.educPlaceLabel.Text = "Место образования";
      // 
      // educationTypeIdLabel
      // 
      this.educationTypeIdLabel.AutoSize = true;
      this.educationTypeIdLabel.Location = new System.Drawing.Point(24, 146);
      this.educationTypeIdLabel.Name = "educationTypeIdLabel";
      this.educationTypeIdLabel.Size = new System.Drawing.Size(120, 13);
      this.educationTypeIdLabel.TabIndex = 2;
      this.educationTypeIdLabel.Text = "Уровень образования";
      // 
      // beginYearLabel
      // 
      this.beginYearLabel.AutoSize = true;
      this.beginYearLabel.Location = new System.Drawing.Point(456, 119);
      this.beginYearLabel.Name = "beginYearLabel";
      this.beginYearLabel.Size = new System.Drawing.Size(92, 13);
      this.beginYearLabel.TabIndex = 4;
      this.beginYearLabel.Text = "Год поступления";
      // 
      // docSerialLabel
      // 
      this.docSerialLabel.AutoSize = true;
      this.docSerialLabel.Location = new System.Drawing.Point(12, 50);
      this.docSerialLabel.Name = "docSerialLabel";
      this.docSerialLabel.Size = new System.Drawing.Size(83, 13);
      this.docSerialLabel.TabIndex = 6;
      this.docSerialLabel.Text = "Серия / Номер";
      // 
      // docDateLabel
      // 
      this.docDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.docDateLabel.AutoSize = true;
      this.docDateLabel.Location = new System.Drawing.Point(445, 50);
      this.docDateLabel.Name = "docDateLabel";
      this.docDateLabel.Size = new System.Drawing.Size(73, 13);
      this.docDateLabel.TabIndex = 2;
      this.docDateLabel.Text = "Дата выдачи";
      // 
      // institutionIdLabel
      // 
      this.institutionIdLabel.AutoSize = true;
      this.institutionIdLabel.Location = new System.Drawing.Point(12, 74);
      this.institutionIdLabel.Name = "institutionIdLabel";
      this.institutionIdLabel.Size = new System.Drawing.Size(166, 13);
      this.institutionIdLabel.TabIndex = 12;
      this.institutionIdLabel.Text = "Образовательная организация";
      // 
      // specIdLabel
      // 
      this.specIdLabel.AutoSize = true;
      this.specIdLabel.Location = new System.Drawing.Point(12, 100);
      this.specIdLabel.Name = "specIdLabel";
      this.specIdLabel.Size = new System.Drawing.Size(85, 13);
      this.specIdLabel.TabIndex = 14;
      this.specIdLabel.Text = "Специальность";
      // 
      // qualificationIdLabel
      // 
      this.qualificationIdLabel.AutoSize = true;
      this.qualificationIdLabel.Location = new System.Drawing.Point(12, 125);
      this.qualificationIdLabel.Name = "qualificationIdLabel";
      this.qualificationIdLabel.Size = new System.Drawing.Size(82, 13);
      this.qualificationIdLabel.TabIndex = 16;
      this.qualificationIdLabel.Text = "Квалификация";
      // 
      // targetedRegionIdLabel
      // 
      this.targetedRegionIdLabel.AutoSize = true;
      this.targetedRegionIdLabel.Location = new System.Drawing.Point(10, 46);
      this.targetedRegionIdLabel.Name = "targetedRegionIdLabel";
      this.targetedRegionIdLabel.Size = new System.Drawing.Size(154, 13);
      this.targetedRegionIdLabel.TabIndex = 10;
      this.targetedRegionIdLabel.Text = "Заказчик целевого обучения";
      // 
      // oksmIdLabel
      // 
      this.oksmIdLabel.AutoSize = true;
      this.oksmIdLabel.Location = new System.Drawing.Point(12, 149);
      this.oksmIdLabel.Name = "oksmIdLabel";
      this.oksmIdLabel.Size = new System.Drawing.Size(43, 13);
      this.oksmIdLabel.TabIndex = 22;
      this.oksmIdLabel.Text = "Страна";
      // 
      // unionRepublicIdLabel
      // 
      this.unionRepublicIdLabel.AutoSize = true;
      this.unionRepublicIdLabel.Location = new System.Drawing.Point(12, 173);
      this.unionRepublicIdLabel.Name = "unionRepublicIdLabel";
      this.unionRepublicIdLabel.Size = new System.Drawing.Size(114, 13);
      this.unionRepublicIdLabel.TabIndex = 24;
      this.unionRepublicIdLabel.Text = "Союзная республика";
      // 
      // foreignInstitutionLabel
      // 
      this.foreignInstitutionLabel.AutoSize = true;
      this.foreignInstitutionLabel.Location = new System.Drawing.Point(12, 125);
      this.foreignInstitutionLabel.Name = "foreignInstitutionLabel";
      this.foreignInstitutionLabel.Size = new System.Drawing.Size(166, 13);
      this.foreignInstitutionLabel.TabIndex = 26;
      this.foreignInstitutionLabel.Text = "Образовательная организация";
      // 
      // hasForeignCertLabel
      // 
      this.hasForeignCertLabel.AutoSize = true;
      this.hasForeignCertLabel.Location = new System.Drawing.Point(12, 48);
      this.hasForeignCertLabel.Name = "hasForeignCertLabel";
      this.hasForeignCertLabel.Size = new System.Drawing.Size(129, 13);
      this.hasForeignCertLabel.TabIndex = 28;
      this.hasForeignCertLabel.Text = "Наличие свидетельства";
      // 
      // foreignCertSerialLabel
      // 
      this.foreignCertSerialLabel.AutoSize = true;
      this.foreignCertSerialLabel.Location = new System.Drawing.Point(12, 73);
      this.foreignCertSerialLabel.Name = "foreignCertSerialLabel";
      this.foreignCertSerialLabel.Size = new System.Drawing.Size(77, 13);
      this.foreignCertSerialLabel.TabIndex = 30;
      this.foreignCertSerialLabel.Text = "Серия бланка";
      // 
      // foreignCertNumberLabel
      // 
      this.foreignCertNumberLabel.AutoSize = true;
      this.foreignCertNumberLabel.Location = new System.Drawing.Point(12, 100);
      this.foreignCertNumberLabel.Name = "foreignCertNumberLabel";
      this.foreignCertNumberLabel.Size = new System.Drawing.Size(80, 13);
      this.foreignCertNumberLabel.TabIndex = 32;
      this.foreignCertNumberLabel.Text = "Номер бланка";
      // 
      // foreignCertDateLabel
      // 
      this.foreignCertDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.foreignCertDateLabel.AutoSize = true;
      this.foreignCertDateLabel.Location = new System.Drawing.Point(445, 73);
      this.foreignCertDateLabel.Name = "foreignCertDateLabel";
      this.foreignCertDateLabel.Size = new System.Drawing.Size(73, 13);
      this.foreignCertDateLabel.TabIndex = 34;
      this.foreignCertDateLabel.Text = "Дата выдачи";
      // 
      // FrmrPersonLabel
      // 
      this.FrmrPersonLabel.AutoSize = true;
      this.FrmrPersonLabel.Location = new System.Drawing.Point(26, 12);
      this.FrmrPersonLabel.Name = "FrmrPersonLabel";
      this.FrmrPersonLabel.Size = new System.Drawing.Size(126, 13);
      this.FrmrPersonLabel.TabIndex = 42;
      this.FrmrPersonLabel.Text = "Медицинский работник";
      // 
      // educPlaceDbcComboBoxTbl
      // 
      this.educPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.educPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.educPlaceDbcComboBoxTbl.FormattingEnabled = true;
      this.educPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(219, 118);
      this.educPlaceDbcComboBoxTbl.Name = "educPlaceDbcComboBoxTbl";
      this.educPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(231, 21);
      this.educPlaceDbcComboBoxTbl.TabIndex = 2;
      // 
      // educationTypeIdAKUZNumBox
      // 
      this.educationTypeIdAKUZNumBox.Editing = false;
      this.educationTypeIdAKUZNumBox.ForceReadOnly = true;
      this.educationTypeIdAKUZNumBox.Location = new System.Drawing.Point(219, 145);
      this.educationTypeIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.educationTypeIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.educationTypeIdAKUZNumBox.Name = "educationTypeIdAKUZNumBox";
      this.educationTypeIdAKUZNumBox.Size = new System.Drawing.Size(61, 20);
      this.educationTypeIdAKUZNumBox.TabIndex = 4;
      // 
      // beginYearAKUZNumBox
      // 
      this.beginYearAKUZNumBox.Editing = false;
      this.beginYearAKUZNumBox.Location = new System.Drawing.Point(554, 118);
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
      this.beginYearAKUZNumBox.Size = new System.Drawing.Size(67, 20);
      this.beginYearAKUZNumBox.TabIndex = 3;
      // 
      // docSerialDbcTextBox
      // 
      this.docSerialDbcTextBox.Location = new System.Drawing.Point(235, 48);
      this.docSerialDbcTextBox.Name = "docSerialDbcTextBox";
      this.docSerialDbcTextBox.Size = new System.Drawing.Size(61, 20);
      this.docSerialDbcTextBox.TabIndex = 0;
      // 
      // docNumberDbcTextBox
      // 
      this.docNumberDbcTextBox.Location = new System.Drawing.Point(304, 48);
      this.docNumberDbcTextBox.Name = "docNumberDbcTextBox";
      this.docNumberDbcTextBox.Size = new System.Drawing.Size(93, 20);
      this.docNumberDbcTextBox.TabIndex = 1;
      // 
      // docDateVCLibDateBox
      // 
      this.docDateVCLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.docDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.docDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.docDateVCLibDateBox.Location = new System.Drawing.Point(524, 48);
      this.docDateVCLibDateBox.Name = "docDateVCLibDateBox";
      this.docDateVCLibDateBox.Size = new System.Drawing.Size(106, 20);
      this.docDateVCLibDateBox.TabIndex = 2;
      // 
      // institutionIdAKUZNumBox
      // 
      this.institutionIdAKUZNumBox.Editing = false;
      this.institutionIdAKUZNumBox.ForceReadOnly = true;
      this.institutionIdAKUZNumBox.Location = new System.Drawing.Point(235, 74);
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
      this.institutionIdAKUZNumBox.Size = new System.Drawing.Size(61, 20);
      this.institutionIdAKUZNumBox.TabIndex = 3;
      // 
      // specIdAKUZNumBox
      // 
      this.specIdAKUZNumBox.Editing = false;
      this.specIdAKUZNumBox.ForceReadOnly = true;
      this.specIdAKUZNumBox.Location = new System.Drawing.Point(235, 100);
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
      this.specIdAKUZNumBox.Size = new System.Drawing.Size(61, 20);
      this.specIdAKUZNumBox.TabIndex = 5;
      // 
      // qualificationIdAKUZNumBox
      // 
      this.qualificationIdAKUZNumBox.Editing = false;
      this.qualificationIdAKUZNumBox.ForceReadOnly = true;
      this.qualificationIdAKUZNumBox.Location = new System.Drawing.Point(235, 125);
      this.qualificationIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.qualificationIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.qualificationIdAKUZNumBox.Name = "qualificationIdAKUZNumBox";
      this.qualificationIdAKUZNumBox.Size = new System.Drawing.Size(61, 20);
      this.qualificationIdAKUZNumBox.TabIndex = 7;
      // 
      // isTargetedDbcCheckBox
      // 
      this.isTargetedDbcCheckBox.AutoSize = true;
      this.isTargetedDbcCheckBox.Location = new System.Drawing.Point(15, 19);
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
      this.targetedRegionIdAKUZNumBox.Location = new System.Drawing.Point(238, 42);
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
      this.oksmIdAKUZNumBox.Location = new System.Drawing.Point(235, 148);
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
      this.oksmIdAKUZNumBox.Size = new System.Drawing.Size(113, 20);
      this.oksmIdAKUZNumBox.TabIndex = 5;
      // 
      // unionRepublicIdAKUZNumBox
      // 
      this.unionRepublicIdAKUZNumBox.Editing = false;
      this.unionRepublicIdAKUZNumBox.ForceReadOnly = true;
      this.unionRepublicIdAKUZNumBox.Location = new System.Drawing.Point(235, 173);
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
      this.unionRepublicIdAKUZNumBox.Size = new System.Drawing.Size(113, 20);
      this.unionRepublicIdAKUZNumBox.TabIndex = 7;
      // 
      // foreignInstitutionDbcTextBox
      // 
      this.foreignInstitutionDbcTextBox.Location = new System.Drawing.Point(235, 122);
      this.foreignInstitutionDbcTextBox.Name = "foreignInstitutionDbcTextBox";
      this.foreignInstitutionDbcTextBox.Size = new System.Drawing.Size(395, 20);
      this.foreignInstitutionDbcTextBox.TabIndex = 4;
      // 
      // hasForeignCertDbcComboBoxTbl
      // 
      this.hasForeignCertDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.hasForeignCertDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.hasForeignCertDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.hasForeignCertDbcComboBoxTbl.FormattingEnabled = true;
      this.hasForeignCertDbcComboBoxTbl.Location = new System.Drawing.Point(235, 44);
      this.hasForeignCertDbcComboBoxTbl.Name = "hasForeignCertDbcComboBoxTbl";
      this.hasForeignCertDbcComboBoxTbl.Size = new System.Drawing.Size(395, 21);
      this.hasForeignCertDbcComboBoxTbl.TabIndex = 0;
      // 
      // foreignCertSerialDbcTextBox
      // 
      this.foreignCertSerialDbcTextBox.Location = new System.Drawing.Point(235, 71);
      this.foreignCertSerialDbcTextBox.Name = "foreignCertSerialDbcTextBox";
      this.foreignCertSerialDbcTextBox.Size = new System.Drawing.Size(113, 20);
      this.foreignCertSerialDbcTextBox.TabIndex = 1;
      // 
      // foreignCertNumberDbcTextBox
      // 
      this.foreignCertNumberDbcTextBox.Location = new System.Drawing.Point(235, 96);
      this.foreignCertNumberDbcTextBox.Name = "foreignCertNumberDbcTextBox";
      this.foreignCertNumberDbcTextBox.Size = new System.Drawing.Size(113, 20);
      this.foreignCertNumberDbcTextBox.TabIndex = 3;
      // 
      // foreignCertDateVCLibDateBox
      // 
      this.foreignCertDateVCLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.foreignCertDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.foreignCertDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.foreignCertDateVCLibDateBox.Location = new System.Drawing.Point(524, 71);
      this.foreignCertDateVCLibDateBox.Name = "foreignCertDateVCLibDateBox";
      this.foreignCertDateVCLibDateBox.Size = new System.Drawing.Size(106, 20);
      this.foreignCertDateVCLibDateBox.TabIndex = 2;
      // 
      // FrmrPersonVCLibLinkBox
      // 
      this.FrmrPersonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.FrmrPersonVCLibLinkBox.EnteredText = "";
      this.FrmrPersonVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.FrmrPersonVCLibLinkBox.ForceReadOnly = true;
      this.FrmrPersonVCLibLinkBox.Location = new System.Drawing.Point(161, 11);
      this.FrmrPersonVCLibLinkBox.Name = "FrmrPersonVCLibLinkBox";
      this.FrmrPersonVCLibLinkBox.Size = new System.Drawing.Size(208, 20);
      this.FrmrPersonVCLibLinkBox.TabIndex = 0;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.modifyDateVCLibDateBox);
      this.groupBox2.Controls.Add(this.createDateVCLibDateBox);
      this.groupBox2.Controls.Add(this.createDateLabel);
      this.groupBox2.Controls.Add(this.modifyDateLabel);
      this.groupBox2.Location = new System.Drawing.Point(379, 36);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(230, 71);
      this.groupBox2.TabIndex = 3;
      this.groupBox2.TabStop = false;
      // 
      // modifyDateVCLibDateBox
      // 
      this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.modifyDateVCLibDateBox.ForceReadOnly = true;
      this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(106, 42);
      this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
      this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.modifyDateVCLibDateBox.TabIndex = 1;
      // 
      // createDateVCLibDateBox
      // 
      this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
      this.createDateVCLibDateBox.ForceReadOnly = true;
      this.createDateVCLibDateBox.Location = new System.Drawing.Point(106, 17);
      this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
      this.createDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.createDateVCLibDateBox.TabIndex = 0;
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
      this.ObjectStatusLabel.Location = new System.Drawing.Point(382, 12);
      this.ObjectStatusLabel.Name = "ObjectStatusLabel";
      this.ObjectStatusLabel.Size = new System.Drawing.Size(41, 13);
      this.ObjectStatusLabel.TabIndex = 46;
      this.ObjectStatusLabel.Text = "Статус";
      // 
      // ObjectStatusDbcComboBoxTbl
      // 
      this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
      this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
      this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(429, 9);
      this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
      this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(139, 21);
      this.ObjectStatusDbcComboBoxTbl.TabIndex = 1;
      // 
      // educationTypevcLibLinkBox
      // 
      this.educationTypevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.educationTypevcLibLinkBox.EnteredText = "";
      this.educationTypevcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.educationTypevcLibLinkBox.Location = new System.Drawing.Point(286, 145);
      this.educationTypevcLibLinkBox.Name = "educationTypevcLibLinkBox";
      this.educationTypevcLibLinkBox.Size = new System.Drawing.Size(335, 20);
      this.educationTypevcLibLinkBox.TabIndex = 5;
      this.educationTypevcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
      // 
      // EducGroupBox
      // 
      this.EducGroupBox.Controls.Add(this.qualificationvcLibLinkBox);
      this.EducGroupBox.Controls.Add(this.specvcLibLinkBox);
      this.EducGroupBox.Controls.Add(this.hasDiplomaCheckBox);
      this.EducGroupBox.Controls.Add(this.institutionvcLibLinkBox);
      this.EducGroupBox.Controls.Add(this.docSerialDbcTextBox);
      this.EducGroupBox.Controls.Add(this.docDateLabel);
      this.EducGroupBox.Controls.Add(this.docSerialLabel);
      this.EducGroupBox.Controls.Add(this.docDateVCLibDateBox);
      this.EducGroupBox.Controls.Add(this.docNumberDbcTextBox);
      this.EducGroupBox.Controls.Add(this.institutionIdAKUZNumBox);
      this.EducGroupBox.Controls.Add(this.specIdAKUZNumBox);
      this.EducGroupBox.Controls.Add(this.institutionIdLabel);
      this.EducGroupBox.Controls.Add(this.qualificationIdAKUZNumBox);
      this.EducGroupBox.Controls.Add(this.qualificationIdLabel);
      this.EducGroupBox.Controls.Add(this.specIdLabel);
      this.EducGroupBox.Location = new System.Drawing.Point(18, 276);
      this.EducGroupBox.Name = "EducGroupBox";
      this.EducGroupBox.Size = new System.Drawing.Size(636, 151);
      this.EducGroupBox.TabIndex = 9;
      this.EducGroupBox.TabStop = false;
      this.EducGroupBox.Text = "Диплом (справка)";
      // 
      // qualificationvcLibLinkBox
      // 
      this.qualificationvcLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.qualificationvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.qualificationvcLibLinkBox.EnteredText = "";
      this.qualificationvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.qualificationvcLibLinkBox.Location = new System.Drawing.Point(304, 125);
      this.qualificationvcLibLinkBox.Name = "qualificationvcLibLinkBox";
      this.qualificationvcLibLinkBox.Size = new System.Drawing.Size(326, 20);
      this.qualificationvcLibLinkBox.TabIndex = 8;
      this.qualificationvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
      // 
      // specvcLibLinkBox
      // 
      this.specvcLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.specvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.specvcLibLinkBox.EnteredText = "";
      this.specvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.specvcLibLinkBox.Location = new System.Drawing.Point(304, 99);
      this.specvcLibLinkBox.Name = "specvcLibLinkBox";
      this.specvcLibLinkBox.Size = new System.Drawing.Size(326, 20);
      this.specvcLibLinkBox.TabIndex = 6;
      this.specvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
      // 
      // hasDiplomaCheckBox
      // 
      this.hasDiplomaCheckBox.AutoSize = true;
      this.hasDiplomaCheckBox.Location = new System.Drawing.Point(15, 25);
      this.hasDiplomaCheckBox.Name = "hasDiplomaCheckBox";
      this.hasDiplomaCheckBox.Size = new System.Drawing.Size(271, 17);
      this.hasDiplomaCheckBox.TabIndex = 4;
      this.hasDiplomaCheckBox.Text = "Признак наличия сведений о дипломе/справке ";
      this.hasDiplomaCheckBox.UseVisualStyleBackColor = true;
      // 
      // institutionvcLibLinkBox
      // 
      this.institutionvcLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.institutionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.institutionvcLibLinkBox.EnteredText = "";
      this.institutionvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.institutionvcLibLinkBox.Location = new System.Drawing.Point(304, 73);
      this.institutionvcLibLinkBox.Name = "institutionvcLibLinkBox";
      this.institutionvcLibLinkBox.Size = new System.Drawing.Size(326, 20);
      this.institutionvcLibLinkBox.TabIndex = 4;
      this.institutionvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
      // 
      // targetedRegiongroupBox
      // 
      this.targetedRegiongroupBox.Controls.Add(this.terminationReasonIdAKUZNumBox);
      this.targetedRegiongroupBox.Controls.Add(this.terminationReasonVCLibLinkBox);
      this.targetedRegiongroupBox.Controls.Add(this.label2);
      this.targetedRegiongroupBox.Controls.Add(this.dutyInfoDbcTextBox);
      this.targetedRegiongroupBox.Controls.Add(this.dutyInfoLabel);
      this.targetedRegiongroupBox.Controls.Add(this.label6);
      this.targetedRegiongroupBox.Controls.Add(this.label1);
      this.targetedRegiongroupBox.Controls.Add(this.isTargetTerminatedDbcCheckBox);
      this.targetedRegiongroupBox.Controls.Add(this.dutyYearsPeriodNumBox);
      this.targetedRegiongroupBox.Controls.Add(this.dutyMonthsPeriodDbcNumBox);
      this.targetedRegiongroupBox.Controls.Add(this.targetedRegionvcLibLinkBox);
      this.targetedRegiongroupBox.Controls.Add(this.isTargetedDbcCheckBox);
      this.targetedRegiongroupBox.Controls.Add(this.targetedRegionIdAKUZNumBox);
      this.targetedRegiongroupBox.Controls.Add(this.targetedRegionIdLabel);
      this.targetedRegiongroupBox.Location = new System.Drawing.Point(18, 433);
      this.targetedRegiongroupBox.Name = "targetedRegiongroupBox";
      this.targetedRegiongroupBox.Size = new System.Drawing.Size(636, 184);
      this.targetedRegiongroupBox.TabIndex = 10;
      this.targetedRegiongroupBox.TabStop = false;
      this.targetedRegiongroupBox.Text = "Целевое обучение";
      // 
      // terminationReasonIdAKUZNumBox
      // 
      this.terminationReasonIdAKUZNumBox.Editing = false;
      this.terminationReasonIdAKUZNumBox.ForceReadOnly = true;
      this.terminationReasonIdAKUZNumBox.Location = new System.Drawing.Point(238, 143);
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
      this.terminationReasonIdAKUZNumBox.TabIndex = 4;
      // 
      // terminationReasonVCLibLinkBox
      // 
      this.terminationReasonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.terminationReasonVCLibLinkBox.EnteredText = "";
      this.terminationReasonVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.terminationReasonVCLibLinkBox.Location = new System.Drawing.Point(304, 143);
      this.terminationReasonVCLibLinkBox.Name = "terminationReasonVCLibLinkBox";
      this.terminationReasonVCLibLinkBox.Size = new System.Drawing.Size(326, 20);
      this.terminationReasonVCLibLinkBox.TabIndex = 5;
      this.terminationReasonVCLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(12, 146);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(193, 13);
      this.label2.TabIndex = 50;
      this.label2.Text = "Причина расторжения обязательств";
      // 
      // dutyInfoDbcTextBox
      // 
      this.dutyInfoDbcTextBox.ForceReadOnly = true;
      this.dutyInfoDbcTextBox.Location = new System.Drawing.Point(238, 91);
      this.dutyInfoDbcTextBox.Name = "dutyInfoDbcTextBox";
      this.dutyInfoDbcTextBox.ReadOnly = true;
      this.dutyInfoDbcTextBox.Size = new System.Drawing.Size(353, 20);
      this.dutyInfoDbcTextBox.TabIndex = 3;
      // 
      // dutyInfoLabel
      // 
      this.dutyInfoLabel.AutoSize = true;
      this.dutyInfoLabel.Location = new System.Drawing.Point(11, 94);
      this.dutyInfoLabel.Name = "dutyInfoLabel";
      this.dutyInfoLabel.Size = new System.Drawing.Size(177, 13);
      this.dutyInfoLabel.TabIndex = 30;
      this.dutyInfoLabel.Text = "Статус исполнения обязательств";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(308, 69);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(44, 13);
      this.label6.TabIndex = 20;
      this.label6.Text = "в годах";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(10, 69);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(223, 13);
      this.label1.TabIndex = 20;
      this.label1.Text = "Срок исполнения обязательств в месяцах";
      // 
      // isTargetTerminatedDbcCheckBox
      // 
      this.isTargetTerminatedDbcCheckBox.AutoSize = true;
      this.isTargetTerminatedDbcCheckBox.Location = new System.Drawing.Point(15, 120);
      this.isTargetTerminatedDbcCheckBox.Name = "isTargetTerminatedDbcCheckBox";
      this.isTargetTerminatedDbcCheckBox.Size = new System.Drawing.Size(306, 17);
      this.isTargetTerminatedDbcCheckBox.TabIndex = 40;
      this.isTargetTerminatedDbcCheckBox.Text = "Расторгнуты ли обязательства по целевому обучению ";
      this.isTargetTerminatedDbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // dutyYearsPeriodNumBox
      // 
      this.dutyYearsPeriodNumBox.Location = new System.Drawing.Point(358, 65);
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
      this.dutyYearsPeriodNumBox.TabIndex = 2;
      // 
      // dutyMonthsPeriodDbcNumBox
      // 
      this.dutyMonthsPeriodDbcNumBox.Location = new System.Drawing.Point(238, 65);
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
      // targetedRegionvcLibLinkBox
      // 
      this.targetedRegionvcLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.targetedRegionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.targetedRegionvcLibLinkBox.EnteredText = "";
      this.targetedRegionvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.targetedRegionvcLibLinkBox.Location = new System.Drawing.Point(304, 42);
      this.targetedRegionvcLibLinkBox.Name = "targetedRegionvcLibLinkBox";
      this.targetedRegionvcLibLinkBox.Size = new System.Drawing.Size(326, 20);
      this.targetedRegionvcLibLinkBox.TabIndex = 1;
      this.targetedRegionvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
      // 
      // ForeignCertgroupBox
      // 
      this.ForeignCertgroupBox.Controls.Add(this.unionRepublicvcLibLinkBox);
      this.ForeignCertgroupBox.Controls.Add(this.hasForeignProfEducationCheckBox);
      this.ForeignCertgroupBox.Controls.Add(this.oksmvcLibLinkBox);
      this.ForeignCertgroupBox.Controls.Add(this.foreignInstitutionDbcTextBox);
      this.ForeignCertgroupBox.Controls.Add(this.foreignInstitutionLabel);
      this.ForeignCertgroupBox.Controls.Add(this.oksmIdAKUZNumBox);
      this.ForeignCertgroupBox.Controls.Add(this.unionRepublicIdLabel);
      this.ForeignCertgroupBox.Controls.Add(this.oksmIdLabel);
      this.ForeignCertgroupBox.Controls.Add(this.unionRepublicIdAKUZNumBox);
      this.ForeignCertgroupBox.Controls.Add(this.hasForeignCertDbcComboBoxTbl);
      this.ForeignCertgroupBox.Controls.Add(this.foreignCertDateVCLibDateBox);
      this.ForeignCertgroupBox.Controls.Add(this.foreignCertSerialDbcTextBox);
      this.ForeignCertgroupBox.Controls.Add(this.foreignCertNumberDbcTextBox);
      this.ForeignCertgroupBox.Controls.Add(this.hasForeignCertLabel);
      this.ForeignCertgroupBox.Controls.Add(this.foreignCertSerialLabel);
      this.ForeignCertgroupBox.Controls.Add(this.foreignCertNumberLabel);
      this.ForeignCertgroupBox.Controls.Add(this.foreignCertDateLabel);
      this.ForeignCertgroupBox.Location = new System.Drawing.Point(18, 623);
      this.ForeignCertgroupBox.Name = "ForeignCertgroupBox";
      this.ForeignCertgroupBox.Size = new System.Drawing.Size(636, 208);
      this.ForeignCertgroupBox.TabIndex = 11;
      this.ForeignCertgroupBox.TabStop = false;
      this.ForeignCertgroupBox.Text = "Иностранное образование";
      // 
      // unionRepublicvcLibLinkBox
      // 
      this.unionRepublicvcLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.unionRepublicvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.unionRepublicvcLibLinkBox.EnteredText = "";
      this.unionRepublicvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.unionRepublicvcLibLinkBox.Location = new System.Drawing.Point(354, 175);
      this.unionRepublicvcLibLinkBox.Name = "unionRepublicvcLibLinkBox";
      this.unionRepublicvcLibLinkBox.Size = new System.Drawing.Size(276, 20);
      this.unionRepublicvcLibLinkBox.TabIndex = 8;
      this.unionRepublicvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
      // 
      // hasForeignProfEducationCheckBox
      // 
      this.hasForeignProfEducationCheckBox.AutoSize = true;
      this.hasForeignProfEducationCheckBox.Location = new System.Drawing.Point(11, 21);
      this.hasForeignProfEducationCheckBox.Name = "hasForeignProfEducationCheckBox";
      this.hasForeignProfEducationCheckBox.Size = new System.Drawing.Size(362, 17);
      this.hasForeignProfEducationCheckBox.TabIndex = 4;
      this.hasForeignProfEducationCheckBox.Text = "Признак наличия иностранного профессионального образования";
      this.hasForeignProfEducationCheckBox.UseVisualStyleBackColor = true;
      // 
      // oksmvcLibLinkBox
      // 
      this.oksmvcLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.oksmvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.oksmvcLibLinkBox.EnteredText = "";
      this.oksmvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.oksmvcLibLinkBox.Location = new System.Drawing.Point(354, 149);
      this.oksmvcLibLinkBox.Name = "oksmvcLibLinkBox";
      this.oksmvcLibLinkBox.Size = new System.Drawing.Size(276, 20);
      this.oksmvcLibLinkBox.TabIndex = 6;
      this.oksmvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
      // 
      // ActionsToolStrip
      // 
      this.ActionsToolStrip.AutoSize = false;
      this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
      this.ActionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkToDeleteToolStripButton});
      this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.ActionsToolStrip.Location = new System.Drawing.Point(571, 8);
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
      this.isDuplicatedbcCheckBox.Location = new System.Drawing.Point(459, 171);
      this.isDuplicatedbcCheckBox.Name = "isDuplicatedbcCheckBox";
      this.isDuplicatedbcCheckBox.Size = new System.Drawing.Size(75, 17);
      this.isDuplicatedbcCheckBox.TabIndex = 9;
      this.isDuplicatedbcCheckBox.Text = "Дубликат";
      this.isDuplicatedbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // profCoursesgroupBox
      // 
      this.profCoursesgroupBox.Controls.Add(this.coursesDbcListView2);
      this.profCoursesgroupBox.Controls.Add(this.DelLinkLabel);
      this.profCoursesgroupBox.Controls.Add(this.AddLinkLabel);
      this.profCoursesgroupBox.Location = new System.Drawing.Point(18, 837);
      this.profCoursesgroupBox.Name = "profCoursesgroupBox";
      this.profCoursesgroupBox.Size = new System.Drawing.Size(636, 138);
      this.profCoursesgroupBox.TabIndex = 47;
      this.profCoursesgroupBox.TabStop = false;
      this.profCoursesgroupBox.Text = "Информация о курсах обучающегося";
      // 
      // coursesDbcListView2
      // 
      this.coursesDbcListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.coursesDbcListView2.CanOpenObjects = true;
      this.coursesDbcListView2.ForceReadOnly = false;
      this.coursesDbcListView2.FullRowSelect = true;
      this.coursesDbcListView2.GridLines = true;
      this.coursesDbcListView2.HideSelection = false;
      this.coursesDbcListView2.Location = new System.Drawing.Point(6, 32);
      this.coursesDbcListView2.Name = "coursesDbcListView2";      
      this.coursesDbcListView2.OwnerDraw = true;
      this.coursesDbcListView2.SelectedObject = null;
      this.coursesDbcListView2.ShowItemToolTips = true;
      this.coursesDbcListView2.Size = new System.Drawing.Size(624, 100);
      this.coursesDbcListView2.StyleType = null;
      this.coursesDbcListView2.TabIndex = 0;
      this.coursesDbcListView2.UseCompatibleStateImageBehavior = false;
      this.coursesDbcListView2.View = System.Windows.Forms.View.Details;
      // 
      // DelLinkLabel
      // 
      this.DelLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.DelLinkLabel.AutoSize = true;
      this.DelLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.DelLinkLabel.Location = new System.Drawing.Point(580, 16);
      this.DelLinkLabel.Name = "DelLinkLabel";
      this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
      this.DelLinkLabel.TabIndex = 1;
      this.DelLinkLabel.TabStop = true;
      this.DelLinkLabel.Text = "Удалить";
      // 
      // AddLinkLabel
      // 
      this.AddLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.AddLinkLabel.AutoSize = true;
      this.AddLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.AddLinkLabel.Location = new System.Drawing.Point(517, 16);
      this.AddLinkLabel.Name = "AddLinkLabel";
      this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
      this.AddLinkLabel.TabIndex = 0;
      this.AddLinkLabel.TabStop = true;
      this.AddLinkLabel.Text = "Добавить";
      // 
      // isStudentEducationdbcCheckBox
      // 
      this.isStudentEducationdbcCheckBox.AutoSize = true;
      this.isStudentEducationdbcCheckBox.Location = new System.Drawing.Point(353, 171);
      this.isStudentEducationdbcCheckBox.Name = "isStudentEducationdbcCheckBox";
      this.isStudentEducationdbcCheckBox.Size = new System.Drawing.Size(97, 17);
      this.isStudentEducationdbcCheckBox.TabIndex = 8;
      this.isStudentEducationdbcCheckBox.Text = "Обучающийся";
      this.isStudentEducationdbcCheckBox.UseVisualStyleBackColor = true;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(24, 200);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(133, 13);
      this.label4.TabIndex = 2;
      this.label4.Text = "Код уровня образования";
      // 
      // levelEducationIdLinkBoxNumBox
      // 
      this.levelEducationIdLinkBoxNumBox.Editing = false;
      this.levelEducationIdLinkBoxNumBox.ForceReadOnly = true;
      this.levelEducationIdLinkBoxNumBox.Location = new System.Drawing.Point(219, 197);
      this.levelEducationIdLinkBoxNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.levelEducationIdLinkBoxNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.levelEducationIdLinkBoxNumBox.Name = "levelEducationIdLinkBoxNumBox";
      this.levelEducationIdLinkBoxNumBox.Size = new System.Drawing.Size(61, 20);
      this.levelEducationIdLinkBoxNumBox.TabIndex = 7;
      // 
      // levelEducationLinkBox
      // 
      this.levelEducationLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.levelEducationLinkBox.EnteredText = "";
      this.levelEducationLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.levelEducationLinkBox.Location = new System.Drawing.Point(286, 197);
      this.levelEducationLinkBox.Name = "levelEducationLinkBox";
      this.levelEducationLinkBox.Size = new System.Drawing.Size(335, 20);
      this.levelEducationLinkBox.TabIndex = 8;
      this.levelEducationLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(24, 227);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(176, 13);
      this.label5.TabIndex = 2;
      this.label5.Text = "Форма обучения при зачислении";
      // 
      // formEducationComboBoxTbl
      // 
      this.formEducationComboBoxTbl.ChoiceAttributeMode = true;
      this.formEducationComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.formEducationComboBoxTbl.FormattingEnabled = true;
      this.formEducationComboBoxTbl.Location = new System.Drawing.Point(219, 223);
      this.formEducationComboBoxTbl.Name = "formEducationComboBoxTbl";
      this.formEducationComboBoxTbl.Size = new System.Drawing.Size(231, 21);
      this.formEducationComboBoxTbl.TabIndex = 9;
      // 
      // budgetCheckBox
      // 
      this.budgetCheckBox.AutoSize = true;
      this.budgetCheckBox.Location = new System.Drawing.Point(27, 250);
      this.budgetCheckBox.Name = "budgetCheckBox";
      this.budgetCheckBox.Size = new System.Drawing.Size(233, 17);
      this.budgetCheckBox.TabIndex = 9;
      this.budgetCheckBox.Text = "Признак обучения на бюджетной основе";
      this.budgetCheckBox.UseVisualStyleBackColor = true;
      // 
      // label3
      // 
      this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(24, 173);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(95, 13);
      this.label3.TabIndex = 49;
      this.label3.Text = "Дата зачисления";
      // 
      // enrollmentDateDateBox
      // 
      this.enrollmentDateDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.enrollmentDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.enrollmentDateDateBox.EditTextInShortDateFromat = true;
      this.enrollmentDateDateBox.Location = new System.Drawing.Point(219, 171);
      this.enrollmentDateDateBox.Name = "enrollmentDateDateBox";
      this.enrollmentDateDateBox.Size = new System.Drawing.Size(119, 20);
      this.enrollmentDateDateBox.TabIndex = 6;
      // 
      // FrmrpersoneducationprofForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label3);
      this.Controls.Add(this.enrollmentDateDateBox);
      this.Controls.Add(this.profCoursesgroupBox);
      this.Controls.Add(this.isStudentEducationdbcCheckBox);
      this.Controls.Add(this.budgetCheckBox);
      this.Controls.Add(this.isDuplicatedbcCheckBox);
      this.Controls.Add(this.ActionsToolStrip);
      this.Controls.Add(this.ForeignCertgroupBox);
      this.Controls.Add(this.targetedRegiongroupBox);
      this.Controls.Add(this.EducGroupBox);
      this.Controls.Add(this.levelEducationLinkBox);
      this.Controls.Add(this.educationTypevcLibLinkBox);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.ObjectStatusLabel);
      this.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
      this.Controls.Add(this.levelEducationIdLinkBoxNumBox);
      this.Controls.Add(this.formEducationComboBoxTbl);
      this.Controls.Add(this.educPlaceDbcComboBoxTbl);
      this.Controls.Add(this.educationTypeIdAKUZNumBox);
      this.Controls.Add(this.beginYearAKUZNumBox);
      this.Controls.Add(this.FrmrPersonVCLibLinkBox);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.educPlaceLabel);
      this.Controls.Add(this.educationTypeIdLabel);
      this.Controls.Add(this.beginYearLabel);
      this.Controls.Add(this.FrmrPersonLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(671, 988);
      this.Name = "FrmrpersoneducationprofForm";
      this.Size = new System.Drawing.Size(671, 988);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.EducGroupBox.ResumeLayout(false);
      this.EducGroupBox.PerformLayout();
      this.targetedRegiongroupBox.ResumeLayout(false);
      this.targetedRegiongroupBox.PerformLayout();
      this.ForeignCertgroupBox.ResumeLayout(false);
      this.ForeignCertgroupBox.PerformLayout();
      this.ActionsToolStrip.ResumeLayout(false);
      this.ActionsToolStrip.PerformLayout();
      this.profCoursesgroupBox.ResumeLayout(false);
      this.profCoursesgroupBox.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label educPlaceLabel;
    private System.Windows.Forms.Label educationTypeIdLabel;
    private System.Windows.Forms.Label beginYearLabel;
    private System.Windows.Forms.Label docSerialLabel;
    private System.Windows.Forms.Label docDateLabel;
    private System.Windows.Forms.Label institutionIdLabel;
    private System.Windows.Forms.Label specIdLabel;
    private System.Windows.Forms.Label qualificationIdLabel;
    private System.Windows.Forms.Label targetedRegionIdLabel;
    private System.Windows.Forms.Label oksmIdLabel;
    private System.Windows.Forms.Label unionRepublicIdLabel;
    private System.Windows.Forms.Label foreignInstitutionLabel;
    private System.Windows.Forms.Label hasForeignCertLabel;
    private System.Windows.Forms.Label foreignCertSerialLabel;
    private System.Windows.Forms.Label foreignCertNumberLabel;
    private System.Windows.Forms.Label foreignCertDateLabel;
    private System.Windows.Forms.Label FrmrPersonLabel;

    private DbcComboBoxTbl educPlaceDbcComboBoxTbl;
    private AKUZNumBox educationTypeIdAKUZNumBox;
    private AKUZNumBox beginYearAKUZNumBox;
    private DbcTextBox docSerialDbcTextBox;
    private DbcTextBox docNumberDbcTextBox;
    private VCLibDateBox docDateVCLibDateBox;
    private AKUZNumBox institutionIdAKUZNumBox;
    private AKUZNumBox specIdAKUZNumBox;
    private AKUZNumBox qualificationIdAKUZNumBox;
    private DbcCheckBox isTargetedDbcCheckBox;
    private AKUZNumBox targetedRegionIdAKUZNumBox;
    private AKUZNumBox oksmIdAKUZNumBox;
    private AKUZNumBox unionRepublicIdAKUZNumBox;
    private DbcTextBox foreignInstitutionDbcTextBox;
    private DbcComboBoxTbl hasForeignCertDbcComboBoxTbl;
    private DbcTextBox foreignCertSerialDbcTextBox;
    private DbcTextBox foreignCertNumberDbcTextBox;
    private VCLibDateBox foreignCertDateVCLibDateBox;
    private VCLibLinkBox FrmrPersonVCLibLinkBox;
    private System.Windows.Forms.GroupBox groupBox2;
    private VCLibDateBox modifyDateVCLibDateBox;
    private VCLibDateBox createDateVCLibDateBox;
    private System.Windows.Forms.Label createDateLabel;
    private System.Windows.Forms.Label modifyDateLabel;
    private System.Windows.Forms.Label ObjectStatusLabel;
    private DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
    private VCLibLinkBox educationTypevcLibLinkBox;
    private System.Windows.Forms.GroupBox EducGroupBox;
    private VCLibLinkBox institutionvcLibLinkBox;
    private VCLibLinkBox qualificationvcLibLinkBox;
    private VCLibLinkBox specvcLibLinkBox;
    private System.Windows.Forms.GroupBox targetedRegiongroupBox;
    private VCLibLinkBox targetedRegionvcLibLinkBox;
    private System.Windows.Forms.GroupBox ForeignCertgroupBox;
    private VCLibLinkBox unionRepublicvcLibLinkBox;
    private VCLibLinkBox oksmvcLibLinkBox;
    private System.Windows.Forms.ToolStrip ActionsToolStrip;
    private System.Windows.Forms.ToolStripButton MarkToDeleteToolStripButton;
    private DbcCheckBox isDuplicatedbcCheckBox;
    private VCLibLinkBox terminationReasonVCLibLinkBox;
    private System.Windows.Forms.Label label2;
    private DbcTextBox dutyInfoDbcTextBox;
    private System.Windows.Forms.Label dutyInfoLabel;
    private System.Windows.Forms.Label label1;
    private DbcCheckBox isTargetTerminatedDbcCheckBox;
    private DbcNumBox dutyMonthsPeriodDbcNumBox;
    private AKUZNumBox terminationReasonIdAKUZNumBox;
    private System.Windows.Forms.GroupBox profCoursesgroupBox;
    private DbcListView2 coursesDbcListView2;
    private System.Windows.Forms.LinkLabel DelLinkLabel;
    private System.Windows.Forms.LinkLabel AddLinkLabel;
    private DbcCheckBox isStudentEducationdbcCheckBox;
    private DbcCheckBox hasForeignProfEducationCheckBox;
    private DbcCheckBox hasDiplomaCheckBox;
    private System.Windows.Forms.Label label4;
    private AKUZNumBox levelEducationIdLinkBoxNumBox;
    private VCLibLinkBox levelEducationLinkBox;
    private System.Windows.Forms.Label label5;
    private DbcComboBoxTbl formEducationComboBoxTbl;
    private DbcCheckBox budgetCheckBox;
    private System.Windows.Forms.Label label3;
    private VCLibDateBox enrollmentDateDateBox;
    private System.Windows.Forms.Label label6;
    private DbcNumBox dutyYearsPeriodNumBox;
  }
}
