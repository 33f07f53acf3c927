namespace AKUZ.Client
{
    partial class IntoxicationCheckActForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcTextBox AppearanceDescriptionDbcTextBox;
        private PriteTra.UI.DbcTextBox BehaviorDescriptionDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl PupilsDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl NystagmusDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl BalanceInRombergsPositionDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl LastDrugUsageDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox HealthIssuesSignsDbcTextBox;
        private System.Windows.Forms.Label AppearanceDescriptionLabel;
        private System.Windows.Forms.Label PupilsLabel;
        private System.Windows.Forms.Label NystagmusLabel;
        private System.Windows.Forms.Label BalanceInRombergsPositionLabel;
        private System.Windows.Forms.Label LastDrugUsageLabel;
        private System.Windows.Forms.Label HealthIssuesSignsLabel;
        private System.Windows.Forms.TabControl BreathControl;
        private System.Windows.Forms.TabPage tabPage1;
        private BreathDiagnosticsForm breathResearchForm1;
        private System.Windows.Forms.LinkLabel firstResearchAddLinkLabel;
        private System.Windows.Forms.TabPage tabPage2;
        private BreathDiagnosticsForm breathResearchForm2;
        private System.Windows.Forms.LinkLabel secondResearchAddLinkLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ScleraLabel;
        private PriteTra.UI.DbcComboBoxTbl ScleraDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl LightReactionDbcComboBoxTbl;
        private System.Windows.Forms.Label TashenTestLabel;
        private PriteTra.UI.DbcComboBoxTbl CoordinationTestDbcComboBoxTbl;
        private System.Windows.Forms.Label CoordinationTestLabel;
        private System.Windows.Forms.GroupBox BehaviorGroupBox;
        private PriteTra.UI.DbcTextBox ComplaintsDbcTextBox;
        private PriteTra.UI.PostLinkBox postLinkBox;
        private System.Windows.Forms.Label postLabel;
        private PriteTra.UI.DbcTextBox EvidenceDbcTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox ShulteGroupBox;
        private PriteTra.UI.DbcComboBoxTbl SampleExeTimeDbcComboBoxTbl;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.DbcCheckBox IsDontProvideDiseasesDbcCheckBox;
        private PriteTra.UI.DbcTextBox LastDrugUsageDbcTextBox;
        private PriteTra.UI.DbcCheckBox IsDontProvideMedInterventionsDbcCheckBox;
        private PriteTra.UI.DbcTextBox OtherMedExamDataDbcTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox AppearanceComboBox;
        private System.Windows.Forms.GroupBox AppearanceGroupBox;
        private System.Windows.Forms.GroupBox ComplainsGroupBox;
        private System.Windows.Forms.ComboBox ComplainsComboBox;
        private System.Windows.Forms.ComboBox BehaviorComboBox;
        private System.Windows.Forms.ComboBox SpeechComboBox;
        private System.Windows.Forms.ComboBox WalkComboBox;
        private System.Windows.Forms.GroupBox WalkGroupBox;
        private PriteTra.UI.DbcTextBox SpeechTextBox;
        private PriteTra.UI.DbcTextBox WalkTextBox;
        private System.Windows.Forms.Label secLabel;
        private PriteTra.UI.AKUZNumBox TashenNumBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label breathLable;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label TestTimeLabel;
        private PriteTra.UI.DbcCheckBox TestRejectionCheckBox;
        private System.Windows.Forms.Label TestMethodLabel;
        private PriteTra.UI.DbcComboBoxTbl TestMethodComboBox;
        private System.Windows.Forms.RadioButton BloodRadioButton;
        private System.Windows.Forms.RadioButton UrinRadioButton;
        private PriteTra.UI.DbcComboBoxTbl BloodReasonComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.UI.DbcCheckBox TestFalsificationCheckBox;
        private PriteTra.UI.DbcCheckBox CreatinineDbcCheckBox;
        private PriteTra.UI.DbcTextBox RelativeDensityDbcTextBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox PhIndexDbcTextBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcTextBox TemperatureDbcTextBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcTextBox QuantityTextBox;
        private System.Windows.Forms.Label CharacteristicsLabel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Substances;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.GroupBox ResultGroupBox;
        private PriteTra.UI.DbcTextBox UserTestResultTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.DbcNumBox ResultNumBox;
        private PriteTra.UI.VCLibDateBox TestTimeNumBox;
        private PriteTra.UI.VCLibDateBox TestDateBox;
        private PriteTra.UI.DbcTextBox SubstancesTextBox;
        private PriteTra.UI.DbcCheckBox NoTestCheckBox;
        private System.Windows.Forms.CheckBox CleanCheckBox;
        private PriteTra.UI.VCLibLinkBox LabVcLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl TestPlaceComboBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox PreTestGroupBox;
        private System.Windows.Forms.GroupBox ConfirmTestGroupBox;
        private PriteTra.UI.DbcComboBoxTbl TashenCancelComboBoxTbl1;
        private PriteTra.UI.DbcCheckBox NoBloodNoUrineCheckBox;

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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.AppearanceDescriptionLabel = new System.Windows.Forms.Label();
            this.PupilsLabel = new System.Windows.Forms.Label();
            this.NystagmusLabel = new System.Windows.Forms.Label();
            this.BalanceInRombergsPositionLabel = new System.Windows.Forms.Label();
            this.LastDrugUsageLabel = new System.Windows.Forms.Label();
            this.HealthIssuesSignsLabel = new System.Windows.Forms.Label();
            this.AppearanceDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BehaviorDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PupilsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NystagmusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BalanceInRombergsPositionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LastDrugUsageDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HealthIssuesSignsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BreathControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.breathResearchForm1 = new AKUZ.Client.BreathDiagnosticsForm();
            this.firstResearchAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.breathResearchForm2 = new AKUZ.Client.BreathDiagnosticsForm();
            this.secondResearchAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ComplainsGroupBox = new System.Windows.Forms.GroupBox();
            this.ComplainsComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ComplaintsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AppearanceGroupBox = new System.Windows.Forms.GroupBox();
            this.AppearanceComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ScleraDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LightReactionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.ScleraLabel = new System.Windows.Forms.Label();
            this.BehaviorGroupBox = new System.Windows.Forms.GroupBox();
            this.BehaviorComboBox = new System.Windows.Forms.ComboBox();
            this.ShulteGroupBox = new System.Windows.Forms.GroupBox();
            this.SampleExeTimeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.breathLable = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.IsDontProvideMedInterventionsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsDontProvideDiseasesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TashenCancelComboBoxTbl1 = new PriteTra.UI.DbcComboBoxTbl();
            this.secLabel = new System.Windows.Forms.Label();
            this.TashenNumBox = new PriteTra.UI.AKUZNumBox();
            this.WalkGroupBox = new System.Windows.Forms.GroupBox();
            this.WalkTextBox = new PriteTra.UI.DbcTextBox();
            this.WalkComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.SpeechTextBox = new PriteTra.UI.DbcTextBox();
            this.SpeechComboBox = new System.Windows.Forms.ComboBox();
            this.TashenTestLabel = new System.Windows.Forms.Label();
            this.CoordinationTestDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CoordinationTestLabel = new System.Windows.Forms.Label();
            this.LastDrugUsageDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OtherMedExamDataDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ConfirmTestGroupBox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.LabVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResultGroupBox = new System.Windows.Forms.GroupBox();
            this.UserTestResultTextBox = new PriteTra.UI.DbcTextBox();
            this.PreTestGroupBox = new System.Windows.Forms.GroupBox();
            this.TestTimeLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.TestPlaceComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.CleanCheckBox = new System.Windows.Forms.CheckBox();
            this.TestTimeNumBox = new PriteTra.UI.VCLibDateBox();
            this.SubstancesTextBox = new PriteTra.UI.DbcTextBox();
            this.TestMethodComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.TestMethodLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.BloodReasonComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.UrinRadioButton = new System.Windows.Forms.RadioButton();
            this.BloodRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TestFalsificationCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CreatinineDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RelativeDensityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PhIndexDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TemperatureDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.QuantityTextBox = new PriteTra.UI.DbcTextBox();
            this.CharacteristicsLabel = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Substances = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoTestCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TestDateBox = new PriteTra.UI.VCLibDateBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ResultNumBox = new PriteTra.UI.DbcNumBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TestRejectionCheckBox = new PriteTra.UI.DbcCheckBox();
            this.postLinkBox = new PriteTra.UI.PostLinkBox();
            this.postLabel = new System.Windows.Forms.Label();
            this.EvidenceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.NoBloodNoUrineCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.BreathControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.ComplainsGroupBox.SuspendLayout();
            this.AppearanceGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.BehaviorGroupBox.SuspendLayout();
            this.ShulteGroupBox.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.WalkGroupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.ConfirmTestGroupBox.SuspendLayout();
            this.ResultGroupBox.SuspendLayout();
            this.PreTestGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // AppearanceDescriptionLabel
            // 
            this.AppearanceDescriptionLabel.AutoSize = true;
            this.AppearanceDescriptionLabel.Location = new System.Drawing.Point(6, 43);
            this.AppearanceDescriptionLabel.Name = "AppearanceDescriptionLabel";
            this.AppearanceDescriptionLabel.Size = new System.Drawing.Size(133, 13);
            this.AppearanceDescriptionLabel.TabIndex = 6;
            this.AppearanceDescriptionLabel.Text = "Внешний вид (описание):";
            // 
            // PupilsLabel
            // 
            this.PupilsLabel.AutoSize = true;
            this.PupilsLabel.Location = new System.Drawing.Point(6, 22);
            this.PupilsLabel.Name = "PupilsLabel";
            this.PupilsLabel.Size = new System.Drawing.Size(46, 13);
            this.PupilsLabel.TabIndex = 0;
            this.PupilsLabel.Text = "Зрачки:";
            // 
            // NystagmusLabel
            // 
            this.NystagmusLabel.AutoSize = true;
            this.NystagmusLabel.Location = new System.Drawing.Point(6, 103);
            this.NystagmusLabel.Name = "NystagmusLabel";
            this.NystagmusLabel.Size = new System.Drawing.Size(54, 13);
            this.NystagmusLabel.TabIndex = 6;
            this.NystagmusLabel.Text = "Нистагм:";
            // 
            // BalanceInRombergsPositionLabel
            // 
            this.BalanceInRombergsPositionLabel.AutoSize = true;
            this.BalanceInRombergsPositionLabel.Location = new System.Drawing.Point(8, 293);
            this.BalanceInRombergsPositionLabel.Name = "BalanceInRombergsPositionLabel";
            this.BalanceInRombergsPositionLabel.Size = new System.Drawing.Size(170, 13);
            this.BalanceInRombergsPositionLabel.TabIndex = 5;
            this.BalanceInRombergsPositionLabel.Text = "Устойчивость в позе Ромберга:";
            // 
            // LastDrugUsageLabel
            // 
            this.LastDrugUsageLabel.AutoSize = true;
            this.LastDrugUsageLabel.Location = new System.Drawing.Point(3, 481);
            this.LastDrugUsageLabel.Name = "LastDrugUsageLabel";
            this.LastDrugUsageLabel.Size = new System.Drawing.Size(264, 26);
            this.LastDrugUsageLabel.TabIndex = 4;
            this.LastDrugUsageLabel.Text = "12. Сведения о последнем случае \nупотребления алкоголя и лекарственных средств:" +
    "";
            // 
            // HealthIssuesSignsLabel
            // 
            this.HealthIssuesSignsLabel.AutoSize = true;
            this.HealthIssuesSignsLabel.Location = new System.Drawing.Point(3, 399);
            this.HealthIssuesSignsLabel.Name = "HealthIssuesSignsLabel";
            this.HealthIssuesSignsLabel.Size = new System.Drawing.Size(286, 13);
            this.HealthIssuesSignsLabel.TabIndex = 2;
            this.HealthIssuesSignsLabel.Text = "Признаки заболеваний со слов освидетельствуемого:";
            // 
            // AppearanceDescriptionDbcTextBox
            // 
            this.AppearanceDescriptionDbcTextBox.Location = new System.Drawing.Point(6, 59);
            this.AppearanceDescriptionDbcTextBox.Multiline = true;
            this.AppearanceDescriptionDbcTextBox.Name = "AppearanceDescriptionDbcTextBox";
            this.AppearanceDescriptionDbcTextBox.Size = new System.Drawing.Size(567, 86);
            this.AppearanceDescriptionDbcTextBox.TabIndex = 7;
            // 
            // BehaviorDescriptionDbcTextBox
            // 
            this.BehaviorDescriptionDbcTextBox.Location = new System.Drawing.Point(7, 49);
            this.BehaviorDescriptionDbcTextBox.Multiline = true;
            this.BehaviorDescriptionDbcTextBox.Name = "BehaviorDescriptionDbcTextBox";
            this.BehaviorDescriptionDbcTextBox.Size = new System.Drawing.Size(566, 83);
            this.BehaviorDescriptionDbcTextBox.TabIndex = 3;
            // 
            // PupilsDbcComboBoxTbl
            // 
            this.PupilsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PupilsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PupilsDbcComboBoxTbl.FormattingEnabled = true;
            this.PupilsDbcComboBoxTbl.Location = new System.Drawing.Point(244, 19);
            this.PupilsDbcComboBoxTbl.Name = "PupilsDbcComboBoxTbl";
            this.PupilsDbcComboBoxTbl.Size = new System.Drawing.Size(330, 21);
            this.PupilsDbcComboBoxTbl.TabIndex = 1;
            // 
            // NystagmusDbcComboBoxTbl
            // 
            this.NystagmusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.NystagmusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NystagmusDbcComboBoxTbl.FormattingEnabled = true;
            this.NystagmusDbcComboBoxTbl.Location = new System.Drawing.Point(244, 100);
            this.NystagmusDbcComboBoxTbl.Name = "NystagmusDbcComboBoxTbl";
            this.NystagmusDbcComboBoxTbl.Size = new System.Drawing.Size(330, 21);
            this.NystagmusDbcComboBoxTbl.TabIndex = 7;
            // 
            // BalanceInRombergsPositionDbcComboBoxTbl
            // 
            this.BalanceInRombergsPositionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.BalanceInRombergsPositionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BalanceInRombergsPositionDbcComboBoxTbl.FormattingEnabled = true;
            this.BalanceInRombergsPositionDbcComboBoxTbl.Location = new System.Drawing.Point(250, 290);
            this.BalanceInRombergsPositionDbcComboBoxTbl.Name = "BalanceInRombergsPositionDbcComboBoxTbl";
            this.BalanceInRombergsPositionDbcComboBoxTbl.Size = new System.Drawing.Size(330, 21);
            this.BalanceInRombergsPositionDbcComboBoxTbl.TabIndex = 6;
            // 
            // LastDrugUsageDbcComboBoxTbl
            // 
            this.LastDrugUsageDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.LastDrugUsageDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LastDrugUsageDbcComboBoxTbl.FormattingEnabled = true;
            this.LastDrugUsageDbcComboBoxTbl.Location = new System.Drawing.Point(281, 484);
            this.LastDrugUsageDbcComboBoxTbl.Name = "LastDrugUsageDbcComboBoxTbl";
            this.LastDrugUsageDbcComboBoxTbl.Size = new System.Drawing.Size(301, 21);
            this.LastDrugUsageDbcComboBoxTbl.TabIndex = 5;
            // 
            // HealthIssuesSignsDbcTextBox
            // 
            this.HealthIssuesSignsDbcTextBox.Location = new System.Drawing.Point(3, 418);
            this.HealthIssuesSignsDbcTextBox.Multiline = true;
            this.HealthIssuesSignsDbcTextBox.Name = "HealthIssuesSignsDbcTextBox";
            this.HealthIssuesSignsDbcTextBox.Size = new System.Drawing.Size(583, 60);
            this.HealthIssuesSignsDbcTextBox.TabIndex = 3;
            // 
            // BreathControl
            // 
            this.BreathControl.Controls.Add(this.tabPage1);
            this.BreathControl.Controls.Add(this.tabPage2);
            this.BreathControl.Location = new System.Drawing.Point(6, 721);
            this.BreathControl.Name = "BreathControl";
            this.BreathControl.SelectedIndex = 0;
            this.BreathControl.Size = new System.Drawing.Size(580, 193);
            this.BreathControl.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.breathResearchForm1);
            this.tabPage1.Controls.Add(this.firstResearchAddLinkLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(572, 167);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Первое исследование";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // breathResearchForm1
            // 
            this.breathResearchForm1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.breathResearchForm1.DisplayAttributes = null;
            this.breathResearchForm1.DisplayFormat = null;
            this.breathResearchForm1.InModalState = false;
            this.breathResearchForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.breathResearchForm1.Location = new System.Drawing.Point(6, 18);
            this.breathResearchForm1.MaximumSize = new System.Drawing.Size(560, 100);
            this.breathResearchForm1.MinimumSize = new System.Drawing.Size(560, 100);
            this.breathResearchForm1.Name = "breathResearchForm1";
            this.breathResearchForm1.ShowErrorsForm = true;
            this.breathResearchForm1.Size = new System.Drawing.Size(560, 100);
            this.breathResearchForm1.TabIndex = 1;
            // 
            // firstResearchAddLinkLabel
            // 
            this.firstResearchAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.firstResearchAddLinkLabel.AutoSize = true;
            this.firstResearchAddLinkLabel.Location = new System.Drawing.Point(507, 3);
            this.firstResearchAddLinkLabel.Name = "firstResearchAddLinkLabel";
            this.firstResearchAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.firstResearchAddLinkLabel.TabIndex = 0;
            this.firstResearchAddLinkLabel.TabStop = true;
            this.firstResearchAddLinkLabel.Text = "Добавить";
            this.firstResearchAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.firstResearchAddLinkLabel_LinkClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.breathResearchForm2);
            this.tabPage2.Controls.Add(this.secondResearchAddLinkLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(572, 167);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Второе исследование через 15-20 минут";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // breathResearchForm2
            // 
            this.breathResearchForm2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.breathResearchForm2.DisplayAttributes = null;
            this.breathResearchForm2.DisplayFormat = null;
            this.breathResearchForm2.InModalState = false;
            this.breathResearchForm2.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.breathResearchForm2.Location = new System.Drawing.Point(6, 19);
            this.breathResearchForm2.MaximumSize = new System.Drawing.Size(500, 156);
            this.breathResearchForm2.MinimumSize = new System.Drawing.Size(560, 100);
            this.breathResearchForm2.Name = "breathResearchForm2";
            this.breathResearchForm2.ShowErrorsForm = true;
            this.breathResearchForm2.Size = new System.Drawing.Size(560, 145);
            this.breathResearchForm2.TabIndex = 33;
            // 
            // secondResearchAddLinkLabel
            // 
            this.secondResearchAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.secondResearchAddLinkLabel.AutoSize = true;
            this.secondResearchAddLinkLabel.Location = new System.Drawing.Point(507, 3);
            this.secondResearchAddLinkLabel.Name = "secondResearchAddLinkLabel";
            this.secondResearchAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.secondResearchAddLinkLabel.TabIndex = 32;
            this.secondResearchAddLinkLabel.TabStop = true;
            this.secondResearchAddLinkLabel.Text = "Добавить";
            this.secondResearchAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.secondResearchAddLinkLabel_LinkClicked);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(3, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(600, 938);
            this.tabControl1.TabIndex = 7;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ComplainsGroupBox);
            this.tabPage3.Controls.Add(this.AppearanceGroupBox);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.BehaviorGroupBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(592, 912);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Освидетельствование 6 - 9";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ComplainsGroupBox
            // 
            this.ComplainsGroupBox.Controls.Add(this.ComplainsComboBox);
            this.ComplainsGroupBox.Controls.Add(this.label6);
            this.ComplainsGroupBox.Controls.Add(this.ComplaintsDbcTextBox);
            this.ComplainsGroupBox.Location = new System.Drawing.Point(6, 169);
            this.ComplainsGroupBox.Name = "ComplainsGroupBox";
            this.ComplainsGroupBox.Size = new System.Drawing.Size(580, 152);
            this.ComplainsGroupBox.TabIndex = 16;
            this.ComplainsGroupBox.TabStop = false;
            this.ComplainsGroupBox.Text = "7. Жалобы освидетельствуемого на своё состояние";
            // 
            // ComplainsComboBox
            // 
            this.ComplainsComboBox.FormattingEnabled = true;
            this.ComplainsComboBox.Location = new System.Drawing.Point(6, 19);
            this.ComplainsComboBox.Name = "ComplainsComboBox";
            this.ComplainsComboBox.Size = new System.Drawing.Size(329, 21);
            this.ComplainsComboBox.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Жалобы (доп информация):";
            // 
            // ComplaintsDbcTextBox
            // 
            this.ComplaintsDbcTextBox.Location = new System.Drawing.Point(6, 59);
            this.ComplaintsDbcTextBox.Multiline = true;
            this.ComplaintsDbcTextBox.Name = "ComplaintsDbcTextBox";
            this.ComplaintsDbcTextBox.Size = new System.Drawing.Size(571, 87);
            this.ComplaintsDbcTextBox.TabIndex = 11;
            // 
            // AppearanceGroupBox
            // 
            this.AppearanceGroupBox.Controls.Add(this.AppearanceComboBox);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceDescriptionLabel);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceDescriptionDbcTextBox);
            this.AppearanceGroupBox.Location = new System.Drawing.Point(6, 8);
            this.AppearanceGroupBox.Name = "AppearanceGroupBox";
            this.AppearanceGroupBox.Size = new System.Drawing.Size(580, 151);
            this.AppearanceGroupBox.TabIndex = 15;
            this.AppearanceGroupBox.TabStop = false;
            this.AppearanceGroupBox.Text = "6. Внешний вид";
            // 
            // AppearanceComboBox
            // 
            this.AppearanceComboBox.FormattingEnabled = true;
            this.AppearanceComboBox.Location = new System.Drawing.Point(6, 19);
            this.AppearanceComboBox.Name = "AppearanceComboBox";
            this.AppearanceComboBox.Size = new System.Drawing.Size(329, 21);
            this.AppearanceComboBox.TabIndex = 14;
            this.AppearanceComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.AppearanceComboBox_DrawItem);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ScleraDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.LightReactionDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ScleraLabel);
            this.groupBox1.Controls.Add(this.NystagmusLabel);
            this.groupBox1.Controls.Add(this.PupilsDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.NystagmusDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.PupilsLabel);
            this.groupBox1.Location = new System.Drawing.Point(6, 528);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(580, 132);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "9. Вегето-сосудистые реакции";
            // 
            // ScleraDbcComboBoxTbl
            // 
            this.ScleraDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ScleraDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScleraDbcComboBoxTbl.FormattingEnabled = true;
            this.ScleraDbcComboBoxTbl.Location = new System.Drawing.Point(244, 73);
            this.ScleraDbcComboBoxTbl.Name = "ScleraDbcComboBoxTbl";
            this.ScleraDbcComboBoxTbl.Size = new System.Drawing.Size(330, 21);
            this.ScleraDbcComboBoxTbl.TabIndex = 5;
            // 
            // LightReactionDbcComboBoxTbl
            // 
            this.LightReactionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.LightReactionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LightReactionDbcComboBoxTbl.FormattingEnabled = true;
            this.LightReactionDbcComboBoxTbl.Location = new System.Drawing.Point(244, 46);
            this.LightReactionDbcComboBoxTbl.Name = "LightReactionDbcComboBoxTbl";
            this.LightReactionDbcComboBoxTbl.Size = new System.Drawing.Size(330, 21);
            this.LightReactionDbcComboBoxTbl.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Реакция на свет:";
            // 
            // ScleraLabel
            // 
            this.ScleraLabel.AutoSize = true;
            this.ScleraLabel.Location = new System.Drawing.Point(6, 76);
            this.ScleraLabel.Name = "ScleraLabel";
            this.ScleraLabel.Size = new System.Drawing.Size(49, 13);
            this.ScleraLabel.TabIndex = 4;
            this.ScleraLabel.Text = "Склеры:";
            // 
            // BehaviorGroupBox
            // 
            this.BehaviorGroupBox.Controls.Add(this.BehaviorComboBox);
            this.BehaviorGroupBox.Controls.Add(this.ShulteGroupBox);
            this.BehaviorGroupBox.Controls.Add(this.BehaviorDescriptionDbcTextBox);
            this.BehaviorGroupBox.Location = new System.Drawing.Point(6, 329);
            this.BehaviorGroupBox.Name = "BehaviorGroupBox";
            this.BehaviorGroupBox.Size = new System.Drawing.Size(580, 192);
            this.BehaviorGroupBox.TabIndex = 12;
            this.BehaviorGroupBox.TabStop = false;
            this.BehaviorGroupBox.Text = "8. Изменения психической деятельности освидетельствуемого";
            // 
            // BehaviorComboBox
            // 
            this.BehaviorComboBox.FormattingEnabled = true;
            this.BehaviorComboBox.Location = new System.Drawing.Point(6, 22);
            this.BehaviorComboBox.Name = "BehaviorComboBox";
            this.BehaviorComboBox.Size = new System.Drawing.Size(329, 21);
            this.BehaviorComboBox.TabIndex = 16;
            // 
            // ShulteGroupBox
            // 
            this.ShulteGroupBox.Controls.Add(this.SampleExeTimeDbcComboBoxTbl);
            this.ShulteGroupBox.Location = new System.Drawing.Point(0, 138);
            this.ShulteGroupBox.Name = "ShulteGroupBox";
            this.ShulteGroupBox.Size = new System.Drawing.Size(573, 48);
            this.ShulteGroupBox.TabIndex = 6;
            this.ShulteGroupBox.TabStop = false;
            this.ShulteGroupBox.Text = "Результат пробы Шульте:";
            // 
            // SampleExeTimeDbcComboBoxTbl
            // 
            this.SampleExeTimeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SampleExeTimeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SampleExeTimeDbcComboBoxTbl.FormattingEnabled = true;
            this.SampleExeTimeDbcComboBoxTbl.Location = new System.Drawing.Point(6, 20);
            this.SampleExeTimeDbcComboBoxTbl.Name = "SampleExeTimeDbcComboBoxTbl";
            this.SampleExeTimeDbcComboBoxTbl.Size = new System.Drawing.Size(330, 21);
            this.SampleExeTimeDbcComboBoxTbl.TabIndex = 3;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.breathLable);
            this.tabPage4.Controls.Add(this.label4);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.IsDontProvideMedInterventionsDbcCheckBox);
            this.tabPage4.Controls.Add(this.IsDontProvideDiseasesDbcCheckBox);
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.LastDrugUsageDbcTextBox);
            this.tabPage4.Controls.Add(this.OtherMedExamDataDbcTextBox);
            this.tabPage4.Controls.Add(this.HealthIssuesSignsDbcTextBox);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.BreathControl);
            this.tabPage4.Controls.Add(this.HealthIssuesSignsLabel);
            this.tabPage4.Controls.Add(this.LastDrugUsageDbcComboBoxTbl);
            this.tabPage4.Controls.Add(this.LastDrugUsageLabel);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(592, 912);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Освидетельствование 10 - 15";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // breathLable
            // 
            this.breathLable.AutoSize = true;
            this.breathLable.Location = new System.Drawing.Point(4, 695);
            this.breathLable.Name = "breathLable";
            this.breathLable.Size = new System.Drawing.Size(355, 13);
            this.breathLable.TabIndex = 20;
            this.breathLable.Text = "13. Наличие алкоголя в выдыхаемом воздухе освидетельствуемого";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 588);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "15.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 380);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "11.";
            // 
            // IsDontProvideMedInterventionsDbcCheckBox
            // 
            this.IsDontProvideMedInterventionsDbcCheckBox.AutoSize = true;
            this.IsDontProvideMedInterventionsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsDontProvideMedInterventionsDbcCheckBox.Location = new System.Drawing.Point(26, 588);
            this.IsDontProvideMedInterventionsDbcCheckBox.Name = "IsDontProvideMedInterventionsDbcCheckBox";
            this.IsDontProvideMedInterventionsDbcCheckBox.Size = new System.Drawing.Size(427, 17);
            this.IsDontProvideMedInterventionsDbcCheckBox.TabIndex = 7;
            this.IsDontProvideMedInterventionsDbcCheckBox.Text = "Сведения и документы о проведенных мед вмешательствах не предоставляет";
            this.IsDontProvideMedInterventionsDbcCheckBox.UseVisualStyleBackColor = false;
            this.IsDontProvideMedInterventionsDbcCheckBox.OnEdited += new System.EventHandler(this.IsDontProvideMedInterventionsDbcCheckBox_OnEdited);
            // 
            // IsDontProvideDiseasesDbcCheckBox
            // 
            this.IsDontProvideDiseasesDbcCheckBox.AutoSize = true;
            this.IsDontProvideDiseasesDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsDontProvideDiseasesDbcCheckBox.Location = new System.Drawing.Point(28, 379);
            this.IsDontProvideDiseasesDbcCheckBox.Name = "IsDontProvideDiseasesDbcCheckBox";
            this.IsDontProvideDiseasesDbcCheckBox.Size = new System.Drawing.Size(291, 17);
            this.IsDontProvideDiseasesDbcCheckBox.TabIndex = 1;
            this.IsDontProvideDiseasesDbcCheckBox.Text = "Сведения о наличии заболеваний не предоставляет";
            this.IsDontProvideDiseasesDbcCheckBox.UseVisualStyleBackColor = false;
            this.IsDontProvideDiseasesDbcCheckBox.OnEdited += new System.EventHandler(this.IsDontProvideDiseasesDbcCheckBox_OnEdited);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TashenCancelComboBoxTbl1);
            this.groupBox2.Controls.Add(this.secLabel);
            this.groupBox2.Controls.Add(this.TashenNumBox);
            this.groupBox2.Controls.Add(this.WalkGroupBox);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.TashenTestLabel);
            this.groupBox2.Controls.Add(this.CoordinationTestDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.CoordinationTestLabel);
            this.groupBox2.Controls.Add(this.BalanceInRombergsPositionLabel);
            this.groupBox2.Controls.Add(this.BalanceInRombergsPositionDbcComboBoxTbl);
            this.groupBox2.Location = new System.Drawing.Point(3, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(583, 370);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "10. Информация о двигательной системе";
            // 
            // TashenCancelComboBoxTbl1
            // 
            this.TashenCancelComboBoxTbl1.ChoiceAttributeMode = true;
            this.TashenCancelComboBoxTbl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TashenCancelComboBoxTbl1.FormattingEnabled = true;
            this.TashenCancelComboBoxTbl1.Location = new System.Drawing.Point(250, 343);
            this.TashenCancelComboBoxTbl1.Name = "TashenCancelComboBoxTbl1";
            this.TashenCancelComboBoxTbl1.Size = new System.Drawing.Size(330, 21);
            this.TashenCancelComboBoxTbl1.TabIndex = 20;
            // 
            // secLabel
            // 
            this.secLabel.AutoSize = true;
            this.secLabel.Location = new System.Drawing.Point(216, 347);
            this.secLabel.Name = "secLabel";
            this.secLabel.Size = new System.Drawing.Size(25, 13);
            this.secLabel.TabIndex = 19;
            this.secLabel.Text = "сек";
            // 
            // TashenNumBox
            // 
            this.TashenNumBox.Editing = false;
            this.TashenNumBox.Location = new System.Drawing.Point(153, 344);
            this.TashenNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TashenNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TashenNumBox.Name = "TashenNumBox";
            this.TashenNumBox.Size = new System.Drawing.Size(48, 20);
            this.TashenNumBox.TabIndex = 18;
            // 
            // WalkGroupBox
            // 
            this.WalkGroupBox.Controls.Add(this.WalkTextBox);
            this.WalkGroupBox.Controls.Add(this.WalkComboBox);
            this.WalkGroupBox.Location = new System.Drawing.Point(6, 157);
            this.WalkGroupBox.Name = "WalkGroupBox";
            this.WalkGroupBox.Size = new System.Drawing.Size(571, 126);
            this.WalkGroupBox.TabIndex = 11;
            this.WalkGroupBox.TabStop = false;
            this.WalkGroupBox.Text = "Походка";
            // 
            // WalkTextBox
            // 
            this.WalkTextBox.Location = new System.Drawing.Point(5, 48);
            this.WalkTextBox.Multiline = true;
            this.WalkTextBox.Name = "WalkTextBox";
            this.WalkTextBox.Size = new System.Drawing.Size(564, 72);
            this.WalkTextBox.TabIndex = 17;
            // 
            // WalkComboBox
            // 
            this.WalkComboBox.FormattingEnabled = true;
            this.WalkComboBox.Location = new System.Drawing.Point(5, 19);
            this.WalkComboBox.Name = "WalkComboBox";
            this.WalkComboBox.Size = new System.Drawing.Size(327, 21);
            this.WalkComboBox.TabIndex = 10;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.SpeechTextBox);
            this.groupBox3.Controls.Add(this.SpeechComboBox);
            this.groupBox3.Location = new System.Drawing.Point(6, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(573, 132);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Речь";
            // 
            // SpeechTextBox
            // 
            this.SpeechTextBox.Location = new System.Drawing.Point(5, 50);
            this.SpeechTextBox.Multiline = true;
            this.SpeechTextBox.Name = "SpeechTextBox";
            this.SpeechTextBox.Size = new System.Drawing.Size(564, 72);
            this.SpeechTextBox.TabIndex = 16;
            // 
            // SpeechComboBox
            // 
            this.SpeechComboBox.FormattingEnabled = true;
            this.SpeechComboBox.Location = new System.Drawing.Point(6, 19);
            this.SpeechComboBox.Name = "SpeechComboBox";
            this.SpeechComboBox.Size = new System.Drawing.Size(329, 21);
            this.SpeechComboBox.TabIndex = 15;
            // 
            // TashenTestLabel
            // 
            this.TashenTestLabel.AutoSize = true;
            this.TashenTestLabel.Location = new System.Drawing.Point(8, 347);
            this.TashenTestLabel.Name = "TashenTestLabel";
            this.TashenTestLabel.Size = new System.Drawing.Size(139, 13);
            this.TashenTestLabel.TabIndex = 9;
            this.TashenTestLabel.Text = "Результат пробы Ташена:";
            // 
            // CoordinationTestDbcComboBoxTbl
            // 
            this.CoordinationTestDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CoordinationTestDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CoordinationTestDbcComboBoxTbl.FormattingEnabled = true;
            this.CoordinationTestDbcComboBoxTbl.Location = new System.Drawing.Point(250, 317);
            this.CoordinationTestDbcComboBoxTbl.Name = "CoordinationTestDbcComboBoxTbl";
            this.CoordinationTestDbcComboBoxTbl.Size = new System.Drawing.Size(330, 21);
            this.CoordinationTestDbcComboBoxTbl.TabIndex = 8;
            // 
            // CoordinationTestLabel
            // 
            this.CoordinationTestLabel.AutoSize = true;
            this.CoordinationTestLabel.Location = new System.Drawing.Point(8, 320);
            this.CoordinationTestLabel.Name = "CoordinationTestLabel";
            this.CoordinationTestLabel.Size = new System.Drawing.Size(243, 13);
            this.CoordinationTestLabel.TabIndex = 7;
            this.CoordinationTestLabel.Text = "Точность выполнения координационных проб:";
            // 
            // LastDrugUsageDbcTextBox
            // 
            this.LastDrugUsageDbcTextBox.Location = new System.Drawing.Point(3, 513);
            this.LastDrugUsageDbcTextBox.Multiline = true;
            this.LastDrugUsageDbcTextBox.Name = "LastDrugUsageDbcTextBox";
            this.LastDrugUsageDbcTextBox.Size = new System.Drawing.Size(583, 60);
            this.LastDrugUsageDbcTextBox.TabIndex = 6;
            // 
            // OtherMedExamDataDbcTextBox
            // 
            this.OtherMedExamDataDbcTextBox.Location = new System.Drawing.Point(3, 626);
            this.OtherMedExamDataDbcTextBox.Multiline = true;
            this.OtherMedExamDataDbcTextBox.Name = "OtherMedExamDataDbcTextBox";
            this.OtherMedExamDataDbcTextBox.Size = new System.Drawing.Size(583, 60);
            this.OtherMedExamDataDbcTextBox.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 607);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(325, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Другие данные мед осмотра или представленных документов";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.NoBloodNoUrineCheckBox);
            this.tabPage5.Controls.Add(this.ConfirmTestGroupBox);
            this.tabPage5.Controls.Add(this.PreTestGroupBox);
            this.tabPage5.Controls.Add(this.NoTestCheckBox);
            this.tabPage5.Controls.Add(this.TestDateBox);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.ResultNumBox);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.TestRejectionCheckBox);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(592, 912);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Освидетельствование 14";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // ConfirmTestGroupBox
            // 
            this.ConfirmTestGroupBox.Controls.Add(this.label10);
            this.ConfirmTestGroupBox.Controls.Add(this.LabVcLibLinkBox);
            this.ConfirmTestGroupBox.Controls.Add(this.ResultGroupBox);
            this.ConfirmTestGroupBox.Location = new System.Drawing.Point(9, 694);
            this.ConfirmTestGroupBox.Name = "ConfirmTestGroupBox";
            this.ConfirmTestGroupBox.Size = new System.Drawing.Size(570, 182);
            this.ConfirmTestGroupBox.TabIndex = 47;
            this.ConfirmTestGroupBox.TabStop = false;
            this.ConfirmTestGroupBox.Text = "Подтверждающее исследование";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(151, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "Наименование лаборатории";
            // 
            // LabVcLibLinkBox
            // 
            this.LabVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabVcLibLinkBox.EnteredText = "";
            this.LabVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LabVcLibLinkBox.Location = new System.Drawing.Point(181, 19);
            this.LabVcLibLinkBox.Name = "LabVcLibLinkBox";
            this.LabVcLibLinkBox.Size = new System.Drawing.Size(386, 19);
            this.LabVcLibLinkBox.TabIndex = 43;
            // 
            // ResultGroupBox
            // 
            this.ResultGroupBox.Controls.Add(this.UserTestResultTextBox);
            this.ResultGroupBox.Location = new System.Drawing.Point(5, 44);
            this.ResultGroupBox.Name = "ResultGroupBox";
            this.ResultGroupBox.Size = new System.Drawing.Size(562, 132);
            this.ResultGroupBox.TabIndex = 31;
            this.ResultGroupBox.TabStop = false;
            this.ResultGroupBox.Text = "Результат (обнаруженные вещества)";
            // 
            // UserTestResultTextBox
            // 
            this.UserTestResultTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserTestResultTextBox.Location = new System.Drawing.Point(3, 16);
            this.UserTestResultTextBox.Multiline = true;
            this.UserTestResultTextBox.Name = "UserTestResultTextBox";
            this.UserTestResultTextBox.Size = new System.Drawing.Size(556, 113);
            this.UserTestResultTextBox.TabIndex = 0;
            // 
            // PreTestGroupBox
            // 
            this.PreTestGroupBox.Controls.Add(this.TestTimeLabel);
            this.PreTestGroupBox.Controls.Add(this.label15);
            this.PreTestGroupBox.Controls.Add(this.TestPlaceComboBox);
            this.PreTestGroupBox.Controls.Add(this.CleanCheckBox);
            this.PreTestGroupBox.Controls.Add(this.TestTimeNumBox);
            this.PreTestGroupBox.Controls.Add(this.SubstancesTextBox);
            this.PreTestGroupBox.Controls.Add(this.TestMethodComboBox);
            this.PreTestGroupBox.Controls.Add(this.TestMethodLabel);
            this.PreTestGroupBox.Controls.Add(this.label5);
            this.PreTestGroupBox.Controls.Add(this.BloodReasonComboBox);
            this.PreTestGroupBox.Controls.Add(this.UrinRadioButton);
            this.PreTestGroupBox.Controls.Add(this.BloodRadioButton);
            this.PreTestGroupBox.Controls.Add(this.groupBox4);
            this.PreTestGroupBox.Controls.Add(this.dataGridView1);
            this.PreTestGroupBox.Location = new System.Drawing.Point(9, 55);
            this.PreTestGroupBox.Name = "PreTestGroupBox";
            this.PreTestGroupBox.Size = new System.Drawing.Size(570, 633);
            this.PreTestGroupBox.TabIndex = 46;
            this.PreTestGroupBox.TabStop = false;
            this.PreTestGroupBox.Text = "Предварительное исследование";
            // 
            // TestTimeLabel
            // 
            this.TestTimeLabel.AutoSize = true;
            this.TestTimeLabel.Location = new System.Drawing.Point(15, 24);
            this.TestTimeLabel.Name = "TestTimeLabel";
            this.TestTimeLabel.Size = new System.Drawing.Size(207, 13);
            this.TestTimeLabel.TabIndex = 2;
            this.TestTimeLabel.Text = "Время отбора биологического объекта";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 13);
            this.label15.TabIndex = 45;
            this.label15.Text = "Место проведения";
            // 
            // TestPlaceComboBox
            // 
            this.TestPlaceComboBox.ChoiceAttributeMode = true;
            this.TestPlaceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TestPlaceComboBox.FormattingEnabled = true;
            this.TestPlaceComboBox.Location = new System.Drawing.Point(330, 45);
            this.TestPlaceComboBox.Name = "TestPlaceComboBox";
            this.TestPlaceComboBox.Size = new System.Drawing.Size(226, 21);
            this.TestPlaceComboBox.TabIndex = 44;
            // 
            // CleanCheckBox
            // 
            this.CleanCheckBox.AutoSize = true;
            this.CleanCheckBox.Location = new System.Drawing.Point(5, 607);
            this.CleanCheckBox.Name = "CleanCheckBox";
            this.CleanCheckBox.Size = new System.Drawing.Size(158, 17);
            this.CleanCheckBox.TabIndex = 42;
            this.CleanCheckBox.Text = "Вещества не обнаружены";
            this.CleanCheckBox.UseVisualStyleBackColor = true;
            this.CleanCheckBox.CheckedChanged += new System.EventHandler(this.CleanCheckBox_CheckedChanged);
            // 
            // TestTimeNumBox
            // 
            this.TestTimeNumBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TestTimeNumBox.DateTimeFormat = "HH:mm";
            this.TestTimeNumBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TestTimeNumBox.Location = new System.Drawing.Point(330, 17);
            this.TestTimeNumBox.Name = "TestTimeNumBox";
            this.TestTimeNumBox.Size = new System.Drawing.Size(226, 20);
            this.TestTimeNumBox.TabIndex = 39;
            // 
            // SubstancesTextBox
            // 
            this.SubstancesTextBox.Location = new System.Drawing.Point(363, 307);
            this.SubstancesTextBox.Multiline = true;
            this.SubstancesTextBox.Name = "SubstancesTextBox";
            this.SubstancesTextBox.Size = new System.Drawing.Size(201, 294);
            this.SubstancesTextBox.TabIndex = 40;
            // 
            // TestMethodComboBox
            // 
            this.TestMethodComboBox.ChoiceAttributeMode = true;
            this.TestMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TestMethodComboBox.FormattingEnabled = true;
            this.TestMethodComboBox.Location = new System.Drawing.Point(330, 72);
            this.TestMethodComboBox.Name = "TestMethodComboBox";
            this.TestMethodComboBox.Size = new System.Drawing.Size(226, 21);
            this.TestMethodComboBox.TabIndex = 4;
            // 
            // TestMethodLabel
            // 
            this.TestMethodLabel.AutoSize = true;
            this.TestMethodLabel.Location = new System.Drawing.Point(15, 74);
            this.TestMethodLabel.Name = "TestMethodLabel";
            this.TestMethodLabel.Size = new System.Drawing.Size(114, 13);
            this.TestMethodLabel.TabIndex = 5;
            this.TestMethodLabel.Text = "Метод исследования";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(147, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Образец для исследования";
            // 
            // BloodReasonComboBox
            // 
            this.BloodReasonComboBox.ChoiceAttributeMode = true;
            this.BloodReasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BloodReasonComboBox.Enabled = false;
            this.BloodReasonComboBox.FormattingEnabled = true;
            this.BloodReasonComboBox.Location = new System.Drawing.Point(330, 101);
            this.BloodReasonComboBox.Name = "BloodReasonComboBox";
            this.BloodReasonComboBox.Size = new System.Drawing.Size(226, 21);
            this.BloodReasonComboBox.TabIndex = 7;
            // 
            // UrinRadioButton
            // 
            this.UrinRadioButton.AutoSize = true;
            this.UrinRadioButton.Location = new System.Drawing.Point(214, 102);
            this.UrinRadioButton.Name = "UrinRadioButton";
            this.UrinRadioButton.Size = new System.Drawing.Size(50, 17);
            this.UrinRadioButton.TabIndex = 8;
            this.UrinRadioButton.TabStop = true;
            this.UrinRadioButton.Text = "моча";
            this.UrinRadioButton.UseVisualStyleBackColor = true;
            this.UrinRadioButton.Click += new System.EventHandler(this.RadioButton_Click);
            // 
            // BloodRadioButton
            // 
            this.BloodRadioButton.AutoSize = true;
            this.BloodRadioButton.Location = new System.Drawing.Point(270, 102);
            this.BloodRadioButton.Name = "BloodRadioButton";
            this.BloodRadioButton.Size = new System.Drawing.Size(55, 17);
            this.BloodRadioButton.TabIndex = 9;
            this.BloodRadioButton.TabStop = true;
            this.BloodRadioButton.Text = "кровь";
            this.BloodRadioButton.UseVisualStyleBackColor = true;
            this.BloodRadioButton.Click += new System.EventHandler(this.RadioButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TestFalsificationCheckBox);
            this.groupBox4.Controls.Add(this.CreatinineDbcCheckBox);
            this.groupBox4.Controls.Add(this.RelativeDensityDbcTextBox);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.PhIndexDbcTextBox);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.TemperatureDbcTextBox);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.QuantityTextBox);
            this.groupBox4.Controls.Add(this.CharacteristicsLabel);
            this.groupBox4.Location = new System.Drawing.Point(14, 124);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(485, 173);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Характеристики образца";
            // 
            // TestFalsificationCheckBox
            // 
            this.TestFalsificationCheckBox.AutoSize = true;
            this.TestFalsificationCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.TestFalsificationCheckBox.Location = new System.Drawing.Point(9, 149);
            this.TestFalsificationCheckBox.Name = "TestFalsificationCheckBox";
            this.TestFalsificationCheckBox.Size = new System.Drawing.Size(275, 17);
            this.TestFalsificationCheckBox.TabIndex = 28;
            this.TestFalsificationCheckBox.Text = "Фальсификация пробы биологического объекта";
            this.TestFalsificationCheckBox.UseVisualStyleBackColor = false;
            // 
            // CreatinineDbcCheckBox
            // 
            this.CreatinineDbcCheckBox.AutoSize = true;
            this.CreatinineDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.CreatinineDbcCheckBox.Location = new System.Drawing.Point(9, 126);
            this.CreatinineDbcCheckBox.Name = "CreatinineDbcCheckBox";
            this.CreatinineDbcCheckBox.Size = new System.Drawing.Size(387, 17);
            this.CreatinineDbcCheckBox.TabIndex = 27;
            this.CreatinineDbcCheckBox.Text = "Креатинин соответствует диапазону 20-200 мг/дл (4,4-17,7 ммоль/сут)";
            this.CreatinineDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // RelativeDensityDbcTextBox
            // 
            this.RelativeDensityDbcTextBox.Location = new System.Drawing.Point(165, 97);
            this.RelativeDensityDbcTextBox.Name = "RelativeDensityDbcTextBox";
            this.RelativeDensityDbcTextBox.Size = new System.Drawing.Size(314, 20);
            this.RelativeDensityDbcTextBox.TabIndex = 26;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(143, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Относительная плотность:";
            // 
            // PhIndexDbcTextBox
            // 
            this.PhIndexDbcTextBox.Location = new System.Drawing.Point(165, 71);
            this.PhIndexDbcTextBox.Name = "PhIndexDbcTextBox";
            this.PhIndexDbcTextBox.Size = new System.Drawing.Size(314, 20);
            this.PhIndexDbcTextBox.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Показатель pH:";
            // 
            // TemperatureDbcTextBox
            // 
            this.TemperatureDbcTextBox.Location = new System.Drawing.Point(165, 45);
            this.TemperatureDbcTextBox.Name = "TemperatureDbcTextBox";
            this.TemperatureDbcTextBox.Size = new System.Drawing.Size(314, 20);
            this.TemperatureDbcTextBox.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Температура:";
            // 
            // QuantityTextBox
            // 
            this.QuantityTextBox.Location = new System.Drawing.Point(165, 19);
            this.QuantityTextBox.Name = "QuantityTextBox";
            this.QuantityTextBox.Size = new System.Drawing.Size(314, 20);
            this.QuantityTextBox.TabIndex = 26;
            // 
            // CharacteristicsLabel
            // 
            this.CharacteristicsLabel.AutoSize = true;
            this.CharacteristicsLabel.Location = new System.Drawing.Point(6, 22);
            this.CharacteristicsLabel.Name = "CharacteristicsLabel";
            this.CharacteristicsLabel.Size = new System.Drawing.Size(69, 13);
            this.CharacteristicsLabel.TabIndex = 24;
            this.CharacteristicsLabel.Text = "Количество:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Substances,
            this.Count});
            this.dataGridView1.Location = new System.Drawing.Point(6, 307);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(345, 294);
            this.dataGridView1.TabIndex = 30;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // Substances
            // 
            this.Substances.HeaderText = "Вещества";
            this.Substances.Name = "Substances";
            this.Substances.Width = 200;
            // 
            // Count
            // 
            this.Count.HeaderText = "Количество в нг/мл";
            this.Count.Name = "Count";
            // 
            // NoTestCheckBox
            // 
            this.NoTestCheckBox.AutoSize = true;
            this.NoTestCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NoTestCheckBox.Location = new System.Drawing.Point(9, 9);
            this.NoTestCheckBox.Name = "NoTestCheckBox";
            this.NoTestCheckBox.Size = new System.Drawing.Size(264, 17);
            this.NoTestCheckBox.TabIndex = 41;
            this.NoTestCheckBox.Text = "Забор биологических объектов не проводился";
            this.NoTestCheckBox.UseVisualStyleBackColor = true;
            this.NoTestCheckBox.CheckedChanged += new System.EventHandler(this.ControlsLock);
            // 
            // TestDateBox
            // 
            this.TestDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TestDateBox.Location = new System.Drawing.Point(478, 883);
            this.TestDateBox.Name = "TestDateBox";
            this.TestDateBox.Size = new System.Drawing.Size(101, 20);
            this.TestDateBox.TabIndex = 38;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(438, 889);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 36;
            this.label14.Text = "дата";
            // 
            // ResultNumBox
            // 
            this.ResultNumBox.Location = new System.Drawing.Point(375, 886);
            this.ResultNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ResultNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ResultNumBox.Name = "ResultNumBox";
            this.ResultNumBox.Size = new System.Drawing.Size(55, 20);
            this.ResultNumBox.TabIndex = 35;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 888);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(354, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Справка о результатах химико-токсикологических исследований №";
            // 
            // TestRejectionCheckBox
            // 
            this.TestRejectionCheckBox.AutoSize = true;
            this.TestRejectionCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TestRejectionCheckBox.Location = new System.Drawing.Point(9, 32);
            this.TestRejectionCheckBox.Name = "TestRejectionCheckBox";
            this.TestRejectionCheckBox.Size = new System.Drawing.Size(217, 17);
            this.TestRejectionCheckBox.TabIndex = 0;
            this.TestRejectionCheckBox.Text = "Отказ от сдачи биологической среды";
            this.TestRejectionCheckBox.UseVisualStyleBackColor = true;
            this.TestRejectionCheckBox.Click += new System.EventHandler(this.ControlsLock);
            // 
            // postLinkBox
            // 
            this.postLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox.Enabled = false;
            this.postLinkBox.EnteredText = "";
            this.postLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.postLinkBox.Location = new System.Drawing.Point(6, 19);
            this.postLinkBox.Name = "postLinkBox";
            this.postLinkBox.Size = new System.Drawing.Size(276, 20);
            this.postLinkBox.TabIndex = 4;
            // 
            // postLabel
            // 
            this.postLabel.AutoSize = true;
            this.postLabel.Location = new System.Drawing.Point(3, 0);
            this.postLabel.Name = "postLabel";
            this.postLabel.Size = new System.Drawing.Size(134, 13);
            this.postLabel.TabIndex = 3;
            this.postLabel.Text = "Кем освидетельствован:";
            // 
            // EvidenceDbcTextBox
            // 
            this.EvidenceDbcTextBox.ForceReadOnly = true;
            this.EvidenceDbcTextBox.Location = new System.Drawing.Point(288, 19);
            this.EvidenceDbcTextBox.Name = "EvidenceDbcTextBox";
            this.EvidenceDbcTextBox.Size = new System.Drawing.Size(311, 20);
            this.EvidenceDbcTextBox.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(285, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Свидетельство:";
            // 
            // NoBloodNoUrineCheckBox
            // 
            this.NoBloodNoUrineCheckBox.AutoSize = true;
            this.NoBloodNoUrineCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NoBloodNoUrineCheckBox.Location = new System.Drawing.Point(312, 9);
            this.NoBloodNoUrineCheckBox.Name = "NoBloodNoUrineCheckBox";
            this.NoBloodNoUrineCheckBox.Size = new System.Drawing.Size(264, 17);
            this.NoBloodNoUrineCheckBox.TabIndex = 48;
            this.NoBloodNoUrineCheckBox.Text = "Мочу сдать не смог, от сдачи крови отказался";
            this.NoBloodNoUrineCheckBox.UseVisualStyleBackColor = true;
            // 
            // IntoxicationCheckActForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.postLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.postLabel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.EvidenceDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(620, 420);
            this.Name = "IntoxicationCheckActForm";
            this.Size = new System.Drawing.Size(603, 740);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.BreathControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ComplainsGroupBox.ResumeLayout(false);
            this.ComplainsGroupBox.PerformLayout();
            this.AppearanceGroupBox.ResumeLayout(false);
            this.AppearanceGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.BehaviorGroupBox.ResumeLayout(false);
            this.BehaviorGroupBox.PerformLayout();
            this.ShulteGroupBox.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.WalkGroupBox.ResumeLayout(false);
            this.WalkGroupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ConfirmTestGroupBox.ResumeLayout(false);
            this.ConfirmTestGroupBox.PerformLayout();
            this.ResultGroupBox.ResumeLayout(false);
            this.ResultGroupBox.PerformLayout();
            this.PreTestGroupBox.ResumeLayout(false);
            this.PreTestGroupBox.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
