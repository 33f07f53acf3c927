namespace AKUZ.Client
{
    /// <summary>
    /// Форма контрольно-врачебной карты спортсмена
    /// </summary>
    partial class SportsControlCardForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows.Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportsControlCardForm));
            this.RecordDateLabel = new System.Windows.Forms.Label();
            this.SportDegreeLabel = new System.Windows.Forms.Label();
            this.LivingStateLabel = new System.Windows.Forms.Label();
            this.DayNutritionAmountLabel = new System.Windows.Forms.Label();
            this.AlcoholConsumptionLabel = new System.Windows.Forms.Label();
            this.SmokingFromAgeLabel = new System.Windows.Forms.Label();
            this.DaySmokingAmountLabel = new System.Windows.Forms.Label();
            this.NutritionRegularityLabel = new System.Windows.Forms.Label();
            this.SportsCompetitionsLabel = new System.Windows.Forms.Label();
            this.SportBeginAgeLabel = new System.Windows.Forms.Label();
            this.SportsRegularityLabel = new System.Windows.Forms.Label();
            this.SportsControlLabel = new System.Windows.Forms.Label();
            this.TrainingSelfControlLabel = new System.Windows.Forms.Label();
            this.SportTraumasLabel = new System.Windows.Forms.Label();
            this.SportResultsDynamicsLabel = new System.Windows.Forms.Label();
            this.SportOvertrainingsLabel = new System.Windows.Forms.Label();
            this.FormerTrainingRegularityLabel = new System.Windows.Forms.Label();
            this.FormerTrainingSpecificsLabel = new System.Windows.Forms.Label();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RecordTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SportDegreeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LivingStateDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DayNutritionAmountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AlcoholConsumptionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DaySmokingAmountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NutritionRegularityDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SportsCompetitionsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SportBeginAgeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SportsRegularityDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SportsControlDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.TrainingSelfControlDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SportTraumasDbcListView2 = new PriteTra.UI.DbcListView2();
            this.SportResultsDynamicsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SportOvertrainingsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FormerTrainingRegularityDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.FormerTrainingSpecificsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SmokingFromAgeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.IsSmokingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.DegreeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SportDegreepanel = new System.Windows.Forms.Panel();
            this.CompetitionsDbcListView = new PriteTra.UI.DbcListView2();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.OrganisationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CoachFIODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.RouteMapSportDbcListView = new PriteTra.UI.DbcListView2();
            this.CoachFiopanel = new System.Windows.Forms.Panel();
            this.CoachOccupationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordDateLabel
            // 
            this.RecordDateLabel.AutoSize = true;
            this.RecordDateLabel.Location = new System.Drawing.Point(10, 13);
            this.RecordDateLabel.Name = "RecordDateLabel";
            this.RecordDateLabel.Size = new System.Drawing.Size(131, 13);
            this.RecordDateLabel.TabIndex = 0;
            this.RecordDateLabel.Text = "Дата и время создания:";
            // 
            // SportDegreeLabel
            // 
            this.SportDegreeLabel.AutoSize = true;
            this.SportDegreeLabel.Location = new System.Drawing.Point(3, 166);
            this.SportDegreeLabel.Name = "SportDegreeLabel";
            this.SportDegreeLabel.Size = new System.Drawing.Size(111, 13);
            this.SportDegreeLabel.TabIndex = 20;
            this.SportDegreeLabel.Text = "Спортивный разряд:";
            // 
            // LivingStateLabel
            // 
            this.LivingStateLabel.AutoSize = true;
            this.LivingStateLabel.Location = new System.Drawing.Point(5, 6);
            this.LivingStateLabel.Name = "LivingStateLabel";
            this.LivingStateLabel.Size = new System.Drawing.Size(112, 13);
            this.LivingStateLabel.TabIndex = 26;
            this.LivingStateLabel.Text = "Жилищные условия:";
            // 
            // DayNutritionAmountLabel
            // 
            this.DayNutritionAmountLabel.AutoSize = true;
            this.DayNutritionAmountLabel.Location = new System.Drawing.Point(2, 19);
            this.DayNutritionAmountLabel.Name = "DayNutritionAmountLabel";
            this.DayNutritionAmountLabel.Size = new System.Drawing.Size(157, 13);
            this.DayNutritionAmountLabel.TabIndex = 28;
            this.DayNutritionAmountLabel.Text = "Кол-во приемов пищи в день:";
            // 
            // AlcoholConsumptionLabel
            // 
            this.AlcoholConsumptionLabel.AutoSize = true;
            this.AlcoholConsumptionLabel.Location = new System.Drawing.Point(5, 198);
            this.AlcoholConsumptionLabel.Name = "AlcoholConsumptionLabel";
            this.AlcoholConsumptionLabel.Size = new System.Drawing.Size(133, 13);
            this.AlcoholConsumptionLabel.TabIndex = 30;
            this.AlcoholConsumptionLabel.Text = "Употребление алкоголя:";
            // 
            // SmokingFromAgeLabel
            // 
            this.SmokingFromAgeLabel.AutoSize = true;
            this.SmokingFromAgeLabel.Location = new System.Drawing.Point(67, 20);
            this.SmokingFromAgeLabel.Name = "SmokingFromAgeLabel";
            this.SmokingFromAgeLabel.Size = new System.Drawing.Size(16, 13);
            this.SmokingFromAgeLabel.TabIndex = 32;
            this.SmokingFromAgeLabel.Text = "с ";
            // 
            // DaySmokingAmountLabel
            // 
            this.DaySmokingAmountLabel.AutoSize = true;
            this.DaySmokingAmountLabel.Location = new System.Drawing.Point(252, 20);
            this.DaySmokingAmountLabel.Name = "DaySmokingAmountLabel";
            this.DaySmokingAmountLabel.Size = new System.Drawing.Size(83, 13);
            this.DaySmokingAmountLabel.TabIndex = 34;
            this.DaySmokingAmountLabel.Text = "сигарет в день";
            // 
            // NutritionRegularityLabel
            // 
            this.NutritionRegularityLabel.AutoSize = true;
            this.NutritionRegularityLabel.Location = new System.Drawing.Point(6, 44);
            this.NutritionRegularityLabel.Name = "NutritionRegularityLabel";
            this.NutritionRegularityLabel.Size = new System.Drawing.Size(80, 13);
            this.NutritionRegularityLabel.TabIndex = 38;
            this.NutritionRegularityLabel.Text = "Регулярность:";
            // 
            // SportsCompetitionsLabel
            // 
            this.SportsCompetitionsLabel.AutoSize = true;
            this.SportsCompetitionsLabel.Location = new System.Drawing.Point(5, 16);
            this.SportsCompetitionsLabel.Name = "SportsCompetitionsLabel";
            this.SportsCompetitionsLabel.Size = new System.Drawing.Size(119, 13);
            this.SportsCompetitionsLabel.TabIndex = 40;
            this.SportsCompetitionsLabel.Text = "Основной вид спорта:";
            // 
            // SportBeginAgeLabel
            // 
            this.SportBeginAgeLabel.AutoSize = true;
            this.SportBeginAgeLabel.Location = new System.Drawing.Point(2, 13);
            this.SportBeginAgeLabel.Name = "SportBeginAgeLabel";
            this.SportBeginAgeLabel.Size = new System.Drawing.Size(180, 13);
            this.SportBeginAgeLabel.TabIndex = 42;
            this.SportBeginAgeLabel.Text = "Возраст начала занятий спортом:";
            // 
            // SportsRegularityLabel
            // 
            this.SportsRegularityLabel.AutoSize = true;
            this.SportsRegularityLabel.Location = new System.Drawing.Point(2, 38);
            this.SportsRegularityLabel.Name = "SportsRegularityLabel";
            this.SportsRegularityLabel.Size = new System.Drawing.Size(170, 13);
            this.SportsRegularityLabel.TabIndex = 44;
            this.SportsRegularityLabel.Text = "Регулярность занятий спортом:";
            // 
            // SportsControlLabel
            // 
            this.SportsControlLabel.AutoSize = true;
            this.SportsControlLabel.Location = new System.Drawing.Point(2, 63);
            this.SportsControlLabel.Name = "SportsControlLabel";
            this.SportsControlLabel.Size = new System.Drawing.Size(174, 13);
            this.SportsControlLabel.TabIndex = 46;
            this.SportsControlLabel.Text = "Самостоятельность тренировок:";
            // 
            // TrainingSelfControlLabel
            // 
            this.TrainingSelfControlLabel.AutoSize = true;
            this.TrainingSelfControlLabel.Location = new System.Drawing.Point(2, 140);
            this.TrainingSelfControlLabel.Name = "TrainingSelfControlLabel";
            this.TrainingSelfControlLabel.Size = new System.Drawing.Size(206, 13);
            this.TrainingSelfControlLabel.TabIndex = 48;
            this.TrainingSelfControlLabel.Text = "Самоконтроль в процессе тренировок:";
            // 
            // SportTraumasLabel
            // 
            this.SportTraumasLabel.AutoSize = true;
            this.SportTraumasLabel.Location = new System.Drawing.Point(3, 8);
            this.SportTraumasLabel.Name = "SportTraumasLabel";
            this.SportTraumasLabel.Size = new System.Drawing.Size(113, 13);
            this.SportTraumasLabel.TabIndex = 50;
            this.SportTraumasLabel.Text = "Сведения о травмах:";
            // 
            // SportResultsDynamicsLabel
            // 
            this.SportResultsDynamicsLabel.AutoSize = true;
            this.SportResultsDynamicsLabel.Location = new System.Drawing.Point(1, 222);
            this.SportResultsDynamicsLabel.Name = "SportResultsDynamicsLabel";
            this.SportResultsDynamicsLabel.Size = new System.Drawing.Size(192, 13);
            this.SportResultsDynamicsLabel.TabIndex = 52;
            this.SportResultsDynamicsLabel.Text = "Динамика спортивных результатов:";
            // 
            // SportOvertrainingsLabel
            // 
            this.SportOvertrainingsLabel.AutoSize = true;
            this.SportOvertrainingsLabel.Location = new System.Drawing.Point(3, 170);
            this.SportOvertrainingsLabel.Name = "SportOvertrainingsLabel";
            this.SportOvertrainingsLabel.Size = new System.Drawing.Size(222, 13);
            this.SportOvertrainingsLabel.TabIndex = 54;
            this.SportOvertrainingsLabel.Text = "Случаи перетренировки/перенапряжения:";
            // 
            // FormerTrainingRegularityLabel
            // 
            this.FormerTrainingRegularityLabel.AutoSize = true;
            this.FormerTrainingRegularityLabel.Location = new System.Drawing.Point(2, 88);
            this.FormerTrainingRegularityLabel.Name = "FormerTrainingRegularityLabel";
            this.FormerTrainingRegularityLabel.Size = new System.Drawing.Size(165, 13);
            this.FormerTrainingRegularityLabel.TabIndex = 56;
            this.FormerTrainingRegularityLabel.Text = "Режим тренировок в прошлом:";
            // 
            // FormerTrainingSpecificsLabel
            // 
            this.FormerTrainingSpecificsLabel.AutoSize = true;
            this.FormerTrainingSpecificsLabel.Location = new System.Drawing.Point(2, 113);
            this.FormerTrainingSpecificsLabel.Name = "FormerTrainingSpecificsLabel";
            this.FormerTrainingSpecificsLabel.Size = new System.Drawing.Size(215, 13);
            this.FormerTrainingSpecificsLabel.TabIndex = 58;
            this.FormerTrainingSpecificsLabel.Text = "Направленность тренировок в прошлом:";
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(170, 9);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.RecordDateVCLibDateBox.TabIndex = 1;
            // 
            // RecordTimeVCLibDateBox
            // 
            this.RecordTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordTimeVCLibDateBox.Location = new System.Drawing.Point(296, 9);
            this.RecordTimeVCLibDateBox.Name = "RecordTimeVCLibDateBox";
            this.RecordTimeVCLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.RecordTimeVCLibDateBox.TabIndex = 3;
            // 
            // SportDegreeDbcComboBoxTbl
            // 
            this.SportDegreeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SportDegreeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SportDegreeDbcComboBoxTbl.FormattingEnabled = true;
            this.SportDegreeDbcComboBoxTbl.Location = new System.Drawing.Point(184, 162);
            this.SportDegreeDbcComboBoxTbl.Name = "SportDegreeDbcComboBoxTbl";
            this.SportDegreeDbcComboBoxTbl.Size = new System.Drawing.Size(206, 21);
            this.SportDegreeDbcComboBoxTbl.TabIndex = 21;
            // 
            // LivingStateDbcTextBox
            // 
            this.LivingStateDbcTextBox.Location = new System.Drawing.Point(6, 22);
            this.LivingStateDbcTextBox.Multiline = true;
            this.LivingStateDbcTextBox.Name = "LivingStateDbcTextBox";
            this.LivingStateDbcTextBox.Size = new System.Drawing.Size(419, 48);
            this.LivingStateDbcTextBox.TabIndex = 27;
            // 
            // DayNutritionAmountAKUZNumBox
            // 
            this.DayNutritionAmountAKUZNumBox.Editing = false;
            this.DayNutritionAmountAKUZNumBox.Location = new System.Drawing.Point(183, 15);
            this.DayNutritionAmountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DayNutritionAmountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DayNutritionAmountAKUZNumBox.Name = "DayNutritionAmountAKUZNumBox";
            this.DayNutritionAmountAKUZNumBox.Size = new System.Drawing.Size(233, 20);
            this.DayNutritionAmountAKUZNumBox.TabIndex = 29;
            // 
            // AlcoholConsumptionDbcComboBoxTbl
            // 
            this.AlcoholConsumptionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AlcoholConsumptionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlcoholConsumptionDbcComboBoxTbl.FormattingEnabled = true;
            this.AlcoholConsumptionDbcComboBoxTbl.Location = new System.Drawing.Point(184, 195);
            this.AlcoholConsumptionDbcComboBoxTbl.Name = "AlcoholConsumptionDbcComboBoxTbl";
            this.AlcoholConsumptionDbcComboBoxTbl.Size = new System.Drawing.Size(235, 21);
            this.AlcoholConsumptionDbcComboBoxTbl.TabIndex = 31;
            // 
            // DaySmokingAmountAKUZNumBox
            // 
            this.DaySmokingAmountAKUZNumBox.Editing = false;
            this.DaySmokingAmountAKUZNumBox.Location = new System.Drawing.Point(183, 16);
            this.DaySmokingAmountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DaySmokingAmountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DaySmokingAmountAKUZNumBox.Name = "DaySmokingAmountAKUZNumBox";
            this.DaySmokingAmountAKUZNumBox.Size = new System.Drawing.Size(63, 20);
            this.DaySmokingAmountAKUZNumBox.TabIndex = 35;
            // 
            // NutritionRegularityDbcComboBoxTbl
            // 
            this.NutritionRegularityDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.NutritionRegularityDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NutritionRegularityDbcComboBoxTbl.FormattingEnabled = true;
            this.NutritionRegularityDbcComboBoxTbl.Location = new System.Drawing.Point(183, 43);
            this.NutritionRegularityDbcComboBoxTbl.Name = "NutritionRegularityDbcComboBoxTbl";
            this.NutritionRegularityDbcComboBoxTbl.Size = new System.Drawing.Size(233, 21);
            this.NutritionRegularityDbcComboBoxTbl.TabIndex = 39;
            // 
            // SportsCompetitionsVCLibLinkBox
            // 
            this.SportsCompetitionsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SportsCompetitionsVCLibLinkBox.EnteredText = "";
            this.SportsCompetitionsVCLibLinkBox.Location = new System.Drawing.Point(184, 12);
            this.SportsCompetitionsVCLibLinkBox.Name = "SportsCompetitionsVCLibLinkBox";
            this.SportsCompetitionsVCLibLinkBox.Size = new System.Drawing.Size(233, 20);
            this.SportsCompetitionsVCLibLinkBox.TabIndex = 41;
            // 
            // SportBeginAgeAKUZNumBox
            // 
            this.SportBeginAgeAKUZNumBox.Editing = false;
            this.SportBeginAgeAKUZNumBox.Location = new System.Drawing.Point(228, 9);
            this.SportBeginAgeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SportBeginAgeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SportBeginAgeAKUZNumBox.Name = "SportBeginAgeAKUZNumBox";
            this.SportBeginAgeAKUZNumBox.Size = new System.Drawing.Size(84, 20);
            this.SportBeginAgeAKUZNumBox.TabIndex = 43;
            // 
            // SportsRegularityDbcComboBoxTbl
            // 
            this.SportsRegularityDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SportsRegularityDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SportsRegularityDbcComboBoxTbl.FormattingEnabled = true;
            this.SportsRegularityDbcComboBoxTbl.Location = new System.Drawing.Point(228, 34);
            this.SportsRegularityDbcComboBoxTbl.Name = "SportsRegularityDbcComboBoxTbl";
            this.SportsRegularityDbcComboBoxTbl.Size = new System.Drawing.Size(214, 21);
            this.SportsRegularityDbcComboBoxTbl.TabIndex = 45;
            // 
            // SportsControlDbcComboBoxTbl
            // 
            this.SportsControlDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SportsControlDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SportsControlDbcComboBoxTbl.FormattingEnabled = true;
            this.SportsControlDbcComboBoxTbl.Location = new System.Drawing.Point(228, 59);
            this.SportsControlDbcComboBoxTbl.Name = "SportsControlDbcComboBoxTbl";
            this.SportsControlDbcComboBoxTbl.Size = new System.Drawing.Size(214, 21);
            this.SportsControlDbcComboBoxTbl.TabIndex = 47;
            // 
            // TrainingSelfControlDbcTextBox
            // 
            this.TrainingSelfControlDbcTextBox.Location = new System.Drawing.Point(3, 156);
            this.TrainingSelfControlDbcTextBox.Multiline = true;
            this.TrainingSelfControlDbcTextBox.Name = "TrainingSelfControlDbcTextBox";
            this.TrainingSelfControlDbcTextBox.Size = new System.Drawing.Size(439, 216);
            this.TrainingSelfControlDbcTextBox.TabIndex = 49;
            // 
            // SportTraumasDbcListView2
            // 
            this.SportTraumasDbcListView2.CanOpenObjects = true;
            this.SportTraumasDbcListView2.ForceReadOnly = false;
            this.SportTraumasDbcListView2.FullRowSelect = true;
            this.SportTraumasDbcListView2.GridLines = true;
            this.SportTraumasDbcListView2.HideSelection = false;
            this.SportTraumasDbcListView2.Location = new System.Drawing.Point(4, 24);
            this.SportTraumasDbcListView2.Name = "SportTraumasDbcListView2";
            this.SportTraumasDbcListView2.SelectedObject = null;
            this.SportTraumasDbcListView2.ShowItemToolTips = true;
            this.SportTraumasDbcListView2.Size = new System.Drawing.Size(416, 143);
            this.SportTraumasDbcListView2.StyleType = null;
            this.SportTraumasDbcListView2.TabIndex = 51;
            this.SportTraumasDbcListView2.UseCompatibleStateImageBehavior = false;
            this.SportTraumasDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // SportResultsDynamicsDbcTextBox
            // 
            this.SportResultsDynamicsDbcTextBox.Location = new System.Drawing.Point(6, 239);
            this.SportResultsDynamicsDbcTextBox.Multiline = true;
            this.SportResultsDynamicsDbcTextBox.Name = "SportResultsDynamicsDbcTextBox";
            this.SportResultsDynamicsDbcTextBox.Size = new System.Drawing.Size(411, 88);
            this.SportResultsDynamicsDbcTextBox.TabIndex = 53;
            // 
            // SportOvertrainingsDbcListView2
            // 
            this.SportOvertrainingsDbcListView2.CanOpenObjects = true;
            this.SportOvertrainingsDbcListView2.ForceReadOnly = false;
            this.SportOvertrainingsDbcListView2.FullRowSelect = true;
            this.SportOvertrainingsDbcListView2.GridLines = true;
            this.SportOvertrainingsDbcListView2.HideSelection = false;
            this.SportOvertrainingsDbcListView2.Location = new System.Drawing.Point(4, 186);
            this.SportOvertrainingsDbcListView2.Name = "SportOvertrainingsDbcListView2";
            this.SportOvertrainingsDbcListView2.SelectedObject = null;
            this.SportOvertrainingsDbcListView2.ShowItemToolTips = true;
            this.SportOvertrainingsDbcListView2.Size = new System.Drawing.Size(416, 147);
            this.SportOvertrainingsDbcListView2.StyleType = null;
            this.SportOvertrainingsDbcListView2.TabIndex = 55;
            this.SportOvertrainingsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.SportOvertrainingsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FormerTrainingRegularityDbcComboBoxTbl
            // 
            this.FormerTrainingRegularityDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.FormerTrainingRegularityDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FormerTrainingRegularityDbcComboBoxTbl.FormattingEnabled = true;
            this.FormerTrainingRegularityDbcComboBoxTbl.Location = new System.Drawing.Point(228, 84);
            this.FormerTrainingRegularityDbcComboBoxTbl.Name = "FormerTrainingRegularityDbcComboBoxTbl";
            this.FormerTrainingRegularityDbcComboBoxTbl.Size = new System.Drawing.Size(214, 21);
            this.FormerTrainingRegularityDbcComboBoxTbl.TabIndex = 57;
            // 
            // FormerTrainingSpecificsDbcComboBoxTbl
            // 
            this.FormerTrainingSpecificsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.FormerTrainingSpecificsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FormerTrainingSpecificsDbcComboBoxTbl.FormattingEnabled = true;
            this.FormerTrainingSpecificsDbcComboBoxTbl.Location = new System.Drawing.Point(228, 109);
            this.FormerTrainingSpecificsDbcComboBoxTbl.Name = "FormerTrainingSpecificsDbcComboBoxTbl";
            this.FormerTrainingSpecificsDbcComboBoxTbl.Size = new System.Drawing.Size(214, 21);
            this.FormerTrainingSpecificsDbcComboBoxTbl.TabIndex = 59;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(9, 113);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(456, 404);
            this.tabControl1.TabIndex = 61;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(448, 378);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Общие данные";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Location = new System.Drawing.Point(3, 6);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(439, 365);
            this.tabControl2.TabIndex = 65;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.LivingStateDbcTextBox);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.AlcoholConsumptionDbcComboBoxTbl);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.AlcoholConsumptionLabel);
            this.tabPage3.Controls.Add(this.LivingStateLabel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(431, 339);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Образ жизни";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.SmokingFromAgeAKUZNumBox);
            this.groupBox2.Controls.Add(this.IsSmokingDbcCheckBox);
            this.groupBox2.Controls.Add(this.SmokingFromAgeLabel);
            this.groupBox2.Controls.Add(this.DaySmokingAmountAKUZNumBox);
            this.groupBox2.Controls.Add(this.DaySmokingAmountLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 146);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(422, 45);
            this.groupBox2.TabIndex = 63;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Курение";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(164, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 62;
            this.label2.Text = "по";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(137, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "лет";
            // 
            // SmokingFromAgeAKUZNumBox
            // 
            this.SmokingFromAgeAKUZNumBox.Editing = false;
            this.SmokingFromAgeAKUZNumBox.Location = new System.Drawing.Point(85, 16);
            this.SmokingFromAgeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SmokingFromAgeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SmokingFromAgeAKUZNumBox.Name = "SmokingFromAgeAKUZNumBox";
            this.SmokingFromAgeAKUZNumBox.Size = new System.Drawing.Size(44, 20);
            this.SmokingFromAgeAKUZNumBox.TabIndex = 60;
            // 
            // IsSmokingDbcCheckBox
            // 
            this.IsSmokingDbcCheckBox.AutoSize = true;
            this.IsSmokingDbcCheckBox.Location = new System.Drawing.Point(7, 19);
            this.IsSmokingDbcCheckBox.Name = "IsSmokingDbcCheckBox";
            this.IsSmokingDbcCheckBox.Size = new System.Drawing.Size(55, 17);
            this.IsSmokingDbcCheckBox.TabIndex = 1;
            this.IsSmokingDbcCheckBox.Text = "Курит";
            this.IsSmokingDbcCheckBox.UseVisualStyleBackColor = true;
            this.IsSmokingDbcCheckBox.CheckedChanged += new System.EventHandler(this.IsSmokingDbcCheckBox_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DayNutritionAmountAKUZNumBox);
            this.groupBox1.Controls.Add(this.DayNutritionAmountLabel);
            this.groupBox1.Controls.Add(this.NutritionRegularityLabel);
            this.groupBox1.Controls.Add(this.NutritionRegularityDbcComboBoxTbl);
            this.groupBox1.Location = new System.Drawing.Point(3, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(422, 70);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Пищевой режим";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(431, 339);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Спортподготовка";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.DegreeDateVCLibDateBox);
            this.groupBox3.Controls.Add(this.SportDegreepanel);
            this.groupBox3.Controls.Add(this.CompetitionsDbcListView);
            this.groupBox3.Controls.Add(this.SportDegreeDbcComboBoxTbl);
            this.groupBox3.Controls.Add(this.SportDegreeLabel);
            this.groupBox3.Controls.Add(this.SportsCompetitionsLabel);
            this.groupBox3.Controls.Add(this.SportsCompetitionsVCLibLinkBox);
            this.groupBox3.Controls.Add(this.SportResultsDynamicsDbcTextBox);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.SportResultsDynamicsLabel);
            this.groupBox3.Location = new System.Drawing.Point(2, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(423, 333);
            this.groupBox3.TabIndex = 64;
            this.groupBox3.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(144, 13);
            this.label7.TabIndex = 72;
            this.label7.Text = "Дата присвоения разряда:";
            // 
            // DegreeDateVCLibDateBox
            // 
            this.DegreeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DegreeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DegreeDateVCLibDateBox.Location = new System.Drawing.Point(184, 190);
            this.DegreeDateVCLibDateBox.Name = "DegreeDateVCLibDateBox";
            this.DegreeDateVCLibDateBox.Size = new System.Drawing.Size(114, 20);
            this.DegreeDateVCLibDateBox.TabIndex = 71;
            // 
            // SportDegreepanel
            // 
            this.SportDegreepanel.BackColor = System.Drawing.SystemColors.Control;
            this.SportDegreepanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SportDegreepanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SportDegreepanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SportDegreepanel.Location = new System.Drawing.Point(396, 162);
            this.SportDegreepanel.Name = "SportDegreepanel";
            this.SportDegreepanel.Size = new System.Drawing.Size(21, 21);
            this.SportDegreepanel.TabIndex = 70;
            this.SportDegreepanel.Visible = false;
            // 
            // CompetitionsDbcListView
            // 
            this.CompetitionsDbcListView.CanOpenObjects = true;
            this.CompetitionsDbcListView.ForceReadOnly = false;
            this.CompetitionsDbcListView.FullRowSelect = true;
            this.CompetitionsDbcListView.GridLines = true;
            this.CompetitionsDbcListView.HideSelection = false;
            this.CompetitionsDbcListView.Location = new System.Drawing.Point(6, 51);
            this.CompetitionsDbcListView.Name = "CompetitionsDbcListView";
            this.CompetitionsDbcListView.SelectedObject = null;
            this.CompetitionsDbcListView.ShowItemToolTips = true;
            this.CompetitionsDbcListView.Size = new System.Drawing.Size(411, 105);
            this.CompetitionsDbcListView.StyleType = null;
            this.CompetitionsDbcListView.TabIndex = 52;
            this.CompetitionsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CompetitionsDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 53;
            this.label3.Text = "Другие виды спорта";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.SportTraumasDbcListView2);
            this.tabPage5.Controls.Add(this.SportOvertrainingsDbcListView2);
            this.tabPage5.Controls.Add(this.SportTraumasLabel);
            this.tabPage5.Controls.Add(this.SportOvertrainingsLabel);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(431, 339);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Травмы и перенапряжения";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.FormerTrainingSpecificsDbcComboBoxTbl);
            this.tabPage2.Controls.Add(this.SportBeginAgeLabel);
            this.tabPage2.Controls.Add(this.SportBeginAgeAKUZNumBox);
            this.tabPage2.Controls.Add(this.FormerTrainingSpecificsLabel);
            this.tabPage2.Controls.Add(this.SportsRegularityLabel);
            this.tabPage2.Controls.Add(this.SportsRegularityDbcComboBoxTbl);
            this.tabPage2.Controls.Add(this.FormerTrainingRegularityDbcComboBoxTbl);
            this.tabPage2.Controls.Add(this.SportsControlLabel);
            this.tabPage2.Controls.Add(this.SportsControlDbcComboBoxTbl);
            this.tabPage2.Controls.Add(this.FormerTrainingRegularityLabel);
            this.tabPage2.Controls.Add(this.TrainingSelfControlLabel);
            this.tabPage2.Controls.Add(this.TrainingSelfControlDbcTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(448, 378);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Дополнительные сведения";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(318, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 62;
            this.label5.Text = "лет";
            // 
            // OrganisationVCLibLinkBox
            // 
            this.OrganisationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OrganisationVCLibLinkBox.EnteredText = "";
            this.OrganisationVCLibLinkBox.Location = new System.Drawing.Point(170, 34);
            this.OrganisationVCLibLinkBox.Name = "OrganisationVCLibLinkBox";
            this.OrganisationVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.OrganisationVCLibLinkBox.TabIndex = 62;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 63;
            this.label4.Text = "Организация:";
            // 
            // CoachFIODbcTextBox
            // 
            this.CoachFIODbcTextBox.Location = new System.Drawing.Point(170, 58);
            this.CoachFIODbcTextBox.Name = "CoachFIODbcTextBox";
            this.CoachFIODbcTextBox.Size = new System.Drawing.Size(203, 20);
            this.CoachFIODbcTextBox.TabIndex = 67;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(10, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 66;
            this.label11.Tag = "";
            this.label11.Text = "ФИО тренера: ";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.RouteMapSportDbcListView);
            this.groupBox4.Location = new System.Drawing.Point(470, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(442, 508);
            this.groupBox4.TabIndex = 68;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Медосмотры";
            // 
            // RouteMapSportDbcListView
            // 
            this.RouteMapSportDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RouteMapSportDbcListView.CanAddObjects = false;
            this.RouteMapSportDbcListView.CanDeleteObjects = false;
            this.RouteMapSportDbcListView.ForceReadOnly = false;
            this.RouteMapSportDbcListView.FullRowSelect = true;
            this.RouteMapSportDbcListView.GridLines = true;
            this.RouteMapSportDbcListView.HideSelection = false;
            this.RouteMapSportDbcListView.Location = new System.Drawing.Point(5, 19);
            this.RouteMapSportDbcListView.Name = "RouteMapSportDbcListView";
            this.RouteMapSportDbcListView.SelectedObject = null;
            this.RouteMapSportDbcListView.ShowItemToolTips = true;
            this.RouteMapSportDbcListView.Size = new System.Drawing.Size(431, 483);
            this.RouteMapSportDbcListView.StyleType = null;
            this.RouteMapSportDbcListView.TabIndex = 53;
            this.RouteMapSportDbcListView.UseCompatibleStateImageBehavior = false;
            this.RouteMapSportDbcListView.View = System.Windows.Forms.View.Details;
            this.RouteMapSportDbcListView.ItemActivate += new System.EventHandler(this.RouteMapSportDbcListView_ItemActivate);
            // 
            // CoachFiopanel
            // 
            this.CoachFiopanel.BackColor = System.Drawing.SystemColors.Control;
            this.CoachFiopanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.CoachFiopanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CoachFiopanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CoachFiopanel.Location = new System.Drawing.Point(379, 58);
            this.CoachFiopanel.Name = "CoachFiopanel";
            this.CoachFiopanel.Size = new System.Drawing.Size(21, 21);
            this.CoachFiopanel.TabIndex = 69;
            this.CoachFiopanel.Visible = false;
            // 
            // CoachOccupationDbcTextBox
            // 
            this.CoachOccupationDbcTextBox.Location = new System.Drawing.Point(170, 84);
            this.CoachOccupationDbcTextBox.Name = "CoachOccupationDbcTextBox";
            this.CoachOccupationDbcTextBox.Size = new System.Drawing.Size(203, 20);
            this.CoachOccupationDbcTextBox.TabIndex = 67;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(10, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 66;
            this.label6.Tag = "";
            this.label6.Text = "Должность: ";
            // 
            // SportsControlCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CoachFiopanel);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.CoachOccupationDbcTextBox);
            this.Controls.Add(this.CoachFIODbcTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.OrganisationVCLibLinkBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.RecordDateLabel);
            this.Controls.Add(this.RecordDateVCLibDateBox);
            this.Controls.Add(this.RecordTimeVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(899, 522);
            this.Name = "SportsControlCardForm";
            this.Size = new System.Drawing.Size(919, 522);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Fields

        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox RecordTimeVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl SportDegreeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox LivingStateDbcTextBox;
        private PriteTra.UI.AKUZNumBox DayNutritionAmountAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl AlcoholConsumptionDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox DaySmokingAmountAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl NutritionRegularityDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox SportsCompetitionsVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox SportBeginAgeAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl SportsRegularityDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl SportsControlDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox TrainingSelfControlDbcTextBox;
        private PriteTra.UI.DbcListView2 SportTraumasDbcListView2;
        private PriteTra.UI.DbcTextBox SportResultsDynamicsDbcTextBox;
        private PriteTra.UI.DbcListView2 SportOvertrainingsDbcListView2;
        private PriteTra.UI.DbcComboBoxTbl FormerTrainingRegularityDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl FormerTrainingSpecificsDbcComboBoxTbl;
        private System.Windows.Forms.Label RecordDateLabel;
        private System.Windows.Forms.Label SportDegreeLabel;
        private System.Windows.Forms.Label LivingStateLabel;
        private System.Windows.Forms.Label DayNutritionAmountLabel;
        private System.Windows.Forms.Label AlcoholConsumptionLabel;
        private System.Windows.Forms.Label SmokingFromAgeLabel;
        private System.Windows.Forms.Label DaySmokingAmountLabel;
        private System.Windows.Forms.Label NutritionRegularityLabel;
        private System.Windows.Forms.Label SportsCompetitionsLabel;
        private System.Windows.Forms.Label SportBeginAgeLabel;
        private System.Windows.Forms.Label SportsRegularityLabel;
        private System.Windows.Forms.Label SportsControlLabel;
        private System.Windows.Forms.Label TrainingSelfControlLabel;
        private System.Windows.Forms.Label SportTraumasLabel;
        private System.Windows.Forms.Label SportResultsDynamicsLabel;
        private System.Windows.Forms.Label SportOvertrainingsLabel;
        private System.Windows.Forms.Label FormerTrainingRegularityLabel;
        private System.Windows.Forms.Label FormerTrainingSpecificsLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.AKUZNumBox SmokingFromAgeAKUZNumBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcCheckBox IsSmokingDbcCheckBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcListView2 CompetitionsDbcListView;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private PriteTra.UI.VCLibLinkBox OrganisationVCLibLinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox CoachFIODbcTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.UI.DbcListView2 RouteMapSportDbcListView;
        private System.Windows.Forms.Panel CoachFiopanel;
        private System.Windows.Forms.Panel SportDegreepanel;
        private PriteTra.UI.DbcTextBox CoachOccupationDbcTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibDateBox DegreeDateVCLibDateBox;

        #endregion

    }
}
