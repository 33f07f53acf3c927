namespace AKUZ.Client
{
    partial class RecipeGeneralForm
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecipeGeneralForm));
            this.label3 = new System.Windows.Forms.Label();
            this.SignaTextBox = new PriteTra.UI.DbcTextBox();
            this.DrugFormLinkBox = new PriteTra.UI.LinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.UnitCountNumBox = new PriteTra.UI.DbcNumBox();
            this.PharmacyLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.DoseViewTextBox = new PriteTra.UI.DbcTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.MnnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.TakingDurationDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TakingCountPerDayDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label24 = new System.Windows.Forms.Label();
            this.UnitsCountPerTakingDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.ReasonOfExcessPanel = new System.Windows.Forms.Panel();
            this.ReasonOfExcessDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReasonOfExcessLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TrnLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FillButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.PatientRefVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WarningProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.RemainsMNNButton = new System.Windows.Forms.Button();
            this.PeriodComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ProtocolCheckBox = new PriteTra.UI.DbcCheckBox();
            this.labelOverRequest = new System.Windows.Forms.Label();
            this.StatusInfoLabel = new System.Windows.Forms.Label();
            this.BranchLinkBox = new PriteTra.UI.LinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.VKLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DiscountPanel = new PriteTra.UI.DbcRadioPanel();
            this.SecondRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.FirstRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.PalCheckBox = new System.Windows.Forms.CheckBox();
            this.RegFinCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MedFormlabel = new System.Windows.Forms.Label();
            this.MedFormTextBox = new PriteTra.UI.DbcTextBox();
            this.StatusTextBox = new System.Windows.Forms.TextBox();
            this.ErrorButton = new System.Windows.Forms.Button();
            this.RefreshStatusButton = new System.Windows.Forms.Button();
            this.IntakeSchemesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DayQuantityDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.DayDoseDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.IntakeEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.IntakeBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.CalcMethodDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EdinizNaPriemPanel = new System.Windows.Forms.Panel();
            this.DnevnayaDozaPanel = new System.Windows.Forms.Panel();
            this.InTheMorning6AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BeforeBreakfastAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BeforeDinnerAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BeforeSupperAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ForTheNightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.InTheMorning6Label = new System.Windows.Forms.Label();
            this.BeforeBreakfastLabel = new System.Windows.Forms.Label();
            this.BeforeDinnerLabel = new System.Windows.Forms.Label();
            this.BeforeSupperLabel = new System.Windows.Forms.Label();
            this.ForTheNightLabel = new System.Windows.Forms.Label();
            this.NedelnayaDozaPanel = new System.Windows.Forms.Panel();
            this.WeekQuantifyLabel = new System.Windows.Forms.Label();
            this.WeekQuantifyAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label16 = new System.Windows.Forms.Label();
            this.WeeksLabel = new System.Windows.Forms.Label();
            this.WeeksAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeekDoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label17 = new System.Windows.Forms.Label();
            this.StatimCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CitoCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SpecCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.InfoTabPage = new System.Windows.Forms.TabPage();
            this.SignsTabPage = new System.Windows.Forms.TabPage();
            this.SignsListView = new PriteTra.UI.DbcListView2();
            this.AdditionalSignaTabPage = new System.Windows.Forms.TabPage();
            this.OpenCDARecipeButton = new System.Windows.Forms.Button();
            this.OpenCardNoteButton = new System.Windows.Forms.Button();
            this.AdditionalSignsListView = new PriteTra.UI.DbcListView2();
            this.DocKindDbcLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocKindLabel = new System.Windows.Forms.Label();
            this.DocumentNumberLabel = new System.Windows.Forms.Label();
            this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecordDateLabel = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.DocumentNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecordDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.ErrorsTextBox = new VCLib.WinForms.Controls.UI.TextBox();
            this.MnnPanel = new System.Windows.Forms.Panel();
            this.TrnPanel = new System.Windows.Forms.Panel();
            this.MnnToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.TrnToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.UnitCountUpDown = new PriteTra.UI.DbcNumericUpDown();
            this.ExtraPanel = new System.Windows.Forms.Panel();
            this.FedFinCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ProductOwnerLabel = new System.Windows.Forms.Label();
            this.ProductOwnerVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OpenExtraParamsButton = new VCLib.WinForms.Controls.WinUIButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.ReasonOfExcessPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WarningProvider)).BeginInit();
            this.DiscountPanel.SuspendLayout();
            this.EdinizNaPriemPanel.SuspendLayout();
            this.DnevnayaDozaPanel.SuspendLayout();
            this.NedelnayaDozaPanel.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.InfoTabPage.SuspendLayout();
            this.SignsTabPage.SuspendLayout();
            this.AdditionalSignaTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnitCountUpDown)).BeginInit();
            this.ExtraPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Signa";
            // 
            // SignaTextBox
            // 
            this.SignaTextBox.Location = new System.Drawing.Point(126, 9);
            this.SignaTextBox.Name = "SignaTextBox";
            this.SignaTextBox.Size = new System.Drawing.Size(342, 20);
            this.SignaTextBox.TabIndex = 0;
            // 
            // DrugFormLinkBox
            // 
            this.DrugFormLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DrugFormLinkBox.Location = new System.Drawing.Point(132, 29);
            this.DrugFormLinkBox.Name = "DrugFormLinkBox";
            this.DrugFormLinkBox.Size = new System.Drawing.Size(354, 20);
            this.DrugFormLinkBox.TabIndex = 1;
            this.DrugFormLinkBox.Tag = "";
            this.DrugFormLinkBox.OnSelecting += new System.EventHandler(this.DrugFormLinkBox_OnSelecting);
            this.DrugFormLinkBox.OnEdited += new System.EventHandler(this.DrugFormLinkBox_OnEdited);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(420, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 47;
            this.label6.Text = "Количество";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "Оплата(%)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "Действителен";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(126, 89);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(418, 20);
            this.PostLinkBox.TabIndex = 3;
            this.PostLinkBox.OnSelecting += new System.EventHandler(this.PostLinkBox_OnSelecting);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Врач";
            // 
            // UnitCountNumBox
            // 
            this.UnitCountNumBox.CheckRange = true;
            this.UnitCountNumBox.Location = new System.Drawing.Point(492, 130);
            this.UnitCountNumBox.MaxDecimal = 4;
            this.UnitCountNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.UnitCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UnitCountNumBox.Name = "UnitCountNumBox";
            this.UnitCountNumBox.Size = new System.Drawing.Size(63, 20);
            this.UnitCountNumBox.TabIndex = 7;
            this.UnitCountNumBox.OnEdited += new System.EventHandler(this.UnitCountNumBox_OnEdited);
            this.UnitCountNumBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UnitCountNumBox_MouseClick);
            // 
            // PharmacyLinkBox
            // 
            this.PharmacyLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PharmacyLinkBox.EnteredText = "";
            this.PharmacyLinkBox.Location = new System.Drawing.Point(126, 115);
            this.PharmacyLinkBox.Name = "PharmacyLinkBox";
            this.PharmacyLinkBox.Size = new System.Drawing.Size(418, 20);
            this.PharmacyLinkBox.TabIndex = 4;
            this.PharmacyLinkBox.OnEdited += new System.EventHandler(this.PharmacyLinkBox_OnEdited);
            this.PharmacyLinkBox.OnSelecting += new System.EventHandler(this.PharmacyLinkBox_OnSelecting);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Аптека";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 41;
            this.label11.Text = "Препарат";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 133);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.TabIndex = 37;
            this.label15.Text = "Дозировка";
            // 
            // DoseViewTextBox
            // 
            this.DoseViewTextBox.ForceReadOnly = true;
            this.DoseViewTextBox.Location = new System.Drawing.Point(133, 130);
            this.DoseViewTextBox.Name = "DoseViewTextBox";
            this.DoseViewTextBox.Size = new System.Drawing.Size(278, 20);
            this.DoseViewTextBox.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 58);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 13);
            this.label19.TabIndex = 40;
            this.label19.Text = "МНН";
            // 
            // MnnDbcTextBox
            // 
            this.MnnDbcTextBox.ForceReadOnly = true;
            this.MnnDbcTextBox.Location = new System.Drawing.Point(133, 55);
            this.MnnDbcTextBox.Name = "MnnDbcTextBox";
            this.MnnDbcTextBox.Size = new System.Drawing.Size(382, 20);
            this.MnnDbcTextBox.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(358, 182);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(141, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "Продолжительность(дней)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TakingDurationDbcNumBox
            // 
            this.TakingDurationDbcNumBox.CheckRange = true;
            this.TakingDurationDbcNumBox.Location = new System.Drawing.Point(505, 180);
            this.TakingDurationDbcNumBox.MaxDecimal = 4;
            this.TakingDurationDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TakingDurationDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TakingDurationDbcNumBox.Name = "TakingDurationDbcNumBox";
            this.TakingDurationDbcNumBox.Size = new System.Drawing.Size(50, 20);
            this.TakingDurationDbcNumBox.TabIndex = 16;
            this.TakingDurationDbcNumBox.OnEdited += new System.EventHandler(this.TakingDurationDbcNumBox_OnEdited);
            this.TakingDurationDbcNumBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UnitCountNumBox_MouseClick);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(118, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Кол-во ед. на 1 прием";
            // 
            // TakingCountPerDayDbcNumBox
            // 
            this.TakingCountPerDayDbcNumBox.CheckRange = true;
            this.TakingCountPerDayDbcNumBox.Location = new System.Drawing.Point(284, 4);
            this.TakingCountPerDayDbcNumBox.MaxDecimal = 4;
            this.TakingCountPerDayDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TakingCountPerDayDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TakingCountPerDayDbcNumBox.Name = "TakingCountPerDayDbcNumBox";
            this.TakingCountPerDayDbcNumBox.Size = new System.Drawing.Size(50, 20);
            this.TakingCountPerDayDbcNumBox.TabIndex = 1;
            this.TakingCountPerDayDbcNumBox.OnEdited += new System.EventHandler(this.TakingCountPerDayDbcNumBox_OnEdited);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(189, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(87, 13);
            this.label24.TabIndex = 15;
            this.label24.Text = "приемов в день";
            // 
            // UnitsCountPerTakingDbcNumBox
            // 
            this.UnitsCountPerTakingDbcNumBox.CheckRange = true;
            this.UnitsCountPerTakingDbcNumBox.Location = new System.Drawing.Point(133, 4);
            this.UnitsCountPerTakingDbcNumBox.MaxDecimal = 4;
            this.UnitsCountPerTakingDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.UnitsCountPerTakingDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UnitsCountPerTakingDbcNumBox.Name = "UnitsCountPerTakingDbcNumBox";
            this.UnitsCountPerTakingDbcNumBox.Size = new System.Drawing.Size(50, 20);
            this.UnitsCountPerTakingDbcNumBox.TabIndex = 0;
            this.UnitsCountPerTakingDbcNumBox.OnEdited += new System.EventHandler(this.UnitsCountPerTakingDbcNumBox_OnEdited);
            // 
            // ReasonOfExcessPanel
            // 
            this.ReasonOfExcessPanel.Controls.Add(this.ReasonOfExcessDbcTextBox);
            this.ReasonOfExcessPanel.Controls.Add(this.ReasonOfExcessLabel);
            this.ReasonOfExcessPanel.Location = new System.Drawing.Point(247, 35);
            this.ReasonOfExcessPanel.Name = "ReasonOfExcessPanel";
            this.ReasonOfExcessPanel.Size = new System.Drawing.Size(297, 52);
            this.ReasonOfExcessPanel.TabIndex = 22;
            this.ReasonOfExcessPanel.Visible = false;
            // 
            // ReasonOfExcessDbcTextBox
            // 
            this.ReasonOfExcessDbcTextBox.Location = new System.Drawing.Point(8, 15);
            this.ReasonOfExcessDbcTextBox.Multiline = true;
            this.ReasonOfExcessDbcTextBox.Name = "ReasonOfExcessDbcTextBox";
            this.ReasonOfExcessDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ReasonOfExcessDbcTextBox.Size = new System.Drawing.Size(286, 33);
            this.ReasonOfExcessDbcTextBox.TabIndex = 0;
            // 
            // ReasonOfExcessLabel
            // 
            this.ReasonOfExcessLabel.AutoSize = true;
            this.ReasonOfExcessLabel.Location = new System.Drawing.Point(7, 1);
            this.ReasonOfExcessLabel.Name = "ReasonOfExcessLabel";
            this.ReasonOfExcessLabel.Size = new System.Drawing.Size(117, 13);
            this.ReasonOfExcessLabel.TabIndex = 0;
            this.ReasonOfExcessLabel.Text = "Причина превышения";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "Препарат по ТРН";
            // 
            // TrnLinkBox
            // 
            this.TrnLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TrnLinkBox.EnteredText = "";
            this.TrnLinkBox.Location = new System.Drawing.Point(133, 81);
            this.TrnLinkBox.Name = "TrnLinkBox";
            this.TrnLinkBox.Size = new System.Drawing.Size(382, 20);
            this.TrnLinkBox.TabIndex = 4;
            this.TrnLinkBox.Tag = "";
            this.TrnLinkBox.OnEdited += new System.EventHandler(this.TrnLinkBox_OnEdited);
            this.TrnLinkBox.OnSelecting += new System.EventHandler(this.TrnLinkBox_OnSelecting);
            // 
            // FillButton
            // 
            this.FillButton.Location = new System.Drawing.Point(474, 9);
            this.FillButton.Name = "FillButton";
            this.FillButton.Size = new System.Drawing.Size(70, 20);
            this.FillButton.TabIndex = 1;
            this.FillButton.Text = "Заполнить";
            this.FillButton.UseVisualStyleBackColor = true;
            this.FillButton.Click += new System.EventHandler(this.FillButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "Справка";
            // 
            // PatientRefVcLibLinkBox
            // 
            this.PatientRefVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PatientRefVcLibLinkBox.EnteredText = "";
            this.PatientRefVcLibLinkBox.ForceReadOnly = true;
            this.PatientRefVcLibLinkBox.Location = new System.Drawing.Point(133, 3);
            this.PatientRefVcLibLinkBox.Name = "PatientRefVcLibLinkBox";
            this.PatientRefVcLibLinkBox.Size = new System.Drawing.Size(422, 20);
            this.PatientRefVcLibLinkBox.TabIndex = 0;
            this.PatientRefVcLibLinkBox.Tag = "";
            this.PatientRefVcLibLinkBox.OnEdited += new System.EventHandler(this.PatientRefVcLibLinkBox_OnEdited);
            this.PatientRefVcLibLinkBox.OnSelecting += new System.EventHandler(this.PatientRefVcLibLinkBox_OnSelecting);
            // 
            // WarningProvider
            // 
            this.WarningProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.WarningProvider.ContainerControl = this;
            this.WarningProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("WarningProvider.Icon")));
            // 
            // RemainsMNNButton
            // 
            this.RemainsMNNButton.Location = new System.Drawing.Point(492, 26);
            this.RemainsMNNButton.Name = "RemainsMNNButton";
            this.RemainsMNNButton.Size = new System.Drawing.Size(63, 23);
            this.RemainsMNNButton.TabIndex = 2;
            this.RemainsMNNButton.Text = "Остатки";
            this.RemainsMNNButton.UseVisualStyleBackColor = true;
            this.RemainsMNNButton.Click += new System.EventHandler(this.RemainsButton_Click);
            // 
            // PeriodComboBox
            // 
            this.PeriodComboBox.ChoiceAttributeMode = true;
            this.PeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodComboBox.FormattingEnabled = true;
            this.PeriodComboBox.Location = new System.Drawing.Point(126, 62);
            this.PeriodComboBox.Name = "PeriodComboBox";
            this.PeriodComboBox.Size = new System.Drawing.Size(115, 21);
            this.PeriodComboBox.TabIndex = 2;
            // 
            // ProtocolCheckBox
            // 
            this.ProtocolCheckBox.AutoSize = true;
            this.ProtocolCheckBox.Location = new System.Drawing.Point(87, 156);
            this.ProtocolCheckBox.Name = "ProtocolCheckBox";
            this.ProtocolCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ProtocolCheckBox.TabIndex = 9;
            this.ProtocolCheckBox.TabStop = false;
            this.ProtocolCheckBox.UseVisualStyleBackColor = true;
            this.ProtocolCheckBox.OnEdited += new System.EventHandler(this.ProtocolCheckBox_OnEdited);
            // 
            // labelOverRequest
            // 
            this.labelOverRequest.AutoSize = true;
            this.labelOverRequest.ForeColor = System.Drawing.Color.Green;
            this.labelOverRequest.Location = new System.Drawing.Point(374, 167);
            this.labelOverRequest.Name = "labelOverRequest";
            this.labelOverRequest.Size = new System.Drawing.Size(170, 13);
            this.labelOverRequest.TabIndex = 28;
            this.labelOverRequest.Text = "Разрешено превышение заявки";
            this.labelOverRequest.Visible = false;
            // 
            // StatusInfoLabel
            // 
            this.StatusInfoLabel.AutoSize = true;
            this.StatusInfoLabel.Location = new System.Drawing.Point(6, 163);
            this.StatusInfoLabel.Name = "StatusInfoLabel";
            this.StatusInfoLabel.Size = new System.Drawing.Size(85, 13);
            this.StatusInfoLabel.TabIndex = 29;
            this.StatusInfoLabel.Text = "Статус рецепта";
            // 
            // BranchLinkBox
            // 
            this.BranchLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchLinkBox.Location = new System.Drawing.Point(126, 141);
            this.BranchLinkBox.Name = "BranchLinkBox";
            this.BranchLinkBox.Size = new System.Drawing.Size(418, 20);
            this.BranchLinkBox.TabIndex = 5;
            this.BranchLinkBox.TabStop = false;
            this.BranchLinkBox.OnEdited += new System.EventHandler(this.BranchLinkBox_OnEdited);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Филиал";
            // 
            // VKLinkLabel
            // 
            this.VKLinkLabel.AutoSize = true;
            this.VKLinkLabel.Location = new System.Drawing.Point(9, 156);
            this.VKLinkLabel.Name = "VKLinkLabel";
            this.VKLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.VKLinkLabel.TabIndex = 8;
            this.VKLinkLabel.TabStop = true;
            this.VKLinkLabel.Text = "Протокол ВК";
            this.VKLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.VKLinkLabel1_LinkClicked);
            // 
            // DiscountPanel
            // 
            this.DiscountPanel.Controls.Add(this.SecondRadioButton);
            this.DiscountPanel.Controls.Add(this.FirstRadioButton);
            this.DiscountPanel.ForceReadOnly = true;
            this.DiscountPanel.Location = new System.Drawing.Point(126, 35);
            this.DiscountPanel.Name = "DiscountPanel";
            this.DiscountPanel.Size = new System.Drawing.Size(115, 24);
            this.DiscountPanel.TabIndex = 21;
            // 
            // SecondRadioButton
            // 
            this.SecondRadioButton.AutoSize = true;
            this.SecondRadioButton.ChoiceIndex = ((int?)(0));
            this.SecondRadioButton.Enabled = false;
            this.SecondRadioButton.Location = new System.Drawing.Point(63, 3);
            this.SecondRadioButton.Name = "SecondRadioButton";
            this.SecondRadioButton.Size = new System.Drawing.Size(45, 17);
            this.SecondRadioButton.TabIndex = 1;
            this.SecondRadioButton.TabStop = true;
            this.SecondRadioButton.Text = "50%";
            this.SecondRadioButton.UseVisualStyleBackColor = true;
            // 
            // FirstRadioButton
            // 
            this.FirstRadioButton.AutoSize = true;
            this.FirstRadioButton.ChoiceIndex = ((int?)(0));
            this.FirstRadioButton.Enabled = false;
            this.FirstRadioButton.Location = new System.Drawing.Point(3, 4);
            this.FirstRadioButton.Name = "FirstRadioButton";
            this.FirstRadioButton.Size = new System.Drawing.Size(54, 17);
            this.FirstRadioButton.TabIndex = 0;
            this.FirstRadioButton.TabStop = true;
            this.FirstRadioButton.Text = "100 %";
            this.FirstRadioButton.UseVisualStyleBackColor = true;
            // 
            // PalCheckBox
            // 
            this.PalCheckBox.AutoSize = true;
            this.PalCheckBox.Location = new System.Drawing.Point(96, 4);
            this.PalCheckBox.Name = "PalCheckBox";
            this.PalCheckBox.Size = new System.Drawing.Size(81, 17);
            this.PalCheckBox.TabIndex = 13;
            this.PalCheckBox.Text = "Паллиатив";
            this.PalCheckBox.UseVisualStyleBackColor = true;
            this.PalCheckBox.CheckedChanged += new System.EventHandler(this.PalCheckBox_CheckedChanged);
            // 
            // RegFinCheckBox
            // 
            this.RegFinCheckBox.AutoSize = true;
            this.RegFinCheckBox.Location = new System.Drawing.Point(2, 4);
            this.RegFinCheckBox.Name = "RegFinCheckBox";
            this.RegFinCheckBox.Size = new System.Drawing.Size(89, 17);
            this.RegFinCheckBox.TabIndex = 12;
            this.RegFinCheckBox.TabStop = false;
            this.RegFinCheckBox.Text = "Рег. бюджет";
            this.RegFinCheckBox.UseVisualStyleBackColor = true;
            this.RegFinCheckBox.OnEdited += new System.EventHandler(this.RegFinCheckBox_OnEdited);
            // 
            // MedFormlabel
            // 
            this.MedFormlabel.AutoSize = true;
            this.MedFormlabel.Location = new System.Drawing.Point(9, 110);
            this.MedFormlabel.Name = "MedFormlabel";
            this.MedFormlabel.Size = new System.Drawing.Size(67, 13);
            this.MedFormlabel.TabIndex = 38;
            this.MedFormlabel.Text = "Лек. форма";
            // 
            // MedFormTextBox
            // 
            this.MedFormTextBox.ForceReadOnly = true;
            this.MedFormTextBox.Location = new System.Drawing.Point(133, 106);
            this.MedFormTextBox.Name = "MedFormTextBox";
            this.MedFormTextBox.Size = new System.Drawing.Size(422, 20);
            this.MedFormTextBox.TabIndex = 5;
            // 
            // StatusTextBox
            // 
            this.StatusTextBox.Location = new System.Drawing.Point(126, 164);
            this.StatusTextBox.Name = "StatusTextBox";
            this.StatusTextBox.Size = new System.Drawing.Size(117, 20);
            this.StatusTextBox.TabIndex = 45;
            // 
            // ErrorButton
            // 
            this.ErrorButton.Location = new System.Drawing.Point(278, 162);
            this.ErrorButton.Name = "ErrorButton";
            this.ErrorButton.Size = new System.Drawing.Size(75, 23);
            this.ErrorButton.TabIndex = 44;
            this.ErrorButton.Text = "Ошибка";
            this.ErrorButton.UseVisualStyleBackColor = true;
            this.ErrorButton.Visible = false;
            this.ErrorButton.Click += new System.EventHandler(this.ErrorButton_Click);
            // 
            // RefreshStatusButton
            // 
            this.RefreshStatusButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.RefreshStatusButton.Location = new System.Drawing.Point(249, 163);
            this.RefreshStatusButton.Name = "RefreshStatusButton";
            this.RefreshStatusButton.Size = new System.Drawing.Size(23, 21);
            this.RefreshStatusButton.TabIndex = 43;
            this.RefreshStatusButton.TabStop = false;
            this.RefreshStatusButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.RefreshStatusButton.UseVisualStyleBackColor = true;
            this.RefreshStatusButton.Click += new System.EventHandler(this.RefreshStatusButton_Click);
            // 
            // IntakeSchemesLinkLabel
            // 
            this.IntakeSchemesLinkLabel.AutoSize = true;
            this.IntakeSchemesLinkLabel.Location = new System.Drawing.Point(256, 180);
            this.IntakeSchemesLinkLabel.Name = "IntakeSchemesLinkLabel";
            this.IntakeSchemesLinkLabel.Size = new System.Drawing.Size(47, 13);
            this.IntakeSchemesLinkLabel.TabIndex = 14;
            this.IntakeSchemesLinkLabel.TabStop = true;
            this.IntakeSchemesLinkLabel.Text = "Схемы..";
            this.IntakeSchemesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.IntakeSchemesLinkLabel_LinkClicked);
            // 
            // DayQuantityDbcNumBox
            // 
            this.DayQuantityDbcNumBox.CheckRange = true;
            this.DayQuantityDbcNumBox.Location = new System.Drawing.Point(286, 236);
            this.DayQuantityDbcNumBox.MaxDecimal = 4;
            this.DayQuantityDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.DayQuantityDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DayQuantityDbcNumBox.Name = "DayQuantityDbcNumBox";
            this.DayQuantityDbcNumBox.Size = new System.Drawing.Size(50, 20);
            this.DayQuantityDbcNumBox.TabIndex = 16;
            // 
            // DayDoseDbcNumBox
            // 
            this.DayDoseDbcNumBox.CheckRange = true;
            this.DayDoseDbcNumBox.Location = new System.Drawing.Point(133, 236);
            this.DayDoseDbcNumBox.MaxDecimal = 4;
            this.DayDoseDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.DayDoseDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DayDoseDbcNumBox.Name = "DayDoseDbcNumBox";
            this.DayDoseDbcNumBox.Size = new System.Drawing.Size(50, 20);
            this.DayDoseDbcNumBox.TabIndex = 15;
            this.DayDoseDbcNumBox.OnEdited += new System.EventHandler(this.DayDoseDbcNumBox_OnEdited);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(358, 239);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "Дата ок. пр.";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(358, 212);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Дата нач. пр.";
            // 
            // IntakeEndDateBox
            // 
            this.IntakeEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IntakeEndDateBox.EditTextInShortDateFromat = true;
            this.IntakeEndDateBox.Location = new System.Drawing.Point(449, 236);
            this.IntakeEndDateBox.Name = "IntakeEndDateBox";
            this.IntakeEndDateBox.Size = new System.Drawing.Size(106, 20);
            this.IntakeEndDateBox.TabIndex = 18;
            this.IntakeEndDateBox.OnEdited += new System.EventHandler(this.IntakeEndDateBox_OnEdited);
            // 
            // IntakeBeginDateBox
            // 
            this.IntakeBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IntakeBeginDateBox.EditTextInShortDateFromat = true;
            this.IntakeBeginDateBox.Location = new System.Drawing.Point(449, 209);
            this.IntakeBeginDateBox.Name = "IntakeBeginDateBox";
            this.IntakeBeginDateBox.Size = new System.Drawing.Size(106, 20);
            this.IntakeBeginDateBox.TabIndex = 17;
            this.IntakeBeginDateBox.OnEdited += new System.EventHandler(this.IntakeBeginDateBox_OnEdited);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(198, 238);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Кол-во в сутки";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 238);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Суточная доза";
            // 
            // CalcMethodDbcComboBoxTbl
            // 
            this.CalcMethodDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CalcMethodDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CalcMethodDbcComboBoxTbl.FormattingEnabled = true;
            this.CalcMethodDbcComboBoxTbl.Location = new System.Drawing.Point(133, 177);
            this.CalcMethodDbcComboBoxTbl.Name = "CalcMethodDbcComboBoxTbl";
            this.CalcMethodDbcComboBoxTbl.Size = new System.Drawing.Size(115, 21);
            this.CalcMethodDbcComboBoxTbl.TabIndex = 13;
            this.CalcMethodDbcComboBoxTbl.OnEdited += new System.EventHandler(this.CalcMethodDbcComboBoxTbl_OnEdited);
            // 
            // EdinizNaPriemPanel
            // 
            this.EdinizNaPriemPanel.Controls.Add(this.TakingCountPerDayDbcNumBox);
            this.EdinizNaPriemPanel.Controls.Add(this.UnitsCountPerTakingDbcNumBox);
            this.EdinizNaPriemPanel.Controls.Add(this.label24);
            this.EdinizNaPriemPanel.Controls.Add(this.label23);
            this.EdinizNaPriemPanel.Location = new System.Drawing.Point(0, 204);
            this.EdinizNaPriemPanel.Name = "EdinizNaPriemPanel";
            this.EdinizNaPriemPanel.Size = new System.Drawing.Size(352, 27);
            this.EdinizNaPriemPanel.TabIndex = 15;
            // 
            // DnevnayaDozaPanel
            // 
            this.DnevnayaDozaPanel.Controls.Add(this.InTheMorning6AKUZNumBox);
            this.DnevnayaDozaPanel.Controls.Add(this.BeforeBreakfastAKUZNumBox);
            this.DnevnayaDozaPanel.Controls.Add(this.BeforeDinnerAKUZNumBox);
            this.DnevnayaDozaPanel.Controls.Add(this.BeforeSupperAKUZNumBox);
            this.DnevnayaDozaPanel.Controls.Add(this.ForTheNightAKUZNumBox);
            this.DnevnayaDozaPanel.Controls.Add(this.InTheMorning6Label);
            this.DnevnayaDozaPanel.Controls.Add(this.BeforeBreakfastLabel);
            this.DnevnayaDozaPanel.Controls.Add(this.BeforeDinnerLabel);
            this.DnevnayaDozaPanel.Controls.Add(this.BeforeSupperLabel);
            this.DnevnayaDozaPanel.Controls.Add(this.ForTheNightLabel);
            this.DnevnayaDozaPanel.Location = new System.Drawing.Point(5, 204);
            this.DnevnayaDozaPanel.Name = "DnevnayaDozaPanel";
            this.DnevnayaDozaPanel.Size = new System.Drawing.Size(334, 27);
            this.DnevnayaDozaPanel.TabIndex = 15;
            // 
            // InTheMorning6AKUZNumBox
            // 
            this.InTheMorning6AKUZNumBox.Editing = false;
            this.InTheMorning6AKUZNumBox.Location = new System.Drawing.Point(37, 3);
            this.InTheMorning6AKUZNumBox.MaxDecimal = 1;
            this.InTheMorning6AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.InTheMorning6AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.InTheMorning6AKUZNumBox.Name = "InTheMorning6AKUZNumBox";
            this.InTheMorning6AKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.InTheMorning6AKUZNumBox.TabIndex = 13;
            this.InTheMorning6AKUZNumBox.OnEdited += new System.EventHandler(this.InTheMorning6AKUZNumBox_OnEdited);
            this.InTheMorning6AKUZNumBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UnitCountNumBox_MouseClick);
            // 
            // BeforeBreakfastAKUZNumBox
            // 
            this.BeforeBreakfastAKUZNumBox.Editing = false;
            this.BeforeBreakfastAKUZNumBox.Location = new System.Drawing.Point(102, 3);
            this.BeforeBreakfastAKUZNumBox.MaxDecimal = 1;
            this.BeforeBreakfastAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BeforeBreakfastAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BeforeBreakfastAKUZNumBox.Name = "BeforeBreakfastAKUZNumBox";
            this.BeforeBreakfastAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.BeforeBreakfastAKUZNumBox.TabIndex = 15;
            this.BeforeBreakfastAKUZNumBox.OnEdited += new System.EventHandler(this.InTheMorning6AKUZNumBox_OnEdited);
            this.BeforeBreakfastAKUZNumBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UnitCountNumBox_MouseClick);
            // 
            // BeforeDinnerAKUZNumBox
            // 
            this.BeforeDinnerAKUZNumBox.Editing = false;
            this.BeforeDinnerAKUZNumBox.Location = new System.Drawing.Point(168, 3);
            this.BeforeDinnerAKUZNumBox.MaxDecimal = 1;
            this.BeforeDinnerAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BeforeDinnerAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BeforeDinnerAKUZNumBox.Name = "BeforeDinnerAKUZNumBox";
            this.BeforeDinnerAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.BeforeDinnerAKUZNumBox.TabIndex = 17;
            this.BeforeDinnerAKUZNumBox.OnEdited += new System.EventHandler(this.InTheMorning6AKUZNumBox_OnEdited);
            this.BeforeDinnerAKUZNumBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UnitCountNumBox_MouseClick);
            // 
            // BeforeSupperAKUZNumBox
            // 
            this.BeforeSupperAKUZNumBox.Editing = false;
            this.BeforeSupperAKUZNumBox.Location = new System.Drawing.Point(234, 3);
            this.BeforeSupperAKUZNumBox.MaxDecimal = 1;
            this.BeforeSupperAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BeforeSupperAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BeforeSupperAKUZNumBox.Name = "BeforeSupperAKUZNumBox";
            this.BeforeSupperAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.BeforeSupperAKUZNumBox.TabIndex = 19;
            this.BeforeSupperAKUZNumBox.OnEdited += new System.EventHandler(this.InTheMorning6AKUZNumBox_OnEdited);
            this.BeforeSupperAKUZNumBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UnitCountNumBox_MouseClick);
            // 
            // ForTheNightAKUZNumBox
            // 
            this.ForTheNightAKUZNumBox.Editing = false;
            this.ForTheNightAKUZNumBox.Location = new System.Drawing.Point(300, 3);
            this.ForTheNightAKUZNumBox.MaxDecimal = 1;
            this.ForTheNightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ForTheNightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ForTheNightAKUZNumBox.Name = "ForTheNightAKUZNumBox";
            this.ForTheNightAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.ForTheNightAKUZNumBox.TabIndex = 21;
            this.ForTheNightAKUZNumBox.OnEdited += new System.EventHandler(this.InTheMorning6AKUZNumBox_OnEdited);
            this.ForTheNightAKUZNumBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UnitCountNumBox_MouseClick);
            // 
            // InTheMorning6Label
            // 
            this.InTheMorning6Label.AutoSize = true;
            this.InTheMorning6Label.Location = new System.Drawing.Point(3, 6);
            this.InTheMorning6Label.Name = "InTheMorning6Label";
            this.InTheMorning6Label.Size = new System.Drawing.Size(28, 13);
            this.InTheMorning6Label.TabIndex = 12;
            this.InTheMorning6Label.Text = "6:00";
            // 
            // BeforeBreakfastLabel
            // 
            this.BeforeBreakfastLabel.AutoSize = true;
            this.BeforeBreakfastLabel.Location = new System.Drawing.Point(74, 6);
            this.BeforeBreakfastLabel.Name = "BeforeBreakfastLabel";
            this.BeforeBreakfastLabel.Size = new System.Drawing.Size(22, 13);
            this.BeforeBreakfastLabel.TabIndex = 14;
            this.BeforeBreakfastLabel.Text = "ПЗ";
            // 
            // BeforeDinnerLabel
            // 
            this.BeforeDinnerLabel.AutoSize = true;
            this.BeforeDinnerLabel.Location = new System.Drawing.Point(139, 6);
            this.BeforeDinnerLabel.Name = "BeforeDinnerLabel";
            this.BeforeDinnerLabel.Size = new System.Drawing.Size(23, 13);
            this.BeforeDinnerLabel.TabIndex = 16;
            this.BeforeDinnerLabel.Text = "ПО";
            // 
            // BeforeSupperLabel
            // 
            this.BeforeSupperLabel.AutoSize = true;
            this.BeforeSupperLabel.Location = new System.Drawing.Point(205, 6);
            this.BeforeSupperLabel.Name = "BeforeSupperLabel";
            this.BeforeSupperLabel.Size = new System.Drawing.Size(23, 13);
            this.BeforeSupperLabel.TabIndex = 18;
            this.BeforeSupperLabel.Text = "ПУ";
            // 
            // ForTheNightLabel
            // 
            this.ForTheNightLabel.AutoSize = true;
            this.ForTheNightLabel.Location = new System.Drawing.Point(271, 6);
            this.ForTheNightLabel.Name = "ForTheNightLabel";
            this.ForTheNightLabel.Size = new System.Drawing.Size(23, 13);
            this.ForTheNightLabel.TabIndex = 20;
            this.ForTheNightLabel.Text = "НН";
            // 
            // NedelnayaDozaPanel
            // 
            this.NedelnayaDozaPanel.Controls.Add(this.WeekQuantifyLabel);
            this.NedelnayaDozaPanel.Controls.Add(this.WeekQuantifyAKUZNumBox);
            this.NedelnayaDozaPanel.Controls.Add(this.label16);
            this.NedelnayaDozaPanel.Controls.Add(this.WeeksLabel);
            this.NedelnayaDozaPanel.Controls.Add(this.WeeksAKUZNumBox);
            this.NedelnayaDozaPanel.Controls.Add(this.WeekDoseAKUZNumBox);
            this.NedelnayaDozaPanel.Location = new System.Drawing.Point(128, 204);
            this.NedelnayaDozaPanel.Name = "NedelnayaDozaPanel";
            this.NedelnayaDozaPanel.Size = new System.Drawing.Size(215, 28);
            this.NedelnayaDozaPanel.TabIndex = 16;
            // 
            // WeekQuantifyLabel
            // 
            this.WeekQuantifyLabel.AutoSize = true;
            this.WeekQuantifyLabel.Location = new System.Drawing.Point(37, 7);
            this.WeekQuantifyLabel.Name = "WeekQuantifyLabel";
            this.WeekQuantifyLabel.Size = new System.Drawing.Size(34, 13);
            this.WeekQuantifyLabel.TabIndex = 18;
            this.WeekQuantifyLabel.Text = "раз в";
            // 
            // WeekQuantifyAKUZNumBox
            // 
            this.WeekQuantifyAKUZNumBox.Editing = false;
            this.WeekQuantifyAKUZNumBox.Location = new System.Drawing.Point(5, 3);
            this.WeekQuantifyAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeekQuantifyAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeekQuantifyAKUZNumBox.Name = "WeekQuantifyAKUZNumBox";
            this.WeekQuantifyAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.WeekQuantifyAKUZNumBox.TabIndex = 19;
            this.WeekQuantifyAKUZNumBox.OnEdited += new System.EventHandler(this.WeekQuantifyAKUZNumBox_OnEdited);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(153, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "по";
            // 
            // WeeksLabel
            // 
            this.WeeksLabel.AutoSize = true;
            this.WeeksLabel.Location = new System.Drawing.Point(104, 7);
            this.WeeksLabel.Name = "WeeksLabel";
            this.WeeksLabel.Size = new System.Drawing.Size(43, 13);
            this.WeeksLabel.TabIndex = 20;
            this.WeeksLabel.Text = "недель";
            // 
            // WeeksAKUZNumBox
            // 
            this.WeeksAKUZNumBox.Editing = false;
            this.WeeksAKUZNumBox.Location = new System.Drawing.Point(71, 3);
            this.WeeksAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeeksAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeeksAKUZNumBox.Name = "WeeksAKUZNumBox";
            this.WeeksAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.WeeksAKUZNumBox.TabIndex = 21;
            this.WeeksAKUZNumBox.OnEdited += new System.EventHandler(this.WeekQuantifyAKUZNumBox_OnEdited);
            // 
            // WeekDoseAKUZNumBox
            // 
            this.WeekDoseAKUZNumBox.Editing = false;
            this.WeekDoseAKUZNumBox.Location = new System.Drawing.Point(178, 4);
            this.WeekDoseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeekDoseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeekDoseAKUZNumBox.Name = "WeekDoseAKUZNumBox";
            this.WeekDoseAKUZNumBox.Size = new System.Drawing.Size(31, 20);
            this.WeekDoseAKUZNumBox.TabIndex = 23;
            this.WeekDoseAKUZNumBox.OnEdited += new System.EventHandler(this.WeekQuantifyAKUZNumBox_OnEdited);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 179);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 13);
            this.label17.TabIndex = 37;
            this.label17.Text = "Метод вычисления";
            // 
            // StatimCheckBox
            // 
            this.StatimCheckBox.AutoSize = true;
            this.StatimCheckBox.Location = new System.Drawing.Point(252, 155);
            this.StatimCheckBox.Name = "StatimCheckBox";
            this.StatimCheckBox.Size = new System.Drawing.Size(55, 17);
            this.StatimCheckBox.TabIndex = 11;
            this.StatimCheckBox.TabStop = false;
            this.StatimCheckBox.Text = "Statim";
            this.StatimCheckBox.UseVisualStyleBackColor = true;
            // 
            // CitoCheckBox
            // 
            this.CitoCheckBox.AutoSize = true;
            this.CitoCheckBox.Location = new System.Drawing.Point(313, 155);
            this.CitoCheckBox.Name = "CitoCheckBox";
            this.CitoCheckBox.Size = new System.Drawing.Size(44, 17);
            this.CitoCheckBox.TabIndex = 12;
            this.CitoCheckBox.TabStop = false;
            this.CitoCheckBox.Text = "Cito";
            this.CitoCheckBox.UseVisualStyleBackColor = true;
            // 
            // SpecCheckBox
            // 
            this.SpecCheckBox.AutoSize = true;
            this.SpecCheckBox.Location = new System.Drawing.Point(133, 155);
            this.SpecCheckBox.Name = "SpecCheckBox";
            this.SpecCheckBox.Size = new System.Drawing.Size(113, 17);
            this.SpecCheckBox.TabIndex = 10;
            this.SpecCheckBox.TabStop = false;
            this.SpecCheckBox.Text = "Спец назначение";
            this.SpecCheckBox.UseVisualStyleBackColor = true;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.InfoTabPage);
            this.MainTabControl.Controls.Add(this.SignsTabPage);
            this.MainTabControl.Controls.Add(this.AdditionalSignaTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 258);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(558, 211);
            this.MainTabControl.TabIndex = 43;
            // 
            // InfoTabPage
            // 
            this.InfoTabPage.Controls.Add(this.StatusTextBox);
            this.InfoTabPage.Controls.Add(this.label3);
            this.InfoTabPage.Controls.Add(this.ErrorButton);
            this.InfoTabPage.Controls.Add(this.PeriodComboBox);
            this.InfoTabPage.Controls.Add(this.RefreshStatusButton);
            this.InfoTabPage.Controls.Add(this.FillButton);
            this.InfoTabPage.Controls.Add(this.SignaTextBox);
            this.InfoTabPage.Controls.Add(this.labelOverRequest);
            this.InfoTabPage.Controls.Add(this.ReasonOfExcessPanel);
            this.InfoTabPage.Controls.Add(this.PharmacyLinkBox);
            this.InfoTabPage.Controls.Add(this.StatusInfoLabel);
            this.InfoTabPage.Controls.Add(this.DiscountPanel);
            this.InfoTabPage.Controls.Add(this.label5);
            this.InfoTabPage.Controls.Add(this.label7);
            this.InfoTabPage.Controls.Add(this.PostLinkBox);
            this.InfoTabPage.Controls.Add(this.label8);
            this.InfoTabPage.Controls.Add(this.BranchLinkBox);
            this.InfoTabPage.Controls.Add(this.label4);
            this.InfoTabPage.Controls.Add(this.label10);
            this.InfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.InfoTabPage.Name = "InfoTabPage";
            this.InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InfoTabPage.Size = new System.Drawing.Size(550, 185);
            this.InfoTabPage.TabIndex = 0;
            this.InfoTabPage.Text = "Общие данные";
            this.InfoTabPage.UseVisualStyleBackColor = true;
            // 
            // SignsTabPage
            // 
            this.SignsTabPage.Controls.Add(this.SignsListView);
            this.SignsTabPage.Location = new System.Drawing.Point(4, 22);
            this.SignsTabPage.Name = "SignsTabPage";
            this.SignsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SignsTabPage.Size = new System.Drawing.Size(550, 185);
            this.SignsTabPage.TabIndex = 1;
            this.SignsTabPage.Text = "Подписи";
            this.SignsTabPage.UseVisualStyleBackColor = true;
            // 
            // SignsListView
            // 
            this.SignsListView.CanAddObjects = false;
            this.SignsListView.CanDeleteObjects = false;
            this.SignsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SignsListView.ForceReadOnly = false;
            this.SignsListView.FullRowSelect = true;
            this.SignsListView.GridLines = true;
            this.SignsListView.HideSelection = false;
            this.SignsListView.Location = new System.Drawing.Point(3, 3);
            this.SignsListView.Name = "SignsListView";
            this.SignsListView.OwnerDraw = true;
            this.SignsListView.SelectedObject = null;
            this.SignsListView.ShowItemToolTips = true;
            this.SignsListView.Size = new System.Drawing.Size(544, 179);
            this.SignsListView.StyleType = null;
            this.SignsListView.TabIndex = 3;
            this.SignsListView.UseCompatibleStateImageBehavior = false;
            this.SignsListView.View = System.Windows.Forms.View.Details;
            // 
            // AdditionalSignaTabPage
            // 
            this.AdditionalSignaTabPage.Controls.Add(this.OpenCDARecipeButton);
            this.AdditionalSignaTabPage.Controls.Add(this.OpenCardNoteButton);
            this.AdditionalSignaTabPage.Controls.Add(this.AdditionalSignsListView);
            this.AdditionalSignaTabPage.Controls.Add(this.DocKindDbcLinkBox);
            this.AdditionalSignaTabPage.Controls.Add(this.DocKindLabel);
            this.AdditionalSignaTabPage.Controls.Add(this.DocumentNumberLabel);
            this.AdditionalSignaTabPage.Controls.Add(this.SeriesDbcTextBox);
            this.AdditionalSignaTabPage.Controls.Add(this.RecordDateLabel);
            this.AdditionalSignaTabPage.Controls.Add(this.label18);
            this.AdditionalSignaTabPage.Controls.Add(this.DocumentNumberTextBox);
            this.AdditionalSignaTabPage.Controls.Add(this.NameDbcTextBox);
            this.AdditionalSignaTabPage.Controls.Add(this.RecordDateAKUZDateBox3);
            this.AdditionalSignaTabPage.Controls.Add(this.NameLabel);
            this.AdditionalSignaTabPage.Controls.Add(this.ErrorsTextBox);
            this.AdditionalSignaTabPage.Location = new System.Drawing.Point(4, 22);
            this.AdditionalSignaTabPage.Name = "AdditionalSignaTabPage";
            this.AdditionalSignaTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdditionalSignaTabPage.Size = new System.Drawing.Size(550, 185);
            this.AdditionalSignaTabPage.TabIndex = 2;
            this.AdditionalSignaTabPage.Text = "СЭМД";
            this.AdditionalSignaTabPage.UseVisualStyleBackColor = true;
            // 
            // OpenCDARecipeButton
            // 
            this.OpenCDARecipeButton.Image = global::AKUZ.Client.Properties.Resources.DocumentHS;
            this.OpenCDARecipeButton.Location = new System.Drawing.Point(521, 5);
            this.OpenCDARecipeButton.Name = "OpenCDARecipeButton";
            this.OpenCDARecipeButton.Size = new System.Drawing.Size(23, 23);
            this.OpenCDARecipeButton.TabIndex = 41;
            this.OpenCDARecipeButton.UseVisualStyleBackColor = true;
            this.OpenCDARecipeButton.Click += new System.EventHandler(this.OpenCDARecipeButton_Click);
            this.OpenCDARecipeButton.Paint += new System.Windows.Forms.PaintEventHandler(this.CreateNewCardNoteButton_Paint);
            // 
            // OpenCardNoteButton
            // 
            this.OpenCardNoteButton.Image = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.OpenCardNoteButton.Location = new System.Drawing.Point(492, 5);
            this.OpenCardNoteButton.Name = "OpenCardNoteButton";
            this.OpenCardNoteButton.Size = new System.Drawing.Size(23, 23);
            this.OpenCardNoteButton.TabIndex = 38;
            this.OpenCardNoteButton.UseVisualStyleBackColor = true;
            this.OpenCardNoteButton.Click += new System.EventHandler(this.OpenCardNoteButton_Click);
            this.OpenCardNoteButton.Paint += new System.Windows.Forms.PaintEventHandler(this.CreateNewCardNoteButton_Paint);
            // 
            // AdditionalSignsListView
            // 
            this.AdditionalSignsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.AdditionalSignsListView.CanAddObjects = false;
            this.AdditionalSignsListView.CanDeleteObjects = false;
            this.AdditionalSignsListView.ForceReadOnly = false;
            this.AdditionalSignsListView.FullRowSelect = true;
            this.AdditionalSignsListView.GridLines = true;
            this.AdditionalSignsListView.HideSelection = false;
            this.AdditionalSignsListView.Location = new System.Drawing.Point(6, 86);
            this.AdditionalSignsListView.Name = "AdditionalSignsListView";
            this.AdditionalSignsListView.OwnerDraw = true;
            this.AdditionalSignsListView.SelectedObject = null;
            this.AdditionalSignsListView.ShowItemToolTips = true;
            this.AdditionalSignsListView.Size = new System.Drawing.Size(538, 93);
            this.AdditionalSignsListView.StyleType = null;
            this.AdditionalSignsListView.TabIndex = 37;
            this.AdditionalSignsListView.UseCompatibleStateImageBehavior = false;
            this.AdditionalSignsListView.View = System.Windows.Forms.View.Details;
            // 
            // DocKindDbcLinkBox
            // 
            this.DocKindDbcLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocKindDbcLinkBox.EnteredText = "";
            this.DocKindDbcLinkBox.ForceReadOnly = true;
            this.DocKindDbcLinkBox.Location = new System.Drawing.Point(373, 60);
            this.DocKindDbcLinkBox.Name = "DocKindDbcLinkBox";
            this.DocKindDbcLinkBox.Size = new System.Drawing.Size(171, 20);
            this.DocKindDbcLinkBox.TabIndex = 36;
            // 
            // DocKindLabel
            // 
            this.DocKindLabel.AutoSize = true;
            this.DocKindLabel.Location = new System.Drawing.Point(281, 63);
            this.DocKindLabel.Name = "DocKindLabel";
            this.DocKindLabel.Size = new System.Drawing.Size(86, 13);
            this.DocKindLabel.TabIndex = 35;
            this.DocKindLabel.Text = "Тип документа:";
            // 
            // DocumentNumberLabel
            // 
            this.DocumentNumberLabel.AutoSize = true;
            this.DocumentNumberLabel.Location = new System.Drawing.Point(6, 11);
            this.DocumentNumberLabel.Name = "DocumentNumberLabel";
            this.DocumentNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.DocumentNumberLabel.TabIndex = 25;
            this.DocumentNumberLabel.Text = "Номер документа:";
            // 
            // SeriesDbcTextBox
            // 
            this.SeriesDbcTextBox.ForceReadOnly = true;
            this.SeriesDbcTextBox.Location = new System.Drawing.Point(299, 8);
            this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
            this.SeriesDbcTextBox.Size = new System.Drawing.Size(187, 20);
            this.SeriesDbcTextBox.TabIndex = 28;
            // 
            // RecordDateLabel
            // 
            this.RecordDateLabel.AutoSize = true;
            this.RecordDateLabel.Location = new System.Drawing.Point(6, 63);
            this.RecordDateLabel.Name = "RecordDateLabel";
            this.RecordDateLabel.Size = new System.Drawing.Size(75, 13);
            this.RecordDateLabel.TabIndex = 31;
            this.RecordDateLabel.Text = "Дата записи:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(255, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "Серия";
            // 
            // DocumentNumberTextBox
            // 
            this.DocumentNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocumentNumberTextBox.ForceReadOnly = true;
            this.DocumentNumberTextBox.Location = new System.Drawing.Point(155, 6);
            this.DocumentNumberTextBox.Name = "DocumentNumberTextBox";
            this.DocumentNumberTextBox.Size = new System.Drawing.Size(94, 22);
            this.DocumentNumberTextBox.TabIndex = 26;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.ForceReadOnly = true;
            this.NameDbcTextBox.Location = new System.Drawing.Point(155, 34);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(389, 20);
            this.NameDbcTextBox.TabIndex = 30;
            // 
            // RecordDateAKUZDateBox3
            // 
            this.RecordDateAKUZDateBox3.ForceReadOnly = true;
            this.RecordDateAKUZDateBox3.Location = new System.Drawing.Point(155, 60);
            this.RecordDateAKUZDateBox3.Name = "RecordDateAKUZDateBox3";
            this.RecordDateAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
            this.RecordDateAKUZDateBox3.TabIndex = 34;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 37);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(143, 13);
            this.NameLabel.TabIndex = 29;
            this.NameLabel.Text = "Наименование документа:";
            // 
            // ErrorsTextBox
            // 
            this.ErrorsTextBox.Location = new System.Drawing.Point(3, 86);
            this.ErrorsTextBox.Multiline = true;
            this.ErrorsTextBox.Name = "ErrorsTextBox";
            this.ErrorsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorsTextBox.Size = new System.Drawing.Size(544, 96);
            this.ErrorsTextBox.TabIndex = 43;
            this.ErrorsTextBox.Visible = false;
            this.ErrorsTextBox.WatermarkText = null;
            // 
            // MnnPanel
            // 
            this.MnnPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.MnnPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MnnPanel.Location = new System.Drawing.Point(521, 56);
            this.MnnPanel.Name = "MnnPanel";
            this.MnnPanel.Size = new System.Drawing.Size(30, 20);
            this.MnnPanel.TabIndex = 45;
            // 
            // TrnPanel
            // 
            this.TrnPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.TrnPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.TrnPanel.Location = new System.Drawing.Point(521, 82);
            this.TrnPanel.Name = "TrnPanel";
            this.TrnPanel.Size = new System.Drawing.Size(30, 20);
            this.TrnPanel.TabIndex = 46;
            // 
            // UnitCountUpDown
            // 
            this.UnitCountUpDown.DecimalPlaces = 1;
            this.UnitCountUpDown.Location = new System.Drawing.Point(492, 130);
            this.UnitCountUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.UnitCountUpDown.Name = "UnitCountUpDown";
            this.UnitCountUpDown.Size = new System.Drawing.Size(63, 20);
            this.UnitCountUpDown.TabIndex = 7;
            this.UnitCountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UnitCountUpDown.Visible = false;
            this.UnitCountUpDown.OnEdited += new System.EventHandler(this.UnitCountNumBox_OnEdited);
            this.UnitCountUpDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UnitCountNumBox_MouseClick);
            // 
            // ExtraPanel
            // 
            this.ExtraPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExtraPanel.Controls.Add(this.FedFinCheckBox);
            this.ExtraPanel.Controls.Add(this.ProductOwnerLabel);
            this.ExtraPanel.Controls.Add(this.ProductOwnerVcLibLinkBox);
            this.ExtraPanel.Controls.Add(this.RegFinCheckBox);
            this.ExtraPanel.Controls.Add(this.PalCheckBox);
            this.ExtraPanel.Location = new System.Drawing.Point(7, 175);
            this.ExtraPanel.Name = "ExtraPanel";
            this.ExtraPanel.Size = new System.Drawing.Size(549, 26);
            this.ExtraPanel.TabIndex = 49;
            // 
            // FedFinCheckBox
            // 
            this.FedFinCheckBox.AutoSize = true;
            this.FedFinCheckBox.Location = new System.Drawing.Point(182, 4);
            this.FedFinCheckBox.Name = "FedFinCheckBox";
            this.FedFinCheckBox.Size = new System.Drawing.Size(119, 17);
            this.FedFinCheckBox.TabIndex = 14;
            this.FedFinCheckBox.TabStop = false;
            this.FedFinCheckBox.Text = "Фед. бюджет - СД";
            this.FedFinCheckBox.UseVisualStyleBackColor = true;
            this.FedFinCheckBox.OnEdited += new System.EventHandler(this.FedFinCheckBox_OnEdited);
            // 
            // ProductOwnerLabel
            // 
            this.ProductOwnerLabel.AutoSize = true;
            this.ProductOwnerLabel.Location = new System.Drawing.Point(311, 6);
            this.ProductOwnerLabel.Name = "ProductOwnerLabel";
            this.ProductOwnerLabel.Size = new System.Drawing.Size(75, 13);
            this.ProductOwnerLabel.TabIndex = 11;
            this.ProductOwnerLabel.Text = "МО-владелец";
            // 
            // ProductOwnerVcLibLinkBox
            // 
            this.ProductOwnerVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProductOwnerVcLibLinkBox.EnteredText = "";
            this.ProductOwnerVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ProductOwnerVcLibLinkBox.Location = new System.Drawing.Point(396, 3);
            this.ProductOwnerVcLibLinkBox.Name = "ProductOwnerVcLibLinkBox";
            this.ProductOwnerVcLibLinkBox.Size = new System.Drawing.Size(148, 19);
            this.ProductOwnerVcLibLinkBox.TabIndex = 15;
            this.ProductOwnerVcLibLinkBox.Tag = "";
            this.ProductOwnerVcLibLinkBox.OnEdited += new System.EventHandler(this.ProductOwnerVcLibLinkBox_OnEdited);
            // 
            // OpenExtraParamsButton
            // 
            this.OpenExtraParamsButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.OpenExtraParamsButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OpenExtraParamsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.OpenExtraParamsButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.chevron_down;
            this.OpenExtraParamsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.OpenExtraParamsButton.Border = true;
            this.OpenExtraParamsButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.OpenExtraParamsButton.BorderSize = 1F;
            this.OpenExtraParamsButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.OpenExtraParamsButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.OpenExtraParamsButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.OpenExtraParamsButton.FocusedBorder = false;
            this.OpenExtraParamsButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OpenExtraParamsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.OpenExtraParamsButton.Location = new System.Drawing.Point(361, 154);
            this.OpenExtraParamsButton.Name = "OpenExtraParamsButton";
            this.OpenExtraParamsButton.Radius = 4;
            this.OpenExtraParamsButton.Size = new System.Drawing.Size(194, 20);
            this.OpenExtraParamsButton.TabIndex = 15;
            this.OpenExtraParamsButton.Text = "Дополнительно";
            this.OpenExtraParamsButton.UseVisualStyleBackColor = false;
            this.OpenExtraParamsButton.Click += new System.EventHandler(this.OpenExtraParamsButton_Click);
            // 
            // RecipeGeneralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.NedelnayaDozaPanel);
            this.Controls.Add(this.EdinizNaPriemPanel);
            this.Controls.Add(this.OpenExtraParamsButton);
            this.Controls.Add(this.ExtraPanel);
            this.Controls.Add(this.UnitCountUpDown);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.SpecCheckBox);
            this.Controls.Add(this.CitoCheckBox);
            this.Controls.Add(this.StatimCheckBox);
            this.Controls.Add(this.IntakeSchemesLinkLabel);
            this.Controls.Add(this.DayQuantityDbcNumBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.DayDoseDbcNumBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.CalcMethodDbcComboBoxTbl);
            this.Controls.Add(this.IntakeEndDateBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.IntakeBeginDateBox);
            this.Controls.Add(this.VKLinkLabel);
            this.Controls.Add(this.ProtocolCheckBox);
            this.Controls.Add(this.RemainsMNNButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PatientRefVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TrnLinkBox);
            this.Controls.Add(this.DoseViewTextBox);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.DrugFormLinkBox);
            this.Controls.Add(this.TakingDurationDbcNumBox);
            this.Controls.Add(this.UnitCountNumBox);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MnnDbcTextBox);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.MedFormTextBox);
            this.Controls.Add(this.MedFormlabel);
            this.Controls.Add(this.DnevnayaDozaPanel);
            this.Controls.Add(this.TrnPanel);
            this.Controls.Add(this.MnnPanel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(558, 470);
            this.MinimumSize = new System.Drawing.Size(558, 470);
            this.Name = "RecipeGeneralForm";
            this.Size = new System.Drawing.Size(558, 470);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ReasonOfExcessPanel.ResumeLayout(false);
            this.ReasonOfExcessPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WarningProvider)).EndInit();
            this.DiscountPanel.ResumeLayout(false);
            this.DiscountPanel.PerformLayout();
            this.EdinizNaPriemPanel.ResumeLayout(false);
            this.EdinizNaPriemPanel.PerformLayout();
            this.DnevnayaDozaPanel.ResumeLayout(false);
            this.DnevnayaDozaPanel.PerformLayout();
            this.NedelnayaDozaPanel.ResumeLayout(false);
            this.NedelnayaDozaPanel.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.InfoTabPage.ResumeLayout(false);
            this.InfoTabPage.PerformLayout();
            this.SignsTabPage.ResumeLayout(false);
            this.AdditionalSignaTabPage.ResumeLayout(false);
            this.AdditionalSignaTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnitCountUpDown)).EndInit();
            this.ExtraPanel.ResumeLayout(false);
            this.ExtraPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
