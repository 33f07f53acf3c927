using System;

namespace AKUZ.Client
{
    partial class RouteMapSportForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
        private System.Windows.Forms.Label RecordDateLabel;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label PostLabel;
        private PriteTra.UI.DbcComboBoxTbl SportDegreeDbcComboBoxTbl;
        private System.Windows.Forms.Label SportDegreeLabel;
        private PriteTra.UI.VCLibLinkBox SportsCompetitionsVCLibLinkBox;
        private System.Windows.Forms.Label SportsCompetitionsLabel;
        private PriteTra.UI.DbcComboBoxTbl AllowConclusionDbcComboBoxTbl;
        private System.Windows.Forms.Label AllowConclusionLabel;
        private AKUZ.Client.PatientInfoForm patientInfoForm1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage GeneralInformationPage;
        private System.Windows.Forms.TabPage PhysicalStatsEstimationTabPage;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox LatestExaminationDateBox;
        private PriteTra.UI.VCLibDateBox RecordTimeVCLibDateBox;
        private System.Windows.Forms.Panel panel4;
        private PriteTra.UI.DbcLabel AgeLabel;
        private System.Windows.Forms.Label DateTextLabel;
        private System.Windows.Forms.GroupBox HealthStateEstimationGroupBox;
        private PriteTra.UI.DbcTextBox HealthStateEstimationDbcTextBox;
        private System.Windows.Forms.GroupBox TrainigStateEstimationGroupBox;
        private PriteTra.UI.DbcTextBox TrainigStateEstimationDbcTextBox;
        private System.Windows.Forms.TabPage ConclusionTabPage;
        private PriteTra.UI.DbcTextBox TreatmentNeededReasonDbcTextBox;
        private PriteTra.UI.DbcCheckBox TreatmentNeededDbcCheckBox;
        private PriteTra.UI.DbcTextBox IsTreatedDbcTextBox;
        private PriteTra.UI.DbcCheckBox IsTreatedDbcCheckBox;
        private System.Windows.Forms.TabPage RecommendationsTabPage;
        private PriteTra.UI.DbcTextBox RecommendationsDbcTextBox;
        private PriteTra.UI.DbcTextBox TrainingRegularityDbcTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.VCLibLinkBox OrganisationVCLibLinkBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcTextBox CoachFIODbcTextBox;
        private PriteTra.UI.DbcCheckBox CompetitionParticipationDbcTextBox;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.TabPage CardioDiagnosticsResult;
        private System.Windows.Forms.TabControl PhysTabControl;
        private System.Windows.Forms.TabPage PHStandardTabPage;
        private System.Windows.Forms.TabPage PHAdvancedTabPage;
        private System.Windows.Forms.Button EpicrisViewButton;
        #region Антропометрия
        private PriteTra.UI.AKUZNumBox SpirometryAKUZNumBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.AKUZNumBox SpanAKUZNumBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ChestGirthLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label DynamometryLeftLabel;
        private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
        private System.Windows.Forms.Label HeightLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label WeightLabel;
        private PriteTra.UI.AKUZNumBox DynamometryLeftAKUZNumBox;
        private System.Windows.Forms.Label DynamometryBackLabel;
        private PriteTra.UI.AKUZNumBox ChestGirthExhaleAKUZNumBox;
        private PriteTra.UI.AKUZNumBox DynamometryRightAKUZNumBox;
        private PriteTra.UI.DbcTextBox ChestGirthDbcTextBox;
        private PriteTra.UI.AKUZNumBox DynamometryBackAKUZNumBox;
        private System.Windows.Forms.Label ChestGirthExhaleLabel;
        private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
        private System.Windows.Forms.Label ChestGirthInhaleLabel;
        private PriteTra.UI.AKUZNumBox ChestGirthInhaleAKUZNumBox;
        private System.Windows.Forms.Label DynamometryRightLabel;
        #endregion
        #region Антропометрия расширенная
        private PriteTra.UI.AKUZNumBox SagittalRidgeNum;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private PriteTra.UI.AKUZNumBox HeightNum;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.AKUZNumBox DynamometryRightNum;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private PriteTra.UI.AKUZNumBox ShinSizeRightNum;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.AKUZNumBox PelvicRangeNum;
        private PriteTra.UI.AKUZNumBox ShoulderRangeNum;
        private PriteTra.UI.AKUZNumBox WeightNum;
        private PriteTra.UI.AKUZNumBox NeckSizeNum;
        private PriteTra.UI.AKUZNumBox ShinSizeLeftNum;
        private PriteTra.UI.AKUZNumBox FrontalRidgeNum;
        private PriteTra.UI.AKUZNumBox HeightSitNum;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private PriteTra.UI.AKUZNumBox ChestGirthNum;
        private PriteTra.UI.AKUZNumBox ChestGirthInhaleNum;
        private PriteTra.UI.AKUZNumBox ChestGirthPauseNum;
        private PriteTra.UI.AKUZNumBox ChestGirthExhaleNum;
        private PriteTra.UI.AKUZNumBox DynamometryBackNum;
        private PriteTra.UI.AKUZNumBox DynamometryLeftNum;
        private System.Windows.Forms.Label label35;
        private PriteTra.UI.AKUZNumBox SpanNum;
        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcTextBox RestrictionsTextBox;
        private PriteTra.UI.DbcBitCheckedListBox PermissionsDbcBitCheckedListBox;
        private PriteTra.UI.VCLibListView ProbesListView;
        private System.Windows.Forms.ColumnHeader ProcedureHeader;
        private System.Windows.Forms.ColumnHeader DatetimeHeader;
        private System.Windows.Forms.LinkLabel ProbeAddLinkLabel;
        private System.Windows.Forms.ContextMenuStrip ProbeMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem SquatsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LetunovMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RuffierMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcTextBox CardioDiagnosticsResultDbcTextBox;
        private System.Windows.Forms.Label label38;
        private PriteTra.UI.AKUZNumBox HipGirthRightNumBox;
        private PriteTra.UI.AKUZNumBox ShoulderGirthRightStrainNumBox;
        private PriteTra.UI.AKUZNumBox ShoulderGirthRightCalmNumBox;
        private PriteTra.UI.AKUZNumBox HipGirthLeftNumBox;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label39;
        private PriteTra.UI.AKUZNumBox ShoulderGirthLeftStrainNumBox;
        private PriteTra.UI.AKUZNumBox ShoulderGirthLeftCalmNumBox;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private PriteTra.UI.AKUZNumBox LungsLifeVolumeNumBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.LinkLabel ProbeDelLinkLabel;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.DbcTextBox PhysicalDevelopmentEstimationDbcTextBox;
        private PriteTra.UI.DbcLabel DateBeforeDbcLabel;
        private PriteTra.UI.VCLibDateBox AdmissionDateVcLibDateBox;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором Windows Form

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.RecordDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.SportDegreeLabel = new System.Windows.Forms.Label();
            this.SportsCompetitionsLabel = new System.Windows.Forms.Label();
            this.AllowConclusionLabel = new System.Windows.Forms.Label();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SportDegreeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SportsCompetitionsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AllowConclusionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.patientInfoForm1 = new AKUZ.Client.PatientInfoForm();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CoachFIODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.OrganisationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LatestExaminationDateBox = new PriteTra.UI.VCLibDateBox();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.DateTextLabel = new System.Windows.Forms.Label();
            this.RecordTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.GeneralInformationPage = new System.Windows.Forms.TabPage();
            this.PhysTabControl = new System.Windows.Forms.TabControl();
            this.PHStandardTabPage = new System.Windows.Forms.TabPage();
            this.SpirometryAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SpanAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ChestGirthLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DynamometryLeftLabel = new System.Windows.Forms.Label();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.DynamometryLeftAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DynamometryBackLabel = new System.Windows.Forms.Label();
            this.ChestGirthExhaleAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DynamometryRightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChestGirthDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DynamometryBackAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChestGirthExhaleLabel = new System.Windows.Forms.Label();
            this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChestGirthInhaleLabel = new System.Windows.Forms.Label();
            this.ChestGirthInhaleAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DynamometryRightLabel = new System.Windows.Forms.Label();
            this.PHAdvancedTabPage = new System.Windows.Forms.TabPage();
            this.LungsLifeVolumeNumBox = new PriteTra.UI.AKUZNumBox();
            this.HipGirthRightNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChestGirthNum = new PriteTra.UI.AKUZNumBox();
            this.ShinSizeRightNum = new PriteTra.UI.AKUZNumBox();
            this.label23 = new System.Windows.Forms.Label();
            this.PelvicRangeNum = new PriteTra.UI.AKUZNumBox();
            this.ShoulderRangeNum = new PriteTra.UI.AKUZNumBox();
            this.WeightNum = new PriteTra.UI.AKUZNumBox();
            this.NeckSizeNum = new PriteTra.UI.AKUZNumBox();
            this.SpanNum = new PriteTra.UI.AKUZNumBox();
            this.ShinSizeLeftNum = new PriteTra.UI.AKUZNumBox();
            this.ChestGirthInhaleNum = new PriteTra.UI.AKUZNumBox();
            this.ChestGirthPauseNum = new PriteTra.UI.AKUZNumBox();
            this.ChestGirthExhaleNum = new PriteTra.UI.AKUZNumBox();
            this.ShoulderGirthLeftStrainNumBox = new PriteTra.UI.AKUZNumBox();
            this.DynamometryBackNum = new PriteTra.UI.AKUZNumBox();
            this.ShoulderGirthLeftCalmNumBox = new PriteTra.UI.AKUZNumBox();
            this.ShoulderGirthRightStrainNumBox = new PriteTra.UI.AKUZNumBox();
            this.ShoulderGirthRightCalmNumBox = new PriteTra.UI.AKUZNumBox();
            this.HipGirthLeftNumBox = new PriteTra.UI.AKUZNumBox();
            this.DynamometryLeftNum = new PriteTra.UI.AKUZNumBox();
            this.FrontalRidgeNum = new PriteTra.UI.AKUZNumBox();
            this.HeightSitNum = new PriteTra.UI.AKUZNumBox();
            this.HeightNum = new PriteTra.UI.AKUZNumBox();
            this.SagittalRidgeNum = new PriteTra.UI.AKUZNumBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.DynamometryRightNum = new PriteTra.UI.AKUZNumBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.EpicrisViewButton = new System.Windows.Forms.Button();
            this.CompetitionParticipationDbcTextBox = new PriteTra.UI.DbcCheckBox();
            this.TrainingRegularityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.PhysicalStatsEstimationTabPage = new System.Windows.Forms.TabPage();
            this.HealthStateEstimationGroupBox = new System.Windows.Forms.GroupBox();
            this.HealthStateEstimationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PhysicalDevelopmentEstimationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TrainigStateEstimationGroupBox = new System.Windows.Forms.GroupBox();
            this.TrainigStateEstimationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CardioDiagnosticsResult = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CardioDiagnosticsResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProbesListView = new PriteTra.UI.VCLibListView();
            this.ProcedureHeader = new System.Windows.Forms.ColumnHeader();
            this.DatetimeHeader = new System.Windows.Forms.ColumnHeader();
            this.ProbeDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ProbeAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ConclusionTabPage = new System.Windows.Forms.TabPage();
            this.PermissionsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.IsTreatedDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsTreatedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TreatmentNeededReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TreatmentNeededDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RecommendationsTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RestrictionsTextBox = new PriteTra.UI.DbcTextBox();
            this.RecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ProbeMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SquatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LetunovMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RuffierMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdmissionDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateBeforeDbcLabel = new PriteTra.UI.DbcLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.GeneralInformationPage.SuspendLayout();
            this.PhysTabControl.SuspendLayout();
            this.PHStandardTabPage.SuspendLayout();
            this.PHAdvancedTabPage.SuspendLayout();
            this.panel4.SuspendLayout();
            this.PhysicalStatsEstimationTabPage.SuspendLayout();
            this.HealthStateEstimationGroupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.TrainigStateEstimationGroupBox.SuspendLayout();
            this.CardioDiagnosticsResult.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.ConclusionTabPage.SuspendLayout();
            this.RecommendationsTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.ProbeMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordDateLabel
            // 
            this.RecordDateLabel.AutoSize = true;
            this.RecordDateLabel.Location = new System.Drawing.Point(15, 83);
            this.RecordDateLabel.Name = "RecordDateLabel";
            this.RecordDateLabel.Size = new System.Drawing.Size(119, 13);
            this.RecordDateLabel.TabIndex = 0;
            this.RecordDateLabel.Text = "Дата и время записи:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(15, 107);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(115, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Ответственный врач:";
            // 
            // SportDegreeLabel
            // 
            this.SportDegreeLabel.AutoSize = true;
            this.SportDegreeLabel.Location = new System.Drawing.Point(6, 37);
            this.SportDegreeLabel.Name = "SportDegreeLabel";
            this.SportDegreeLabel.Size = new System.Drawing.Size(111, 13);
            this.SportDegreeLabel.TabIndex = 34;
            this.SportDegreeLabel.Text = "Спортивный разряд:";
            // 
            // SportsCompetitionsLabel
            // 
            this.SportsCompetitionsLabel.AutoSize = true;
            this.SportsCompetitionsLabel.Location = new System.Drawing.Point(6, 13);
            this.SportsCompetitionsLabel.Name = "SportsCompetitionsLabel";
            this.SportsCompetitionsLabel.Size = new System.Drawing.Size(67, 13);
            this.SportsCompetitionsLabel.TabIndex = 38;
            this.SportsCompetitionsLabel.Text = "Вид спорта:";
            // 
            // AllowConclusionLabel
            // 
            this.AllowConclusionLabel.AutoSize = true;
            this.AllowConclusionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AllowConclusionLabel.Location = new System.Drawing.Point(6, 422);
            this.AllowConclusionLabel.Name = "AllowConclusionLabel";
            this.AllowConclusionLabel.Size = new System.Drawing.Size(135, 13);
            this.AllowConclusionLabel.TabIndex = 40;
            this.AllowConclusionLabel.Text = "Заключение допуска:";
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(226, 79);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(145, 20);
            this.RecordDateVCLibDateBox.TabIndex = 3;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.ForceReadOnly = true;
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(226, 103);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(244, 20);
            this.PostVCLibLinkBox.TabIndex = 5;
            // 
            // SportDegreeDbcComboBoxTbl
            // 
            this.SportDegreeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SportDegreeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SportDegreeDbcComboBoxTbl.FormattingEnabled = true;
            this.SportDegreeDbcComboBoxTbl.Location = new System.Drawing.Point(188, 33);
            this.SportDegreeDbcComboBoxTbl.Name = "SportDegreeDbcComboBoxTbl";
            this.SportDegreeDbcComboBoxTbl.Size = new System.Drawing.Size(352, 21);
            this.SportDegreeDbcComboBoxTbl.TabIndex = 1;
            // 
            // SportsCompetitionsVCLibLinkBox
            // 
            this.SportsCompetitionsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SportsCompetitionsVCLibLinkBox.EnteredText = "";
            this.SportsCompetitionsVCLibLinkBox.Location = new System.Drawing.Point(188, 9);
            this.SportsCompetitionsVCLibLinkBox.Name = "SportsCompetitionsVCLibLinkBox";
            this.SportsCompetitionsVCLibLinkBox.Size = new System.Drawing.Size(352, 20);
            this.SportsCompetitionsVCLibLinkBox.TabIndex = 0;
            // 
            // AllowConclusionDbcComboBoxTbl
            // 
            this.AllowConclusionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AllowConclusionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AllowConclusionDbcComboBoxTbl.FormattingEnabled = true;
            this.AllowConclusionDbcComboBoxTbl.Location = new System.Drawing.Point(147, 418);
            this.AllowConclusionDbcComboBoxTbl.Name = "AllowConclusionDbcComboBoxTbl";
            this.AllowConclusionDbcComboBoxTbl.Size = new System.Drawing.Size(212, 21);
            this.AllowConclusionDbcComboBoxTbl.TabIndex = 4;
            this.AllowConclusionDbcComboBoxTbl.OnEdited += new System.EventHandler(this.AllowConclusionDbcComboBoxTbl_OnEdited);
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.patientInfoForm1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.InModalState = false;
            this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new System.Drawing.Point(3, 3);
            this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 56);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new System.Drawing.Size(559, 56);
            this.patientInfoForm1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.patientInfoForm1);
            this.panel1.Location = new System.Drawing.Point(5, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(564, 62);
            this.panel1.TabIndex = 43;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.tabControl2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(573, 901);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.PrintButton);
            this.panel3.Controls.Add(this.CoachFIODbcTextBox);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.OrganisationVCLibLinkBox);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.LatestExaminationDateBox);
            this.panel3.Controls.Add(this.AgeLabel);
            this.panel3.Controls.Add(this.DateTextLabel);
            this.panel3.Controls.Add(this.RecordTimeVCLibDateBox);
            this.panel3.Controls.Add(this.PostVCLibLinkBox);
            this.panel3.Controls.Add(this.PostLabel);
            this.panel3.Controls.Add(this.RecordDateLabel);
            this.panel3.Controls.Add(this.RecordDateVCLibDateBox);
            this.panel3.Location = new System.Drawing.Point(5, 136);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(562, 184);
            this.panel3.TabIndex = 0;
            // 
            // PrintButton
            // 
            this.PrintButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrintButton.Location = new System.Drawing.Point(12, 151);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(511, 25);
            this.PrintButton.TabIndex = 60;
            this.PrintButton.Text = "Распечатать карту";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CoachFIODbcTextBox
            // 
            this.CoachFIODbcTextBox.ForceReadOnly = true;
            this.CoachFIODbcTextBox.Location = new System.Drawing.Point(226, 33);
            this.CoachFIODbcTextBox.Name = "CoachFIODbcTextBox";
            this.CoachFIODbcTextBox.Size = new System.Drawing.Size(261, 20);
            this.CoachFIODbcTextBox.TabIndex = 57;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(15, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 56;
            this.label11.Tag = "";
            this.label11.Text = "ФИО тренера: ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(15, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(141, 13);
            this.label12.TabIndex = 54;
            this.label12.Tag = "";
            this.label12.Text = "Спортивная организация: ";
            // 
            // OrganisationVCLibLinkBox
            // 
            this.OrganisationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OrganisationVCLibLinkBox.EnteredText = "";
            this.OrganisationVCLibLinkBox.ForceReadOnly = true;
            this.OrganisationVCLibLinkBox.Location = new System.Drawing.Point(226, 7);
            this.OrganisationVCLibLinkBox.Name = "OrganisationVCLibLinkBox";
            this.OrganisationVCLibLinkBox.Size = new System.Drawing.Size(261, 20);
            this.OrganisationVCLibLinkBox.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(190, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "Дата последнего медобследования";
            // 
            // LatestExaminationDateBox
            // 
            this.LatestExaminationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LatestExaminationDateBox.EditTextInShortDateFromat = true;
            this.LatestExaminationDateBox.Location = new System.Drawing.Point(226, 127);
            this.LatestExaminationDateBox.Name = "LatestExaminationDateBox";
            this.LatestExaminationDateBox.Size = new System.Drawing.Size(145, 20);
            this.LatestExaminationDateBox.TabIndex = 6;
            // 
            // AgeLabel
            // 
            this.AgeLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.ForeColor = System.Drawing.Color.Black;
            this.AgeLabel.Location = new System.Drawing.Point(226, 59);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(26, 13);
            this.AgeLabel.TabIndex = 2;
            this.AgeLabel.Text = "Age";
            // 
            // DateTextLabel
            // 
            this.DateTextLabel.AutoSize = true;
            this.DateTextLabel.ForeColor = System.Drawing.Color.Black;
            this.DateTextLabel.Location = new System.Drawing.Point(15, 59);
            this.DateTextLabel.Name = "DateTextLabel";
            this.DateTextLabel.Size = new System.Drawing.Size(155, 13);
            this.DateTextLabel.TabIndex = 47;
            this.DateTextLabel.Tag = "";
            this.DateTextLabel.Text = "Возраст на дату обращения: ";
            // 
            // RecordTimeVCLibDateBox
            // 
            this.RecordTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecordTimeVCLibDateBox.ButtonVisible = false;
            this.RecordTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.RecordTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.RecordTimeVCLibDateBox.Location = new System.Drawing.Point(376, 79);
            this.RecordTimeVCLibDateBox.Name = "RecordTimeVCLibDateBox";
            this.RecordTimeVCLibDateBox.Size = new System.Drawing.Size(111, 20);
            this.RecordTimeVCLibDateBox.TabIndex = 4;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.GeneralInformationPage);
            this.tabControl2.Controls.Add(this.PhysicalStatsEstimationTabPage);
            this.tabControl2.Controls.Add(this.CardioDiagnosticsResult);
            this.tabControl2.Controls.Add(this.ConclusionTabPage);
            this.tabControl2.Controls.Add(this.RecommendationsTabPage);
            this.tabControl2.Location = new System.Drawing.Point(3, 326);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(565, 572);
            this.tabControl2.TabIndex = 1;
            // 
            // GeneralInformationPage
            // 
            this.GeneralInformationPage.Controls.Add(this.PhysTabControl);
            this.GeneralInformationPage.Controls.Add(this.panel4);
            this.GeneralInformationPage.Location = new System.Drawing.Point(4, 22);
            this.GeneralInformationPage.Name = "GeneralInformationPage";
            this.GeneralInformationPage.Padding = new System.Windows.Forms.Padding(3);
            this.GeneralInformationPage.Size = new System.Drawing.Size(557, 546);
            this.GeneralInformationPage.TabIndex = 0;
            this.GeneralInformationPage.Text = "Общая информация";
            this.GeneralInformationPage.UseVisualStyleBackColor = true;
            // 
            // PhysTabControl
            // 
            this.PhysTabControl.Controls.Add(this.PHStandardTabPage);
            this.PhysTabControl.Controls.Add(this.PHAdvancedTabPage);
            this.PhysTabControl.Location = new System.Drawing.Point(7, 172);
            this.PhysTabControl.Name = "PhysTabControl";
            this.PhysTabControl.SelectedIndex = 0;
            this.PhysTabControl.Size = new System.Drawing.Size(547, 371);
            this.PhysTabControl.TabIndex = 0;
            // 
            // PHStandardTabPage
            // 
            this.PHStandardTabPage.Controls.Add(this.SpirometryAKUZNumBox);
            this.PHStandardTabPage.Controls.Add(this.label8);
            this.PHStandardTabPage.Controls.Add(this.label7);
            this.PHStandardTabPage.Controls.Add(this.label6);
            this.PHStandardTabPage.Controls.Add(this.SpanAKUZNumBox);
            this.PHStandardTabPage.Controls.Add(this.label2);
            this.PHStandardTabPage.Controls.Add(this.ChestGirthLabel);
            this.PHStandardTabPage.Controls.Add(this.label5);
            this.PHStandardTabPage.Controls.Add(this.DynamometryLeftLabel);
            this.PHStandardTabPage.Controls.Add(this.HeightAKUZNumBox);
            this.PHStandardTabPage.Controls.Add(this.HeightLabel);
            this.PHStandardTabPage.Controls.Add(this.label4);
            this.PHStandardTabPage.Controls.Add(this.WeightLabel);
            this.PHStandardTabPage.Controls.Add(this.DynamometryLeftAKUZNumBox);
            this.PHStandardTabPage.Controls.Add(this.DynamometryBackLabel);
            this.PHStandardTabPage.Controls.Add(this.ChestGirthExhaleAKUZNumBox);
            this.PHStandardTabPage.Controls.Add(this.DynamometryRightAKUZNumBox);
            this.PHStandardTabPage.Controls.Add(this.ChestGirthDbcTextBox);
            this.PHStandardTabPage.Controls.Add(this.DynamometryBackAKUZNumBox);
            this.PHStandardTabPage.Controls.Add(this.ChestGirthExhaleLabel);
            this.PHStandardTabPage.Controls.Add(this.WeightAKUZNumBox);
            this.PHStandardTabPage.Controls.Add(this.ChestGirthInhaleLabel);
            this.PHStandardTabPage.Controls.Add(this.ChestGirthInhaleAKUZNumBox);
            this.PHStandardTabPage.Controls.Add(this.DynamometryRightLabel);
            this.PHStandardTabPage.Location = new System.Drawing.Point(4, 22);
            this.PHStandardTabPage.Name = "PHStandardTabPage";
            this.PHStandardTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PHStandardTabPage.Size = new System.Drawing.Size(539, 345);
            this.PHStandardTabPage.TabIndex = 0;
            this.PHStandardTabPage.Text = "Антропометрия";
            this.PHStandardTabPage.UseVisualStyleBackColor = true;
            // 
            // SpirometryAKUZNumBox
            // 
            this.SpirometryAKUZNumBox.Editing = false;
            this.SpirometryAKUZNumBox.Location = new System.Drawing.Point(164, 114);
            this.SpirometryAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpirometryAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpirometryAKUZNumBox.Name = "SpirometryAKUZNumBox";
            this.SpirometryAKUZNumBox.Size = new System.Drawing.Size(180, 20);
            this.SpirometryAKUZNumBox.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 118);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(152, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Жизненная емкость легких:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(218, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Размах:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(337, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "см";
            // 
            // SpanAKUZNumBox
            // 
            this.SpanAKUZNumBox.Editing = false;
            this.SpanAKUZNumBox.Location = new System.Drawing.Point(272, 36);
            this.SpanAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpanAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpanAKUZNumBox.Name = "SpanAKUZNumBox";
            this.SpanAKUZNumBox.Size = new System.Drawing.Size(56, 20);
            this.SpanAKUZNumBox.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(337, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "см";
            // 
            // ChestGirthLabel
            // 
            this.ChestGirthLabel.AutoSize = true;
            this.ChestGirthLabel.Location = new System.Drawing.Point(21, 40);
            this.ChestGirthLabel.Name = "ChestGirthLabel";
            this.ChestGirthLabel.Size = new System.Drawing.Size(103, 13);
            this.ChestGirthLabel.TabIndex = 6;
            this.ChestGirthLabel.Text = "Окружность груди:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(202, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "см";
            // 
            // DynamometryLeftLabel
            // 
            this.DynamometryLeftLabel.AutoSize = true;
            this.DynamometryLeftLabel.Location = new System.Drawing.Point(212, 92);
            this.DynamometryLeftLabel.Name = "DynamometryLeftLabel";
            this.DynamometryLeftLabel.Size = new System.Drawing.Size(31, 13);
            this.DynamometryLeftLabel.TabIndex = 18;
            this.DynamometryLeftLabel.Text = "лев.:";
            // 
            // HeightAKUZNumBox
            // 
            this.HeightAKUZNumBox.Editing = false;
            this.HeightAKUZNumBox.Location = new System.Drawing.Point(130, 10);
            this.HeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightAKUZNumBox.Name = "HeightAKUZNumBox";
            this.HeightAKUZNumBox.Size = new System.Drawing.Size(56, 20);
            this.HeightAKUZNumBox.TabIndex = 1;
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(90, 14);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(34, 13);
            this.HeightLabel.TabIndex = 0;
            this.HeightLabel.Text = "Рост:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(344, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "кг";
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(237, 14);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(29, 13);
            this.WeightLabel.TabIndex = 3;
            this.WeightLabel.Text = "Вес:";
            // 
            // DynamometryLeftAKUZNumBox
            // 
            this.DynamometryLeftAKUZNumBox.Editing = false;
            this.DynamometryLeftAKUZNumBox.Location = new System.Drawing.Point(254, 88);
            this.DynamometryLeftAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DynamometryLeftAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DynamometryLeftAKUZNumBox.Name = "DynamometryLeftAKUZNumBox";
            this.DynamometryLeftAKUZNumBox.Size = new System.Drawing.Size(56, 20);
            this.DynamometryLeftAKUZNumBox.TabIndex = 19;
            // 
            // DynamometryBackLabel
            // 
            this.DynamometryBackLabel.AutoSize = true;
            this.DynamometryBackLabel.Location = new System.Drawing.Point(321, 92);
            this.DynamometryBackLabel.Name = "DynamometryBackLabel";
            this.DynamometryBackLabel.Size = new System.Drawing.Size(57, 13);
            this.DynamometryBackLabel.TabIndex = 20;
            this.DynamometryBackLabel.Text = "становая:";
            // 
            // ChestGirthExhaleAKUZNumBox
            // 
            this.ChestGirthExhaleAKUZNumBox.Editing = false;
            this.ChestGirthExhaleAKUZNumBox.Location = new System.Drawing.Point(272, 62);
            this.ChestGirthExhaleAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChestGirthExhaleAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChestGirthExhaleAKUZNumBox.Name = "ChestGirthExhaleAKUZNumBox";
            this.ChestGirthExhaleAKUZNumBox.Size = new System.Drawing.Size(56, 20);
            this.ChestGirthExhaleAKUZNumBox.TabIndex = 14;
            // 
            // DynamometryRightAKUZNumBox
            // 
            this.DynamometryRightAKUZNumBox.Editing = false;
            this.DynamometryRightAKUZNumBox.Location = new System.Drawing.Point(130, 88);
            this.DynamometryRightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DynamometryRightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DynamometryRightAKUZNumBox.Name = "DynamometryRightAKUZNumBox";
            this.DynamometryRightAKUZNumBox.Size = new System.Drawing.Size(71, 20);
            this.DynamometryRightAKUZNumBox.TabIndex = 17;
            // 
            // ChestGirthDbcTextBox
            // 
            this.ChestGirthDbcTextBox.Location = new System.Drawing.Point(130, 36);
            this.ChestGirthDbcTextBox.Name = "ChestGirthDbcTextBox";
            this.ChestGirthDbcTextBox.Size = new System.Drawing.Size(56, 20);
            this.ChestGirthDbcTextBox.TabIndex = 7;
            // 
            // DynamometryBackAKUZNumBox
            // 
            this.DynamometryBackAKUZNumBox.Editing = false;
            this.DynamometryBackAKUZNumBox.Location = new System.Drawing.Point(389, 88);
            this.DynamometryBackAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DynamometryBackAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DynamometryBackAKUZNumBox.Name = "DynamometryBackAKUZNumBox";
            this.DynamometryBackAKUZNumBox.Size = new System.Drawing.Size(65, 20);
            this.DynamometryBackAKUZNumBox.TabIndex = 21;
            // 
            // ChestGirthExhaleLabel
            // 
            this.ChestGirthExhaleLabel.AutoSize = true;
            this.ChestGirthExhaleLabel.Location = new System.Drawing.Point(198, 66);
            this.ChestGirthExhaleLabel.Name = "ChestGirthExhaleLabel";
            this.ChestGirthExhaleLabel.Size = new System.Drawing.Size(68, 13);
            this.ChestGirthExhaleLabel.TabIndex = 13;
            this.ChestGirthExhaleLabel.Text = "при выдохе:";
            // 
            // WeightAKUZNumBox
            // 
            this.WeightAKUZNumBox.Editing = false;
            this.WeightAKUZNumBox.Location = new System.Drawing.Point(272, 10);
            this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
            this.WeightAKUZNumBox.Size = new System.Drawing.Size(56, 20);
            this.WeightAKUZNumBox.TabIndex = 4;
            // 
            // ChestGirthInhaleLabel
            // 
            this.ChestGirthInhaleLabel.AutoSize = true;
            this.ChestGirthInhaleLabel.Location = new System.Drawing.Point(64, 66);
            this.ChestGirthInhaleLabel.Name = "ChestGirthInhaleLabel";
            this.ChestGirthInhaleLabel.Size = new System.Drawing.Size(60, 13);
            this.ChestGirthInhaleLabel.TabIndex = 11;
            this.ChestGirthInhaleLabel.Text = "при вдохе:";
            // 
            // ChestGirthInhaleAKUZNumBox
            // 
            this.ChestGirthInhaleAKUZNumBox.Editing = false;
            this.ChestGirthInhaleAKUZNumBox.Location = new System.Drawing.Point(130, 62);
            this.ChestGirthInhaleAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChestGirthInhaleAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChestGirthInhaleAKUZNumBox.Name = "ChestGirthInhaleAKUZNumBox";
            this.ChestGirthInhaleAKUZNumBox.Size = new System.Drawing.Size(56, 20);
            this.ChestGirthInhaleAKUZNumBox.TabIndex = 12;
            // 
            // DynamometryRightLabel
            // 
            this.DynamometryRightLabel.AutoSize = true;
            this.DynamometryRightLabel.Location = new System.Drawing.Point(6, 92);
            this.DynamometryRightLabel.Name = "DynamometryRightLabel";
            this.DynamometryRightLabel.Size = new System.Drawing.Size(118, 13);
            this.DynamometryRightLabel.TabIndex = 16;
            this.DynamometryRightLabel.Text = "Динамометрия прав.:";
            // 
            // PHAdvancedTabPage
            // 
            this.PHAdvancedTabPage.Controls.Add(this.LungsLifeVolumeNumBox);
            this.PHAdvancedTabPage.Controls.Add(this.HipGirthRightNumBox);
            this.PHAdvancedTabPage.Controls.Add(this.ChestGirthNum);
            this.PHAdvancedTabPage.Controls.Add(this.ShinSizeRightNum);
            this.PHAdvancedTabPage.Controls.Add(this.label23);
            this.PHAdvancedTabPage.Controls.Add(this.PelvicRangeNum);
            this.PHAdvancedTabPage.Controls.Add(this.ShoulderRangeNum);
            this.PHAdvancedTabPage.Controls.Add(this.WeightNum);
            this.PHAdvancedTabPage.Controls.Add(this.NeckSizeNum);
            this.PHAdvancedTabPage.Controls.Add(this.SpanNum);
            this.PHAdvancedTabPage.Controls.Add(this.ShinSizeLeftNum);
            this.PHAdvancedTabPage.Controls.Add(this.ChestGirthInhaleNum);
            this.PHAdvancedTabPage.Controls.Add(this.ChestGirthPauseNum);
            this.PHAdvancedTabPage.Controls.Add(this.ChestGirthExhaleNum);
            this.PHAdvancedTabPage.Controls.Add(this.ShoulderGirthLeftStrainNumBox);
            this.PHAdvancedTabPage.Controls.Add(this.DynamometryBackNum);
            this.PHAdvancedTabPage.Controls.Add(this.ShoulderGirthLeftCalmNumBox);
            this.PHAdvancedTabPage.Controls.Add(this.ShoulderGirthRightStrainNumBox);
            this.PHAdvancedTabPage.Controls.Add(this.ShoulderGirthRightCalmNumBox);
            this.PHAdvancedTabPage.Controls.Add(this.HipGirthLeftNumBox);
            this.PHAdvancedTabPage.Controls.Add(this.DynamometryLeftNum);
            this.PHAdvancedTabPage.Controls.Add(this.FrontalRidgeNum);
            this.PHAdvancedTabPage.Controls.Add(this.HeightSitNum);
            this.PHAdvancedTabPage.Controls.Add(this.HeightNum);
            this.PHAdvancedTabPage.Controls.Add(this.SagittalRidgeNum);
            this.PHAdvancedTabPage.Controls.Add(this.label29);
            this.PHAdvancedTabPage.Controls.Add(this.label28);
            this.PHAdvancedTabPage.Controls.Add(this.label27);
            this.PHAdvancedTabPage.Controls.Add(this.label31);
            this.PHAdvancedTabPage.Controls.Add(this.label15);
            this.PHAdvancedTabPage.Controls.Add(this.label32);
            this.PHAdvancedTabPage.Controls.Add(this.label46);
            this.PHAdvancedTabPage.Controls.Add(this.label45);
            this.PHAdvancedTabPage.Controls.Add(this.label13);
            this.PHAdvancedTabPage.Controls.Add(this.label44);
            this.PHAdvancedTabPage.Controls.Add(this.label41);
            this.PHAdvancedTabPage.Controls.Add(this.label42);
            this.PHAdvancedTabPage.Controls.Add(this.label35);
            this.PHAdvancedTabPage.Controls.Add(this.label38);
            this.PHAdvancedTabPage.Controls.Add(this.label39);
            this.PHAdvancedTabPage.Controls.Add(this.label30);
            this.PHAdvancedTabPage.Controls.Add(this.label16);
            this.PHAdvancedTabPage.Controls.Add(this.label18);
            this.PHAdvancedTabPage.Controls.Add(this.label19);
            this.PHAdvancedTabPage.Controls.Add(this.label20);
            this.PHAdvancedTabPage.Controls.Add(this.label21);
            this.PHAdvancedTabPage.Controls.Add(this.label22);
            this.PHAdvancedTabPage.Controls.Add(this.DynamometryRightNum);
            this.PHAdvancedTabPage.Controls.Add(this.label40);
            this.PHAdvancedTabPage.Controls.Add(this.label25);
            this.PHAdvancedTabPage.Controls.Add(this.label17);
            this.PHAdvancedTabPage.Controls.Add(this.label34);
            this.PHAdvancedTabPage.Location = new System.Drawing.Point(4, 22);
            this.PHAdvancedTabPage.Name = "PHAdvancedTabPage";
            this.PHAdvancedTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PHAdvancedTabPage.Size = new System.Drawing.Size(539, 345);
            this.PHAdvancedTabPage.TabIndex = 1;
            this.PHAdvancedTabPage.Text = "Антропометрия";
            this.PHAdvancedTabPage.UseVisualStyleBackColor = true;
            // 
            // LungsLifeVolumeNumBox
            // 
            this.LungsLifeVolumeNumBox.Editing = false;
            this.LungsLifeVolumeNumBox.Location = new System.Drawing.Point(185, 279);
            this.LungsLifeVolumeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.LungsLifeVolumeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LungsLifeVolumeNumBox.Name = "LungsLifeVolumeNumBox";
            this.LungsLifeVolumeNumBox.Size = new System.Drawing.Size(154, 20);
            this.LungsLifeVolumeNumBox.TabIndex = 49;
            // 
            // HipGirthRightNumBox
            // 
            this.HipGirthRightNumBox.Editing = false;
            this.HipGirthRightNumBox.Location = new System.Drawing.Point(204, 154);
            this.HipGirthRightNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HipGirthRightNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HipGirthRightNumBox.Name = "HipGirthRightNumBox";
            this.HipGirthRightNumBox.Size = new System.Drawing.Size(52, 20);
            this.HipGirthRightNumBox.TabIndex = 26;
            // 
            // ChestGirthNum
            // 
            this.ChestGirthNum.Editing = false;
            this.ChestGirthNum.Location = new System.Drawing.Point(184, 305);
            this.ChestGirthNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChestGirthNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChestGirthNum.Name = "ChestGirthNum";
            this.ChestGirthNum.Size = new System.Drawing.Size(158, 20);
            this.ChestGirthNum.TabIndex = 57;
            // 
            // ShinSizeRightNum
            // 
            this.ShinSizeRightNum.Editing = false;
            this.ShinSizeRightNum.Location = new System.Drawing.Point(204, 179);
            this.ShinSizeRightNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ShinSizeRightNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ShinSizeRightNum.Name = "ShinSizeRightNum";
            this.ShinSizeRightNum.Size = new System.Drawing.Size(52, 20);
            this.ShinSizeRightNum.TabIndex = 30;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(301, 108);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 13);
            this.label23.TabIndex = 19;
            this.label23.Text = "выдох:";
            // 
            // PelvicRangeNum
            // 
            this.PelvicRangeNum.Editing = false;
            this.PelvicRangeNum.Location = new System.Drawing.Point(345, 204);
            this.PelvicRangeNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PelvicRangeNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PelvicRangeNum.Name = "PelvicRangeNum";
            this.PelvicRangeNum.Size = new System.Drawing.Size(52, 20);
            this.PelvicRangeNum.TabIndex = 36;
            // 
            // ShoulderRangeNum
            // 
            this.ShoulderRangeNum.Editing = false;
            this.ShoulderRangeNum.Location = new System.Drawing.Point(204, 204);
            this.ShoulderRangeNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ShoulderRangeNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ShoulderRangeNum.Name = "ShoulderRangeNum";
            this.ShoulderRangeNum.Size = new System.Drawing.Size(52, 20);
            this.ShoulderRangeNum.TabIndex = 34;
            // 
            // WeightNum
            // 
            this.WeightNum.Editing = false;
            this.WeightNum.Location = new System.Drawing.Point(345, 29);
            this.WeightNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightNum.Name = "WeightNum";
            this.WeightNum.Size = new System.Drawing.Size(52, 20);
            this.WeightNum.TabIndex = 7;
            // 
            // NeckSizeNum
            // 
            this.NeckSizeNum.Editing = false;
            this.NeckSizeNum.Location = new System.Drawing.Point(204, 29);
            this.NeckSizeNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NeckSizeNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NeckSizeNum.Name = "NeckSizeNum";
            this.NeckSizeNum.Size = new System.Drawing.Size(52, 20);
            this.NeckSizeNum.TabIndex = 5;
            // 
            // SpanNum
            // 
            this.SpanNum.Editing = false;
            this.SpanNum.Location = new System.Drawing.Point(345, 129);
            this.SpanNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpanNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpanNum.Name = "SpanNum";
            this.SpanNum.Size = new System.Drawing.Size(52, 20);
            this.SpanNum.TabIndex = 24;
            // 
            // ShinSizeLeftNum
            // 
            this.ShinSizeLeftNum.Editing = false;
            this.ShinSizeLeftNum.Location = new System.Drawing.Point(345, 179);
            this.ShinSizeLeftNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ShinSizeLeftNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ShinSizeLeftNum.Name = "ShinSizeLeftNum";
            this.ShinSizeLeftNum.Size = new System.Drawing.Size(52, 20);
            this.ShinSizeLeftNum.TabIndex = 32;
            // 
            // ChestGirthInhaleNum
            // 
            this.ChestGirthInhaleNum.Editing = false;
            this.ChestGirthInhaleNum.Location = new System.Drawing.Point(204, 104);
            this.ChestGirthInhaleNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChestGirthInhaleNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChestGirthInhaleNum.Name = "ChestGirthInhaleNum";
            this.ChestGirthInhaleNum.Size = new System.Drawing.Size(52, 20);
            this.ChestGirthInhaleNum.TabIndex = 18;
            // 
            // ChestGirthPauseNum
            // 
            this.ChestGirthPauseNum.Editing = false;
            this.ChestGirthPauseNum.Location = new System.Drawing.Point(204, 129);
            this.ChestGirthPauseNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChestGirthPauseNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChestGirthPauseNum.Name = "ChestGirthPauseNum";
            this.ChestGirthPauseNum.Size = new System.Drawing.Size(52, 20);
            this.ChestGirthPauseNum.TabIndex = 22;
            // 
            // ChestGirthExhaleNum
            // 
            this.ChestGirthExhaleNum.Editing = false;
            this.ChestGirthExhaleNum.Location = new System.Drawing.Point(345, 104);
            this.ChestGirthExhaleNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChestGirthExhaleNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChestGirthExhaleNum.Name = "ChestGirthExhaleNum";
            this.ChestGirthExhaleNum.Size = new System.Drawing.Size(52, 20);
            this.ChestGirthExhaleNum.TabIndex = 20;
            // 
            // ShoulderGirthLeftStrainNumBox
            // 
            this.ShoulderGirthLeftStrainNumBox.Editing = false;
            this.ShoulderGirthLeftStrainNumBox.Location = new System.Drawing.Point(345, 79);
            this.ShoulderGirthLeftStrainNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ShoulderGirthLeftStrainNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ShoulderGirthLeftStrainNumBox.Name = "ShoulderGirthLeftStrainNumBox";
            this.ShoulderGirthLeftStrainNumBox.Size = new System.Drawing.Size(52, 20);
            this.ShoulderGirthLeftStrainNumBox.TabIndex = 16;
            // 
            // DynamometryBackNum
            // 
            this.DynamometryBackNum.Editing = false;
            this.DynamometryBackNum.Location = new System.Drawing.Point(408, 254);
            this.DynamometryBackNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DynamometryBackNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DynamometryBackNum.Name = "DynamometryBackNum";
            this.DynamometryBackNum.Size = new System.Drawing.Size(107, 20);
            this.DynamometryBackNum.TabIndex = 47;
            // 
            // ShoulderGirthLeftCalmNumBox
            // 
            this.ShoulderGirthLeftCalmNumBox.Editing = false;
            this.ShoulderGirthLeftCalmNumBox.Location = new System.Drawing.Point(204, 79);
            this.ShoulderGirthLeftCalmNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ShoulderGirthLeftCalmNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ShoulderGirthLeftCalmNumBox.Name = "ShoulderGirthLeftCalmNumBox";
            this.ShoulderGirthLeftCalmNumBox.Size = new System.Drawing.Size(52, 20);
            this.ShoulderGirthLeftCalmNumBox.TabIndex = 14;
            // 
            // ShoulderGirthRightStrainNumBox
            // 
            this.ShoulderGirthRightStrainNumBox.Editing = false;
            this.ShoulderGirthRightStrainNumBox.Location = new System.Drawing.Point(345, 54);
            this.ShoulderGirthRightStrainNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ShoulderGirthRightStrainNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ShoulderGirthRightStrainNumBox.Name = "ShoulderGirthRightStrainNumBox";
            this.ShoulderGirthRightStrainNumBox.Size = new System.Drawing.Size(52, 20);
            this.ShoulderGirthRightStrainNumBox.TabIndex = 12;
            // 
            // ShoulderGirthRightCalmNumBox
            // 
            this.ShoulderGirthRightCalmNumBox.Editing = false;
            this.ShoulderGirthRightCalmNumBox.Location = new System.Drawing.Point(204, 54);
            this.ShoulderGirthRightCalmNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ShoulderGirthRightCalmNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ShoulderGirthRightCalmNumBox.Name = "ShoulderGirthRightCalmNumBox";
            this.ShoulderGirthRightCalmNumBox.Size = new System.Drawing.Size(52, 20);
            this.ShoulderGirthRightCalmNumBox.TabIndex = 10;
            // 
            // HipGirthLeftNumBox
            // 
            this.HipGirthLeftNumBox.Editing = false;
            this.HipGirthLeftNumBox.Location = new System.Drawing.Point(345, 154);
            this.HipGirthLeftNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HipGirthLeftNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HipGirthLeftNumBox.Name = "HipGirthLeftNumBox";
            this.HipGirthLeftNumBox.Size = new System.Drawing.Size(52, 20);
            this.HipGirthLeftNumBox.TabIndex = 28;
            // 
            // DynamometryLeftNum
            // 
            this.DynamometryLeftNum.Editing = false;
            this.DynamometryLeftNum.Location = new System.Drawing.Point(262, 254);
            this.DynamometryLeftNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DynamometryLeftNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DynamometryLeftNum.Name = "DynamometryLeftNum";
            this.DynamometryLeftNum.Size = new System.Drawing.Size(77, 20);
            this.DynamometryLeftNum.TabIndex = 45;
            // 
            // FrontalRidgeNum
            // 
            this.FrontalRidgeNum.Editing = false;
            this.FrontalRidgeNum.Location = new System.Drawing.Point(185, 229);
            this.FrontalRidgeNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FrontalRidgeNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FrontalRidgeNum.Name = "FrontalRidgeNum";
            this.FrontalRidgeNum.Size = new System.Drawing.Size(71, 20);
            this.FrontalRidgeNum.TabIndex = 38;
            // 
            // HeightSitNum
            // 
            this.HeightSitNum.Editing = false;
            this.HeightSitNum.Location = new System.Drawing.Point(345, 4);
            this.HeightSitNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightSitNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightSitNum.Name = "HeightSitNum";
            this.HeightSitNum.Size = new System.Drawing.Size(52, 20);
            this.HeightSitNum.TabIndex = 3;
            // 
            // HeightNum
            // 
            this.HeightNum.Editing = false;
            this.HeightNum.Location = new System.Drawing.Point(204, 4);
            this.HeightNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightNum.Name = "HeightNum";
            this.HeightNum.Size = new System.Drawing.Size(52, 20);
            this.HeightNum.TabIndex = 1;
            // 
            // SagittalRidgeNum
            // 
            this.SagittalRidgeNum.Editing = false;
            this.SagittalRidgeNum.Location = new System.Drawing.Point(410, 229);
            this.SagittalRidgeNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SagittalRidgeNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SagittalRidgeNum.Name = "SagittalRidgeNum";
            this.SagittalRidgeNum.Size = new System.Drawing.Size(71, 20);
            this.SagittalRidgeNum.TabIndex = 40;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(270, 208);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 13);
            this.label29.TabIndex = 35;
            this.label29.Text = "Ширина таза";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(130, 208);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(75, 13);
            this.label28.TabIndex = 33;
            this.label28.Text = "Ширина плеч:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(105, 33);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(95, 13);
            this.label27.TabIndex = 4;
            this.label27.Text = "Окружность шеи:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(278, 233);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 13);
            this.label31.TabIndex = 39;
            this.label31.Text = "Диаметр сагиттальный:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(53, 233);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 13);
            this.label15.TabIndex = 37;
            this.label15.Text = "Диаметр фронтальный:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(59, 183);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(140, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "Окружность голени прав.:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(11, 283);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(152, 13);
            this.label46.TabIndex = 48;
            this.label46.Text = "Жизненная емкость легких:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 83);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(185, 13);
            this.label45.TabIndex = 13;
            this.label45.Text = "Окружность плеча лев. спокойное:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(295, 133);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "размах:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(264, 83);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(78, 13);
            this.label44.TabIndex = 15;
            this.label44.Text = "напряженное:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(9, 58);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(191, 13);
            this.label41.TabIndex = 9;
            this.label41.Text = "Окружность плеча прав. спокойное:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(264, 58);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(78, 13);
            this.label42.TabIndex = 11;
            this.label42.Text = "напряженное:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(225, 258);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(31, 13);
            this.label35.TabIndex = 44;
            this.label35.Text = "лев.:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(67, 158);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(132, 13);
            this.label38.TabIndex = 25;
            this.label38.Text = "Окружность бедра прав:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(311, 158);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(31, 13);
            this.label39.TabIndex = 27;
            this.label39.Text = "лев.:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(11, 305);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(137, 13);
            this.label30.TabIndex = 56;
            this.label30.Text = "Длина окружности груди:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(65, 108);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(132, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Окружность груди: вдох:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(311, 183);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = "лев.:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(140, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Рост стоя:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(401, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(18, 13);
            this.label20.TabIndex = 8;
            this.label20.Text = "кг";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(313, 33);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "Вес:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(345, 258);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 13);
            this.label22.TabIndex = 46;
            this.label22.Text = "становая:";
            // 
            // DynamometryRightNum
            // 
            this.DynamometryRightNum.Editing = false;
            this.DynamometryRightNum.Location = new System.Drawing.Point(131, 254);
            this.DynamometryRightNum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DynamometryRightNum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DynamometryRightNum.Name = "DynamometryRightNum";
            this.DynamometryRightNum.Size = new System.Drawing.Size(88, 20);
            this.DynamometryRightNum.TabIndex = 43;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(161, 133);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(39, 13);
            this.label40.TabIndex = 21;
            this.label40.Text = "пауза:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 258);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(118, 13);
            this.label25.TabIndex = 42;
            this.label25.Text = "Динамометрия прав.:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(311, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "сидя";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(496, 233);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(21, 13);
            this.label34.TabIndex = 41;
            this.label34.Text = "см";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.EpicrisViewButton);
            this.panel4.Controls.Add(this.CompetitionParticipationDbcTextBox);
            this.panel4.Controls.Add(this.TrainingRegularityDbcTextBox);
            this.panel4.Controls.Add(this.SportsCompetitionsLabel);
            this.panel4.Controls.Add(this.SportsCompetitionsVCLibLinkBox);
            this.panel4.Controls.Add(this.SportDegreeLabel);
            this.panel4.Controls.Add(this.SportDegreeDbcComboBoxTbl);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Location = new System.Drawing.Point(7, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(543, 160);
            this.panel4.TabIndex = 47;
            // 
            // EpicrisViewButton
            // 
            this.EpicrisViewButton.Location = new System.Drawing.Point(359, 128);
            this.EpicrisViewButton.Name = "EpicrisViewButton";
            this.EpicrisViewButton.Size = new System.Drawing.Size(181, 25);
            this.EpicrisViewButton.TabIndex = 4;
            this.EpicrisViewButton.Text = "Выписка";
            this.EpicrisViewButton.UseVisualStyleBackColor = true;
            this.EpicrisViewButton.Click += new System.EventHandler(this.EpicrisViewButton_Click);
            // 
            // CompetitionParticipationDbcTextBox
            // 
            this.CompetitionParticipationDbcTextBox.AutoSize = true;
            this.CompetitionParticipationDbcTextBox.Location = new System.Drawing.Point(3, 128);
            this.CompetitionParticipationDbcTextBox.Name = "CompetitionParticipationDbcTextBox";
            this.CompetitionParticipationDbcTextBox.Size = new System.Drawing.Size(157, 17);
            this.CompetitionParticipationDbcTextBox.TabIndex = 3;
            this.CompetitionParticipationDbcTextBox.Text = "Участие в соревнованиях";
            this.CompetitionParticipationDbcTextBox.UseVisualStyleBackColor = true;
            // 
            // TrainingRegularityDbcTextBox
            // 
            this.TrainingRegularityDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TrainingRegularityDbcTextBox.Location = new System.Drawing.Point(3, 74);
            this.TrainingRegularityDbcTextBox.Multiline = true;
            this.TrainingRegularityDbcTextBox.Name = "TrainingRegularityDbcTextBox";
            this.TrainingRegularityDbcTextBox.Size = new System.Drawing.Size(537, 48);
            this.TrainingRegularityDbcTextBox.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(142, 13);
            this.label9.TabIndex = 41;
            this.label9.Text = "Регулярность тренировок:";
            // 
            // PhysicalStatsEstimationTabPage
            // 
            this.PhysicalStatsEstimationTabPage.Controls.Add(this.HealthStateEstimationGroupBox);
            this.PhysicalStatsEstimationTabPage.Controls.Add(this.groupBox3);
            this.PhysicalStatsEstimationTabPage.Controls.Add(this.TrainigStateEstimationGroupBox);
            this.PhysicalStatsEstimationTabPage.Location = new System.Drawing.Point(4, 22);
            this.PhysicalStatsEstimationTabPage.Name = "PhysicalStatsEstimationTabPage";
            this.PhysicalStatsEstimationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PhysicalStatsEstimationTabPage.Size = new System.Drawing.Size(557, 546);
            this.PhysicalStatsEstimationTabPage.TabIndex = 1;
            this.PhysicalStatsEstimationTabPage.Text = "Оценка физ.данных";
            this.PhysicalStatsEstimationTabPage.UseVisualStyleBackColor = true;
            // 
            // HealthStateEstimationGroupBox
            // 
            this.HealthStateEstimationGroupBox.Controls.Add(this.HealthStateEstimationDbcTextBox);
            this.HealthStateEstimationGroupBox.Location = new System.Drawing.Point(3, 370);
            this.HealthStateEstimationGroupBox.Name = "HealthStateEstimationGroupBox";
            this.HealthStateEstimationGroupBox.Size = new System.Drawing.Size(548, 165);
            this.HealthStateEstimationGroupBox.TabIndex = 2;
            this.HealthStateEstimationGroupBox.TabStop = false;
            this.HealthStateEstimationGroupBox.Text = "Оценка состояния здоровья";
            // 
            // HealthStateEstimationDbcTextBox
            // 
            this.HealthStateEstimationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HealthStateEstimationDbcTextBox.Location = new System.Drawing.Point(6, 19);
            this.HealthStateEstimationDbcTextBox.Multiline = true;
            this.HealthStateEstimationDbcTextBox.Name = "HealthStateEstimationDbcTextBox";
            this.HealthStateEstimationDbcTextBox.Size = new System.Drawing.Size(537, 138);
            this.HealthStateEstimationDbcTextBox.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.PhysicalDevelopmentEstimationDbcTextBox);
            this.groupBox3.Location = new System.Drawing.Point(3, 188);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(548, 165);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Оценка физического развития";
            // 
            // PhysicalDevelopmentEstimationDbcTextBox
            // 
            this.PhysicalDevelopmentEstimationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PhysicalDevelopmentEstimationDbcTextBox.Location = new System.Drawing.Point(6, 19);
            this.PhysicalDevelopmentEstimationDbcTextBox.Multiline = true;
            this.PhysicalDevelopmentEstimationDbcTextBox.Name = "PhysicalDevelopmentEstimationDbcTextBox";
            this.PhysicalDevelopmentEstimationDbcTextBox.Size = new System.Drawing.Size(537, 138);
            this.PhysicalDevelopmentEstimationDbcTextBox.TabIndex = 0;
            // 
            // TrainigStateEstimationGroupBox
            // 
            this.TrainigStateEstimationGroupBox.Controls.Add(this.TrainigStateEstimationDbcTextBox);
            this.TrainigStateEstimationGroupBox.Location = new System.Drawing.Point(3, 6);
            this.TrainigStateEstimationGroupBox.Name = "TrainigStateEstimationGroupBox";
            this.TrainigStateEstimationGroupBox.Size = new System.Drawing.Size(548, 165);
            this.TrainigStateEstimationGroupBox.TabIndex = 0;
            this.TrainigStateEstimationGroupBox.TabStop = false;
            this.TrainigStateEstimationGroupBox.Text = "Оценка тренированности";
            // 
            // TrainigStateEstimationDbcTextBox
            // 
            this.TrainigStateEstimationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TrainigStateEstimationDbcTextBox.Location = new System.Drawing.Point(6, 19);
            this.TrainigStateEstimationDbcTextBox.Multiline = true;
            this.TrainigStateEstimationDbcTextBox.Name = "TrainigStateEstimationDbcTextBox";
            this.TrainigStateEstimationDbcTextBox.Size = new System.Drawing.Size(537, 138);
            this.TrainigStateEstimationDbcTextBox.TabIndex = 0;
            // 
            // CardioDiagnosticsResult
            // 
            this.CardioDiagnosticsResult.Controls.Add(this.groupBox2);
            this.CardioDiagnosticsResult.Controls.Add(this.ProbesListView);
            this.CardioDiagnosticsResult.Controls.Add(this.ProbeDelLinkLabel);
            this.CardioDiagnosticsResult.Controls.Add(this.ProbeAddLinkLabel);
            this.CardioDiagnosticsResult.Location = new System.Drawing.Point(4, 22);
            this.CardioDiagnosticsResult.Name = "CardioDiagnosticsResult";
            this.CardioDiagnosticsResult.Padding = new System.Windows.Forms.Padding(3);
            this.CardioDiagnosticsResult.Size = new System.Drawing.Size(557, 546);
            this.CardioDiagnosticsResult.TabIndex = 4;
            this.CardioDiagnosticsResult.Text = "Функциональные исследования";
            this.CardioDiagnosticsResult.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CardioDiagnosticsResultDbcTextBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 311);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(545, 229);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Доп. сведения";
            // 
            // CardioDiagnosticsResultDbcTextBox
            // 
            this.CardioDiagnosticsResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CardioDiagnosticsResultDbcTextBox.Location = new System.Drawing.Point(3, 19);
            this.CardioDiagnosticsResultDbcTextBox.Multiline = true;
            this.CardioDiagnosticsResultDbcTextBox.Name = "CardioDiagnosticsResultDbcTextBox";
            this.CardioDiagnosticsResultDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CardioDiagnosticsResultDbcTextBox.Size = new System.Drawing.Size(538, 204);
            this.CardioDiagnosticsResultDbcTextBox.TabIndex = 0;
            // 
            // ProbesListView
            // 
            this.ProbesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProbesListView.CanAddObjects = false;
            this.ProbesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ProcedureHeader,
            this.DatetimeHeader});
            this.ProbesListView.FullRowSelect = true;
            this.ProbesListView.GridLines = true;
            this.ProbesListView.HideSelection = false;
            this.ProbesListView.Location = new System.Drawing.Point(6, 25);
            this.ProbesListView.MultiSelect = false;
            this.ProbesListView.Name = "ProbesListView";
            this.ProbesListView.SelectedObject = null;
            this.ProbesListView.ShowItemToolTips = true;
            this.ProbesListView.Size = new System.Drawing.Size(545, 280);
            this.ProbesListView.StyleType = null;
            this.ProbesListView.TabIndex = 2;
            this.ProbesListView.UseCompatibleStateImageBehavior = false;
            this.ProbesListView.View = System.Windows.Forms.View.Details;
            this.ProbesListView.ViewFilter = null;
            // 
            // ProcedureHeader
            // 
            this.ProcedureHeader.Text = "Исследование";
            this.ProcedureHeader.Width = 250;
            // 
            // DatetimeHeader
            // 
            this.DatetimeHeader.Text = "Дата и время исследования";
            this.DatetimeHeader.Width = 180;
            // 
            // ProbeDelLinkLabel
            // 
            this.ProbeDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ProbeDelLinkLabel.AutoSize = true;
            this.ProbeDelLinkLabel.Location = new System.Drawing.Point(143, 7);
            this.ProbeDelLinkLabel.Name = "ProbeDelLinkLabel";
            this.ProbeDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.ProbeDelLinkLabel.TabIndex = 1;
            this.ProbeDelLinkLabel.TabStop = true;
            this.ProbeDelLinkLabel.Text = "Удалить";
            // 
            // ProbeAddLinkLabel
            // 
            this.ProbeAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ProbeAddLinkLabel.AutoSize = true;
            this.ProbeAddLinkLabel.Location = new System.Drawing.Point(6, 7);
            this.ProbeAddLinkLabel.Name = "ProbeAddLinkLabel";
            this.ProbeAddLinkLabel.Size = new System.Drawing.Size(131, 13);
            this.ProbeAddLinkLabel.TabIndex = 0;
            this.ProbeAddLinkLabel.TabStop = true;
            this.ProbeAddLinkLabel.Text = "Ввести данные о пробах";
            this.ProbeAddLinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ProbeAddLinkLabel_MouseClick);
            // 
            // ConclusionTabPage
            // 
            this.ConclusionTabPage.Controls.Add(this.DateBeforeDbcLabel);
            this.ConclusionTabPage.Controls.Add(this.AdmissionDateVcLibDateBox);
            this.ConclusionTabPage.Controls.Add(this.PermissionsDbcBitCheckedListBox);
            this.ConclusionTabPage.Controls.Add(this.IsTreatedDbcTextBox);
            this.ConclusionTabPage.Controls.Add(this.IsTreatedDbcCheckBox);
            this.ConclusionTabPage.Controls.Add(this.TreatmentNeededReasonDbcTextBox);
            this.ConclusionTabPage.Controls.Add(this.TreatmentNeededDbcCheckBox);
            this.ConclusionTabPage.Controls.Add(this.AllowConclusionLabel);
            this.ConclusionTabPage.Controls.Add(this.AllowConclusionDbcComboBoxTbl);
            this.ConclusionTabPage.Location = new System.Drawing.Point(4, 22);
            this.ConclusionTabPage.Name = "ConclusionTabPage";
            this.ConclusionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ConclusionTabPage.Size = new System.Drawing.Size(557, 546);
            this.ConclusionTabPage.TabIndex = 2;
            this.ConclusionTabPage.Text = "Заключение";
            this.ConclusionTabPage.UseVisualStyleBackColor = true;
            // 
            // PermissionsDbcBitCheckedListBox
            // 
            this.PermissionsDbcBitCheckedListBox.CheckOnClick = true;
            this.PermissionsDbcBitCheckedListBox.ColumnWidth = 230;
            this.PermissionsDbcBitCheckedListBox.ForceReadOnly = true;
            this.PermissionsDbcBitCheckedListBox.FormattingEnabled = true;
            this.PermissionsDbcBitCheckedListBox.ItemsList = ((System.Collections.IList)(null));
            this.PermissionsDbcBitCheckedListBox.Location = new System.Drawing.Point(6, 445);
            this.PermissionsDbcBitCheckedListBox.MultiColumn = true;
            this.PermissionsDbcBitCheckedListBox.Name = "PermissionsDbcBitCheckedListBox";
            this.PermissionsDbcBitCheckedListBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PermissionsDbcBitCheckedListBox.Size = new System.Drawing.Size(545, 94);
            this.PermissionsDbcBitCheckedListBox.TabIndex = 41;
            // 
            // IsTreatedDbcTextBox
            // 
            this.IsTreatedDbcTextBox.Location = new System.Drawing.Point(6, 235);
            this.IsTreatedDbcTextBox.Multiline = true;
            this.IsTreatedDbcTextBox.Name = "IsTreatedDbcTextBox";
            this.IsTreatedDbcTextBox.Size = new System.Drawing.Size(545, 175);
            this.IsTreatedDbcTextBox.TabIndex = 3;
            // 
            // IsTreatedDbcCheckBox
            // 
            this.IsTreatedDbcCheckBox.AutoSize = true;
            this.IsTreatedDbcCheckBox.Location = new System.Drawing.Point(6, 212);
            this.IsTreatedDbcCheckBox.Name = "IsTreatedDbcCheckBox";
            this.IsTreatedDbcCheckBox.Size = new System.Drawing.Size(129, 17);
            this.IsTreatedDbcCheckBox.TabIndex = 1;
            this.IsTreatedDbcCheckBox.Text = "Лечение проведено:";
            this.IsTreatedDbcCheckBox.UseVisualStyleBackColor = true;
            this.IsTreatedDbcCheckBox.CheckedChanged += new System.EventHandler(this.IsTreatedDbcCheckBox_CheckedChanged);
            // 
            // TreatmentNeededReasonDbcTextBox
            // 
            this.TreatmentNeededReasonDbcTextBox.Location = new System.Drawing.Point(6, 29);
            this.TreatmentNeededReasonDbcTextBox.Multiline = true;
            this.TreatmentNeededReasonDbcTextBox.Name = "TreatmentNeededReasonDbcTextBox";
            this.TreatmentNeededReasonDbcTextBox.Size = new System.Drawing.Size(545, 175);
            this.TreatmentNeededReasonDbcTextBox.TabIndex = 2;
            // 
            // TreatmentNeededDbcCheckBox
            // 
            this.TreatmentNeededDbcCheckBox.AutoSize = true;
            this.TreatmentNeededDbcCheckBox.Location = new System.Drawing.Point(6, 8);
            this.TreatmentNeededDbcCheckBox.Name = "TreatmentNeededDbcCheckBox";
            this.TreatmentNeededDbcCheckBox.Size = new System.Drawing.Size(191, 17);
            this.TreatmentNeededDbcCheckBox.TabIndex = 0;
            this.TreatmentNeededDbcCheckBox.Text = "Нуждается в лечении по поводу:";
            this.TreatmentNeededDbcCheckBox.UseVisualStyleBackColor = true;
            this.TreatmentNeededDbcCheckBox.CheckedChanged += new System.EventHandler(this.TreatmentNeededDbcCheckBox_CheckedChanged);
            // 
            // RecommendationsTabPage
            // 
            this.RecommendationsTabPage.Controls.Add(this.groupBox1);
            this.RecommendationsTabPage.Controls.Add(this.RecommendationsDbcTextBox);
            this.RecommendationsTabPage.Location = new System.Drawing.Point(4, 22);
            this.RecommendationsTabPage.Name = "RecommendationsTabPage";
            this.RecommendationsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RecommendationsTabPage.Size = new System.Drawing.Size(557, 546);
            this.RecommendationsTabPage.TabIndex = 3;
            this.RecommendationsTabPage.Text = "Рекомендации";
            this.RecommendationsTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RestrictionsTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 373);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(548, 167);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ограничения";
            // 
            // RestrictionsTextBox
            // 
            this.RestrictionsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RestrictionsTextBox.Location = new System.Drawing.Point(6, 19);
            this.RestrictionsTextBox.Multiline = true;
            this.RestrictionsTextBox.Name = "RestrictionsTextBox";
            this.RestrictionsTextBox.Size = new System.Drawing.Size(537, 140);
            this.RestrictionsTextBox.TabIndex = 0;
            // 
            // RecommendationsDbcTextBox
            // 
            this.RecommendationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RecommendationsDbcTextBox.Location = new System.Drawing.Point(6, 6);
            this.RecommendationsDbcTextBox.Multiline = true;
            this.RecommendationsDbcTextBox.Name = "RecommendationsDbcTextBox";
            this.RecommendationsDbcTextBox.Size = new System.Drawing.Size(545, 361);
            this.RecommendationsDbcTextBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(102, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(331, 36);
            this.label1.TabIndex = 45;
            this.label1.Text = "Обменная карта \r\n по медицинскому обследованию спортсмена";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProbeMenuStrip
            // 
            this.ProbeMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SquatsMenuItem,
            this.LetunovMenuItem,
            this.RuffierMenuItem});
            this.ProbeMenuStrip.Name = "ICLContextMenuStrip";
            this.ProbeMenuStrip.Size = new System.Drawing.Size(204, 70);
            // 
            // SquatsMenuItem
            // 
            this.SquatsMenuItem.Name = "SquatsMenuItem";
            this.SquatsMenuItem.Size = new System.Drawing.Size(203, 22);
            this.SquatsMenuItem.Text = "Проба с 20 приседаний";
            this.SquatsMenuItem.Click += new System.EventHandler(this.SquatsMenuItem_Click);
            // 
            // LetunovMenuItem
            // 
            this.LetunovMenuItem.Name = "LetunovMenuItem";
            this.LetunovMenuItem.Size = new System.Drawing.Size(203, 22);
            this.LetunovMenuItem.Text = "Проба Летунова";
            this.LetunovMenuItem.Click += new System.EventHandler(this.SquatsMenuItem_Click);
            // 
            // RuffierMenuItem
            // 
            this.RuffierMenuItem.Name = "RuffierMenuItem";
            this.RuffierMenuItem.Size = new System.Drawing.Size(203, 22);
            this.RuffierMenuItem.Text = "Проба Руфье";
            this.RuffierMenuItem.Click += new System.EventHandler(this.SquatsMenuItem_Click);
            // 
            // AdmissionDateVcLibDateBox
            // 
            this.AdmissionDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AdmissionDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.AdmissionDateVcLibDateBox.Location = new System.Drawing.Point(406, 419);
            this.AdmissionDateVcLibDateBox.Name = "AdmissionDateVcLibDateBox";
            this.AdmissionDateVcLibDateBox.Size = new System.Drawing.Size(145, 20);
            this.AdmissionDateVcLibDateBox.TabIndex = 42;
            // 
            // DateBeforeDbcLabel
            // 
            this.DateBeforeDbcLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.DateBeforeDbcLabel.AutoSize = true;
            this.DateBeforeDbcLabel.ForeColor = System.Drawing.Color.Black;
            this.DateBeforeDbcLabel.Location = new System.Drawing.Point(378, 422);
            this.DateBeforeDbcLabel.Name = "DateBeforeDbcLabel";
            this.DateBeforeDbcLabel.Size = new System.Drawing.Size(22, 13);
            this.DateBeforeDbcLabel.TabIndex = 61;
            this.DateBeforeDbcLabel.Text = "До";
            // 
            // RouteMapSportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(580, 916);
            this.MinimumSize = new System.Drawing.Size(580, 916);
            this.Name = "RouteMapSportForm";
            this.Size = new System.Drawing.Size(580, 916);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.GeneralInformationPage.ResumeLayout(false);
            this.PhysTabControl.ResumeLayout(false);
            this.PHStandardTabPage.ResumeLayout(false);
            this.PHStandardTabPage.PerformLayout();
            this.PHAdvancedTabPage.ResumeLayout(false);
            this.PHAdvancedTabPage.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.PhysicalStatsEstimationTabPage.ResumeLayout(false);
            this.HealthStateEstimationGroupBox.ResumeLayout(false);
            this.HealthStateEstimationGroupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.TrainigStateEstimationGroupBox.ResumeLayout(false);
            this.TrainigStateEstimationGroupBox.PerformLayout();
            this.CardioDiagnosticsResult.ResumeLayout(false);
            this.CardioDiagnosticsResult.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ConclusionTabPage.ResumeLayout(false);
            this.ConclusionTabPage.PerformLayout();
            this.RecommendationsTabPage.ResumeLayout(false);
            this.RecommendationsTabPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ProbeMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
