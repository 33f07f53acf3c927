namespace AKUZ.Client
{
    partial class RouteMapForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BurdeningMalignancyTextBox = new PriteTra.UI.DbcTextBox();
            this.HistoryCirculatorySystemTextBox = new PriteTra.UI.DbcTextBox();
            this.BurdeningMalignancyComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.HistoryCirculatorySystemComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.IschemicProblemSuspectedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.StatementConsultationOutsideDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.StatementConsultationSecondPhaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.StatementEsophagogastroduodenoscopyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SuspectedPulmonaryDiseaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.StatementPreventiveCounselingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DuplexScanningBrachiocephalicDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SuspectStenocardiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.StressCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NarcoticRiskCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SmokingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RiskAlcoholDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AlcoholDependenceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LowPhysicalActivityDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PoorNutritionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.BMITextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ADDAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.HypoglycemicTherapyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.WaistCircumferenceLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.WaistCircumferenceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.GlucoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BodyMassIndexLabel = new System.Windows.Forms.Label();
            this.GlucoseLabel = new System.Windows.Forms.Label();
            this.ADLabel = new System.Windows.Forms.Label();
            this.AntihypertensiveTherapyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ADSAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.LipidLoweringTherapyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TotalCholesterolAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.TotalCholesterolLabel = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.BriefPreventionCounselingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GroupPreventiveCounselingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DispensPostLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ClinicalSupervisionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AdditionalInspectionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TypeInspectionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CardiovascularRiskLabel = new System.Windows.Forms.Label();
            this.CardiovascularRiskDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SpaTreatmentDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IndepthPreventiveCounselingDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.IndepthPreventiveCounselingLabel = new System.Windows.Forms.Label();
            this.CardiovascularRiskAccuratelyAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SchoolPatientLabel = new System.Windows.Forms.Label();
            this.SchoolPatientDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PostLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AppointmentsDataGrid = new PriteTra.UI.DbcDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AppointmentsDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(4, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(569, 624);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.PostLabel);
            this.tabPage1.Controls.Add(this.PostVCLibLinkBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(561, 598);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Основные результаты";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.BurdeningMalignancyTextBox);
            this.groupBox2.Controls.Add(this.HistoryCirculatorySystemTextBox);
            this.groupBox2.Controls.Add(this.BurdeningMalignancyComboBox);
            this.groupBox2.Controls.Add(this.HistoryCirculatorySystemComboBox);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(7, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(551, 120);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ранее известные имеющиеся заболевания";
            // 
            // BurdeningMalignancyTextBox
            // 
            this.BurdeningMalignancyTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BurdeningMalignancyTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.BurdeningMalignancyTextBox.Location = new System.Drawing.Point(6, 96);
            this.BurdeningMalignancyTextBox.Multiline = true;
            this.BurdeningMalignancyTextBox.Name = "BurdeningMalignancyTextBox";
            this.BurdeningMalignancyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BurdeningMalignancyTextBox.Size = new System.Drawing.Size(539, 19);
            this.BurdeningMalignancyTextBox.TabIndex = 138;
            // 
            // HistoryCirculatorySystemTextBox
            // 
            this.HistoryCirculatorySystemTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.HistoryCirculatorySystemTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.HistoryCirculatorySystemTextBox.Location = new System.Drawing.Point(6, 44);
            this.HistoryCirculatorySystemTextBox.Multiline = true;
            this.HistoryCirculatorySystemTextBox.Name = "HistoryCirculatorySystemTextBox";
            this.HistoryCirculatorySystemTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.HistoryCirculatorySystemTextBox.Size = new System.Drawing.Size(539, 19);
            this.HistoryCirculatorySystemTextBox.TabIndex = 137;
            // 
            // BurdeningMalignancyComboBox
            // 
            this.BurdeningMalignancyComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BurdeningMalignancyComboBox.ChoiceAttributeMode = true;
            this.BurdeningMalignancyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BurdeningMalignancyComboBox.FormattingEnabled = true;
            this.BurdeningMalignancyComboBox.Location = new System.Drawing.Point(329, 69);
            this.BurdeningMalignancyComboBox.Name = "BurdeningMalignancyComboBox";
            this.BurdeningMalignancyComboBox.Size = new System.Drawing.Size(218, 21);
            this.BurdeningMalignancyComboBox.TabIndex = 65;
            this.BurdeningMalignancyComboBox.OnEdited += new System.EventHandler(this.BurdeningMalignancyComboBox_OnEdited);
            // 
            // HistoryCirculatorySystemComboBox
            // 
            this.HistoryCirculatorySystemComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.HistoryCirculatorySystemComboBox.ChoiceAttributeMode = true;
            this.HistoryCirculatorySystemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HistoryCirculatorySystemComboBox.FormattingEnabled = true;
            this.HistoryCirculatorySystemComboBox.Location = new System.Drawing.Point(330, 17);
            this.HistoryCirculatorySystemComboBox.Name = "HistoryCirculatorySystemComboBox";
            this.HistoryCirculatorySystemComboBox.Size = new System.Drawing.Size(217, 21);
            this.HistoryCirculatorySystemComboBox.TabIndex = 64;
            this.HistoryCirculatorySystemComboBox.OnEdited += new System.EventHandler(this.HistoryCirculatorySystemComboBox_OnEdited);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(317, 13);
            this.label10.TabIndex = 63;
            this.label10.Text = "Наследственность по злокачественным новообразованиям:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(312, 13);
            this.label9.TabIndex = 62;
            this.label9.Text = "Наследственность по болезням системы кровообращения:";
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Location = new System.Drawing.Point(3, 130);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(555, 213);
            this.tabControl2.TabIndex = 62;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.IschemicProblemSuspectedDbcCheckBox);
            this.tabPage4.Controls.Add(this.StatementConsultationOutsideDbcCheckBox);
            this.tabPage4.Controls.Add(this.StatementConsultationSecondPhaseDbcCheckBox);
            this.tabPage4.Controls.Add(this.StatementEsophagogastroduodenoscopyDbcCheckBox);
            this.tabPage4.Controls.Add(this.SuspectedPulmonaryDiseaseDbcCheckBox);
            this.tabPage4.Controls.Add(this.StatementPreventiveCounselingDbcCheckBox);
            this.tabPage4.Controls.Add(this.DuplexScanningBrachiocephalicDbcCheckBox);
            this.tabPage4.Controls.Add(this.SuspectStenocardiaDbcCheckBox);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(547, 187);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Медицинские показания";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // IschemicProblemSuspectedDbcCheckBox
            // 
            this.IschemicProblemSuspectedDbcCheckBox.AutoSize = true;
            this.IschemicProblemSuspectedDbcCheckBox.Location = new System.Drawing.Point(6, 167);
            this.IschemicProblemSuspectedDbcCheckBox.Name = "IschemicProblemSuspectedDbcCheckBox";
            this.IschemicProblemSuspectedDbcCheckBox.Size = new System.Drawing.Size(416, 17);
            this.IschemicProblemSuspectedDbcCheckBox.TabIndex = 85;
            this.IschemicProblemSuspectedDbcCheckBox.Text = "Подозрение на ранее перенесенное нарушение мозгового кровообращения";
            this.IschemicProblemSuspectedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // StatementConsultationOutsideDbcCheckBox
            // 
            this.StatementConsultationOutsideDbcCheckBox.AutoSize = true;
            this.StatementConsultationOutsideDbcCheckBox.Location = new System.Drawing.Point(6, 144);
            this.StatementConsultationOutsideDbcCheckBox.Name = "StatementConsultationOutsideDbcCheckBox";
            this.StatementConsultationOutsideDbcCheckBox.Size = new System.Drawing.Size(443, 17);
            this.StatementConsultationOutsideDbcCheckBox.TabIndex = 84;
            this.StatementConsultationOutsideDbcCheckBox.Text = "Показания к консультации врача-специалиста вне программы диспансеризации ";
            this.StatementConsultationOutsideDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // StatementConsultationSecondPhaseDbcCheckBox
            // 
            this.StatementConsultationSecondPhaseDbcCheckBox.AutoSize = true;
            this.StatementConsultationSecondPhaseDbcCheckBox.Location = new System.Drawing.Point(6, 121);
            this.StatementConsultationSecondPhaseDbcCheckBox.Name = "StatementConsultationSecondPhaseDbcCheckBox";
            this.StatementConsultationSecondPhaseDbcCheckBox.Size = new System.Drawing.Size(453, 17);
            this.StatementConsultationSecondPhaseDbcCheckBox.TabIndex = 83;
            this.StatementConsultationSecondPhaseDbcCheckBox.Text = "Показания к консультации врача-специалиста на втором   этапе диспансеризации ";
            this.StatementConsultationSecondPhaseDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // StatementEsophagogastroduodenoscopyDbcCheckBox
            // 
            this.StatementEsophagogastroduodenoscopyDbcCheckBox.AutoSize = true;
            this.StatementEsophagogastroduodenoscopyDbcCheckBox.Location = new System.Drawing.Point(6, 98);
            this.StatementEsophagogastroduodenoscopyDbcCheckBox.Name = "StatementEsophagogastroduodenoscopyDbcCheckBox";
            this.StatementEsophagogastroduodenoscopyDbcCheckBox.Size = new System.Drawing.Size(313, 17);
            this.StatementEsophagogastroduodenoscopyDbcCheckBox.TabIndex = 82;
            this.StatementEsophagogastroduodenoscopyDbcCheckBox.Text = "Показания к проведению эзофагогастродуоденоскопии";
            this.StatementEsophagogastroduodenoscopyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // SuspectedPulmonaryDiseaseDbcCheckBox
            // 
            this.SuspectedPulmonaryDiseaseDbcCheckBox.AutoSize = true;
            this.SuspectedPulmonaryDiseaseDbcCheckBox.Location = new System.Drawing.Point(6, 75);
            this.SuspectedPulmonaryDiseaseDbcCheckBox.Name = "SuspectedPulmonaryDiseaseDbcCheckBox";
            this.SuspectedPulmonaryDiseaseDbcCheckBox.Size = new System.Drawing.Size(508, 17);
            this.SuspectedPulmonaryDiseaseDbcCheckBox.TabIndex = 81;
            this.SuspectedPulmonaryDiseaseDbcCheckBox.Text = "Подозрение на наличие туберкулеза, хронического заболевания или новообразования легких";
            this.SuspectedPulmonaryDiseaseDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // StatementPreventiveCounselingDbcCheckBox
            // 
            this.StatementPreventiveCounselingDbcCheckBox.AutoSize = true;
            this.StatementPreventiveCounselingDbcCheckBox.Location = new System.Drawing.Point(6, 52);
            this.StatementPreventiveCounselingDbcCheckBox.Name = "StatementPreventiveCounselingDbcCheckBox";
            this.StatementPreventiveCounselingDbcCheckBox.Size = new System.Drawing.Size(372, 17);
            this.StatementPreventiveCounselingDbcCheckBox.TabIndex = 80;
            this.StatementPreventiveCounselingDbcCheckBox.Text = "Показания к углубленному профилактическому консультированию ";
            this.StatementPreventiveCounselingDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DuplexScanningBrachiocephalicDbcCheckBox
            // 
            this.DuplexScanningBrachiocephalicDbcCheckBox.AutoSize = true;
            this.DuplexScanningBrachiocephalicDbcCheckBox.Location = new System.Drawing.Point(6, 29);
            this.DuplexScanningBrachiocephalicDbcCheckBox.Name = "DuplexScanningBrachiocephalicDbcCheckBox";
            this.DuplexScanningBrachiocephalicDbcCheckBox.Size = new System.Drawing.Size(431, 17);
            this.DuplexScanningBrachiocephalicDbcCheckBox.TabIndex = 79;
            this.DuplexScanningBrachiocephalicDbcCheckBox.Text = "Показания к проведению дуплексного сканирования брахицефальных артерий";
            this.DuplexScanningBrachiocephalicDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // SuspectStenocardiaDbcCheckBox
            // 
            this.SuspectStenocardiaDbcCheckBox.AutoSize = true;
            this.SuspectStenocardiaDbcCheckBox.Location = new System.Drawing.Point(6, 6);
            this.SuspectStenocardiaDbcCheckBox.Name = "SuspectStenocardiaDbcCheckBox";
            this.SuspectStenocardiaDbcCheckBox.Size = new System.Drawing.Size(280, 17);
            this.SuspectStenocardiaDbcCheckBox.TabIndex = 78;
            this.SuspectStenocardiaDbcCheckBox.Text = "Подозрение на наличие стенокардии напряжения";
            this.SuspectStenocardiaDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.StressCheckBox);
            this.tabPage3.Controls.Add(this.NarcoticRiskCheckBox);
            this.tabPage3.Controls.Add(this.SmokingDbcCheckBox);
            this.tabPage3.Controls.Add(this.RiskAlcoholDbcCheckBox);
            this.tabPage3.Controls.Add(this.AlcoholDependenceDbcCheckBox);
            this.tabPage3.Controls.Add(this.LowPhysicalActivityDbcCheckBox);
            this.tabPage3.Controls.Add(this.PoorNutritionDbcCheckBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(547, 187);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Поведенческие факторы риска";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // StressCheckBox
            // 
            this.StressCheckBox.AutoSize = true;
            this.StressCheckBox.Location = new System.Drawing.Point(6, 144);
            this.StressCheckBox.Name = "StressCheckBox";
            this.StressCheckBox.Size = new System.Drawing.Size(159, 17);
            this.StressCheckBox.TabIndex = 91;
            this.StressCheckBox.Text = "Высокий уровень стресса";
            this.StressCheckBox.UseVisualStyleBackColor = true;
            // 
            // NarcoticRiskCheckBox
            // 
            this.NarcoticRiskCheckBox.AutoSize = true;
            this.NarcoticRiskCheckBox.Location = new System.Drawing.Point(6, 121);
            this.NarcoticRiskCheckBox.Name = "NarcoticRiskCheckBox";
            this.NarcoticRiskCheckBox.Size = new System.Drawing.Size(486, 17);
            this.NarcoticRiskCheckBox.TabIndex = 90;
            this.NarcoticRiskCheckBox.Text = "Риск потребления наркотических средств и психотропных веществ без назначения врача";
            this.NarcoticRiskCheckBox.UseVisualStyleBackColor = true;
            // 
            // SmokingDbcCheckBox
            // 
            this.SmokingDbcCheckBox.AutoSize = true;
            this.SmokingDbcCheckBox.Location = new System.Drawing.Point(6, 6);
            this.SmokingDbcCheckBox.Name = "SmokingDbcCheckBox";
            this.SmokingDbcCheckBox.Size = new System.Drawing.Size(68, 17);
            this.SmokingDbcCheckBox.TabIndex = 85;
            this.SmokingDbcCheckBox.Text = "Курение";
            this.SmokingDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // RiskAlcoholDbcCheckBox
            // 
            this.RiskAlcoholDbcCheckBox.AutoSize = true;
            this.RiskAlcoholDbcCheckBox.Location = new System.Drawing.Point(6, 29);
            this.RiskAlcoholDbcCheckBox.Name = "RiskAlcoholDbcCheckBox";
            this.RiskAlcoholDbcCheckBox.Size = new System.Drawing.Size(463, 17);
            this.RiskAlcoholDbcCheckBox.TabIndex = 86;
            this.RiskAlcoholDbcCheckBox.Text = "Риск пагубного потребления алкоголя или пагубное потребление алкоголя вероятны";
            this.RiskAlcoholDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // AlcoholDependenceDbcCheckBox
            // 
            this.AlcoholDependenceDbcCheckBox.AutoSize = true;
            this.AlcoholDependenceDbcCheckBox.Location = new System.Drawing.Point(6, 52);
            this.AlcoholDependenceDbcCheckBox.Name = "AlcoholDependenceDbcCheckBox";
            this.AlcoholDependenceDbcCheckBox.Size = new System.Drawing.Size(237, 17);
            this.AlcoholDependenceDbcCheckBox.TabIndex = 87;
            this.AlcoholDependenceDbcCheckBox.Text = "Подозрение на зависимость от алкоголя";
            this.AlcoholDependenceDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // LowPhysicalActivityDbcCheckBox
            // 
            this.LowPhysicalActivityDbcCheckBox.AutoSize = true;
            this.LowPhysicalActivityDbcCheckBox.Location = new System.Drawing.Point(6, 75);
            this.LowPhysicalActivityDbcCheckBox.Name = "LowPhysicalActivityDbcCheckBox";
            this.LowPhysicalActivityDbcCheckBox.Size = new System.Drawing.Size(189, 17);
            this.LowPhysicalActivityDbcCheckBox.TabIndex = 88;
            this.LowPhysicalActivityDbcCheckBox.Text = "Низкая физическая активность";
            this.LowPhysicalActivityDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // PoorNutritionDbcCheckBox
            // 
            this.PoorNutritionDbcCheckBox.AutoSize = true;
            this.PoorNutritionDbcCheckBox.Location = new System.Drawing.Point(6, 98);
            this.PoorNutritionDbcCheckBox.Name = "PoorNutritionDbcCheckBox";
            this.PoorNutritionDbcCheckBox.Size = new System.Drawing.Size(156, 17);
            this.PoorNutritionDbcCheckBox.TabIndex = 89;
            this.PoorNutritionDbcCheckBox.Text = "Нерациональное питание";
            this.PoorNutritionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.BMITextBox);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.ADDAKUZNumBox);
            this.tabPage5.Controls.Add(this.HypoglycemicTherapyDbcCheckBox);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.WeightLabel);
            this.tabPage5.Controls.Add(this.label6);
            this.tabPage5.Controls.Add(this.WeightAKUZNumBox);
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Controls.Add(this.HeightLabel);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.HeightAKUZNumBox);
            this.tabPage5.Controls.Add(this.label3);
            this.tabPage5.Controls.Add(this.WaistCircumferenceLabel);
            this.tabPage5.Controls.Add(this.label2);
            this.tabPage5.Controls.Add(this.WaistCircumferenceAKUZNumBox);
            this.tabPage5.Controls.Add(this.GlucoseAKUZNumBox);
            this.tabPage5.Controls.Add(this.BodyMassIndexLabel);
            this.tabPage5.Controls.Add(this.GlucoseLabel);
            this.tabPage5.Controls.Add(this.ADLabel);
            this.tabPage5.Controls.Add(this.AntihypertensiveTherapyDbcCheckBox);
            this.tabPage5.Controls.Add(this.ADSAKUZNumBox);
            this.tabPage5.Controls.Add(this.LipidLoweringTherapyDbcCheckBox);
            this.tabPage5.Controls.Add(this.label1);
            this.tabPage5.Controls.Add(this.TotalCholesterolAKUZNumBox);
            this.tabPage5.Controls.Add(this.TotalCholesterolLabel);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(547, 187);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Биологические факторы риска";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // BMITextBox
            // 
            this.BMITextBox.ForceReadOnly = true;
            this.BMITextBox.Location = new System.Drawing.Point(405, 58);
            this.BMITextBox.Name = "BMITextBox";
            this.BMITextBox.ReadOnly = true;
            this.BMITextBox.Size = new System.Drawing.Size(49, 20);
            this.BMITextBox.TabIndex = 79;
            this.BMITextBox.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(162, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(12, 13);
            this.label11.TabIndex = 42;
            this.label11.Text = "/";
            // 
            // ADDAKUZNumBox
            // 
            this.ADDAKUZNumBox.Editing = false;
            this.ADDAKUZNumBox.Location = new System.Drawing.Point(179, 6);
            this.ADDAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.ADDAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ADDAKUZNumBox.Name = "ADDAKUZNumBox";
            this.ADDAKUZNumBox.Size = new System.Drawing.Size(28, 20);
            this.ADDAKUZNumBox.TabIndex = 3;
            // 
            // HypoglycemicTherapyDbcCheckBox
            // 
            this.HypoglycemicTherapyDbcCheckBox.AutoSize = true;
            this.HypoglycemicTherapyDbcCheckBox.Location = new System.Drawing.Point(287, 113);
            this.HypoglycemicTherapyDbcCheckBox.Name = "HypoglycemicTherapyDbcCheckBox";
            this.HypoglycemicTherapyDbcCheckBox.Size = new System.Drawing.Size(172, 17);
            this.HypoglycemicTherapyDbcCheckBox.TabIndex = 19;
            this.HypoglycemicTherapyDbcCheckBox.Text = "Гипогликемическая терапия";
            this.HypoglycemicTherapyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(213, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "ммоль/л";
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(285, 36);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(29, 13);
            this.WeightLabel.TabIndex = 26;
            this.WeightLabel.Text = "Вес:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(213, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 36;
            this.label6.Text = "ммоль/л";
            // 
            // WeightAKUZNumBox
            // 
            this.WeightAKUZNumBox.Editing = false;
            this.WeightAKUZNumBox.Location = new System.Drawing.Point(320, 30);
            this.WeightAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.WeightAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
            this.WeightAKUZNumBox.Size = new System.Drawing.Size(49, 20);
            this.WeightAKUZNumBox.TabIndex = 7;
            this.WeightAKUZNumBox.TextChanged += new System.EventHandler(this.HeightOrWeight_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(375, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "см";
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(285, 59);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(34, 13);
            this.HeightLabel.TabIndex = 28;
            this.HeightLabel.Text = "Рост:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(378, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "кг";
            // 
            // HeightAKUZNumBox
            // 
            this.HeightAKUZNumBox.Editing = false;
            this.HeightAKUZNumBox.Location = new System.Drawing.Point(320, 59);
            this.HeightAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.HeightAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.HeightAKUZNumBox.Name = "HeightAKUZNumBox";
            this.HeightAKUZNumBox.Size = new System.Drawing.Size(49, 20);
            this.HeightAKUZNumBox.TabIndex = 9;
            this.HeightAKUZNumBox.TextChanged += new System.EventHandler(this.HeightOrWeight_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(213, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "см";
            // 
            // WaistCircumferenceLabel
            // 
            this.WaistCircumferenceLabel.AutoSize = true;
            this.WaistCircumferenceLabel.Location = new System.Drawing.Point(8, 61);
            this.WaistCircumferenceLabel.Name = "WaistCircumferenceLabel";
            this.WaistCircumferenceLabel.Size = new System.Drawing.Size(104, 13);
            this.WaistCircumferenceLabel.TabIndex = 30;
            this.WaistCircumferenceLabel.Text = "Окружность талии:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(460, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "кг/м2";
            // 
            // WaistCircumferenceAKUZNumBox
            // 
            this.WaistCircumferenceAKUZNumBox.Editing = false;
            this.WaistCircumferenceAKUZNumBox.Location = new System.Drawing.Point(128, 58);
            this.WaistCircumferenceAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.WaistCircumferenceAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.WaistCircumferenceAKUZNumBox.Name = "WaistCircumferenceAKUZNumBox";
            this.WaistCircumferenceAKUZNumBox.Size = new System.Drawing.Size(79, 20);
            this.WaistCircumferenceAKUZNumBox.TabIndex = 11;
            // 
            // GlucoseAKUZNumBox
            // 
            this.GlucoseAKUZNumBox.Editing = false;
            this.GlucoseAKUZNumBox.Location = new System.Drawing.Point(128, 110);
            this.GlucoseAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.GlucoseAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.GlucoseAKUZNumBox.Name = "GlucoseAKUZNumBox";
            this.GlucoseAKUZNumBox.Size = new System.Drawing.Size(79, 20);
            this.GlucoseAKUZNumBox.TabIndex = 15;
            // 
            // BodyMassIndexLabel
            // 
            this.BodyMassIndexLabel.AutoSize = true;
            this.BodyMassIndexLabel.Location = new System.Drawing.Point(414, 33);
            this.BodyMassIndexLabel.Name = "BodyMassIndexLabel";
            this.BodyMassIndexLabel.Size = new System.Drawing.Size(31, 13);
            this.BodyMassIndexLabel.TabIndex = 24;
            this.BodyMassIndexLabel.Text = "ИМТ";
            // 
            // GlucoseLabel
            // 
            this.GlucoseLabel.AutoSize = true;
            this.GlucoseLabel.Location = new System.Drawing.Point(8, 115);
            this.GlucoseLabel.Name = "GlucoseLabel";
            this.GlucoseLabel.Size = new System.Drawing.Size(54, 13);
            this.GlucoseLabel.TabIndex = 36;
            this.GlucoseLabel.Text = "Глюкоза:";
            // 
            // ADLabel
            // 
            this.ADLabel.AutoSize = true;
            this.ADLabel.Location = new System.Drawing.Point(8, 9);
            this.ADLabel.Name = "ADLabel";
            this.ADLabel.Size = new System.Drawing.Size(26, 13);
            this.ADLabel.TabIndex = 20;
            this.ADLabel.Text = "АД:";
            // 
            // AntihypertensiveTherapyDbcCheckBox
            // 
            this.AntihypertensiveTherapyDbcCheckBox.AutoSize = true;
            this.AntihypertensiveTherapyDbcCheckBox.Location = new System.Drawing.Point(287, 7);
            this.AntihypertensiveTherapyDbcCheckBox.Name = "AntihypertensiveTherapyDbcCheckBox";
            this.AntihypertensiveTherapyDbcCheckBox.Size = new System.Drawing.Size(147, 17);
            this.AntihypertensiveTherapyDbcCheckBox.TabIndex = 5;
            this.AntihypertensiveTherapyDbcCheckBox.Text = "Гипотензивная терапия";
            this.AntihypertensiveTherapyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ADSAKUZNumBox
            // 
            this.ADSAKUZNumBox.Editing = false;
            this.ADSAKUZNumBox.Location = new System.Drawing.Point(128, 6);
            this.ADSAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.ADSAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ADSAKUZNumBox.Name = "ADSAKUZNumBox";
            this.ADSAKUZNumBox.Size = new System.Drawing.Size(28, 20);
            this.ADSAKUZNumBox.TabIndex = 1;
            // 
            // LipidLoweringTherapyDbcCheckBox
            // 
            this.LipidLoweringTherapyDbcCheckBox.AutoSize = true;
            this.LipidLoweringTherapyDbcCheckBox.Location = new System.Drawing.Point(287, 87);
            this.LipidLoweringTherapyDbcCheckBox.Name = "LipidLoweringTherapyDbcCheckBox";
            this.LipidLoweringTherapyDbcCheckBox.Size = new System.Drawing.Size(179, 17);
            this.LipidLoweringTherapyDbcCheckBox.TabIndex = 17;
            this.LipidLoweringTherapyDbcCheckBox.Text = "Гиполипидемическая терапия";
            this.LipidLoweringTherapyDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(213, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "мм рт.ст";
            // 
            // TotalCholesterolAKUZNumBox
            // 
            this.TotalCholesterolAKUZNumBox.Editing = false;
            this.TotalCholesterolAKUZNumBox.Location = new System.Drawing.Point(128, 84);
            this.TotalCholesterolAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.TotalCholesterolAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.TotalCholesterolAKUZNumBox.Name = "TotalCholesterolAKUZNumBox";
            this.TotalCholesterolAKUZNumBox.Size = new System.Drawing.Size(79, 20);
            this.TotalCholesterolAKUZNumBox.TabIndex = 13;
            // 
            // TotalCholesterolLabel
            // 
            this.TotalCholesterolLabel.AutoSize = true;
            this.TotalCholesterolLabel.Location = new System.Drawing.Point(8, 84);
            this.TotalCholesterolLabel.Name = "TotalCholesterolLabel";
            this.TotalCholesterolLabel.Size = new System.Drawing.Size(106, 13);
            this.TotalCholesterolLabel.TabIndex = 32;
            this.TotalCholesterolLabel.Text = "Общий холестерин:";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.BriefPreventionCounselingDbcCheckBox);
            this.groupBox4.Controls.Add(this.GroupPreventiveCounselingDbcCheckBox);
            this.groupBox4.Controls.Add(this.DispensPostLinkBox);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.ClinicalSupervisionDbcCheckBox);
            this.groupBox4.Controls.Add(this.AdditionalInspectionDbcCheckBox);
            this.groupBox4.Controls.Add(this.TypeInspectionDbcComboBoxTbl);
            this.groupBox4.Controls.Add(this.CardiovascularRiskLabel);
            this.groupBox4.Controls.Add(this.CardiovascularRiskDbcComboBoxTbl);
            this.groupBox4.Controls.Add(this.SpaTreatmentDbcCheckBox);
            this.groupBox4.Controls.Add(this.IndepthPreventiveCounselingDbcComboBoxTbl);
            this.groupBox4.Controls.Add(this.IndepthPreventiveCounselingLabel);
            this.groupBox4.Controls.Add(this.CardiovascularRiskAccuratelyAKUZNumBox);
            this.groupBox4.Controls.Add(this.SchoolPatientLabel);
            this.groupBox4.Controls.Add(this.SchoolPatientDbcComboBoxTbl);
            this.groupBox4.Location = new System.Drawing.Point(6, 349);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(552, 215);
            this.groupBox4.TabIndex = 64;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Группа здоровья";
            // 
            // BriefPreventionCounselingDbcCheckBox
            // 
            this.BriefPreventionCounselingDbcCheckBox.AutoSize = true;
            this.BriefPreventionCounselingDbcCheckBox.Location = new System.Drawing.Point(10, 162);
            this.BriefPreventionCounselingDbcCheckBox.Name = "BriefPreventionCounselingDbcCheckBox";
            this.BriefPreventionCounselingDbcCheckBox.Size = new System.Drawing.Size(264, 17);
            this.BriefPreventionCounselingDbcCheckBox.TabIndex = 87;
            this.BriefPreventionCounselingDbcCheckBox.Text = "Краткое профилактическое консультирование";
            this.BriefPreventionCounselingDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // GroupPreventiveCounselingDbcCheckBox
            // 
            this.GroupPreventiveCounselingDbcCheckBox.AutoSize = true;
            this.GroupPreventiveCounselingDbcCheckBox.Location = new System.Drawing.Point(10, 139);
            this.GroupPreventiveCounselingDbcCheckBox.Name = "GroupPreventiveCounselingDbcCheckBox";
            this.GroupPreventiveCounselingDbcCheckBox.Size = new System.Drawing.Size(276, 17);
            this.GroupPreventiveCounselingDbcCheckBox.TabIndex = 86;
            this.GroupPreventiveCounselingDbcCheckBox.Text = "Профилактическое консультирование групповое";
            this.GroupPreventiveCounselingDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DispensPostLinkBox
            // 
            this.DispensPostLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DispensPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispensPostLinkBox.EnteredText = "";
            this.DispensPostLinkBox.Location = new System.Drawing.Point(199, 19);
            this.DispensPostLinkBox.Name = "DispensPostLinkBox";
            this.DispensPostLinkBox.Size = new System.Drawing.Size(349, 20);
            this.DispensPostLinkBox.TabIndex = 57;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(331, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 13);
            this.label8.TabIndex = 56;
            this.label8.Text = "%";
            // 
            // ClinicalSupervisionDbcCheckBox
            // 
            this.ClinicalSupervisionDbcCheckBox.AutoSize = true;
            this.ClinicalSupervisionDbcCheckBox.Location = new System.Drawing.Point(9, 22);
            this.ClinicalSupervisionDbcCheckBox.Name = "ClinicalSupervisionDbcCheckBox";
            this.ClinicalSupervisionDbcCheckBox.Size = new System.Drawing.Size(169, 17);
            this.ClinicalSupervisionDbcCheckBox.TabIndex = 53;
            this.ClinicalSupervisionDbcCheckBox.Text = "Диспансерное наблюдение ";
            this.ClinicalSupervisionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // AdditionalInspectionDbcCheckBox
            // 
            this.AdditionalInspectionDbcCheckBox.AutoSize = true;
            this.AdditionalInspectionDbcCheckBox.Location = new System.Drawing.Point(9, 47);
            this.AdditionalInspectionDbcCheckBox.Name = "AdditionalInspectionDbcCheckBox";
            this.AdditionalInspectionDbcCheckBox.Size = new System.Drawing.Size(187, 17);
            this.AdditionalInspectionDbcCheckBox.TabIndex = 51;
            this.AdditionalInspectionDbcCheckBox.Text = "Дополнительное обследование";
            this.AdditionalInspectionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // TypeInspectionDbcComboBoxTbl
            // 
            this.TypeInspectionDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TypeInspectionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TypeInspectionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeInspectionDbcComboBoxTbl.FormattingEnabled = true;
            this.TypeInspectionDbcComboBoxTbl.Location = new System.Drawing.Point(199, 45);
            this.TypeInspectionDbcComboBoxTbl.Name = "TypeInspectionDbcComboBoxTbl";
            this.TypeInspectionDbcComboBoxTbl.Size = new System.Drawing.Size(349, 21);
            this.TypeInspectionDbcComboBoxTbl.TabIndex = 55;
            // 
            // CardiovascularRiskLabel
            // 
            this.CardiovascularRiskLabel.AutoSize = true;
            this.CardiovascularRiskLabel.Location = new System.Drawing.Point(7, 79);
            this.CardiovascularRiskLabel.Name = "CardiovascularRiskLabel";
            this.CardiovascularRiskLabel.Size = new System.Drawing.Size(151, 13);
            this.CardiovascularRiskLabel.TabIndex = 44;
            this.CardiovascularRiskLabel.Text = "Сердечно-сосудистый риск :";
            // 
            // CardiovascularRiskDbcComboBoxTbl
            // 
            this.CardiovascularRiskDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CardiovascularRiskDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CardiovascularRiskDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CardiovascularRiskDbcComboBoxTbl.FormattingEnabled = true;
            this.CardiovascularRiskDbcComboBoxTbl.Location = new System.Drawing.Point(352, 71);
            this.CardiovascularRiskDbcComboBoxTbl.Name = "CardiovascularRiskDbcComboBoxTbl";
            this.CardiovascularRiskDbcComboBoxTbl.Size = new System.Drawing.Size(196, 21);
            this.CardiovascularRiskDbcComboBoxTbl.TabIndex = 45;
            // 
            // SpaTreatmentDbcCheckBox
            // 
            this.SpaTreatmentDbcCheckBox.AutoSize = true;
            this.SpaTreatmentDbcCheckBox.Location = new System.Drawing.Point(291, 188);
            this.SpaTreatmentDbcCheckBox.Name = "SpaTreatmentDbcCheckBox";
            this.SpaTreatmentDbcCheckBox.Size = new System.Drawing.Size(179, 17);
            this.SpaTreatmentDbcCheckBox.TabIndex = 49;
            this.SpaTreatmentDbcCheckBox.Text = "Санаторно-курортное лечение";
            this.SpaTreatmentDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // IndepthPreventiveCounselingDbcComboBoxTbl
            // 
            this.IndepthPreventiveCounselingDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.IndepthPreventiveCounselingDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.IndepthPreventiveCounselingDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IndepthPreventiveCounselingDbcComboBoxTbl.FormattingEnabled = true;
            this.IndepthPreventiveCounselingDbcComboBoxTbl.Location = new System.Drawing.Point(199, 110);
            this.IndepthPreventiveCounselingDbcComboBoxTbl.Name = "IndepthPreventiveCounselingDbcComboBoxTbl";
            this.IndepthPreventiveCounselingDbcComboBoxTbl.Size = new System.Drawing.Size(349, 21);
            this.IndepthPreventiveCounselingDbcComboBoxTbl.TabIndex = 41;
            // 
            // IndepthPreventiveCounselingLabel
            // 
            this.IndepthPreventiveCounselingLabel.Location = new System.Drawing.Point(6, 102);
            this.IndepthPreventiveCounselingLabel.Name = "IndepthPreventiveCounselingLabel";
            this.IndepthPreventiveCounselingLabel.Size = new System.Drawing.Size(187, 34);
            this.IndepthPreventiveCounselingLabel.TabIndex = 40;
            this.IndepthPreventiveCounselingLabel.Text = "Углубленное профилактическое консультирование:";
            // 
            // CardiovascularRiskAccuratelyAKUZNumBox
            // 
            this.CardiovascularRiskAccuratelyAKUZNumBox.Editing = false;
            this.CardiovascularRiskAccuratelyAKUZNumBox.Location = new System.Drawing.Point(199, 72);
            this.CardiovascularRiskAccuratelyAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.CardiovascularRiskAccuratelyAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.CardiovascularRiskAccuratelyAKUZNumBox.Name = "CardiovascularRiskAccuratelyAKUZNumBox";
            this.CardiovascularRiskAccuratelyAKUZNumBox.Size = new System.Drawing.Size(126, 20);
            this.CardiovascularRiskAccuratelyAKUZNumBox.TabIndex = 47;
            // 
            // SchoolPatientLabel
            // 
            this.SchoolPatientLabel.AutoSize = true;
            this.SchoolPatientLabel.Location = new System.Drawing.Point(6, 189);
            this.SchoolPatientLabel.Name = "SchoolPatientLabel";
            this.SchoolPatientLabel.Size = new System.Drawing.Size(93, 13);
            this.SchoolPatientLabel.TabIndex = 42;
            this.SchoolPatientLabel.Text = "Школа пациента:";
            // 
            // SchoolPatientDbcComboBoxTbl
            // 
            this.SchoolPatientDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SchoolPatientDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SchoolPatientDbcComboBoxTbl.FormattingEnabled = true;
            this.SchoolPatientDbcComboBoxTbl.Location = new System.Drawing.Point(199, 186);
            this.SchoolPatientDbcComboBoxTbl.Name = "SchoolPatientDbcComboBoxTbl";
            this.SchoolPatientDbcComboBoxTbl.Size = new System.Drawing.Size(86, 21);
            this.SchoolPatientDbcComboBoxTbl.TabIndex = 43;
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(10, 573);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 61;
            this.PostLabel.Text = "Должность:";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(84, 570);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(468, 20);
            this.PostVCLibLinkBox.TabIndex = 63;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(561, 598);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Медицинские мероприятия";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 23);
            this.button2.TabIndex = 22;
            this.button2.Text = "Заполнить";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.AppointmentsDataGrid);
            this.groupBox1.Location = new System.Drawing.Point(6, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 557);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Выполнение медицинских мероприятий";
            // 
            // AppointmentsDataGrid
            // 
            this.AppointmentsDataGrid.ActionButtonsVisibility = true;
            this.AppointmentsDataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.AppointmentsDataGrid.CanAddObjects = false;
            this.AppointmentsDataGrid.CanDeleteObjects = false;
            this.AppointmentsDataGrid.Context = null;
            this.AppointmentsDataGrid.DataObject = null;
            this.AppointmentsDataGrid.ForceEditable = false;
            this.AppointmentsDataGrid.ForceReadOnly = false;
            this.AppointmentsDataGrid.Location = new System.Drawing.Point(6, 19);
            this.AppointmentsDataGrid.Name = "AppointmentsDataGrid";
            this.AppointmentsDataGrid.ParentControl = null;
            this.AppointmentsDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AppointmentsDataGrid.Size = new System.Drawing.Size(530, 532);
            this.AppointmentsDataGrid.StyleType = null;
            this.AppointmentsDataGrid.TabIndex = 17;
            // 
            // RouteMapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(575, 634);
            this.MinimumSize = new System.Drawing.Size(575, 634);
            this.Name = "RouteMapForm";
            this.Size = new System.Drawing.Size(575, 634);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AppointmentsDataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private PriteTra.UI.DbcCheckBox HypoglycemicTherapyDbcCheckBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label WeightLabel;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label HeightLabel;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label WaistCircumferenceLabel;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.AKUZNumBox WaistCircumferenceAKUZNumBox;
        private PriteTra.UI.AKUZNumBox GlucoseAKUZNumBox;
        private System.Windows.Forms.Label BodyMassIndexLabel;
        private System.Windows.Forms.Label GlucoseLabel;
        private System.Windows.Forms.Label ADLabel;
        private PriteTra.UI.DbcCheckBox AntihypertensiveTherapyDbcCheckBox;
        private PriteTra.UI.AKUZNumBox ADSAKUZNumBox;
        private PriteTra.UI.DbcCheckBox LipidLoweringTherapyDbcCheckBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.AKUZNumBox TotalCholesterolAKUZNumBox;
        private System.Windows.Forms.Label TotalCholesterolLabel;
        private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.UI.VCLibLinkBox DispensPostLinkBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcCheckBox ClinicalSupervisionDbcCheckBox;
        private PriteTra.UI.DbcCheckBox AdditionalInspectionDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl TypeInspectionDbcComboBoxTbl;
        private System.Windows.Forms.Label CardiovascularRiskLabel;
        private PriteTra.UI.DbcComboBoxTbl CardiovascularRiskDbcComboBoxTbl;
        private PriteTra.UI.DbcCheckBox SpaTreatmentDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl IndepthPreventiveCounselingDbcComboBoxTbl;
        private System.Windows.Forms.Label IndepthPreventiveCounselingLabel;
        private PriteTra.UI.AKUZNumBox CardiovascularRiskAccuratelyAKUZNumBox;
        private System.Windows.Forms.Label SchoolPatientLabel;
        private PriteTra.UI.DbcComboBoxTbl SchoolPatientDbcComboBoxTbl;
        private System.Windows.Forms.Label PostLabel;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcDataGridView AppointmentsDataGrid;
        private PriteTra.UI.DbcCheckBox SuspectStenocardiaDbcCheckBox;
        private PriteTra.UI.DbcCheckBox DuplexScanningBrachiocephalicDbcCheckBox;
        private PriteTra.UI.DbcCheckBox StatementPreventiveCounselingDbcCheckBox;
        private PriteTra.UI.DbcCheckBox SuspectedPulmonaryDiseaseDbcCheckBox;
        private PriteTra.UI.DbcCheckBox StatementEsophagogastroduodenoscopyDbcCheckBox;
        private PriteTra.UI.DbcCheckBox StatementConsultationSecondPhaseDbcCheckBox;
        private PriteTra.UI.DbcCheckBox StatementConsultationOutsideDbcCheckBox;
        private PriteTra.UI.DbcCheckBox SmokingDbcCheckBox;
        private PriteTra.UI.DbcCheckBox RiskAlcoholDbcCheckBox;
        private PriteTra.UI.DbcCheckBox AlcoholDependenceDbcCheckBox;
        private PriteTra.UI.DbcCheckBox LowPhysicalActivityDbcCheckBox;
        private PriteTra.UI.DbcCheckBox PoorNutritionDbcCheckBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcComboBoxTbl BurdeningMalignancyComboBox;
        private PriteTra.UI.DbcComboBoxTbl HistoryCirculatorySystemComboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcTextBox BurdeningMalignancyTextBox;
        private PriteTra.UI.DbcTextBox HistoryCirculatorySystemTextBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.AKUZNumBox ADDAKUZNumBox;
        private System.Windows.Forms.Button button2;
        private PriteTra.UI.DbcCheckBox StressCheckBox;
        private PriteTra.UI.DbcCheckBox NarcoticRiskCheckBox;
        private PriteTra.UI.DbcCheckBox IschemicProblemSuspectedDbcCheckBox;
        private PriteTra.UI.DbcCheckBox BriefPreventionCounselingDbcCheckBox;
        private PriteTra.UI.DbcCheckBox GroupPreventiveCounselingDbcCheckBox;
        private PriteTra.UI.DbcTextBox BMITextBox;
    }
}
