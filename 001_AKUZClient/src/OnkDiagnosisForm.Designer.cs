namespace AKUZ.Client
{
    partial class OnkDiagnosisForm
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
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.TumorNumberLabel = new System.Windows.Forms.Label();
            this.TumorTypeLabel = new System.Windows.Forms.Label();
            this.TumorTopographyMKBLabel = new System.Windows.Forms.Label();
            this.LesionSideLabel = new System.Windows.Forms.Label();
            this.MorphologyTumorTypeLabel = new System.Windows.Forms.Label();
            this.TumorProcessStageLabel = new System.Windows.Forms.Label();
            this.MetastasisLocalizationLabel = new System.Windows.Forms.Label();
            this.DiagnosisConfMethodsLabel = new System.Windows.Forms.Label();
            this.TumorDetectionConditionLabel = new System.Windows.Forms.Label();
            this.LateDiagnosticsCausesLabel = new System.Windows.Forms.Label();
            this.AutopsyResultLabel = new System.Windows.Forms.Label();
            this.ClassifierLabel = new System.Windows.Forms.Label();
            this.NLabel = new System.Windows.Forms.Label();
            this.MLabel = new System.Windows.Forms.Label();
            this.DiagnosisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TumorNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.TumorTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IsGeneralTumorDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DiagDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LesionSideVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MorphologyTumorTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TumorProcessStageVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MetastasisLocalizationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisConfMethodsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TumorDetectionConditionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LateDiagnosticsCausesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AutopsyResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MKBDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            this.TumorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NodusDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MetastasisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TLabel = new System.Windows.Forms.Label();
            this.TumorTopographyMKBDbcTextBox = new EHR.Client.MKBOCodeLinkBox();
            this.TumorTopographyDiagDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisValidationDegreeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NosologyTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.AnatomicLocalizationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PatientClinicalGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChronicMyeloidLeukemiaPhasesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BlastCrisisFormsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedicalInformationSourceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.BaseDiagnosisGroupBox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.DiseaseNatureVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TumorStageVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.MorphologyCodesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InfoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.BaseDiagnosisGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(478, 22);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(150, 13);
            this.DiagnosisDateLabel.TabIndex = 4;
            this.DiagnosisDateLabel.Text = "Дата и время установления";
            // 
            // TumorNumberLabel
            // 
            this.TumorNumberLabel.AutoSize = true;
            this.TumorNumberLabel.Location = new System.Drawing.Point(478, 150);
            this.TumorNumberLabel.Name = "TumorNumberLabel";
            this.TumorNumberLabel.Size = new System.Drawing.Size(149, 13);
            this.TumorNumberLabel.TabIndex = 18;
            this.TumorNumberLabel.Text = "Порядковый номер опухоли";
            // 
            // TumorTypeLabel
            // 
            this.TumorTypeLabel.AutoSize = true;
            this.TumorTypeLabel.Location = new System.Drawing.Point(6, 22);
            this.TumorTypeLabel.Name = "TumorTypeLabel";
            this.TumorTypeLabel.Size = new System.Drawing.Size(221, 13);
            this.TumorTypeLabel.TabIndex = 0;
            this.TumorTypeLabel.Text = "Виды первично-множественных опухолей:";
            // 
            // TumorTopographyMKBLabel
            // 
            this.TumorTopographyMKBLabel.AutoSize = true;
            this.TumorTopographyMKBLabel.Location = new System.Drawing.Point(6, 74);
            this.TumorTopographyMKBLabel.Name = "TumorTopographyMKBLabel";
            this.TumorTopographyMKBLabel.Size = new System.Drawing.Size(69, 13);
            this.TumorTopographyMKBLabel.TabIndex = 2;
            this.TumorTopographyMKBLabel.Text = "Топография";
            // 
            // LesionSideLabel
            // 
            this.LesionSideLabel.AutoSize = true;
            this.LesionSideLabel.Location = new System.Drawing.Point(9, 313);
            this.LesionSideLabel.Name = "LesionSideLabel";
            this.LesionSideLabel.Size = new System.Drawing.Size(110, 13);
            this.LesionSideLabel.TabIndex = 4;
            this.LesionSideLabel.Text = "Стороны поражения";
            // 
            // MorphologyTumorTypeLabel
            // 
            this.MorphologyTumorTypeLabel.AutoSize = true;
            this.MorphologyTumorTypeLabel.Location = new System.Drawing.Point(9, 365);
            this.MorphologyTumorTypeLabel.Name = "MorphologyTumorTypeLabel";
            this.MorphologyTumorTypeLabel.Size = new System.Drawing.Size(186, 13);
            this.MorphologyTumorTypeLabel.TabIndex = 8;
            this.MorphologyTumorTypeLabel.Text = "Морфологическая классификация:";
            // 
            // TumorProcessStageLabel
            // 
            this.TumorProcessStageLabel.AutoSize = true;
            this.TumorProcessStageLabel.Location = new System.Drawing.Point(478, 74);
            this.TumorProcessStageLabel.Name = "TumorProcessStageLabel";
            this.TumorProcessStageLabel.Size = new System.Drawing.Size(105, 13);
            this.TumorProcessStageLabel.TabIndex = 12;
            this.TumorProcessStageLabel.Text = "Стадирование ЗНО";
            // 
            // MetastasisLocalizationLabel
            // 
            this.MetastasisLocalizationLabel.AutoSize = true;
            this.MetastasisLocalizationLabel.Location = new System.Drawing.Point(9, 436);
            this.MetastasisLocalizationLabel.Name = "MetastasisLocalizationLabel";
            this.MetastasisLocalizationLabel.Size = new System.Drawing.Size(201, 13);
            this.MetastasisLocalizationLabel.TabIndex = 12;
            this.MetastasisLocalizationLabel.Text = "Локализации отдаленных метастазов";
            // 
            // DiagnosisConfMethodsLabel
            // 
            this.DiagnosisConfMethodsLabel.AutoSize = true;
            this.DiagnosisConfMethodsLabel.Location = new System.Drawing.Point(9, 462);
            this.DiagnosisConfMethodsLabel.Name = "DiagnosisConfMethodsLabel";
            this.DiagnosisConfMethodsLabel.Size = new System.Drawing.Size(179, 13);
            this.DiagnosisConfMethodsLabel.TabIndex = 14;
            this.DiagnosisConfMethodsLabel.Text = "Методы подтверждения диагноза";
            // 
            // TumorDetectionConditionLabel
            // 
            this.TumorDetectionConditionLabel.AutoSize = true;
            this.TumorDetectionConditionLabel.Location = new System.Drawing.Point(481, 313);
            this.TumorDetectionConditionLabel.Name = "TumorDetectionConditionLabel";
            this.TumorDetectionConditionLabel.Size = new System.Drawing.Size(192, 13);
            this.TumorDetectionConditionLabel.TabIndex = 16;
            this.TumorDetectionConditionLabel.Text = "Обстоятельства выявления опухоли";
            // 
            // LateDiagnosticsCausesLabel
            // 
            this.LateDiagnosticsCausesLabel.AutoSize = true;
            this.LateDiagnosticsCausesLabel.Location = new System.Drawing.Point(481, 436);
            this.LateDiagnosticsCausesLabel.Name = "LateDiagnosticsCausesLabel";
            this.LateDiagnosticsCausesLabel.Size = new System.Drawing.Size(164, 13);
            this.LateDiagnosticsCausesLabel.TabIndex = 24;
            this.LateDiagnosticsCausesLabel.Text = "Причины поздней диагностики";
            // 
            // AutopsyResultLabel
            // 
            this.AutopsyResultLabel.AutoSize = true;
            this.AutopsyResultLabel.Location = new System.Drawing.Point(481, 390);
            this.AutopsyResultLabel.Name = "AutopsyResultLabel";
            this.AutopsyResultLabel.Size = new System.Drawing.Size(193, 13);
            this.AutopsyResultLabel.TabIndex = 22;
            this.AutopsyResultLabel.Text = "Результат аутопсии данной опухоли:";
            // 
            // ClassifierLabel
            // 
            this.ClassifierLabel.AutoSize = true;
            this.ClassifierLabel.Location = new System.Drawing.Point(478, 22);
            this.ClassifierLabel.Name = "ClassifierLabel";
            this.ClassifierLabel.Size = new System.Drawing.Size(98, 13);
            this.ClassifierLabel.TabIndex = 5;
            this.ClassifierLabel.Text = "Классификаторы:";
            // 
            // NLabel
            // 
            this.NLabel.AutoSize = true;
            this.NLabel.Location = new System.Drawing.Point(649, 48);
            this.NLabel.Name = "NLabel";
            this.NLabel.Size = new System.Drawing.Size(38, 13);
            this.NLabel.TabIndex = 8;
            this.NLabel.Text = "Nodus";
            // 
            // MLabel
            // 
            this.MLabel.AutoSize = true;
            this.MLabel.Location = new System.Drawing.Point(811, 48);
            this.MLabel.Name = "MLabel";
            this.MLabel.Size = new System.Drawing.Size(57, 13);
            this.MLabel.TabIndex = 10;
            this.MLabel.Text = "Metastasis";
            // 
            // DiagnosisDateVCLibDateBox
            // 
            this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDateVCLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(634, 19);
            this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
            this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DiagnosisDateVCLibDateBox.TabIndex = 5;
            // 
            // TumorNumberAKUZNumBox
            // 
            this.TumorNumberAKUZNumBox.Editing = false;
            this.TumorNumberAKUZNumBox.Location = new System.Drawing.Point(634, 147);
            this.TumorNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TumorNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TumorNumberAKUZNumBox.Name = "TumorNumberAKUZNumBox";
            this.TumorNumberAKUZNumBox.Size = new System.Drawing.Size(52, 20);
            this.TumorNumberAKUZNumBox.TabIndex = 19;
            // 
            // TumorTypeVCLibLinkBox
            // 
            this.TumorTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TumorTypeVCLibLinkBox.EnteredText = "";
            this.TumorTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TumorTypeVCLibLinkBox.Location = new System.Drawing.Point(81, 45);
            this.TumorTypeVCLibLinkBox.Name = "TumorTypeVCLibLinkBox";
            this.TumorTypeVCLibLinkBox.Size = new System.Drawing.Size(391, 20);
            this.TumorTypeVCLibLinkBox.TabIndex = 1;
            // 
            // IsGeneralTumorDbcCheckBox
            // 
            this.IsGeneralTumorDbcCheckBox.AutoSize = true;
            this.IsGeneralTumorDbcCheckBox.Location = new System.Drawing.Point(693, 149);
            this.IsGeneralTumorDbcCheckBox.Name = "IsGeneralTumorDbcCheckBox";
            this.IsGeneralTumorDbcCheckBox.Size = new System.Drawing.Size(158, 17);
            this.IsGeneralTumorDbcCheckBox.TabIndex = 20;
            this.IsGeneralTumorDbcCheckBox.Text = "Признак основной оухоли";
            this.IsGeneralTumorDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiagDbcTextBox
            // 
            this.DiagDbcTextBox.Location = new System.Drawing.Point(81, 45);
            this.DiagDbcTextBox.Multiline = true;
            this.DiagDbcTextBox.Name = "DiagDbcTextBox";
            this.DiagDbcTextBox.Size = new System.Drawing.Size(391, 46);
            this.DiagDbcTextBox.TabIndex = 3;
            // 
            // LesionSideVCLibLinkBox
            // 
            this.LesionSideVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LesionSideVCLibLinkBox.EnteredText = "";
            this.LesionSideVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LesionSideVCLibLinkBox.Location = new System.Drawing.Point(222, 310);
            this.LesionSideVCLibLinkBox.Name = "LesionSideVCLibLinkBox";
            this.LesionSideVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.LesionSideVCLibLinkBox.TabIndex = 5;
            // 
            // MorphologyTumorTypeVCLibLinkBox
            // 
            this.MorphologyTumorTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MorphologyTumorTypeVCLibLinkBox.EnteredText = "";
            this.MorphologyTumorTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MorphologyTumorTypeVCLibLinkBox.Location = new System.Drawing.Point(12, 381);
            this.MorphologyTumorTypeVCLibLinkBox.Name = "MorphologyTumorTypeVCLibLinkBox";
            this.MorphologyTumorTypeVCLibLinkBox.Size = new System.Drawing.Size(463, 20);
            this.MorphologyTumorTypeVCLibLinkBox.TabIndex = 9;
            // 
            // TumorProcessStageVCLibLinkBox
            // 
            this.TumorProcessStageVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TumorProcessStageVCLibLinkBox.EnteredText = "";
            this.TumorProcessStageVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TumorProcessStageVCLibLinkBox.Location = new System.Drawing.Point(634, 71);
            this.TumorProcessStageVCLibLinkBox.Name = "TumorProcessStageVCLibLinkBox";
            this.TumorProcessStageVCLibLinkBox.Size = new System.Drawing.Size(309, 20);
            this.TumorProcessStageVCLibLinkBox.TabIndex = 13;
            this.TumorProcessStageVCLibLinkBox.OnEdited += new System.EventHandler(this.TumorProcessStageVCLibLinkBox_OnEdited);
            this.TumorProcessStageVCLibLinkBox.OnSelecting += new System.EventHandler(this.TNMTextBox_OnSelecting);
            // 
            // MetastasisLocalizationVCLibLinkBox
            // 
            this.MetastasisLocalizationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MetastasisLocalizationVCLibLinkBox.EnteredText = "";
            this.MetastasisLocalizationVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MetastasisLocalizationVCLibLinkBox.Location = new System.Drawing.Point(222, 433);
            this.MetastasisLocalizationVCLibLinkBox.Name = "MetastasisLocalizationVCLibLinkBox";
            this.MetastasisLocalizationVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.MetastasisLocalizationVCLibLinkBox.TabIndex = 13;
            // 
            // DiagnosisConfMethodsVCLibLinkBox
            // 
            this.DiagnosisConfMethodsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisConfMethodsVCLibLinkBox.EnteredText = "";
            this.DiagnosisConfMethodsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagnosisConfMethodsVCLibLinkBox.Location = new System.Drawing.Point(222, 459);
            this.DiagnosisConfMethodsVCLibLinkBox.Name = "DiagnosisConfMethodsVCLibLinkBox";
            this.DiagnosisConfMethodsVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.DiagnosisConfMethodsVCLibLinkBox.TabIndex = 15;
            // 
            // TumorDetectionConditionVCLibLinkBox
            // 
            this.TumorDetectionConditionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TumorDetectionConditionVCLibLinkBox.EnteredText = "";
            this.TumorDetectionConditionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TumorDetectionConditionVCLibLinkBox.Location = new System.Drawing.Point(693, 310);
            this.TumorDetectionConditionVCLibLinkBox.Name = "TumorDetectionConditionVCLibLinkBox";
            this.TumorDetectionConditionVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.TumorDetectionConditionVCLibLinkBox.TabIndex = 17;
            // 
            // LateDiagnosticsCausesVCLibLinkBox
            // 
            this.LateDiagnosticsCausesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LateDiagnosticsCausesVCLibLinkBox.EnteredText = "";
            this.LateDiagnosticsCausesVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LateDiagnosticsCausesVCLibLinkBox.Location = new System.Drawing.Point(693, 433);
            this.LateDiagnosticsCausesVCLibLinkBox.Name = "LateDiagnosticsCausesVCLibLinkBox";
            this.LateDiagnosticsCausesVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.LateDiagnosticsCausesVCLibLinkBox.TabIndex = 25;
            // 
            // AutopsyResultDbcComboBoxTbl
            // 
            this.AutopsyResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AutopsyResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutopsyResultDbcComboBoxTbl.FormattingEnabled = true;
            this.AutopsyResultDbcComboBoxTbl.Location = new System.Drawing.Point(484, 406);
            this.AutopsyResultDbcComboBoxTbl.Name = "AutopsyResultDbcComboBoxTbl";
            this.AutopsyResultDbcComboBoxTbl.Size = new System.Drawing.Size(462, 21);
            this.AutopsyResultDbcComboBoxTbl.TabIndex = 23;
            // 
            // MKBDbcTextBox
            // 
            this.MKBDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBDbcTextBox.EnteredText = "";
            this.MKBDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MKBDbcTextBox.Location = new System.Drawing.Point(81, 19);
            this.MKBDbcTextBox.Name = "MKBDbcTextBox";
            this.MKBDbcTextBox.Size = new System.Drawing.Size(95, 20);
            this.MKBDbcTextBox.TabIndex = 1;
            this.MKBDbcTextBox.OnEdited += new System.EventHandler(this.MkbOsnLinkBox_OnEdited);
            // 
            // TumorDbcTextBox
            // 
            this.TumorDbcTextBox.Location = new System.Drawing.Point(521, 45);
            this.TumorDbcTextBox.Name = "TumorDbcTextBox";
            this.TumorDbcTextBox.Size = new System.Drawing.Size(69, 20);
            this.TumorDbcTextBox.TabIndex = 7;
            // 
            // NodusDbcTextBox
            // 
            this.NodusDbcTextBox.Location = new System.Drawing.Point(693, 45);
            this.NodusDbcTextBox.Name = "NodusDbcTextBox";
            this.NodusDbcTextBox.Size = new System.Drawing.Size(69, 20);
            this.NodusDbcTextBox.TabIndex = 9;
            // 
            // MetastasisDbcTextBox
            // 
            this.MetastasisDbcTextBox.Location = new System.Drawing.Point(874, 45);
            this.MetastasisDbcTextBox.Name = "MetastasisDbcTextBox";
            this.MetastasisDbcTextBox.Size = new System.Drawing.Size(69, 20);
            this.MetastasisDbcTextBox.TabIndex = 11;
            // 
            // TLabel
            // 
            this.TLabel.AutoSize = true;
            this.TLabel.Location = new System.Drawing.Point(478, 48);
            this.TLabel.Name = "TLabel";
            this.TLabel.Size = new System.Drawing.Size(37, 13);
            this.TLabel.TabIndex = 6;
            this.TLabel.Text = "Tumor";
            // 
            // TumorTopographyMKBDbcTextBox
            // 
            this.TumorTopographyMKBDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TumorTopographyMKBDbcTextBox.EnteredText = "";
            this.TumorTopographyMKBDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TumorTopographyMKBDbcTextBox.Location = new System.Drawing.Point(81, 71);
            this.TumorTopographyMKBDbcTextBox.Name = "TumorTopographyMKBDbcTextBox";
            this.TumorTopographyMKBDbcTextBox.Size = new System.Drawing.Size(95, 20);
            this.TumorTopographyMKBDbcTextBox.TabIndex = 3;
            this.TumorTopographyMKBDbcTextBox.OnEdited += new System.EventHandler(this.MkbTopographyLinkBox_OnEdited);
            // 
            // TumorTopographyDiagDbcTextBox
            // 
            this.TumorTopographyDiagDbcTextBox.Location = new System.Drawing.Point(81, 97);
            this.TumorTopographyDiagDbcTextBox.Multiline = true;
            this.TumorTopographyDiagDbcTextBox.Name = "TumorTopographyDiagDbcTextBox";
            this.TumorTopographyDiagDbcTextBox.Size = new System.Drawing.Size(391, 69);
            this.TumorTopographyDiagDbcTextBox.TabIndex = 4;
            // 
            // DiagnosisValidationDegreeVCLibLinkBox
            // 
            this.DiagnosisValidationDegreeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisValidationDegreeVCLibLinkBox.EnteredText = "";
            this.DiagnosisValidationDegreeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagnosisValidationDegreeVCLibLinkBox.Location = new System.Drawing.Point(157, 3);
            this.DiagnosisValidationDegreeVCLibLinkBox.Name = "DiagnosisValidationDegreeVCLibLinkBox";
            this.DiagnosisValidationDegreeVCLibLinkBox.Size = new System.Drawing.Size(318, 20);
            this.DiagnosisValidationDegreeVCLibLinkBox.TabIndex = 1;
            // 
            // NosologyTypeVCLibLinkBox
            // 
            this.NosologyTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NosologyTypeVCLibLinkBox.EnteredText = "";
            this.NosologyTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NosologyTypeVCLibLinkBox.Location = new System.Drawing.Point(634, 45);
            this.NosologyTypeVCLibLinkBox.Name = "NosologyTypeVCLibLinkBox";
            this.NosologyTypeVCLibLinkBox.Size = new System.Drawing.Size(309, 20);
            this.NosologyTypeVCLibLinkBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Степень обоснованности";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(478, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Вид нозологии";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Код";
            // 
            // AnatomicLocalizationVCLibLinkBox
            // 
            this.AnatomicLocalizationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AnatomicLocalizationVCLibLinkBox.EnteredText = "";
            this.AnatomicLocalizationVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AnatomicLocalizationVCLibLinkBox.Location = new System.Drawing.Point(222, 407);
            this.AnatomicLocalizationVCLibLinkBox.Name = "AnatomicLocalizationVCLibLinkBox";
            this.AnatomicLocalizationVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.AnatomicLocalizationVCLibLinkBox.TabIndex = 11;
            // 
            // PatientClinicalGroupVCLibLinkBox
            // 
            this.PatientClinicalGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PatientClinicalGroupVCLibLinkBox.EnteredText = "";
            this.PatientClinicalGroupVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientClinicalGroupVCLibLinkBox.Location = new System.Drawing.Point(634, 121);
            this.PatientClinicalGroupVCLibLinkBox.Name = "PatientClinicalGroupVCLibLinkBox";
            this.PatientClinicalGroupVCLibLinkBox.Size = new System.Drawing.Size(309, 20);
            this.PatientClinicalGroupVCLibLinkBox.TabIndex = 17;
            // 
            // ChronicMyeloidLeukemiaPhasesVCLibLinkBox
            // 
            this.ChronicMyeloidLeukemiaPhasesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChronicMyeloidLeukemiaPhasesVCLibLinkBox.EnteredText = "";
            this.ChronicMyeloidLeukemiaPhasesVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChronicMyeloidLeukemiaPhasesVCLibLinkBox.Location = new System.Drawing.Point(693, 336);
            this.ChronicMyeloidLeukemiaPhasesVCLibLinkBox.Name = "ChronicMyeloidLeukemiaPhasesVCLibLinkBox";
            this.ChronicMyeloidLeukemiaPhasesVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.ChronicMyeloidLeukemiaPhasesVCLibLinkBox.TabIndex = 19;
            // 
            // BlastCrisisFormsVCLibLinkBox
            // 
            this.BlastCrisisFormsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BlastCrisisFormsVCLibLinkBox.EnteredText = "";
            this.BlastCrisisFormsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BlastCrisisFormsVCLibLinkBox.Location = new System.Drawing.Point(693, 362);
            this.BlastCrisisFormsVCLibLinkBox.Name = "BlastCrisisFormsVCLibLinkBox";
            this.BlastCrisisFormsVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.BlastCrisisFormsVCLibLinkBox.TabIndex = 21;
            // 
            // MedicalInformationSourceVCLibLinkBox
            // 
            this.MedicalInformationSourceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalInformationSourceVCLibLinkBox.EnteredText = "";
            this.MedicalInformationSourceVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MedicalInformationSourceVCLibLinkBox.Location = new System.Drawing.Point(693, 459);
            this.MedicalInformationSourceVCLibLinkBox.Name = "MedicalInformationSourceVCLibLinkBox";
            this.MedicalInformationSourceVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.MedicalInformationSourceVCLibLinkBox.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 410);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Анатомические локализации";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(478, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Клин. группа";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(481, 339);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(187, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Фазы хронического миелолейкоза";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(481, 365);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Формы бластного криза";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(481, 462);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 13);
            this.label8.TabIndex = 26;
            this.label8.Text = "Источник мед. информации";
            // 
            // BaseDiagnosisGroupBox
            // 
            this.BaseDiagnosisGroupBox.Controls.Add(this.label10);
            this.BaseDiagnosisGroupBox.Controls.Add(this.label9);
            this.BaseDiagnosisGroupBox.Controls.Add(this.DiseaseNatureVCLibLinkBox);
            this.BaseDiagnosisGroupBox.Controls.Add(this.MKBDbcTextBox);
            this.BaseDiagnosisGroupBox.Controls.Add(this.DiagDbcTextBox);
            this.BaseDiagnosisGroupBox.Controls.Add(this.label3);
            this.BaseDiagnosisGroupBox.Controls.Add(this.NosologyTypeVCLibLinkBox);
            this.BaseDiagnosisGroupBox.Controls.Add(this.label2);
            this.BaseDiagnosisGroupBox.Controls.Add(this.DiagnosisDateVCLibDateBox);
            this.BaseDiagnosisGroupBox.Controls.Add(this.DiagnosisDateLabel);
            this.BaseDiagnosisGroupBox.Location = new System.Drawing.Point(3, 29);
            this.BaseDiagnosisGroupBox.Name = "BaseDiagnosisGroupBox";
            this.BaseDiagnosisGroupBox.Size = new System.Drawing.Size(949, 97);
            this.BaseDiagnosisGroupBox.TabIndex = 2;
            this.BaseDiagnosisGroupBox.TabStop = false;
            this.BaseDiagnosisGroupBox.Text = "Клинический диагноз МКБ-10";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Описание";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(478, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(124, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Характер заболевания";
            // 
            // DiseaseNatureVCLibLinkBox
            // 
            this.DiseaseNatureVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiseaseNatureVCLibLinkBox.EnteredText = "";
            this.DiseaseNatureVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiseaseNatureVCLibLinkBox.Location = new System.Drawing.Point(634, 71);
            this.DiseaseNatureVCLibLinkBox.Name = "DiseaseNatureVCLibLinkBox";
            this.DiseaseNatureVCLibLinkBox.Size = new System.Drawing.Size(309, 20);
            this.DiseaseNatureVCLibLinkBox.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TumorStageVCLibLinkBox);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.TumorTypeLabel);
            this.groupBox1.Controls.Add(this.TumorTypeVCLibLinkBox);
            this.groupBox1.Controls.Add(this.TumorDbcTextBox);
            this.groupBox1.Controls.Add(this.TumorNumberAKUZNumBox);
            this.groupBox1.Controls.Add(this.TumorNumberLabel);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.IsGeneralTumorDbcCheckBox);
            this.groupBox1.Controls.Add(this.MetastasisDbcTextBox);
            this.groupBox1.Controls.Add(this.PatientClinicalGroupVCLibLinkBox);
            this.groupBox1.Controls.Add(this.NodusDbcTextBox);
            this.groupBox1.Controls.Add(this.TumorTopographyDiagDbcTextBox);
            this.groupBox1.Controls.Add(this.TLabel);
            this.groupBox1.Controls.Add(this.NLabel);
            this.groupBox1.Controls.Add(this.MLabel);
            this.groupBox1.Controls.Add(this.TumorTopographyMKBDbcTextBox);
            this.groupBox1.Controls.Add(this.TumorTopographyMKBLabel);
            this.groupBox1.Controls.Add(this.ClassifierLabel);
            this.groupBox1.Controls.Add(this.TumorProcessStageVCLibLinkBox);
            this.groupBox1.Controls.Add(this.TumorProcessStageLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(949, 172);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Онкологический диагноз";
            // 
            // TumorStageVCLibLinkBox
            // 
            this.TumorStageVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TumorStageVCLibLinkBox.EnteredText = "";
            this.TumorStageVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TumorStageVCLibLinkBox.Location = new System.Drawing.Point(634, 96);
            this.TumorStageVCLibLinkBox.Name = "TumorStageVCLibLinkBox";
            this.TumorStageVCLibLinkBox.Size = new System.Drawing.Size(309, 20);
            this.TumorStageVCLibLinkBox.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(478, 101);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(134, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "Стадии опухол. процесса";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 339);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(121, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Морфологический код";
            // 
            // MorphologyCodesVCLibLinkBox
            // 
            this.MorphologyCodesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MorphologyCodesVCLibLinkBox.EnteredText = "";
            this.MorphologyCodesVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MorphologyCodesVCLibLinkBox.Location = new System.Drawing.Point(222, 336);
            this.MorphologyCodesVCLibLinkBox.Name = "MorphologyCodesVCLibLinkBox";
            this.MorphologyCodesVCLibLinkBox.Size = new System.Drawing.Size(253, 20);
            this.MorphologyCodesVCLibLinkBox.TabIndex = 7;
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.InfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InfoLabel.ForeColor = System.Drawing.Color.MediumBlue;
            this.InfoLabel.Location = new System.Drawing.Point(937, 0);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(18, 17);
            this.InfoLabel.TabIndex = 28;
            this.InfoLabel.Text = "  ";
            // 
            // OnkDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InfoLabel);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.MorphologyCodesVCLibLinkBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BaseDiagnosisGroupBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.MedicalInformationSourceVCLibLinkBox);
            this.Controls.Add(this.BlastCrisisFormsVCLibLinkBox);
            this.Controls.Add(this.ChronicMyeloidLeukemiaPhasesVCLibLinkBox);
            this.Controls.Add(this.AnatomicLocalizationVCLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DiagnosisValidationDegreeVCLibLinkBox);
            this.Controls.Add(this.LesionSideLabel);
            this.Controls.Add(this.LesionSideVCLibLinkBox);
            this.Controls.Add(this.MorphologyTumorTypeLabel);
            this.Controls.Add(this.MorphologyTumorTypeVCLibLinkBox);
            this.Controls.Add(this.MetastasisLocalizationLabel);
            this.Controls.Add(this.MetastasisLocalizationVCLibLinkBox);
            this.Controls.Add(this.DiagnosisConfMethodsLabel);
            this.Controls.Add(this.DiagnosisConfMethodsVCLibLinkBox);
            this.Controls.Add(this.TumorDetectionConditionLabel);
            this.Controls.Add(this.TumorDetectionConditionVCLibLinkBox);
            this.Controls.Add(this.LateDiagnosticsCausesLabel);
            this.Controls.Add(this.LateDiagnosticsCausesVCLibLinkBox);
            this.Controls.Add(this.AutopsyResultDbcComboBoxTbl);
            this.Controls.Add(this.AutopsyResultLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(955, 482);
            this.MinimumSize = new System.Drawing.Size(955, 482);
            this.Name = "OnkDiagnosisForm";
            this.Size = new System.Drawing.Size(955, 482);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.BaseDiagnosisGroupBox.ResumeLayout(false);
            this.BaseDiagnosisGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DiagnosisDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox TumorNumberAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox TumorTypeVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox IsGeneralTumorDbcCheckBox;
        private PriteTra.UI.DbcTextBox DiagDbcTextBox;
        private PriteTra.UI.VCLibLinkBox LesionSideVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MorphologyTumorTypeVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TumorProcessStageVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MetastasisLocalizationVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DiagnosisConfMethodsVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TumorDetectionConditionVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LateDiagnosticsCausesVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl AutopsyResultDbcComboBoxTbl;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private System.Windows.Forms.Label TumorNumberLabel;
        private System.Windows.Forms.Label TumorTypeLabel;
        private System.Windows.Forms.Label TumorTopographyMKBLabel;
        private System.Windows.Forms.Label LesionSideLabel;
        private System.Windows.Forms.Label MorphologyTumorTypeLabel;
        private System.Windows.Forms.Label TumorProcessStageLabel;
        private System.Windows.Forms.Label MetastasisLocalizationLabel;
        private System.Windows.Forms.Label DiagnosisConfMethodsLabel;
        private System.Windows.Forms.Label TumorDetectionConditionLabel;
        private System.Windows.Forms.Label LateDiagnosticsCausesLabel;
        private System.Windows.Forms.Label AutopsyResultLabel;
        private System.Windows.Forms.Label ClassifierLabel;
        private System.Windows.Forms.Label NLabel;
        private System.Windows.Forms.Label MLabel;
        private PriteTra.UI.MKBCodeLinkBox MKBDbcTextBox;
        private PriteTra.UI.DbcTextBox TumorDbcTextBox;
        private PriteTra.UI.DbcTextBox NodusDbcTextBox;
        private PriteTra.UI.DbcTextBox MetastasisDbcTextBox;
        private System.Windows.Forms.Label TLabel;
        private EHR.Client.MKBOCodeLinkBox TumorTopographyMKBDbcTextBox;
        private PriteTra.UI.DbcTextBox TumorTopographyDiagDbcTextBox;
        private PriteTra.UI.VCLibLinkBox DiagnosisValidationDegreeVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox NosologyTypeVCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox AnatomicLocalizationVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PatientClinicalGroupVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox ChronicMyeloidLeukemiaPhasesVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox BlastCrisisFormsVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MedicalInformationSourceVCLibLinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox BaseDiagnosisGroupBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibLinkBox DiseaseNatureVCLibLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.VCLibLinkBox MorphologyCodesVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TumorStageVCLibLinkBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label InfoLabel;
    }
}
