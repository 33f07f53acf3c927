#pragma warning disable 1591

namespace AKUZ.Client
{
    partial class FrbtCardPostMortemDetectionForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtCardPostMortemDetectionForm));
            this.AnalysDateLabel = new System.Windows.Forms.Label();
            this.DeathDateLabel = new System.Windows.Forms.Label();
            this.DetectMethodIdLabel = new System.Windows.Forms.Label();
            this.BactExcretionIdLabel = new System.Windows.Forms.Label();
            this.DeathCauseIdLabel = new System.Windows.Forms.Label();
            this.DeathGroupIdLabel = new System.Windows.Forms.Label();
            this.DecisionIdLabel = new System.Windows.Forms.Label();
            this.TubClinicFormIdLabel = new System.Windows.Forms.Label();
            this.TubDeptIdLabel = new System.Windows.Forms.Label();
            this.DeseaseDescriptionLabel = new System.Windows.Forms.Label();
            this.AnalysDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AutopsyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DetectMethodIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BactExcretionIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathCauseIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathGroupIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DecisionIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubClinicFormIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiseaseDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiseaseLabel = new System.Windows.Forms.Label();
            this.TubBactExcretionMethodsLabel = new System.Windows.Forms.Label();
            this.TubLocationsLabel = new System.Windows.Forms.Label();
            this.ApprovedMethodIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ApprovedMethodIdLabel = new System.Windows.Forms.Label();
            this.DeathMoTypeIdLabel = new System.Windows.Forms.Label();
            this.DiseaseDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.TubBactExcretionMethodsDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.TubLocationsDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.DeathMoTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TubDeptIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AutopsyLabel = new System.Windows.Forms.Label();
            this.DecayLabel = new System.Windows.Forms.Label();
            this.ExamResultLabel = new System.Windows.Forms.Label();
            this.RegCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RegCodeLabel = new System.Windows.Forms.Label();
            this.ExamResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DecayDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AnalysDateLabel
            // 
            this.AnalysDateLabel.AutoSize = true;
            this.AnalysDateLabel.Location = new System.Drawing.Point(8, 271);
            this.AnalysDateLabel.Name = "AnalysDateLabel";
            this.AnalysDateLabel.Size = new System.Drawing.Size(118, 13);
            this.AnalysDateLabel.TabIndex = 0;
            this.AnalysDateLabel.Text = "Дата разбора случая:";
            // 
            // DeathDateLabel
            // 
            this.DeathDateLabel.AutoSize = true;
            this.DeathDateLabel.Location = new System.Drawing.Point(444, 11);
            this.DeathDateLabel.Name = "DeathDateLabel";
            this.DeathDateLabel.Size = new System.Drawing.Size(126, 13);
            this.DeathDateLabel.TabIndex = 4;
            this.DeathDateLabel.Text = "Дата смерти пациента:";
            // 
            // DetectMethodIdLabel
            // 
            this.DetectMethodIdLabel.AutoSize = true;
            this.DetectMethodIdLabel.Location = new System.Drawing.Point(444, 322);
            this.DetectMethodIdLabel.Name = "DetectMethodIdLabel";
            this.DetectMethodIdLabel.Size = new System.Drawing.Size(101, 13);
            this.DetectMethodIdLabel.TabIndex = 14;
            this.DetectMethodIdLabel.Text = "Метод выявления:";
            // 
            // BactExcretionIdLabel
            // 
            this.BactExcretionIdLabel.AutoSize = true;
            this.BactExcretionIdLabel.Location = new System.Drawing.Point(8, 346);
            this.BactExcretionIdLabel.Name = "BactExcretionIdLabel";
            this.BactExcretionIdLabel.Size = new System.Drawing.Size(114, 13);
            this.BactExcretionIdLabel.TabIndex = 16;
            this.BactExcretionIdLabel.Text = "Бактериовыделение:";
            // 
            // DeathCauseIdLabel
            // 
            this.DeathCauseIdLabel.AutoSize = true;
            this.DeathCauseIdLabel.Location = new System.Drawing.Point(444, 35);
            this.DeathCauseIdLabel.Name = "DeathCauseIdLabel";
            this.DeathCauseIdLabel.Size = new System.Drawing.Size(93, 13);
            this.DeathCauseIdLabel.TabIndex = 18;
            this.DeathCauseIdLabel.Text = "Причина смерти:";
            // 
            // DeathGroupIdLabel
            // 
            this.DeathGroupIdLabel.AutoSize = true;
            this.DeathGroupIdLabel.Location = new System.Drawing.Point(8, 58);
            this.DeathGroupIdLabel.Name = "DeathGroupIdLabel";
            this.DeathGroupIdLabel.Size = new System.Drawing.Size(95, 13);
            this.DeathGroupIdLabel.TabIndex = 20;
            this.DeathGroupIdLabel.Text = "Группа пациента:";
            // 
            // DecisionIdLabel
            // 
            this.DecisionIdLabel.AutoSize = true;
            this.DecisionIdLabel.Location = new System.Drawing.Point(8, 296);
            this.DecisionIdLabel.Name = "DecisionIdLabel";
            this.DecisionIdLabel.Size = new System.Drawing.Size(174, 13);
            this.DecisionIdLabel.TabIndex = 22;
            this.DecisionIdLabel.Text = "Решение по результату разбора:";
            // 
            // TubClinicFormIdLabel
            // 
            this.TubClinicFormIdLabel.AutoSize = true;
            this.TubClinicFormIdLabel.Location = new System.Drawing.Point(444, 59);
            this.TubClinicFormIdLabel.Name = "TubClinicFormIdLabel";
            this.TubClinicFormIdLabel.Size = new System.Drawing.Size(113, 13);
            this.TubClinicFormIdLabel.TabIndex = 26;
            this.TubClinicFormIdLabel.Text = "Клиническая форма:";
            // 
            // TubDeptIdLabel
            // 
            this.TubDeptIdLabel.AutoSize = true;
            this.TubDeptIdLabel.Location = new System.Drawing.Point(8, 175);
            this.TubDeptIdLabel.Name = "TubDeptIdLabel";
            this.TubDeptIdLabel.Size = new System.Drawing.Size(178, 13);
            this.TubDeptIdLabel.TabIndex = 28;
            this.TubDeptIdLabel.Text = "Ведомственная принадлежность:";
            // 
            // DeseaseDescriptionLabel
            // 
            this.DeseaseDescriptionLabel.AutoSize = true;
            this.DeseaseDescriptionLabel.Location = new System.Drawing.Point(8, 200);
            this.DeseaseDescriptionLabel.Name = "DeseaseDescriptionLabel";
            this.DeseaseDescriptionLabel.Size = new System.Drawing.Size(112, 13);
            this.DeseaseDescriptionLabel.TabIndex = 34;
            this.DeseaseDescriptionLabel.Text = "Подробный диагноз:";
            // 
            // AnalysDateVCLibDateBox
            // 
            this.AnalysDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AnalysDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AnalysDateVCLibDateBox.Location = new System.Drawing.Point(191, 269);
            this.AnalysDateVCLibDateBox.Name = "AnalysDateVCLibDateBox";
            this.AnalysDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.AnalysDateVCLibDateBox.TabIndex = 1;
            // 
            // AutopsyDbcCheckBox
            // 
            this.AutopsyDbcCheckBox.AutoSize = true;
            this.AutopsyDbcCheckBox.Location = new System.Drawing.Point(579, 178);
            this.AutopsyDbcCheckBox.Name = "AutopsyDbcCheckBox";
            this.AutopsyDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.AutopsyDbcCheckBox.TabIndex = 3;
            this.AutopsyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DeathDateVCLibDateBox
            // 
            this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(579, 6);
            this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
            this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DeathDateVCLibDateBox.TabIndex = 5;
            // 
            // DetectMethodIdVCLibLinkBox
            // 
            this.DetectMethodIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DetectMethodIdVCLibLinkBox.EnteredText = "";
            this.DetectMethodIdVCLibLinkBox.Location = new System.Drawing.Point(579, 319);
            this.DetectMethodIdVCLibLinkBox.Name = "DetectMethodIdVCLibLinkBox";
            this.DetectMethodIdVCLibLinkBox.Size = new System.Drawing.Size(236, 20);
            this.DetectMethodIdVCLibLinkBox.TabIndex = 15;
            // 
            // BactExcretionIdVCLibLinkBox
            // 
            this.BactExcretionIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BactExcretionIdVCLibLinkBox.EnteredText = "";
            this.BactExcretionIdVCLibLinkBox.Location = new System.Drawing.Point(191, 342);
            this.BactExcretionIdVCLibLinkBox.Name = "BactExcretionIdVCLibLinkBox";
            this.BactExcretionIdVCLibLinkBox.Size = new System.Drawing.Size(236, 20);
            this.BactExcretionIdVCLibLinkBox.TabIndex = 17;
            // 
            // DeathCauseIdVCLibLinkBox
            // 
            this.DeathCauseIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathCauseIdVCLibLinkBox.EnteredText = "";
            this.DeathCauseIdVCLibLinkBox.Location = new System.Drawing.Point(579, 30);
            this.DeathCauseIdVCLibLinkBox.Name = "DeathCauseIdVCLibLinkBox";
            this.DeathCauseIdVCLibLinkBox.Size = new System.Drawing.Size(236, 20);
            this.DeathCauseIdVCLibLinkBox.TabIndex = 19;
            // 
            // DeathGroupIdVCLibLinkBox
            // 
            this.DeathGroupIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathGroupIdVCLibLinkBox.EnteredText = "";
            this.DeathGroupIdVCLibLinkBox.Location = new System.Drawing.Point(191, 56);
            this.DeathGroupIdVCLibLinkBox.Name = "DeathGroupIdVCLibLinkBox";
            this.DeathGroupIdVCLibLinkBox.Size = new System.Drawing.Size(236, 20);
            this.DeathGroupIdVCLibLinkBox.TabIndex = 21;
            // 
            // DecisionIdVCLibLinkBox
            // 
            this.DecisionIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DecisionIdVCLibLinkBox.EnteredText = "";
            this.DecisionIdVCLibLinkBox.Location = new System.Drawing.Point(191, 293);
            this.DecisionIdVCLibLinkBox.Name = "DecisionIdVCLibLinkBox";
            this.DecisionIdVCLibLinkBox.Size = new System.Drawing.Size(624, 20);
            this.DecisionIdVCLibLinkBox.TabIndex = 23;
            // 
            // TubClinicFormIdVCLibLinkBox
            // 
            this.TubClinicFormIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TubClinicFormIdVCLibLinkBox.EnteredText = "";
            this.TubClinicFormIdVCLibLinkBox.Location = new System.Drawing.Point(579, 55);
            this.TubClinicFormIdVCLibLinkBox.Name = "TubClinicFormIdVCLibLinkBox";
            this.TubClinicFormIdVCLibLinkBox.Size = new System.Drawing.Size(236, 20);
            this.TubClinicFormIdVCLibLinkBox.TabIndex = 27;
            // 
            // DiseaseDescriptionDbcTextBox
            // 
            this.DiseaseDescriptionDbcTextBox.Location = new System.Drawing.Point(191, 199);
            this.DiseaseDescriptionDbcTextBox.Multiline = true;
            this.DiseaseDescriptionDbcTextBox.Name = "DiseaseDescriptionDbcTextBox";
            this.DiseaseDescriptionDbcTextBox.Size = new System.Drawing.Size(624, 65);
            this.DiseaseDescriptionDbcTextBox.TabIndex = 35;
            // 
            // DiseaseLabel
            // 
            this.DiseaseLabel.AutoSize = true;
            this.DiseaseLabel.Location = new System.Drawing.Point(8, 80);
            this.DiseaseLabel.Name = "DiseaseLabel";
            this.DiseaseLabel.Size = new System.Drawing.Size(62, 13);
            this.DiseaseLabel.TabIndex = 39;
            this.DiseaseLabel.Text = "Диагнозы:";
            // 
            // TubBactExcretionMethodsLabel
            // 
            this.TubBactExcretionMethodsLabel.Location = new System.Drawing.Point(8, 368);
            this.TubBactExcretionMethodsLabel.Name = "TubBactExcretionMethodsLabel";
            this.TubBactExcretionMethodsLabel.Size = new System.Drawing.Size(179, 34);
            this.TubBactExcretionMethodsLabel.TabIndex = 40;
            this.TubBactExcretionMethodsLabel.Text = "Методы подтверждения бактериовыделения:";
            // 
            // TubLocationsLabel
            // 
            this.TubLocationsLabel.AutoSize = true;
            this.TubLocationsLabel.Location = new System.Drawing.Point(444, 80);
            this.TubLocationsLabel.Name = "TubLocationsLabel";
            this.TubLocationsLabel.Size = new System.Drawing.Size(78, 13);
            this.TubLocationsLabel.TabIndex = 43;
            this.TubLocationsLabel.Text = "Локализации:";
            // 
            // ApprovedMethodIdDbcTextBox
            // 
            this.ApprovedMethodIdDbcTextBox.Location = new System.Drawing.Point(191, 317);
            this.ApprovedMethodIdDbcTextBox.Name = "ApprovedMethodIdDbcTextBox";
            this.ApprovedMethodIdDbcTextBox.Size = new System.Drawing.Size(236, 20);
            this.ApprovedMethodIdDbcTextBox.TabIndex = 13;
            // 
            // ApprovedMethodIdLabel
            // 
            this.ApprovedMethodIdLabel.AutoSize = true;
            this.ApprovedMethodIdLabel.Location = new System.Drawing.Point(8, 322);
            this.ApprovedMethodIdLabel.Name = "ApprovedMethodIdLabel";
            this.ApprovedMethodIdLabel.Size = new System.Drawing.Size(179, 13);
            this.ApprovedMethodIdLabel.TabIndex = 12;
            this.ApprovedMethodIdLabel.Text = "Способ подтверждения диагноза:";
            // 
            // DeathMoTypeIdLabel
            // 
            this.DeathMoTypeIdLabel.AutoSize = true;
            this.DeathMoTypeIdLabel.Location = new System.Drawing.Point(8, 151);
            this.DeathMoTypeIdLabel.Name = "DeathMoTypeIdLabel";
            this.DeathMoTypeIdLabel.Size = new System.Drawing.Size(157, 13);
            this.DeathMoTypeIdLabel.TabIndex = 12;
            this.DeathMoTypeIdLabel.Text = "Тип орг., установив. диагноз:";
            // 
            // DiseaseDbcListView
            // 
            this.DiseaseDbcListView.CanOpenObjects = false;
            this.DiseaseDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.DiseaseDbcListView.FullRowSelect = true;
            this.DiseaseDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.DiseaseDbcListView.HideSelection = false;
            this.DiseaseDbcListView.Location = new System.Drawing.Point(191, 80);
            this.DiseaseDbcListView.MultiSelect = false;
            this.DiseaseDbcListView.Name = "DiseaseDbcListView";
            this.DiseaseDbcListView.SelectedObject = null;
            this.DiseaseDbcListView.Size = new System.Drawing.Size(236, 65);
            this.DiseaseDbcListView.StyleType = null;
            this.DiseaseDbcListView.TabIndex = 47;
            this.DiseaseDbcListView.UseCompatibleStateImageBehavior = false;
            this.DiseaseDbcListView.View = System.Windows.Forms.View.Details;
            this.DiseaseDbcListView.ViewFilter = null;
            this.DiseaseDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DiseaseDbcListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код МКБ";
            // 
            // TubBactExcretionMethodsDbcListView
            // 
            this.TubBactExcretionMethodsDbcListView.CanOpenObjects = false;
            this.TubBactExcretionMethodsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.TubBactExcretionMethodsDbcListView.FullRowSelect = true;
            this.TubBactExcretionMethodsDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TubBactExcretionMethodsDbcListView.HideSelection = false;
            this.TubBactExcretionMethodsDbcListView.Location = new System.Drawing.Point(191, 368);
            this.TubBactExcretionMethodsDbcListView.MultiSelect = false;
            this.TubBactExcretionMethodsDbcListView.Name = "TubBactExcretionMethodsDbcListView";
            this.TubBactExcretionMethodsDbcListView.SelectedObject = null;
            this.TubBactExcretionMethodsDbcListView.Size = new System.Drawing.Size(236, 64);
            this.TubBactExcretionMethodsDbcListView.StyleType = null;
            this.TubBactExcretionMethodsDbcListView.TabIndex = 48;
            this.TubBactExcretionMethodsDbcListView.UseCompatibleStateImageBehavior = false;
            this.TubBactExcretionMethodsDbcListView.View = System.Windows.Forms.View.Details;
            this.TubBactExcretionMethodsDbcListView.ViewFilter = null;
            this.TubBactExcretionMethodsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.TubBactExcretionMethodsDbcListView_OnAdd);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 221;
            // 
            // TubLocationsDbcListView
            // 
            this.TubLocationsDbcListView.CanOpenObjects = false;
            this.TubLocationsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7});
            this.TubLocationsDbcListView.FullRowSelect = true;
            this.TubLocationsDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TubLocationsDbcListView.HideSelection = false;
            this.TubLocationsDbcListView.Location = new System.Drawing.Point(579, 79);
            this.TubLocationsDbcListView.MultiSelect = false;
            this.TubLocationsDbcListView.Name = "TubLocationsDbcListView";
            this.TubLocationsDbcListView.SelectedObject = null;
            this.TubLocationsDbcListView.Size = new System.Drawing.Size(236, 65);
            this.TubLocationsDbcListView.StyleType = null;
            this.TubLocationsDbcListView.TabIndex = 49;
            this.TubLocationsDbcListView.UseCompatibleStateImageBehavior = false;
            this.TubLocationsDbcListView.View = System.Windows.Forms.View.Details;
            this.TubLocationsDbcListView.ViewFilter = null;
            this.TubLocationsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.TubLocationsDbcListView_OnAdd);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Наименование";
            this.columnHeader7.Width = 187;
            // 
            // DeathMoTypeIdVCLibLinkBox
            // 
            this.DeathMoTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathMoTypeIdVCLibLinkBox.EnteredText = "";
            this.DeathMoTypeIdVCLibLinkBox.Location = new System.Drawing.Point(191, 149);
            this.DeathMoTypeIdVCLibLinkBox.Name = "DeathMoTypeIdVCLibLinkBox";
            this.DeathMoTypeIdVCLibLinkBox.Size = new System.Drawing.Size(624, 20);
            this.DeathMoTypeIdVCLibLinkBox.TabIndex = 50;
            // 
            // TubDeptIdDbcComboBoxTbl
            // 
            this.TubDeptIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TubDeptIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TubDeptIdDbcComboBoxTbl.FormattingEnabled = true;
            this.TubDeptIdDbcComboBoxTbl.Location = new System.Drawing.Point(191, 173);
            this.TubDeptIdDbcComboBoxTbl.Name = "TubDeptIdDbcComboBoxTbl";
            this.TubDeptIdDbcComboBoxTbl.Size = new System.Drawing.Size(236, 21);
            this.TubDeptIdDbcComboBoxTbl.TabIndex = 51;
            // 
            // AutopsyLabel
            // 
            this.AutopsyLabel.AutoSize = true;
            this.AutopsyLabel.Location = new System.Drawing.Point(444, 178);
            this.AutopsyLabel.Name = "AutopsyLabel";
            this.AutopsyLabel.Size = new System.Drawing.Size(126, 13);
            this.AutopsyLabel.TabIndex = 43;
            this.AutopsyLabel.Text = "Аутопсия проводилась:";
            // 
            // DecayLabel
            // 
            this.DecayLabel.AutoSize = true;
            this.DecayLabel.Location = new System.Drawing.Point(444, 346);
            this.DecayLabel.Name = "DecayLabel";
            this.DecayLabel.Size = new System.Drawing.Size(98, 13);
            this.DecayLabel.TabIndex = 43;
            this.DecayLabel.Text = "Наличие распада:";
            // 
            // ExamResultLabel
            // 
            this.ExamResultLabel.Location = new System.Drawing.Point(444, 370);
            this.ExamResultLabel.Name = "ExamResultLabel";
            this.ExamResultLabel.Size = new System.Drawing.Size(126, 31);
            this.ExamResultLabel.TabIndex = 40;
            this.ExamResultLabel.Text = "Результаты исследований:";
            // 
            // RegCodeDbcTextBox
            // 
            this.RegCodeDbcTextBox.Location = new System.Drawing.Point(191, 32);
            this.RegCodeDbcTextBox.Name = "RegCodeDbcTextBox";
            this.RegCodeDbcTextBox.Size = new System.Drawing.Size(236, 20);
            this.RegCodeDbcTextBox.TabIndex = 13;
            // 
            // RegCodeLabel
            // 
            this.RegCodeLabel.AutoSize = true;
            this.RegCodeLabel.Location = new System.Drawing.Point(8, 35);
            this.RegCodeLabel.Name = "RegCodeLabel";
            this.RegCodeLabel.Size = new System.Drawing.Size(183, 13);
            this.RegCodeLabel.TabIndex = 20;
            this.RegCodeLabel.Text = "Региональный идентиф. пациента:";
            // 
            // ExamResultDbcTextBox
            // 
            this.ExamResultDbcTextBox.Location = new System.Drawing.Point(579, 368);
            this.ExamResultDbcTextBox.Multiline = true;
            this.ExamResultDbcTextBox.Name = "ExamResultDbcTextBox";
            this.ExamResultDbcTextBox.Size = new System.Drawing.Size(236, 64);
            this.ExamResultDbcTextBox.TabIndex = 35;
            // 
            // DecayDbcComboBoxTbl
            // 
            this.DecayDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DecayDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DecayDbcComboBoxTbl.FormattingEnabled = true;
            this.DecayDbcComboBoxTbl.Location = new System.Drawing.Point(579, 342);
            this.DecayDbcComboBoxTbl.Name = "DecayDbcComboBoxTbl";
            this.DecayDbcComboBoxTbl.Size = new System.Drawing.Size(236, 21);
            this.DecayDbcComboBoxTbl.TabIndex = 51;
            // 
            // FrbtCardPostMortemDetectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DecayDbcComboBoxTbl);
            this.Controls.Add(this.TubDeptIdDbcComboBoxTbl);
            this.Controls.Add(this.DeathMoTypeIdVCLibLinkBox);
            this.Controls.Add(this.TubLocationsDbcListView);
            this.Controls.Add(this.TubBactExcretionMethodsDbcListView);
            this.Controls.Add(this.DiseaseDbcListView);
            this.Controls.Add(this.DecayLabel);
            this.Controls.Add(this.AutopsyLabel);
            this.Controls.Add(this.TubLocationsLabel);
            this.Controls.Add(this.ExamResultLabel);
            this.Controls.Add(this.TubBactExcretionMethodsLabel);
            this.Controls.Add(this.DiseaseLabel);
            this.Controls.Add(this.AnalysDateLabel);
            this.Controls.Add(this.AnalysDateVCLibDateBox);
            this.Controls.Add(this.AutopsyDbcCheckBox);
            this.Controls.Add(this.DeathDateLabel);
            this.Controls.Add(this.DeathDateVCLibDateBox);
            this.Controls.Add(this.ApprovedMethodIdLabel);
            this.Controls.Add(this.RegCodeDbcTextBox);
            this.Controls.Add(this.ApprovedMethodIdDbcTextBox);
            this.Controls.Add(this.DetectMethodIdLabel);
            this.Controls.Add(this.DetectMethodIdVCLibLinkBox);
            this.Controls.Add(this.BactExcretionIdLabel);
            this.Controls.Add(this.BactExcretionIdVCLibLinkBox);
            this.Controls.Add(this.DeathCauseIdLabel);
            this.Controls.Add(this.DeathCauseIdVCLibLinkBox);
            this.Controls.Add(this.DeathGroupIdLabel);
            this.Controls.Add(this.DeathGroupIdVCLibLinkBox);
            this.Controls.Add(this.DecisionIdLabel);
            this.Controls.Add(this.DecisionIdVCLibLinkBox);
            this.Controls.Add(this.TubClinicFormIdLabel);
            this.Controls.Add(this.TubClinicFormIdVCLibLinkBox);
            this.Controls.Add(this.TubDeptIdLabel);
            this.Controls.Add(this.DeseaseDescriptionLabel);
            this.Controls.Add(this.ExamResultDbcTextBox);
            this.Controls.Add(this.DiseaseDescriptionDbcTextBox);
            this.Controls.Add(this.DeathMoTypeIdLabel);
            this.Controls.Add(this.RegCodeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(823, 440);
            this.MinimumSize = new System.Drawing.Size(823, 440);
            this.Name = "FrbtCardPostMortemDetectionForm";
            this.Size = new System.Drawing.Size(823, 440);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private PriteTra.UI.VCLibDateBox AnalysDateVCLibDateBox;
        private PriteTra.UI.DbcCheckBox AutopsyDbcCheckBox;
        private PriteTra.UI.VCLibDateBox DeathDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox DetectMethodIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox BactExcretionIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DeathCauseIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DeathGroupIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DecisionIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TubClinicFormIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DiseaseDescriptionDbcTextBox;
        private System.Windows.Forms.Label AnalysDateLabel;
        private System.Windows.Forms.Label DeathDateLabel;
        private System.Windows.Forms.Label DetectMethodIdLabel;
        private System.Windows.Forms.Label BactExcretionIdLabel;
        private System.Windows.Forms.Label DeathCauseIdLabel;
        private System.Windows.Forms.Label DeathGroupIdLabel;
        private System.Windows.Forms.Label DecisionIdLabel;
        private System.Windows.Forms.Label TubClinicFormIdLabel;
        private System.Windows.Forms.Label TubDeptIdLabel;
        private System.Windows.Forms.Label DeseaseDescriptionLabel;
        private System.Windows.Forms.Label DiseaseLabel;
        private System.Windows.Forms.Label TubBactExcretionMethodsLabel;
        private System.Windows.Forms.Label TubLocationsLabel;
        private PriteTra.UI.DbcTextBox ApprovedMethodIdDbcTextBox;
        private System.Windows.Forms.Label ApprovedMethodIdLabel;
        private System.Windows.Forms.Label DeathMoTypeIdLabel;
        private PriteTra.UI.DbcListView DiseaseDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private PriteTra.UI.DbcListView TubBactExcretionMethodsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private PriteTra.UI.DbcListView TubLocationsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private PriteTra.UI.VCLibLinkBox DeathMoTypeIdVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl TubDeptIdDbcComboBoxTbl;
        private System.Windows.Forms.Label AutopsyLabel;
        private System.Windows.Forms.Label DecayLabel;
        private System.Windows.Forms.Label ExamResultLabel;
        private PriteTra.UI.DbcTextBox RegCodeDbcTextBox;
        private System.Windows.Forms.Label RegCodeLabel;
        private PriteTra.UI.DbcTextBox ExamResultDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl DecayDbcComboBoxTbl;
    }
}
