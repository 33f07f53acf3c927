namespace AKUZ.Client
{
    public partial class PregnantDispanserisationDataFormPattern
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();            
            this.label27 = new System.Windows.Forms.Label();
            this.maiPanel = new System.Windows.Forms.Panel();
            this.currentPregnancyTabPage = new System.Windows.Forms.TabPage();
            this.MainPanel2 = new System.Windows.Forms.Panel();
            this.RecommendationDbcCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            this.RecommendationsListView = new PriteTra.UI.DbcListView();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
            this.ResultsDbcCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            this.ResultsListView = new PriteTra.UI.DbcListView();
            this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader58 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
            this.HospitalizationDbcCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            this.HospitalizationListView = new PriteTra.UI.DbcListView();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DeleteHospitalizationInfo = new VCLib.WinForms.Controls.WinUIButton();
            this.AddHospitalizationInfo = new VCLib.WinForms.Controls.WinUIButton();
            this.FatherDbcCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            this.winUIButton2 = new VCLib.WinForms.Controls.WinUIButton();
            this.LastFgDateBoxFather = new VCLib.Client.DbcDateTimeBox();
            this.FatherPhoneTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.FatherIPPPTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.FatherChronicalTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.FatherHeredityTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.FatherAnotherInfections = new PriteTra.UI.DbcTextBox();
            this.PresetFather = new VCLib.WinForms.Controls.WinUIButton();
            this.label37 = new System.Windows.Forms.Label();
            this.WithoutPatologyCheckBoxFather = new PriteTra.UI.DbcCheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.PatologyTextBoxFather = new PriteTra.UI.DbcTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.FatherWorkplaceTextBox = new PriteTra.UI.DbcTextBox();
            this.InfectionsFatherGroupBox = new System.Windows.Forms.GroupBox();
            this.InfectionsFatherCheckBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.VaccinationFatherGroupBox = new System.Windows.Forms.GroupBox();
            this.VaccinationFatherCheckBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BadHabitsFatherCheckBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.FatherSpecialityTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherAgeAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.FatherFIOTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherBMITextBox = new PriteTra.UI.DbcTextBox();
            this.FatherWeightAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.FatherHeightAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.label85 = new System.Windows.Forms.Label();
            this.dbcCollapsePanel3 = new VCLib.Client.DbcCollapsePanel();
            this.FatherBloodGroupDateBox = new VCLib.Client.DbcDateTimeBox();
            this.BloodGroupDateBox = new VCLib.Client.DbcDateTimeBox();
            this.BloodGroupComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.RhComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.AcceptBloodEditButton = new VCLib.WinForms.Controls.WinUIButton();
            this.bloodGroupWarningLabel = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.antirhesusGroupBox = new System.Windows.Forms.GroupBox();
            this.AntiRhesusDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.panel26 = new System.Windows.Forms.Panel();
            this.AddAntiRhesusButton = new VCLib.WinForms.Controls.WinUIButton();
            this.DeleteAntiRhesusButton = new VCLib.WinForms.Controls.WinUIButton();
            this.label96 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.EditBloodGroupButton = new VCLib.WinForms.Controls.WinUIButton();
            this.FatherBloodGroupComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.FatherRhComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label17 = new System.Windows.Forms.Label();
            this.CurrentPregnancyCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            this.CurrentBMITextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ChildbirthDatBox = new VCLib.Client.DbcDateTimeBox();
            this.FirstMovesDateBox = new VCLib.Client.DbcDateTimeBox();
            this.PostingDateBox = new VCLib.Client.DbcDateTimeBox();
            this.FirstUSDateBox = new VCLib.Client.DbcDateTimeBox();
            this.LastDateMenstruationBeginVCLibDateBox = new VCLib.Client.DbcDateTimeBox();
            this.FirstAppearenceInfo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PregnancyNumberNumBox = new PriteTra.UI.AKUZNumBox();
            this.NoMenstruationDateCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FetusCountNumBox = new PriteTra.UI.AKUZNumBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label114 = new System.Windows.Forms.Label();
            this.ExtraPelvicDimensionTextBox = new PriteTra.UI.DbcTextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.MichaelisVertical = new PriteTra.UI.AKUZNumBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.MichaelisHorizontal = new PriteTra.UI.AKUZNumBox();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.ConjugataDiagonalis = new PriteTra.UI.AKUZNumBox();
            this.ConjugataVera = new PriteTra.UI.AKUZNumBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.SolovyovIndex = new PriteTra.UI.AKUZNumBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.ConjugataExterna = new PriteTra.UI.AKUZNumBox();
            this.DistantiaTrochanterica = new PriteTra.UI.AKUZNumBox();
            this.DistantiaCristarum = new PriteTra.UI.AKUZNumBox();
            this.DistantiaSpinarum = new PriteTra.UI.AKUZNumBox();
            this.PostingGestinationAgeNumBox = new PriteTra.UI.DbcTextBox();
            this.PostingGestinationAgeDaysNumBox = new PriteTra.UI.DbcTextBox();
            this.BMINumBox2 = new PriteTra.UI.DbcTextBox();
            this.WeightNumBox = new PriteTra.UI.DbcNumBox();
            this.HeightNumBox = new PriteTra.UI.DbcNumBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.GestinationageUSDaysNumBox = new PriteTra.UI.AKUZNumBox();
            this.TwoFetusRadioButton = new PriteTra.UI.DbcCheckBox();
            this.SecondChildbirthRadioButton = new PriteTra.UI.DbcCheckBox();
            this.SecondPregnancyRadioButton = new PriteTra.UI.DbcCheckBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.GestinationageUSNumBox = new PriteTra.UI.AKUZNumBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.VRTGroupBox = new System.Windows.Forms.GroupBox();
            this.VRTDateBox = new VCLib.Client.DbcDateTimeBox();
            this.VRTDonorAgeNumBox = new PriteTra.UI.AKUZNumBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.VRTFetusCountNumBox = new PriteTra.UI.AKUZNumBox();
            this.VRTTransferComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label66 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.VRTNumber = new PriteTra.UI.AKUZNumBox();
            this.PregnancyIncomingComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.PreviousPregnanciesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.panel24 = new System.Windows.Forms.Panel();
            this.AddPreviousPregnancies = new VCLib.WinForms.Controls.WinUIButton();
            this.DeletePreviousPregnancies = new VCLib.WinForms.Controls.WinUIButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.MainPanel2.SuspendLayout();
            this.RecommendationDbcCollapsePanel.InternalPanel.SuspendLayout();
            this.RecommendationDbcCollapsePanel.SuspendLayout();
            this.ResultsDbcCollapsePanel.InternalPanel.SuspendLayout();
            this.ResultsDbcCollapsePanel.SuspendLayout();
            this.HospitalizationDbcCollapsePanel.InternalPanel.SuspendLayout();
            this.HospitalizationDbcCollapsePanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.FatherDbcCollapsePanel.InternalPanel.SuspendLayout();
            this.FatherDbcCollapsePanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.InfectionsFatherGroupBox.SuspendLayout();
            this.VaccinationFatherGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.dbcCollapsePanel3.InternalPanel.SuspendLayout();
            this.dbcCollapsePanel3.SuspendLayout();
            this.antirhesusGroupBox.SuspendLayout();
            this.panel26.SuspendLayout();
            this.CurrentPregnancyCollapsePanel.InternalPanel.SuspendLayout();
            this.CurrentPregnancyCollapsePanel.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.VRTGroupBox.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.panel24.SuspendLayout();
            this.SuspendLayout();
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(39, 45);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(201, 17);
            this.label27.TabIndex = 17;
            this.label27.Text = "Группа крови и Rh беременной:";
            // 
            // maiPanel
            // 
            this.maiPanel.AutoScroll = true;
            this.maiPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maiPanel.Location = new System.Drawing.Point(3, 97);
            this.maiPanel.MaximumSize = new System.Drawing.Size(975, 714);
            this.maiPanel.MinimumSize = new System.Drawing.Size(975, 714);
            this.maiPanel.Name = "maiPanel";
            this.maiPanel.Size = new System.Drawing.Size(975, 714);
            this.maiPanel.TabIndex = 7;
            // 
            // currentPregnancyTabPage
            // 
            this.currentPregnancyTabPage.BackColor = System.Drawing.Color.LavenderBlush;
            this.currentPregnancyTabPage.Location = new System.Drawing.Point(4, 26);
            this.currentPregnancyTabPage.Name = "currentPregnancyTabPage";
            this.currentPregnancyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.currentPregnancyTabPage.Size = new System.Drawing.Size(1032, 682);
            this.currentPregnancyTabPage.TabIndex = 1;
            this.currentPregnancyTabPage.Text = "Текущая беременность";
            // 
            // MainPanel2
            // 
            this.MainPanel2.AutoScroll = true;
            this.MainPanel2.Controls.Add(this.RecommendationDbcCollapsePanel);
            this.MainPanel2.Controls.Add(this.ResultsDbcCollapsePanel);
            this.MainPanel2.Controls.Add(this.HospitalizationDbcCollapsePanel);
            this.MainPanel2.Controls.Add(this.FatherDbcCollapsePanel);
            this.MainPanel2.Controls.Add(this.dbcCollapsePanel3);
            this.MainPanel2.Controls.Add(this.CurrentPregnancyCollapsePanel);
            this.MainPanel2.Controls.Add(this.panel3);
            this.MainPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel2.Location = new System.Drawing.Point(0, 0);
            this.MainPanel2.Name = "MainPanel2";
            this.MainPanel2.Size = new System.Drawing.Size(1040, 712);
            this.MainPanel2.TabIndex = 123;
            // 
            // RecommendationDbcCollapsePanel
            // 
            this.RecommendationDbcCollapsePanel.BackColor = System.Drawing.Color.LavenderBlush;
            this.RecommendationDbcCollapsePanel.BottomBorderVisible = true;
            this.RecommendationDbcCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            this.RecommendationDbcCollapsePanel.CollapsedWhenChecked = false;
            this.RecommendationDbcCollapsePanel.CollapsePanelCaption = "История дистанционных консультаций";
            this.RecommendationDbcCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RecommendationDbcCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // RecommendationDbcCollapsePanel.InternalPanel
            // 
            this.RecommendationDbcCollapsePanel.InternalPanel.AllowDrop = true;
            this.RecommendationDbcCollapsePanel.InternalPanel.Controls.Add(this.RecommendationsListView);
            this.RecommendationDbcCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecommendationDbcCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.RecommendationDbcCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.RecommendationDbcCollapsePanel.InternalPanel.Size = new System.Drawing.Size(993, 122);
            this.RecommendationDbcCollapsePanel.InternalPanel.TabIndex = 1;
            this.RecommendationDbcCollapsePanel.Location = new System.Drawing.Point(0, 1530);
            this.RecommendationDbcCollapsePanel.Name = "RecommendationDbcCollapsePanel";
            this.RecommendationDbcCollapsePanel.OpenedHeight = 0;
            this.RecommendationDbcCollapsePanel.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.RecommendationDbcCollapsePanel.Size = new System.Drawing.Size(1023, 147);
            this.RecommendationDbcCollapsePanel.TabIndex = 135;
            this.RecommendationDbcCollapsePanel.CollapseStateChanged += new System.EventHandler(this.RecommendationDbcCollapsePanel_CollapseStateChanged);
            // 
            // RecommendationsListView
            // 
            this.RecommendationsListView.CanAddObjects = false;
            this.RecommendationsListView.CanDeleteObjects = false;
            this.RecommendationsListView.CanOpenObjects = false;
            this.RecommendationsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader51,
            this.columnHeader55,
            this.columnHeader52,
            this.columnHeader53,
            this.columnHeader54,
            this.columnHeader56});
            this.RecommendationsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecommendationsListView.FullRowSelect = true;
            this.RecommendationsListView.GridLines = true;
            this.RecommendationsListView.HideSelection = false;
            this.RecommendationsListView.Location = new System.Drawing.Point(0, 0);
            this.RecommendationsListView.MultiSelect = false;
            this.RecommendationsListView.Name = "RecommendationsListView";
            this.RecommendationsListView.SelectedObject = null;
            this.RecommendationsListView.ShowItemToolTips = true;
            this.RecommendationsListView.Size = new System.Drawing.Size(993, 122);
            this.RecommendationsListView.StyleType = null;
            this.RecommendationsListView.TabIndex = 1;
            this.RecommendationsListView.UseCompatibleStateImageBehavior = false;
            this.RecommendationsListView.View = System.Windows.Forms.View.Details;
            this.RecommendationsListView.ViewFilter = null;
            this.RecommendationsListView.DoubleClick += new System.EventHandler(this.RecommendationsListView_DoubleClick);
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "Дата";
            this.columnHeader51.Width = 95;
            // 
            // columnHeader55
            // 
            this.columnHeader55.Text = "Срок";
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "Причина мониторинга";
            this.columnHeader52.Width = 328;
            // 
            // columnHeader53
            // 
            this.columnHeader53.Text = "Врач";
            this.columnHeader53.Width = 169;
            // 
            // columnHeader54
            // 
            this.columnHeader54.Text = "Выполнено";
            this.columnHeader54.Width = 67;
            // 
            // columnHeader56
            // 
            this.columnHeader56.Text = "МО";
            // 
            // ResultsDbcCollapsePanel
            // 
            this.ResultsDbcCollapsePanel.BackColor = System.Drawing.Color.LavenderBlush;
            this.ResultsDbcCollapsePanel.BottomBorderVisible = true;
            this.ResultsDbcCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            this.ResultsDbcCollapsePanel.CollapsedWhenChecked = false;
            this.ResultsDbcCollapsePanel.CollapsePanelCaption = "Проведенные исследования и консультации";
            this.ResultsDbcCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ResultsDbcCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // ResultsDbcCollapsePanel.InternalPanel
            // 
            this.ResultsDbcCollapsePanel.InternalPanel.AllowDrop = true;
            this.ResultsDbcCollapsePanel.InternalPanel.Controls.Add(this.ResultsListView);
            this.ResultsDbcCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultsDbcCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.ResultsDbcCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.ResultsDbcCollapsePanel.InternalPanel.Size = new System.Drawing.Size(993, 122);
            this.ResultsDbcCollapsePanel.InternalPanel.TabIndex = 1;
            this.ResultsDbcCollapsePanel.Location = new System.Drawing.Point(0, 1383);
            this.ResultsDbcCollapsePanel.Name = "ResultsDbcCollapsePanel";
            this.ResultsDbcCollapsePanel.OpenedHeight = 0;
            this.ResultsDbcCollapsePanel.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.ResultsDbcCollapsePanel.Size = new System.Drawing.Size(1023, 147);
            this.ResultsDbcCollapsePanel.TabIndex = 136;
            this.ResultsDbcCollapsePanel.CollapseStateChanged += new System.EventHandler(this.ResultsDbcCollapsePanel_CollapseStateChanged);
            // 
            // ResultsListView
            // 
            this.ResultsListView.CanAddObjects = false;
            this.ResultsListView.CanDeleteObjects = false;
            this.ResultsListView.CanOpenObjects = false;
            this.ResultsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader57,
            this.columnHeader58,
            this.columnHeader59,
            this.columnHeader61});
            this.ResultsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultsListView.FullRowSelect = true;
            this.ResultsListView.GridLines = true;
            this.ResultsListView.HideSelection = false;
            this.ResultsListView.Location = new System.Drawing.Point(0, 0);
            this.ResultsListView.MultiSelect = false;
            this.ResultsListView.Name = "ResultsListView";
            this.ResultsListView.SelectedObject = null;
            this.ResultsListView.ShowItemToolTips = true;
            this.ResultsListView.Size = new System.Drawing.Size(993, 122);
            this.ResultsListView.StyleType = null;
            this.ResultsListView.TabIndex = 1;
            this.ResultsListView.UseCompatibleStateImageBehavior = false;
            this.ResultsListView.View = System.Windows.Forms.View.Details;
            this.ResultsListView.ViewFilter = null;
            this.ResultsListView.DoubleClick += new System.EventHandler(this.ResultsListView_DoubleClick);
            // 
            // columnHeader57
            // 
            this.columnHeader57.Text = "Дата";
            this.columnHeader57.Width = 95;
            // 
            // columnHeader58
            // 
            this.columnHeader58.Text = "Срок";
            this.columnHeader58.Width = 141;
            // 
            // columnHeader59
            // 
            this.columnHeader59.Text = "Тип";
            this.columnHeader59.Width = 299;
            // 
            // columnHeader61
            // 
            this.columnHeader61.Text = "Врач";
            this.columnHeader61.Width = 185;
            // 
            // HospitalizationDbcCollapsePanel
            // 
            this.HospitalizationDbcCollapsePanel.BackColor = System.Drawing.Color.LavenderBlush;
            this.HospitalizationDbcCollapsePanel.BottomBorderVisible = true;
            this.HospitalizationDbcCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            this.HospitalizationDbcCollapsePanel.CollapsedWhenChecked = false;
            this.HospitalizationDbcCollapsePanel.CollapsePanelCaption = "Сведения о госпитализации во время беременности";
            this.HospitalizationDbcCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HospitalizationDbcCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // HospitalizationDbcCollapsePanel.InternalPanel
            // 
            this.HospitalizationDbcCollapsePanel.InternalPanel.AllowDrop = true;
            this.HospitalizationDbcCollapsePanel.InternalPanel.Controls.Add(this.HospitalizationListView);
            this.HospitalizationDbcCollapsePanel.InternalPanel.Controls.Add(this.panel2);
            this.HospitalizationDbcCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HospitalizationDbcCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.HospitalizationDbcCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.HospitalizationDbcCollapsePanel.InternalPanel.Size = new System.Drawing.Size(1023, 122);
            this.HospitalizationDbcCollapsePanel.InternalPanel.TabIndex = 1;
            this.HospitalizationDbcCollapsePanel.Location = new System.Drawing.Point(0, 1236);
            this.HospitalizationDbcCollapsePanel.Name = "HospitalizationDbcCollapsePanel";
            this.HospitalizationDbcCollapsePanel.OpenedHeight = 0;
            this.HospitalizationDbcCollapsePanel.Size = new System.Drawing.Size(1023, 147);
            this.HospitalizationDbcCollapsePanel.TabIndex = 134;
            this.HospitalizationDbcCollapsePanel.CollapseStateChanged += new System.EventHandler(this.HospitalizationDbcCollapsePanel_CollapseStateChanged);
            // 
            // HospitalizationListView
            // 
            this.HospitalizationListView.CanAddObjects = false;
            this.HospitalizationListView.CanDeleteObjects = false;
            this.HospitalizationListView.CanOpenObjects = false;
            this.HospitalizationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader27,
            this.columnHeader43,
            this.columnHeader45,
            this.columnHeader46});
            this.HospitalizationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HospitalizationListView.FullRowSelect = true;
            this.HospitalizationListView.GridLines = true;
            this.HospitalizationListView.HideSelection = false;
            this.HospitalizationListView.Location = new System.Drawing.Point(0, 0);
            this.HospitalizationListView.MultiSelect = false;
            this.HospitalizationListView.Name = "HospitalizationListView";
            this.HospitalizationListView.SelectedObject = null;
            this.HospitalizationListView.ShowItemToolTips = true;
            this.HospitalizationListView.Size = new System.Drawing.Size(992, 122);
            this.HospitalizationListView.StyleType = null;
            this.HospitalizationListView.TabIndex = 0;
            this.HospitalizationListView.UseCompatibleStateImageBehavior = false;
            this.HospitalizationListView.View = System.Windows.Forms.View.Details;
            this.HospitalizationListView.ViewFilter = null;
            this.HospitalizationListView.DoubleClick += new System.EventHandler(this.HospitalizationListView_DoubleClick);
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Даты";
            this.columnHeader27.Width = 95;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "Тип";
            this.columnHeader43.Width = 169;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "МО";
            this.columnHeader45.Width = 341;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "Диагноз";
            this.columnHeader46.Width = 265;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DeleteHospitalizationInfo);
            this.panel2.Controls.Add(this.AddHospitalizationInfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(992, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(31, 122);
            this.panel2.TabIndex = 2;
            // 
            // DeleteHospitalizationInfo
            // 
            this.DeleteHospitalizationInfo.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DeleteHospitalizationInfo.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteHospitalizationInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteHospitalizationInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.DeleteHospitalizationInfo.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteHospitalizationInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteHospitalizationInfo.Border = true;
            this.DeleteHospitalizationInfo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteHospitalizationInfo.BorderSize = 1F;
            this.DeleteHospitalizationInfo.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DeleteHospitalizationInfo.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.DeleteHospitalizationInfo.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.DeleteHospitalizationInfo.FocusedBorder = false;
            this.DeleteHospitalizationInfo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DeleteHospitalizationInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.DeleteHospitalizationInfo.Location = new System.Drawing.Point(3, 34);
            this.DeleteHospitalizationInfo.Name = "DeleteHospitalizationInfo";
            this.DeleteHospitalizationInfo.Radius = 4;
            this.DeleteHospitalizationInfo.Size = new System.Drawing.Size(25, 25);
            this.DeleteHospitalizationInfo.TabIndex = 126;
            this.toolTip1.SetToolTip(this.DeleteHospitalizationInfo, "Удалить сведения о госпитализации (удалить можно только данные, введенные вручную" +
        ")");
            this.DeleteHospitalizationInfo.UseVisualStyleBackColor = false;
            this.DeleteHospitalizationInfo.Click += new System.EventHandler(this.DeleteHospitalizationButton_Click);
            // 
            // AddHospitalizationInfo
            // 
            this.AddHospitalizationInfo.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddHospitalizationInfo.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddHospitalizationInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddHospitalizationInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddHospitalizationInfo.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
            this.AddHospitalizationInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.AddHospitalizationInfo.Border = true;
            this.AddHospitalizationInfo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddHospitalizationInfo.BorderSize = 1F;
            this.AddHospitalizationInfo.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddHospitalizationInfo.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddHospitalizationInfo.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddHospitalizationInfo.FocusedBorder = false;
            this.AddHospitalizationInfo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddHospitalizationInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddHospitalizationInfo.Location = new System.Drawing.Point(3, 3);
            this.AddHospitalizationInfo.Name = "AddHospitalizationInfo";
            this.AddHospitalizationInfo.Radius = 4;
            this.AddHospitalizationInfo.Size = new System.Drawing.Size(25, 25);
            this.AddHospitalizationInfo.TabIndex = 125;
            this.toolTip1.SetToolTip(this.AddHospitalizationInfo, "Добавить сведения о госпитализации со слов пациентки");
            this.AddHospitalizationInfo.UseVisualStyleBackColor = false;
            this.AddHospitalizationInfo.Click += new System.EventHandler(this.AddHospitalizationInfo_Click);
            // 
            // FatherDbcCollapsePanel
            // 
            this.FatherDbcCollapsePanel.BackColor = System.Drawing.Color.LavenderBlush;
            this.FatherDbcCollapsePanel.BottomBorderVisible = true;
            this.FatherDbcCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            this.FatherDbcCollapsePanel.CollapsedWhenChecked = false;
            this.FatherDbcCollapsePanel.CollapsePanelCaption = "Информация об отце ребенка";
            this.FatherDbcCollapsePanel.Controls.Add(this.winUIButton2);
            this.FatherDbcCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FatherDbcCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // FatherDbcCollapsePanel.InternalPanel
            // 
            this.FatherDbcCollapsePanel.InternalPanel.AllowDrop = true;
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.LastFgDateBoxFather);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.FatherPhoneTextBox);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.panel1);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.PresetFather);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label37);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.WithoutPatologyCheckBoxFather);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label48);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label47);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.PatologyTextBoxFather);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label38);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.FatherWorkplaceTextBox);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.InfectionsFatherGroupBox);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.VaccinationFatherGroupBox);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.groupBox2);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label36);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label35);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.FatherSpecialityTextBox);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.FatherAgeAkuzNumBox);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label5);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label4);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label15);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.FatherFIOTextBox);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.FatherBMITextBox);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.FatherWeightAkuzNumBox);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label6);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label14);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label8);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.FatherHeightAkuzNumBox);
            this.FatherDbcCollapsePanel.InternalPanel.Controls.Add(this.label85);
            this.FatherDbcCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FatherDbcCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.FatherDbcCollapsePanel.InternalPanel.Margin = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.FatherDbcCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.FatherDbcCollapsePanel.InternalPanel.Size = new System.Drawing.Size(1023, 412);
            this.FatherDbcCollapsePanel.InternalPanel.TabIndex = 1;
            this.FatherDbcCollapsePanel.Location = new System.Drawing.Point(0, 799);
            this.FatherDbcCollapsePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FatherDbcCollapsePanel.Name = "FatherDbcCollapsePanel";
            this.FatherDbcCollapsePanel.OpenedHeight = 0;
            this.FatherDbcCollapsePanel.Size = new System.Drawing.Size(1023, 437);
            this.FatherDbcCollapsePanel.TabIndex = 122;
            // 
            // winUIButton2
            // 
            this.winUIButton2.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.winUIButton2.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.winUIButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.winUIButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.winUIButton2.Border = true;
            this.winUIButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.winUIButton2.BorderSize = 1F;
            this.winUIButton2.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.winUIButton2.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.winUIButton2.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.winUIButton2.FocusedBorder = false;
            this.winUIButton2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.winUIButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.winUIButton2.Location = new System.Drawing.Point(376, -15);
            this.winUIButton2.Name = "winUIButton2";
            this.winUIButton2.Radius = 4;
            this.winUIButton2.Size = new System.Drawing.Size(244, 23);
            this.winUIButton2.TabIndex = 63;
            this.winUIButton2.Text = "Предзаполнить из анамнеза";
            this.winUIButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.winUIButton2.UseVisualStyleBackColor = false;
            // 
            // LastFgDateBoxFather
            // 
            this.LastFgDateBoxFather.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastFgDateBoxFather.CurrentDateTime = null;
            this.LastFgDateBoxFather.DataObject = null;
            this.LastFgDateBoxFather.Format = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.LastFgDateBoxFather.Location = new System.Drawing.Point(215, 93);
            this.LastFgDateBoxFather.Name = "LastFgDateBoxFather";
            this.LastFgDateBoxFather.ParentControl = null;
            this.LastFgDateBoxFather.Size = new System.Drawing.Size(91, 23);
            this.LastFgDateBoxFather.TabIndex = 222;
            this.LastFgDateBoxFather.UseButton = true;
            // 
            // FatherPhoneTextBox
            // 
            this.FatherPhoneTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherPhoneTextBox.Editing = false;
            this.FatherPhoneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FatherPhoneTextBox.Location = new System.Drawing.Point(622, 10);
            this.FatherPhoneTextBox.Mask = "+7 (900) 000 - 00 - 00";
            this.FatherPhoneTextBox.Name = "FatherPhoneTextBox";
            this.FatherPhoneTextBox.SelectOnFocus = true;
            this.FatherPhoneTextBox.Size = new System.Drawing.Size(131, 21);
            this.FatherPhoneTextBox.TabIndex = 135;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 258);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.panel1.Size = new System.Drawing.Size(1023, 154);
            this.panel1.TabIndex = 134;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(993, 154);
            this.tabControl1.TabIndex = 125;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.FatherIPPPTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(985, 124);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ИППП";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Leave += new System.EventHandler(this.FatherIPPPTextBox_Leave);
            // 
            // FatherIPPPTextBox
            // 
            this.FatherIPPPTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FatherIPPPTextBox.Location = new System.Drawing.Point(3, 3);
            this.FatherIPPPTextBox.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.FatherIPPPTextBox.Multiline = true;
            this.FatherIPPPTextBox.Name = "FatherIPPPTextBox";
            this.FatherIPPPTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FatherIPPPTextBox.Size = new System.Drawing.Size(979, 118);
            this.FatherIPPPTextBox.TabIndex = 106;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.FatherChronicalTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1002, 124);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Хронические заболевания";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Leave += new System.EventHandler(this.FatherIPPPTextBox_Leave);
            // 
            // FatherChronicalTextBox
            // 
            this.FatherChronicalTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FatherChronicalTextBox.Location = new System.Drawing.Point(3, 3);
            this.FatherChronicalTextBox.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.FatherChronicalTextBox.Multiline = true;
            this.FatherChronicalTextBox.Name = "FatherChronicalTextBox";
            this.FatherChronicalTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FatherChronicalTextBox.Size = new System.Drawing.Size(996, 118);
            this.FatherChronicalTextBox.TabIndex = 105;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.FatherHeredityTextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1002, 124);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Наследственные заболевания";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Leave += new System.EventHandler(this.FatherIPPPTextBox_Leave);
            // 
            // FatherHeredityTextBox
            // 
            this.FatherHeredityTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FatherHeredityTextBox.Location = new System.Drawing.Point(3, 3);
            this.FatherHeredityTextBox.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.FatherHeredityTextBox.Multiline = true;
            this.FatherHeredityTextBox.Name = "FatherHeredityTextBox";
            this.FatherHeredityTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FatherHeredityTextBox.Size = new System.Drawing.Size(996, 118);
            this.FatherHeredityTextBox.TabIndex = 103;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.FatherAnotherInfections);
            this.tabPage4.Location = new System.Drawing.Point(4, 26);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1002, 124);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Др. соц. значимые инфекции";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Leave += new System.EventHandler(this.FatherIPPPTextBox_Leave);
            // 
            // FatherAnotherInfections
            // 
            this.FatherAnotherInfections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FatherAnotherInfections.Location = new System.Drawing.Point(3, 3);
            this.FatherAnotherInfections.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.FatherAnotherInfections.Multiline = true;
            this.FatherAnotherInfections.Name = "FatherAnotherInfections";
            this.FatherAnotherInfections.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FatherAnotherInfections.Size = new System.Drawing.Size(996, 118);
            this.FatherAnotherInfections.TabIndex = 102;
            // 
            // PresetFather
            // 
            this.PresetFather.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.PresetFather.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.PresetFather.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.PresetFather.BackgroundImage = global::AKUZ.Client.Properties.Resources.edit_16;
            this.PresetFather.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PresetFather.Border = true;
            this.PresetFather.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.PresetFather.BorderSize = 1F;
            this.PresetFather.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PresetFather.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.PresetFather.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.PresetFather.FocusedBorder = false;
            this.PresetFather.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.PresetFather.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.PresetFather.Location = new System.Drawing.Point(10, 7);
            this.PresetFather.Name = "PresetFather";
            this.PresetFather.Radius = 4;
            this.PresetFather.Size = new System.Drawing.Size(20, 23);
            this.PresetFather.TabIndex = 133;
            this.PresetFather.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.PresetFather, "Заполнить данными отца ребенка");
            this.PresetFather.UseVisualStyleBackColor = false;
            this.PresetFather.Click += new System.EventHandler(this.PresetFather_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label37.Location = new System.Drawing.Point(957, 95);
            this.label37.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(11, 15);
            this.label37.TabIndex = 132;
            this.label37.Text = ")";
            // 
            // WithoutPatologyCheckBoxFather
            // 
            this.WithoutPatologyCheckBoxFather.AutoSize = true;
            this.WithoutPatologyCheckBoxFather.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.WithoutPatologyCheckBoxFather.Location = new System.Drawing.Point(803, 94);
            this.WithoutPatologyCheckBoxFather.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.WithoutPatologyCheckBoxFather.Name = "WithoutPatologyCheckBoxFather";
            this.WithoutPatologyCheckBoxFather.Size = new System.Drawing.Size(156, 19);
            this.WithoutPatologyCheckBoxFather.TabIndex = 0;
            this.WithoutPatologyCheckBoxFather.Text = "В легких без патологий";
            this.WithoutPatologyCheckBoxFather.UseVisualStyleBackColor = true;
            this.WithoutPatologyCheckBoxFather.CheckedChanged += new System.EventHandler(this.WithoutPatologyCheckBoxFather_CheckedChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(522, 68);
            this.label48.Margin = new System.Windows.Forms.Padding(16, 0, 16, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(40, 17);
            this.label48.TabIndex = 0;
            this.label48.Text = "кг/м2";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(375, 95);
            this.label47.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(68, 17);
            this.label47.TabIndex = 130;
            this.label47.Text = "Результат:";
            // 
            // PatologyTextBoxFather
            // 
            this.PatologyTextBoxFather.BackColor = System.Drawing.SystemColors.Window;
            this.PatologyTextBoxFather.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatologyTextBoxFather.Location = new System.Drawing.Point(448, 91);
            this.PatologyTextBoxFather.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.PatologyTextBoxFather.Name = "PatologyTextBoxFather";
            this.PatologyTextBoxFather.ReadOnly = true;
            this.PatologyTextBoxFather.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PatologyTextBoxFather.Size = new System.Drawing.Size(339, 25);
            this.PatologyTextBoxFather.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(522, 38);
            this.label38.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(98, 17);
            this.label38.TabIndex = 127;
            this.label38.Text = "Место работы:";
            // 
            // FatherWorkplaceTextBox
            // 
            this.FatherWorkplaceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherWorkplaceTextBox.Location = new System.Drawing.Point(622, 35);
            this.FatherWorkplaceTextBox.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.FatherWorkplaceTextBox.Name = "FatherWorkplaceTextBox";
            this.FatherWorkplaceTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FatherWorkplaceTextBox.Size = new System.Drawing.Size(363, 25);
            this.FatherWorkplaceTextBox.TabIndex = 0;
            // 
            // InfectionsFatherGroupBox
            // 
            this.InfectionsFatherGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.InfectionsFatherGroupBox.Controls.Add(this.InfectionsFatherCheckBox);
            this.InfectionsFatherGroupBox.Location = new System.Drawing.Point(663, 138);
            this.InfectionsFatherGroupBox.Name = "InfectionsFatherGroupBox";
            this.InfectionsFatherGroupBox.Size = new System.Drawing.Size(334, 117);
            this.InfectionsFatherGroupBox.TabIndex = 0;
            this.InfectionsFatherGroupBox.TabStop = false;
            this.InfectionsFatherGroupBox.Text = "Социально значимые инфекции";
            // 
            // InfectionsFatherCheckBox
            // 
            this.InfectionsFatherCheckBox.CheckOnClick = true;
            this.InfectionsFatherCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfectionsFatherCheckBox.ItemsList = null;
            this.InfectionsFatherCheckBox.Location = new System.Drawing.Point(3, 21);
            this.InfectionsFatherCheckBox.MultiColumn = true;
            this.InfectionsFatherCheckBox.Name = "InfectionsFatherCheckBox";
            this.InfectionsFatherCheckBox.Size = new System.Drawing.Size(328, 93);
            this.InfectionsFatherCheckBox.TabIndex = 124;
            this.InfectionsFatherCheckBox.SelectedIndexChanged += new System.EventHandler(this.InfectionsFatherCheckBox_SelectedIndexChanged);
            // 
            // VaccinationFatherGroupBox
            // 
            this.VaccinationFatherGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.VaccinationFatherGroupBox.Controls.Add(this.VaccinationFatherCheckBox);
            this.VaccinationFatherGroupBox.Location = new System.Drawing.Point(330, 135);
            this.VaccinationFatherGroupBox.Name = "VaccinationFatherGroupBox";
            this.VaccinationFatherGroupBox.Size = new System.Drawing.Size(299, 117);
            this.VaccinationFatherGroupBox.TabIndex = 0;
            this.VaccinationFatherGroupBox.TabStop = false;
            this.VaccinationFatherGroupBox.Text = "Сведения о прививках";
            // 
            // VaccinationFatherCheckBox
            // 
            this.VaccinationFatherCheckBox.CheckOnClick = true;
            this.VaccinationFatherCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VaccinationFatherCheckBox.ItemsList = null;
            this.VaccinationFatherCheckBox.Location = new System.Drawing.Point(3, 21);
            this.VaccinationFatherCheckBox.MultiColumn = true;
            this.VaccinationFatherCheckBox.Name = "VaccinationFatherCheckBox";
            this.VaccinationFatherCheckBox.Size = new System.Drawing.Size(293, 93);
            this.VaccinationFatherCheckBox.TabIndex = 124;
            this.VaccinationFatherCheckBox.SelectedIndexChanged += new System.EventHandler(this.VaccinationFatherCheckBox_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.BadHabitsFatherCheckBox);
            this.groupBox2.Location = new System.Drawing.Point(10, 135);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(288, 117);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Вредные привычки";
            // 
            // BadHabitsFatherCheckBox
            // 
            this.BadHabitsFatherCheckBox.CheckOnClick = true;
            this.BadHabitsFatherCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BadHabitsFatherCheckBox.ItemsList = null;
            this.BadHabitsFatherCheckBox.Location = new System.Drawing.Point(3, 21);
            this.BadHabitsFatherCheckBox.MultiColumn = true;
            this.BadHabitsFatherCheckBox.Name = "BadHabitsFatherCheckBox";
            this.BadHabitsFatherCheckBox.Size = new System.Drawing.Size(282, 93);
            this.BadHabitsFatherCheckBox.TabIndex = 123;
            this.BadHabitsFatherCheckBox.SelectedIndexChanged += new System.EventHandler(this.BadHabitsFatherCheckBox_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label36.Location = new System.Drawing.Point(7, 95);
            this.label36.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(204, 17);
            this.label36.TabIndex = 120;
            this.label36.Text = "Дата последней флюорографии:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(7, 39);
            this.label35.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(101, 17);
            this.label35.TabIndex = 100;
            this.label35.Text = "Специальность:";
            // 
            // FatherSpecialityTextBox
            // 
            this.FatherSpecialityTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherSpecialityTextBox.Location = new System.Drawing.Point(114, 35);
            this.FatherSpecialityTextBox.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.FatherSpecialityTextBox.Name = "FatherSpecialityTextBox";
            this.FatherSpecialityTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FatherSpecialityTextBox.Size = new System.Drawing.Size(402, 25);
            this.FatherSpecialityTextBox.TabIndex = 0;
            // 
            // FatherAgeAkuzNumBox
            // 
            this.FatherAgeAkuzNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherAgeAkuzNumBox.Editing = false;
            this.FatherAgeAkuzNumBox.Location = new System.Drawing.Point(114, 64);
            this.FatherAgeAkuzNumBox.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.FatherAgeAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FatherAgeAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FatherAgeAkuzNumBox.Name = "FatherAgeAkuzNumBox";
            this.FatherAgeAkuzNumBox.Size = new System.Drawing.Size(50, 25);
            this.FatherAgeAkuzNumBox.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 68);
            this.label5.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 17);
            this.label5.TabIndex = 87;
            this.label5.Text = "Возраст:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 11);
            this.label4.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 17);
            this.label4.TabIndex = 85;
            this.label4.Text = "ФИО:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(385, 68);
            this.label15.Margin = new System.Windows.Forms.Padding(16, 0, 16, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 17);
            this.label15.TabIndex = 96;
            this.label15.Text = "кг, ИМТ:";
            // 
            // FatherFIOTextBox
            // 
            this.FatherFIOTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherFIOTextBox.Location = new System.Drawing.Point(114, 7);
            this.FatherFIOTextBox.Margin = new System.Windows.Forms.Padding(19, 3, 19, 3);
            this.FatherFIOTextBox.Name = "FatherFIOTextBox";
            this.FatherFIOTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FatherFIOTextBox.Size = new System.Drawing.Size(402, 25);
            this.FatherFIOTextBox.TabIndex = 0;
            // 
            // FatherBMITextBox
            // 
            this.FatherBMITextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherBMITextBox.ForceReadOnly = true;
            this.FatherBMITextBox.Location = new System.Drawing.Point(448, 64);
            this.FatherBMITextBox.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.FatherBMITextBox.Name = "FatherBMITextBox";
            this.FatherBMITextBox.ReadOnly = true;
            this.FatherBMITextBox.Size = new System.Drawing.Size(68, 25);
            this.FatherBMITextBox.TabIndex = 0;
            // 
            // FatherWeightAkuzNumBox
            // 
            this.FatherWeightAkuzNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherWeightAkuzNumBox.Editing = false;
            this.FatherWeightAkuzNumBox.Location = new System.Drawing.Point(330, 64);
            this.FatherWeightAkuzNumBox.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.FatherWeightAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FatherWeightAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FatherWeightAkuzNumBox.Name = "FatherWeightAkuzNumBox";
            this.FatherWeightAkuzNumBox.Size = new System.Drawing.Size(50, 25);
            this.FatherWeightAkuzNumBox.TabIndex = 0;
            this.FatherWeightAkuzNumBox.TextChanged += new System.EventHandler(this.FatherWeightAkuzNumBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(522, 10);
            this.label6.Margin = new System.Windows.Forms.Padding(16, 0, 16, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 17);
            this.label6.TabIndex = 89;
            this.label6.Text = "Телефон:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(268, 68);
            this.label14.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 17);
            this.label14.TabIndex = 0;
            this.label14.Text = "см,  Вес:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(174, 68);
            this.label8.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "Рост:";
            // 
            // FatherHeightAkuzNumBox
            // 
            this.FatherHeightAkuzNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherHeightAkuzNumBox.Editing = false;
            this.FatherHeightAkuzNumBox.Location = new System.Drawing.Point(215, 64);
            this.FatherHeightAkuzNumBox.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.FatherHeightAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FatherHeightAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FatherHeightAkuzNumBox.Name = "FatherHeightAkuzNumBox";
            this.FatherHeightAkuzNumBox.Size = new System.Drawing.Size(50, 25);
            this.FatherHeightAkuzNumBox.TabIndex = 0;
            this.FatherHeightAkuzNumBox.TextChanged += new System.EventHandler(this.FatherWeightAkuzNumBox_TextChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label85.Location = new System.Drawing.Point(790, 95);
            this.label85.Margin = new System.Windows.Forms.Padding(19, 0, 19, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(11, 15);
            this.label85.TabIndex = 131;
            this.label85.Text = "(";
            // 
            // dbcCollapsePanel3
            // 
            this.dbcCollapsePanel3.BackColor = System.Drawing.Color.LavenderBlush;
            this.dbcCollapsePanel3.BottomBorderVisible = true;
            this.dbcCollapsePanel3.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            this.dbcCollapsePanel3.CollapsedWhenChecked = false;
            this.dbcCollapsePanel3.CollapsePanelCaption = "Данные о группе крови и Rh";
            this.dbcCollapsePanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dbcCollapsePanel3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // dbcCollapsePanel3.InternalPanel
            // 
            this.dbcCollapsePanel3.InternalPanel.AllowDrop = true;
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.FatherBloodGroupDateBox);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.BloodGroupDateBox);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.BloodGroupComboBox);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.RhComboBox);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.AcceptBloodEditButton);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.bloodGroupWarningLabel);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.label93);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.antirhesusGroupBox);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.label96);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.label92);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.EditBloodGroupButton);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.label27);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.FatherBloodGroupComboBox);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.FatherRhComboBox);
            this.dbcCollapsePanel3.InternalPanel.Controls.Add(this.label17);
            this.dbcCollapsePanel3.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcCollapsePanel3.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.dbcCollapsePanel3.InternalPanel.Name = "InternalPanel";
            this.dbcCollapsePanel3.InternalPanel.Size = new System.Drawing.Size(1023, 195);
            this.dbcCollapsePanel3.InternalPanel.TabIndex = 1;
            this.dbcCollapsePanel3.Location = new System.Drawing.Point(0, 579);
            this.dbcCollapsePanel3.Name = "dbcCollapsePanel3";
            this.dbcCollapsePanel3.OpenedHeight = 0;
            this.dbcCollapsePanel3.Size = new System.Drawing.Size(1023, 220);
            this.dbcCollapsePanel3.TabIndex = 107;
            // 
            // FatherBloodGroupDateBox
            // 
            this.FatherBloodGroupDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherBloodGroupDateBox.CurrentDateTime = null;
            this.FatherBloodGroupDateBox.DataObject = null;
            this.FatherBloodGroupDateBox.Format = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.FatherBloodGroupDateBox.Location = new System.Drawing.Point(562, 10);
            this.FatherBloodGroupDateBox.Name = "FatherBloodGroupDateBox";
            this.FatherBloodGroupDateBox.ParentControl = null;
            this.FatherBloodGroupDateBox.Size = new System.Drawing.Size(124, 23);
            this.FatherBloodGroupDateBox.TabIndex = 222;
            this.FatherBloodGroupDateBox.UseButton = true;
            // 
            // BloodGroupDateBox
            // 
            this.BloodGroupDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BloodGroupDateBox.CurrentDateTime = null;
            this.BloodGroupDateBox.DataObject = null;
            this.BloodGroupDateBox.Format = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.BloodGroupDateBox.Location = new System.Drawing.Point(562, 40);
            this.BloodGroupDateBox.Name = "BloodGroupDateBox";
            this.BloodGroupDateBox.ParentControl = null;
            this.BloodGroupDateBox.Size = new System.Drawing.Size(124, 23);
            this.BloodGroupDateBox.TabIndex = 221;
            this.BloodGroupDateBox.UseButton = true;
            // 
            // BloodGroupComboBox
            // 
            this.BloodGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BloodGroupComboBox.EnumAutoFillMode = true;
            this.BloodGroupComboBox.FormattingEnabled = true;
            this.BloodGroupComboBox.Location = new System.Drawing.Point(247, 37);
            this.BloodGroupComboBox.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.BloodGroupComboBox.Name = "BloodGroupComboBox";
            this.BloodGroupComboBox.Size = new System.Drawing.Size(72, 25);
            this.BloodGroupComboBox.TabIndex = 135;
            this.BloodGroupComboBox.OnEdited += new System.EventHandler(this.BloodGroupComboBox_OnEdited);
            // 
            // RhComboBox
            // 
            this.RhComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RhComboBox.EnumAutoFillMode = true;
            this.RhComboBox.FormattingEnabled = true;
            this.RhComboBox.Location = new System.Drawing.Point(327, 37);
            this.RhComboBox.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.RhComboBox.Name = "RhComboBox";
            this.RhComboBox.Size = new System.Drawing.Size(89, 25);
            this.RhComboBox.TabIndex = 136;
            this.RhComboBox.OnEdited += new System.EventHandler(this.RhComboBox_OnEdited);
            // 
            // AcceptBloodEditButton
            // 
            this.AcceptBloodEditButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AcceptBloodEditButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AcceptBloodEditButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AcceptBloodEditButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.AcceptBloodEditButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.AcceptBloodEditButton.Border = true;
            this.AcceptBloodEditButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AcceptBloodEditButton.BorderSize = 1F;
            this.AcceptBloodEditButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AcceptBloodEditButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AcceptBloodEditButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AcceptBloodEditButton.FocusedBorder = false;
            this.AcceptBloodEditButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AcceptBloodEditButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AcceptBloodEditButton.Location = new System.Drawing.Point(692, 39);
            this.AcceptBloodEditButton.Name = "AcceptBloodEditButton";
            this.AcceptBloodEditButton.Radius = 4;
            this.AcceptBloodEditButton.Size = new System.Drawing.Size(20, 23);
            this.AcceptBloodEditButton.TabIndex = 154;
            this.AcceptBloodEditButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.AcceptBloodEditButton, "Подтвердить данные");
            this.AcceptBloodEditButton.UseVisualStyleBackColor = false;
            this.AcceptBloodEditButton.Click += new System.EventHandler(this.winUIButton5_Click);
            // 
            // bloodGroupWarningLabel
            // 
            this.bloodGroupWarningLabel.AutoSize = true;
            this.bloodGroupWarningLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic);
            this.bloodGroupWarningLabel.Location = new System.Drawing.Point(244, 85);
            this.bloodGroupWarningLabel.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.bloodGroupWarningLabel.Name = "bloodGroupWarningLabel";
            this.bloodGroupWarningLabel.Size = new System.Drawing.Size(554, 17);
            this.bloodGroupWarningLabel.TabIndex = 155;
            this.bloodGroupWarningLabel.Text = "!!! после подтверждения информация о внесении данных изменений будет зафиксирова" +
    "на ";
            this.bloodGroupWarningLabel.Visible = false;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic);
            this.label93.Location = new System.Drawing.Point(244, 68);
            this.label93.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(326, 17);
            this.label93.TabIndex = 151;
            this.label93.Text = "* данные взяты из амбулаторной карты пациентки";
            // 
            // antirhesusGroupBox
            // 
            this.antirhesusGroupBox.Controls.Add(this.AntiRhesusDbcListView);
            this.antirhesusGroupBox.Controls.Add(this.panel26);
            this.antirhesusGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.antirhesusGroupBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.antirhesusGroupBox.Location = new System.Drawing.Point(0, 98);
            this.antirhesusGroupBox.Name = "antirhesusGroupBox";
            this.antirhesusGroupBox.Size = new System.Drawing.Size(1023, 97);
            this.antirhesusGroupBox.TabIndex = 150;
            this.antirhesusGroupBox.TabStop = false;
            this.antirhesusGroupBox.Text = "Данные о введении антирезус Ig";
            // 
            // AntiRhesusDbcListView
            // 
            this.AntiRhesusDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader49,
            this.columnHeader50});
            this.AntiRhesusDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AntiRhesusDbcListView.FullRowSelect = true;
            this.AntiRhesusDbcListView.GridLines = true;
            this.AntiRhesusDbcListView.HideSelection = false;
            this.AntiRhesusDbcListView.Location = new System.Drawing.Point(3, 21);
            this.AntiRhesusDbcListView.MultiSelect = false;
            this.AntiRhesusDbcListView.Name = "AntiRhesusDbcListView";
            this.AntiRhesusDbcListView.SelectedObject = null;
            this.AntiRhesusDbcListView.ShowItemToolTips = true;
            this.AntiRhesusDbcListView.Size = new System.Drawing.Size(983, 73);
            this.AntiRhesusDbcListView.StyleType = null;
            this.AntiRhesusDbcListView.TabIndex = 148;
            this.AntiRhesusDbcListView.UseCompatibleStateImageBehavior = false;
            this.AntiRhesusDbcListView.View = System.Windows.Forms.View.Details;
            this.AntiRhesusDbcListView.ViewFilter = null;
            this.AntiRhesusDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.AntiRhesusDbcListView_OnOpen);
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "Дата введения";
            this.columnHeader49.Width = 155;
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "Препарат";
            this.columnHeader50.Width = 251;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.AddAntiRhesusButton);
            this.panel26.Controls.Add(this.DeleteAntiRhesusButton);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel26.Location = new System.Drawing.Point(986, 21);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(34, 73);
            this.panel26.TabIndex = 8;
            // 
            // AddAntiRhesusButton
            // 
            this.AddAntiRhesusButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddAntiRhesusButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddAntiRhesusButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddAntiRhesusButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
            this.AddAntiRhesusButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.AddAntiRhesusButton.Border = true;
            this.AddAntiRhesusButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddAntiRhesusButton.BorderSize = 1F;
            this.AddAntiRhesusButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddAntiRhesusButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddAntiRhesusButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddAntiRhesusButton.FocusedBorder = false;
            this.AddAntiRhesusButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddAntiRhesusButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddAntiRhesusButton.Location = new System.Drawing.Point(6, 12);
            this.AddAntiRhesusButton.Name = "AddAntiRhesusButton";
            this.AddAntiRhesusButton.Radius = 4;
            this.AddAntiRhesusButton.Size = new System.Drawing.Size(25, 25);
            this.AddAntiRhesusButton.TabIndex = 4;
            this.AddAntiRhesusButton.UseVisualStyleBackColor = false;
            // 
            // DeleteAntiRhesusButton
            // 
            this.DeleteAntiRhesusButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DeleteAntiRhesusButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteAntiRhesusButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.DeleteAntiRhesusButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteAntiRhesusButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteAntiRhesusButton.Border = true;
            this.DeleteAntiRhesusButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeleteAntiRhesusButton.BorderSize = 1F;
            this.DeleteAntiRhesusButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DeleteAntiRhesusButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.DeleteAntiRhesusButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.DeleteAntiRhesusButton.FocusedBorder = false;
            this.DeleteAntiRhesusButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DeleteAntiRhesusButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.DeleteAntiRhesusButton.Location = new System.Drawing.Point(6, 43);
            this.DeleteAntiRhesusButton.Name = "DeleteAntiRhesusButton";
            this.DeleteAntiRhesusButton.Radius = 4;
            this.DeleteAntiRhesusButton.Size = new System.Drawing.Size(25, 25);
            this.DeleteAntiRhesusButton.TabIndex = 5;
            this.DeleteAntiRhesusButton.UseVisualStyleBackColor = false;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label96.Location = new System.Drawing.Point(432, 43);
            this.label96.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(122, 17);
            this.label96.TabIndex = 148;
            this.label96.Text = "Дата определения:";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label92.Location = new System.Drawing.Point(432, 13);
            this.label92.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(122, 17);
            this.label92.TabIndex = 147;
            this.label92.Text = "Дата определения:";
            // 
            // EditBloodGroupButton
            // 
            this.EditBloodGroupButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.EditBloodGroupButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.EditBloodGroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.EditBloodGroupButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditBloodGroupButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.EditBloodGroupButton.Border = true;
            this.EditBloodGroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.EditBloodGroupButton.BorderSize = 1F;
            this.EditBloodGroupButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.EditBloodGroupButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.EditBloodGroupButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.EditBloodGroupButton.FocusedBorder = false;
            this.EditBloodGroupButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.EditBloodGroupButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.EditBloodGroupButton.Location = new System.Drawing.Point(10, 42);
            this.EditBloodGroupButton.Name = "EditBloodGroupButton";
            this.EditBloodGroupButton.Radius = 4;
            this.EditBloodGroupButton.Size = new System.Drawing.Size(20, 23);
            this.EditBloodGroupButton.TabIndex = 134;
            this.EditBloodGroupButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.EditBloodGroupButton, "Редактировать группу крови и Rh");
            this.EditBloodGroupButton.UseVisualStyleBackColor = false;
            this.EditBloodGroupButton.Click += new System.EventHandler(this.EditBloodGroupButton_Click);
            // 
            // FatherBloodGroupComboBox
            // 
            this.FatherBloodGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FatherBloodGroupComboBox.EnumAutoFillMode = true;
            this.FatherBloodGroupComboBox.FormattingEnabled = true;
            this.FatherBloodGroupComboBox.Location = new System.Drawing.Point(247, 10);
            this.FatherBloodGroupComboBox.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.FatherBloodGroupComboBox.Name = "FatherBloodGroupComboBox";
            this.FatherBloodGroupComboBox.Size = new System.Drawing.Size(72, 25);
            this.FatherBloodGroupComboBox.TabIndex = 0;
            // 
            // FatherRhComboBox
            // 
            this.FatherRhComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FatherRhComboBox.EnumAutoFillMode = true;
            this.FatherRhComboBox.FormattingEnabled = true;
            this.FatherRhComboBox.Location = new System.Drawing.Point(327, 10);
            this.FatherRhComboBox.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.FatherRhComboBox.Name = "FatherRhComboBox";
            this.FatherRhComboBox.Size = new System.Drawing.Size(89, 25);
            this.FatherRhComboBox.TabIndex = 0;
            this.FatherRhComboBox.OnEdited += new System.EventHandler(this.FatherRhComboBox_OnEdited);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 13);
            this.label17.Margin = new System.Windows.Forms.Padding(16, 0, 16, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(204, 17);
            this.label17.TabIndex = 99;
            this.label17.Text = "Группа крови и Rh отца ребенка";
            // 
            // CurrentPregnancyCollapsePanel
            // 
            this.CurrentPregnancyCollapsePanel.BackColor = System.Drawing.Color.LavenderBlush;
            this.CurrentPregnancyCollapsePanel.BottomBorderVisible = true;
            this.CurrentPregnancyCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CheckBox;
            this.CurrentPregnancyCollapsePanel.CollapsedWhenChecked = false;
            this.CurrentPregnancyCollapsePanel.CollapsePanelCaption = "Основное";
            this.CurrentPregnancyCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CurrentPregnancyCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            // 
            // CurrentPregnancyCollapsePanel.InternalPanel
            // 
            this.CurrentPregnancyCollapsePanel.InternalPanel.AllowDrop = true;
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.CurrentBMITextBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label2);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label3);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.ChildbirthDatBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.FirstMovesDateBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.PostingDateBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.FirstUSDateBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.LastDateMenstruationBeginVCLibDateBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.FirstAppearenceInfo);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label9);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label1);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.PregnancyNumberNumBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.NoMenstruationDateCheckBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.FetusCountNumBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.groupBox18);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.PostingGestinationAgeNumBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.PostingGestinationAgeDaysNumBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.BMINumBox2);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.WeightNumBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.HeightNumBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label88);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label62);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label83);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.GestinationageUSDaysNumBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.TwoFetusRadioButton);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.SecondChildbirthRadioButton);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.SecondPregnancyRadioButton);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label81);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label80);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label78);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label79);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label77);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.GestinationageUSNumBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label76);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label74);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label73);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label72);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.VRTGroupBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.PregnancyIncomingComboBox);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label65);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label64);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label12);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label43);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label44);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label75);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label82);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label89);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Controls.Add(this.label57);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrentPregnancyCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.CurrentPregnancyCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.CurrentPregnancyCollapsePanel.InternalPanel.Size = new System.Drawing.Size(1023, 450);
            this.CurrentPregnancyCollapsePanel.InternalPanel.TabIndex = 1;
            this.CurrentPregnancyCollapsePanel.Location = new System.Drawing.Point(0, 104);
            this.CurrentPregnancyCollapsePanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CurrentPregnancyCollapsePanel.Name = "CurrentPregnancyCollapsePanel";
            this.CurrentPregnancyCollapsePanel.OpenedHeight = 0;
            this.CurrentPregnancyCollapsePanel.Size = new System.Drawing.Size(1023, 475);
            this.CurrentPregnancyCollapsePanel.TabIndex = 0;
            // 
            // CurrentBMITextBox
            // 
            this.CurrentBMITextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurrentBMITextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.CurrentBMITextBox.ForceReadOnly = true;
            this.CurrentBMITextBox.Location = new System.Drawing.Point(694, 253);
            this.CurrentBMITextBox.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.CurrentBMITextBox.Name = "CurrentBMITextBox";
            this.CurrentBMITextBox.ReadOnly = true;
            this.CurrentBMITextBox.Size = new System.Drawing.Size(47, 25);
            this.CurrentBMITextBox.TabIndex = 221;
            this.toolTip1.SetToolTip(this.CurrentBMITextBox, "на основе последних данных о весе пациентки");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label2.Location = new System.Drawing.Point(744, 257);
            this.label2.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 223;
            this.label2.Text = "кг/м2)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label3.Location = new System.Drawing.Point(596, 257);
            this.label3.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 17);
            this.label3.TabIndex = 222;
            this.label3.Text = "(текущий ИМТ";
            this.toolTip1.SetToolTip(this.label3, "на основе последних данных о весе пациентки");
            // 
            // ChildbirthDatBox
            // 
            this.ChildbirthDatBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildbirthDatBox.CurrentDateTime = null;
            this.ChildbirthDatBox.DataObject = null;
            this.ChildbirthDatBox.Format = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ChildbirthDatBox.Location = new System.Drawing.Point(731, 204);
            this.ChildbirthDatBox.Name = "ChildbirthDatBox";
            this.ChildbirthDatBox.ParentControl = null;
            this.ChildbirthDatBox.Size = new System.Drawing.Size(124, 23);
            this.ChildbirthDatBox.TabIndex = 220;
            this.ChildbirthDatBox.UseButton = true;
            this.ChildbirthDatBox.OnEdited += new System.EventHandler(this.ChildbirthDatBox_OnEdited);
            this.ChildbirthDatBox.Enter += new System.EventHandler(this.PostingDateBox_Enter);
            // 
            // FirstMovesDateBox
            // 
            this.FirstMovesDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstMovesDateBox.CurrentDateTime = null;
            this.FirstMovesDateBox.DataObject = null;
            this.FirstMovesDateBox.Format = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.FirstMovesDateBox.Location = new System.Drawing.Point(209, 204);
            this.FirstMovesDateBox.Name = "FirstMovesDateBox";
            this.FirstMovesDateBox.ParentControl = null;
            this.FirstMovesDateBox.Size = new System.Drawing.Size(124, 23);
            this.FirstMovesDateBox.TabIndex = 219;
            this.FirstMovesDateBox.UseButton = true;
            // 
            // PostingDateBox
            // 
            this.PostingDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateBox.CurrentDateTime = null;
            this.PostingDateBox.DataObject = null;
            this.PostingDateBox.Format = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.PostingDateBox.Location = new System.Drawing.Point(209, 171);
            this.PostingDateBox.Name = "PostingDateBox";
            this.PostingDateBox.ParentControl = null;
            this.PostingDateBox.Size = new System.Drawing.Size(124, 23);
            this.PostingDateBox.TabIndex = 218;
            this.PostingDateBox.UseButton = true;
            this.PostingDateBox.OnEdited += new System.EventHandler(this.PostingDateBox_OnEdited);
            this.PostingDateBox.Enter += new System.EventHandler(this.PostingDateBox_Enter);
            // 
            // FirstUSDateBox
            // 
            this.FirstUSDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstUSDateBox.CurrentDateTime = null;
            this.FirstUSDateBox.DataObject = null;
            this.FirstUSDateBox.Format = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.FirstUSDateBox.Location = new System.Drawing.Point(209, 137);
            this.FirstUSDateBox.Name = "FirstUSDateBox";
            this.FirstUSDateBox.ParentControl = null;
            this.FirstUSDateBox.Size = new System.Drawing.Size(124, 23);
            this.FirstUSDateBox.TabIndex = 217;
            this.FirstUSDateBox.UseButton = true;
            this.FirstUSDateBox.OnEdited += new System.EventHandler(this.GestinationageUSNumBox_OnEdited);
            this.FirstUSDateBox.Enter += new System.EventHandler(this.PostingDateBox_Enter);
            // 
            // LastDateMenstruationBeginVCLibDateBox
            // 
            this.LastDateMenstruationBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastDateMenstruationBeginVCLibDateBox.CurrentDateTime = null;
            this.LastDateMenstruationBeginVCLibDateBox.DataObject = null;
            this.LastDateMenstruationBeginVCLibDateBox.Format = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.LastDateMenstruationBeginVCLibDateBox.Location = new System.Drawing.Point(209, 105);
            this.LastDateMenstruationBeginVCLibDateBox.Name = "LastDateMenstruationBeginVCLibDateBox";
            this.LastDateMenstruationBeginVCLibDateBox.ParentControl = null;
            this.LastDateMenstruationBeginVCLibDateBox.Size = new System.Drawing.Size(124, 23);
            this.LastDateMenstruationBeginVCLibDateBox.TabIndex = 3;
            this.LastDateMenstruationBeginVCLibDateBox.UseButton = true;
            this.LastDateMenstruationBeginVCLibDateBox.OnEdited += new System.EventHandler(this.LastDateMenstruationBeginVCLibDateBox_OnEdited);
            this.LastDateMenstruationBeginVCLibDateBox.Enter += new System.EventHandler(this.PostingDateBox_Enter);
            // 
            // FirstAppearenceInfo
            // 
            this.FirstAppearenceInfo.AutoSize = true;
            this.FirstAppearenceInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FirstAppearenceInfo.Location = new System.Drawing.Point(755, 171);
            this.FirstAppearenceInfo.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.FirstAppearenceInfo.Name = "FirstAppearenceInfo";
            this.FirstAppearenceInfo.Size = new System.Drawing.Size(17, 17);
            this.FirstAppearenceInfo.TabIndex = 216;
            this.FirstAppearenceInfo.Text = "...";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label9.Location = new System.Drawing.Point(570, 171);
            this.label9.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(182, 17);
            this.label9.TabIndex = 215;
            this.label9.Text = "взята на учет (в данной МО):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label1.Location = new System.Drawing.Point(700, 138);
            this.label1.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(218, 17);
            this.label1.TabIndex = 150;
            this.label1.Text = "порядковый номер беременности:";
            // 
            // PregnancyNumberNumBox
            // 
            this.PregnancyNumberNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PregnancyNumberNumBox.Editing = false;
            this.PregnancyNumberNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.PregnancyNumberNumBox.Location = new System.Drawing.Point(925, 134);
            this.PregnancyNumberNumBox.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.PregnancyNumberNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnancyNumberNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PregnancyNumberNumBox.Name = "PregnancyNumberNumBox";
            this.PregnancyNumberNumBox.Size = new System.Drawing.Size(43, 25);
            this.PregnancyNumberNumBox.TabIndex = 149;
            // 
            // NoMenstruationDateCheckBox
            // 
            this.NoMenstruationDateCheckBox.AutoSize = true;
            this.NoMenstruationDateCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.NoMenstruationDateCheckBox.Location = new System.Drawing.Point(351, 110);
            this.NoMenstruationDateCheckBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.NoMenstruationDateCheckBox.Name = "NoMenstruationDateCheckBox";
            this.NoMenstruationDateCheckBox.Size = new System.Drawing.Size(159, 21);
            this.NoMenstruationDateCheckBox.TabIndex = 8;
            this.NoMenstruationDateCheckBox.Text = "нет данных/не помнит";
            this.toolTip1.SetToolTip(this.NoMenstruationDateCheckBox, "При выборе этого варианта, обязательно установить дату УЗИ и срок беременности по" +
        " УЗИ");
            this.NoMenstruationDateCheckBox.UseVisualStyleBackColor = true;
            this.NoMenstruationDateCheckBox.CheckedChanged += new System.EventHandler(this.NoMenstruationDateCheckBox_CheckedChanged);
            // 
            // FetusCountNumBox
            // 
            this.FetusCountNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FetusCountNumBox.Editing = false;
            this.FetusCountNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FetusCountNumBox.Location = new System.Drawing.Point(494, 201);
            this.FetusCountNumBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.FetusCountNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.FetusCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FetusCountNumBox.Name = "FetusCountNumBox";
            this.FetusCountNumBox.Size = new System.Drawing.Size(30, 25);
            this.FetusCountNumBox.TabIndex = 5;
            // 
            // groupBox18
            // 
            this.groupBox18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox18.Controls.Add(this.label114);
            this.groupBox18.Controls.Add(this.ExtraPelvicDimensionTextBox);
            this.groupBox18.Controls.Add(this.label113);
            this.groupBox18.Controls.Add(this.MichaelisVertical);
            this.groupBox18.Controls.Add(this.label111);
            this.groupBox18.Controls.Add(this.label112);
            this.groupBox18.Controls.Add(this.MichaelisHorizontal);
            this.groupBox18.Controls.Add(this.label107);
            this.groupBox18.Controls.Add(this.label108);
            this.groupBox18.Controls.Add(this.label109);
            this.groupBox18.Controls.Add(this.label110);
            this.groupBox18.Controls.Add(this.ConjugataDiagonalis);
            this.groupBox18.Controls.Add(this.ConjugataVera);
            this.groupBox18.Controls.Add(this.label106);
            this.groupBox18.Controls.Add(this.label105);
            this.groupBox18.Controls.Add(this.SolovyovIndex);
            this.groupBox18.Controls.Add(this.label104);
            this.groupBox18.Controls.Add(this.label103);
            this.groupBox18.Controls.Add(this.label102);
            this.groupBox18.Controls.Add(this.label101);
            this.groupBox18.Controls.Add(this.label100);
            this.groupBox18.Controls.Add(this.label99);
            this.groupBox18.Controls.Add(this.label98);
            this.groupBox18.Controls.Add(this.label97);
            this.groupBox18.Controls.Add(this.ConjugataExterna);
            this.groupBox18.Controls.Add(this.DistantiaTrochanterica);
            this.groupBox18.Controls.Add(this.DistantiaCristarum);
            this.groupBox18.Controls.Add(this.DistantiaSpinarum);
            this.groupBox18.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox18.Location = new System.Drawing.Point(7, 293);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(996, 148);
            this.groupBox18.TabIndex = 3;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Размеры таза";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label114.Location = new System.Drawing.Point(13, 96);
            this.label114.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(122, 17);
            this.label114.TabIndex = 224;
            this.label114.Text = "Доп. размеры таза";
            // 
            // ExtraPelvicDimensionTextBox
            // 
            this.ExtraPelvicDimensionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExtraPelvicDimensionTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ExtraPelvicDimensionTextBox.Location = new System.Drawing.Point(140, 93);
            this.ExtraPelvicDimensionTextBox.Multiline = true;
            this.ExtraPelvicDimensionTextBox.Name = "ExtraPelvicDimensionTextBox";
            this.ExtraPelvicDimensionTextBox.Size = new System.Drawing.Size(849, 44);
            this.ExtraPelvicDimensionTextBox.TabIndex = 9;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label113.Location = new System.Drawing.Point(939, 34);
            this.label113.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(26, 17);
            this.label113.TabIndex = 222;
            this.label113.Text = "см.";
            // 
            // MichaelisVertical
            // 
            this.MichaelisVertical.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MichaelisVertical.Editing = false;
            this.MichaelisVertical.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.MichaelisVertical.Location = new System.Drawing.Point(889, 31);
            this.MichaelisVertical.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.MichaelisVertical.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MichaelisVertical.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MichaelisVertical.Name = "MichaelisVertical";
            this.MichaelisVertical.Size = new System.Drawing.Size(43, 25);
            this.MichaelisVertical.TabIndex = 4;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label111.Location = new System.Drawing.Point(871, 34);
            this.label111.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(14, 17);
            this.label111.TabIndex = 220;
            this.label111.Text = "x";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label112.Location = new System.Drawing.Point(700, 34);
            this.label112.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(109, 17);
            this.label112.TabIndex = 219;
            this.label112.Text = "Ромб Михаэлиса";
            // 
            // MichaelisHorizontal
            // 
            this.MichaelisHorizontal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MichaelisHorizontal.Editing = false;
            this.MichaelisHorizontal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.MichaelisHorizontal.Location = new System.Drawing.Point(824, 31);
            this.MichaelisHorizontal.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.MichaelisHorizontal.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MichaelisHorizontal.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MichaelisHorizontal.Name = "MichaelisHorizontal";
            this.MichaelisHorizontal.Size = new System.Drawing.Size(43, 25);
            this.MichaelisHorizontal.TabIndex = 3;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label107.Location = new System.Drawing.Point(653, 65);
            this.label107.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(26, 17);
            this.label107.TabIndex = 217;
            this.label107.Text = "см.";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label108.Location = new System.Drawing.Point(653, 34);
            this.label108.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(26, 17);
            this.label108.TabIndex = 216;
            this.label108.Text = "см.";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label109.Location = new System.Drawing.Point(459, 65);
            this.label109.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(131, 17);
            this.label109.TabIndex = 215;
            this.label109.Text = "Conjugata diagonalis";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label110.Location = new System.Drawing.Point(459, 34);
            this.label110.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(96, 17);
            this.label110.TabIndex = 214;
            this.label110.Text = "Conjugata vera";
            // 
            // ConjugataDiagonalis
            // 
            this.ConjugataDiagonalis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConjugataDiagonalis.Editing = false;
            this.ConjugataDiagonalis.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ConjugataDiagonalis.Location = new System.Drawing.Point(605, 62);
            this.ConjugataDiagonalis.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.ConjugataDiagonalis.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ConjugataDiagonalis.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ConjugataDiagonalis.Name = "ConjugataDiagonalis";
            this.ConjugataDiagonalis.Size = new System.Drawing.Size(43, 25);
            this.ConjugataDiagonalis.TabIndex = 7;
            // 
            // ConjugataVera
            // 
            this.ConjugataVera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConjugataVera.Editing = false;
            this.ConjugataVera.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ConjugataVera.Location = new System.Drawing.Point(605, 31);
            this.ConjugataVera.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.ConjugataVera.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ConjugataVera.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ConjugataVera.Name = "ConjugataVera";
            this.ConjugataVera.Size = new System.Drawing.Size(43, 25);
            this.ConjugataVera.TabIndex = 2;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label106.Location = new System.Drawing.Point(870, 65);
            this.label106.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(26, 17);
            this.label106.TabIndex = 211;
            this.label106.Text = "см.";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label105.Location = new System.Drawing.Point(700, 65);
            this.label105.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(121, 17);
            this.label105.TabIndex = 210;
            this.label105.Text = "Индекс Соловьева";
            // 
            // SolovyovIndex
            // 
            this.SolovyovIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SolovyovIndex.Editing = false;
            this.SolovyovIndex.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.SolovyovIndex.Location = new System.Drawing.Point(824, 62);
            this.SolovyovIndex.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.SolovyovIndex.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SolovyovIndex.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SolovyovIndex.Name = "SolovyovIndex";
            this.SolovyovIndex.Size = new System.Drawing.Size(43, 25);
            this.SolovyovIndex.TabIndex = 8;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label104.Location = new System.Drawing.Point(419, 65);
            this.label104.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(26, 17);
            this.label104.TabIndex = 208;
            this.label104.Text = "см.";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label103.Location = new System.Drawing.Point(419, 34);
            this.label103.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(26, 17);
            this.label103.TabIndex = 207;
            this.label103.Text = "см.";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label102.Location = new System.Drawing.Point(189, 65);
            this.label102.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(26, 17);
            this.label102.TabIndex = 206;
            this.label102.Text = "см.";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label101.Location = new System.Drawing.Point(189, 34);
            this.label101.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(26, 17);
            this.label101.TabIndex = 205;
            this.label101.Text = "см.";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label100.Location = new System.Drawing.Point(225, 65);
            this.label100.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(114, 17);
            this.label100.TabIndex = 149;
            this.label100.Text = "Conjugatа externa";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label99.Location = new System.Drawing.Point(225, 34);
            this.label99.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(138, 17);
            this.label99.TabIndex = 148;
            this.label99.Text = "Distantia trochanterica";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label98.Location = new System.Drawing.Point(13, 65);
            this.label98.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(116, 17);
            this.label98.TabIndex = 147;
            this.label98.Text = "Distantia cristarum";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label97.Location = new System.Drawing.Point(13, 34);
            this.label97.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(116, 17);
            this.label97.TabIndex = 146;
            this.label97.Text = "Distantia spinarum";
            // 
            // ConjugataExterna
            // 
            this.ConjugataExterna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConjugataExterna.Editing = false;
            this.ConjugataExterna.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ConjugataExterna.Location = new System.Drawing.Point(371, 62);
            this.ConjugataExterna.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.ConjugataExterna.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ConjugataExterna.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ConjugataExterna.Name = "ConjugataExterna";
            this.ConjugataExterna.Size = new System.Drawing.Size(43, 25);
            this.ConjugataExterna.TabIndex = 6;
            // 
            // DistantiaTrochanterica
            // 
            this.DistantiaTrochanterica.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DistantiaTrochanterica.Editing = false;
            this.DistantiaTrochanterica.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DistantiaTrochanterica.Location = new System.Drawing.Point(371, 31);
            this.DistantiaTrochanterica.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.DistantiaTrochanterica.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DistantiaTrochanterica.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DistantiaTrochanterica.Name = "DistantiaTrochanterica";
            this.DistantiaTrochanterica.Size = new System.Drawing.Size(43, 25);
            this.DistantiaTrochanterica.TabIndex = 1;
            // 
            // DistantiaCristarum
            // 
            this.DistantiaCristarum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DistantiaCristarum.Editing = false;
            this.DistantiaCristarum.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DistantiaCristarum.Location = new System.Drawing.Point(140, 62);
            this.DistantiaCristarum.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.DistantiaCristarum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DistantiaCristarum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DistantiaCristarum.Name = "DistantiaCristarum";
            this.DistantiaCristarum.Size = new System.Drawing.Size(43, 25);
            this.DistantiaCristarum.TabIndex = 5;
            // 
            // DistantiaSpinarum
            // 
            this.DistantiaSpinarum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DistantiaSpinarum.Editing = false;
            this.DistantiaSpinarum.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DistantiaSpinarum.Location = new System.Drawing.Point(140, 31);
            this.DistantiaSpinarum.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.DistantiaSpinarum.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DistantiaSpinarum.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DistantiaSpinarum.Name = "DistantiaSpinarum";
            this.DistantiaSpinarum.Size = new System.Drawing.Size(43, 25);
            this.DistantiaSpinarum.TabIndex = 0;
            // 
            // PostingGestinationAgeNumBox
            // 
            this.PostingGestinationAgeNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingGestinationAgeNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.PostingGestinationAgeNumBox.ForceReadOnly = true;
            this.PostingGestinationAgeNumBox.Location = new System.Drawing.Point(404, 167);
            this.PostingGestinationAgeNumBox.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.PostingGestinationAgeNumBox.Name = "PostingGestinationAgeNumBox";
            this.PostingGestinationAgeNumBox.ReadOnly = true;
            this.PostingGestinationAgeNumBox.Size = new System.Drawing.Size(47, 25);
            this.PostingGestinationAgeNumBox.TabIndex = 213;
            // 
            // PostingGestinationAgeDaysNumBox
            // 
            this.PostingGestinationAgeDaysNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingGestinationAgeDaysNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.PostingGestinationAgeDaysNumBox.ForceReadOnly = true;
            this.PostingGestinationAgeDaysNumBox.Location = new System.Drawing.Point(494, 167);
            this.PostingGestinationAgeDaysNumBox.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.PostingGestinationAgeDaysNumBox.Name = "PostingGestinationAgeDaysNumBox";
            this.PostingGestinationAgeDaysNumBox.ReadOnly = true;
            this.PostingGestinationAgeDaysNumBox.Size = new System.Drawing.Size(30, 25);
            this.PostingGestinationAgeDaysNumBox.TabIndex = 212;
            // 
            // BMINumBox2
            // 
            this.BMINumBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BMINumBox2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BMINumBox2.ForceReadOnly = true;
            this.BMINumBox2.Location = new System.Drawing.Point(494, 253);
            this.BMINumBox2.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.BMINumBox2.Name = "BMINumBox2";
            this.BMINumBox2.ReadOnly = true;
            this.BMINumBox2.Size = new System.Drawing.Size(47, 25);
            this.BMINumBox2.TabIndex = 0;
            this.toolTip1.SetToolTip(this.BMINumBox2, "на основе последних данных о весе пациентки");
            // 
            // WeightNumBox
            // 
            this.WeightNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WeightNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.WeightNumBox.Location = new System.Drawing.Point(147, 252);
            this.WeightNumBox.MaxLength = 5;
            this.WeightNumBox.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.WeightNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightNumBox.Name = "WeightNumBox";
            this.WeightNumBox.Size = new System.Drawing.Size(41, 25);
            this.WeightNumBox.TabIndex = 0;
            this.WeightNumBox.TextChanged += new System.EventHandler(this.WeightNumBox_TextChanged);
            // 
            // HeightNumBox
            // 
            this.HeightNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeightNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.HeightNumBox.Location = new System.Drawing.Point(257, 253);
            this.HeightNumBox.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.HeightNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HeightNumBox.Name = "HeightNumBox";
            this.HeightNumBox.Size = new System.Drawing.Size(49, 25);
            this.HeightNumBox.TabIndex = 0;
            this.HeightNumBox.TextChanged += new System.EventHandler(this.WeightNumBox_TextChanged);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label88.Location = new System.Drawing.Point(544, 257);
            this.label88.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(40, 17);
            this.label88.TabIndex = 207;
            this.label88.Text = "кг/м2";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label62.Location = new System.Drawing.Point(216, 257);
            this.label62.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(35, 17);
            this.label62.TabIndex = 203;
            this.label62.Text = "рост";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label83.Location = new System.Drawing.Point(673, 138);
            this.label83.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(25, 17);
            this.label83.TabIndex = 2;
            this.label83.Text = "дн.";
            // 
            // GestinationageUSDaysNumBox
            // 
            this.GestinationageUSDaysNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GestinationageUSDaysNumBox.Editing = false;
            this.GestinationageUSDaysNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.GestinationageUSDaysNumBox.Location = new System.Drawing.Point(636, 134);
            this.GestinationageUSDaysNumBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.GestinationageUSDaysNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GestinationageUSDaysNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GestinationageUSDaysNumBox.Name = "GestinationageUSDaysNumBox";
            this.GestinationageUSDaysNumBox.Size = new System.Drawing.Size(34, 25);
            this.GestinationageUSDaysNumBox.TabIndex = 15;
            this.GestinationageUSDaysNumBox.Leave += new System.EventHandler(this.GestinationageUSNumBox_OnEdited);
            // 
            // TwoFetusRadioButton
            // 
            this.TwoFetusRadioButton.AutoSize = true;
            this.TwoFetusRadioButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.TwoFetusRadioButton.Location = new System.Drawing.Point(235, 13);
            this.TwoFetusRadioButton.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.TwoFetusRadioButton.Name = "TwoFetusRadioButton";
            this.TwoFetusRadioButton.Size = new System.Drawing.Size(117, 21);
            this.TwoFetusRadioButton.TabIndex = 4;
            this.TwoFetusRadioButton.Text = "многоплодная;";
            this.TwoFetusRadioButton.UseVisualStyleBackColor = true;
            // 
            // SecondChildbirthRadioButton
            // 
            this.SecondChildbirthRadioButton.AutoSize = true;
            this.SecondChildbirthRadioButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.SecondChildbirthRadioButton.Location = new System.Drawing.Point(140, 66);
            this.SecondChildbirthRadioButton.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.SecondChildbirthRadioButton.Name = "SecondChildbirthRadioButton";
            this.SecondChildbirthRadioButton.Size = new System.Drawing.Size(96, 21);
            this.SecondChildbirthRadioButton.TabIndex = 7;
            this.SecondChildbirthRadioButton.Text = "повторные;";
            this.SecondChildbirthRadioButton.UseVisualStyleBackColor = true;
            // 
            // SecondPregnancyRadioButton
            // 
            this.SecondPregnancyRadioButton.AutoSize = true;
            this.SecondPregnancyRadioButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.SecondPregnancyRadioButton.Location = new System.Drawing.Point(140, 13);
            this.SecondPregnancyRadioButton.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.SecondPregnancyRadioButton.Name = "SecondPregnancyRadioButton";
            this.SecondPregnancyRadioButton.Size = new System.Drawing.Size(94, 21);
            this.SecondPregnancyRadioButton.TabIndex = 1;
            this.SecondPregnancyRadioButton.Text = "повторная;";
            this.SecondPregnancyRadioButton.UseVisualStyleBackColor = true;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label81.Location = new System.Drawing.Point(539, 206);
            this.label81.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(183, 17);
            this.label81.TabIndex = 147;
            this.label81.Text = "предполагаемая дата родов:";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label80.Location = new System.Drawing.Point(7, 206);
            this.label80.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(168, 17);
            this.label80.TabIndex = 145;
            this.label80.Text = "Первое шевеление плода:";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label78.Location = new System.Drawing.Point(530, 171);
            this.label78.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(28, 17);
            this.label78.TabIndex = 143;
            this.label78.Text = "дн.;";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label79.Location = new System.Drawing.Point(348, 171);
            this.label79.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(54, 17);
            this.label79.TabIndex = 141;
            this.label79.Text = "в сроке";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label77.Location = new System.Drawing.Point(7, 171);
            this.label77.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(154, 17);
            this.label77.TabIndex = 140;
            this.label77.Text = "Взята на учет (впервые):";
            // 
            // GestinationageUSNumBox
            // 
            this.GestinationageUSNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GestinationageUSNumBox.Editing = false;
            this.GestinationageUSNumBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.GestinationageUSNumBox.Location = new System.Drawing.Point(542, 135);
            this.GestinationageUSNumBox.Margin = new System.Windows.Forms.Padding(14, 3, 14, 3);
            this.GestinationageUSNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GestinationageUSNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GestinationageUSNumBox.Name = "GestinationageUSNumBox";
            this.GestinationageUSNumBox.Size = new System.Drawing.Size(55, 25);
            this.GestinationageUSNumBox.TabIndex = 14;
            this.GestinationageUSNumBox.Leave += new System.EventHandler(this.GestinationageUSNumBox_OnEdited);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label76.Location = new System.Drawing.Point(348, 139);
            this.label76.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(184, 17);
            this.label76.TabIndex = 136;
            this.label76.Text = "срок беременности (по УЗИ):";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label74.Location = new System.Drawing.Point(7, 137);
            this.label74.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(96, 17);
            this.label74.TabIndex = 135;
            this.label74.Text = "Дата 1-го УЗИ:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label73.Location = new System.Drawing.Point(192, 257);
            this.label73.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(26, 17);
            this.label73.TabIndex = 133;
            this.label73.Text = "кг, ";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label72.Location = new System.Drawing.Point(7, 67);
            this.label72.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(129, 17);
            this.label72.TabIndex = 130;
            this.label72.Text = "Предстоящие роды:";
            // 
            // VRTGroupBox
            // 
            this.VRTGroupBox.Controls.Add(this.VRTDateBox);
            this.VRTGroupBox.Controls.Add(this.VRTDonorAgeNumBox);
            this.VRTGroupBox.Controls.Add(this.label71);
            this.VRTGroupBox.Controls.Add(this.label70);
            this.VRTGroupBox.Controls.Add(this.label68);
            this.VRTGroupBox.Controls.Add(this.VRTFetusCountNumBox);
            this.VRTGroupBox.Controls.Add(this.VRTTransferComboBox);
            this.VRTGroupBox.Controls.Add(this.label66);
            this.VRTGroupBox.Controls.Add(this.label69);
            this.VRTGroupBox.Controls.Add(this.label67);
            this.VRTGroupBox.Controls.Add(this.VRTNumber);
            this.VRTGroupBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.VRTGroupBox.Location = new System.Drawing.Point(359, 3);
            this.VRTGroupBox.Name = "VRTGroupBox";
            this.VRTGroupBox.Size = new System.Drawing.Size(644, 86);
            this.VRTGroupBox.TabIndex = 199;
            this.VRTGroupBox.TabStop = false;
            this.VRTGroupBox.Text = "ВРТ";
            // 
            // VRTDateBox
            // 
            this.VRTDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VRTDateBox.CurrentDateTime = null;
            this.VRTDateBox.DataObject = null;
            this.VRTDateBox.Format = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.VRTDateBox.Location = new System.Drawing.Point(521, 21);
            this.VRTDateBox.Name = "VRTDateBox";
            this.VRTDateBox.ParentControl = null;
            this.VRTDateBox.Size = new System.Drawing.Size(116, 23);
            this.VRTDateBox.TabIndex = 221;
            this.VRTDateBox.UseButton = true;
            // 
            // VRTDonorAgeNumBox
            // 
            this.VRTDonorAgeNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VRTDonorAgeNumBox.Editing = false;
            this.VRTDonorAgeNumBox.Location = new System.Drawing.Point(301, 53);
            this.VRTDonorAgeNumBox.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.VRTDonorAgeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VRTDonorAgeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VRTDonorAgeNumBox.Name = "VRTDonorAgeNumBox";
            this.VRTDonorAgeNumBox.Size = new System.Drawing.Size(61, 25);
            this.VRTDonorAgeNumBox.TabIndex = 22;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label71.Location = new System.Drawing.Point(369, 58);
            this.label71.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(25, 15);
            this.label71.TabIndex = 146;
            this.label71.Text = "лет";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label70.Location = new System.Drawing.Point(11, 58);
            this.label70.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(285, 15);
            this.label70.TabIndex = 145;
            this.label70.Text = "Возраст матери/донора на дату криоконсервации:";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label68.Location = new System.Drawing.Point(425, 26);
            this.label68.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(90, 15);
            this.label68.TabIndex = 141;
            this.label68.Text = "Дата переноса:";
            // 
            // VRTFetusCountNumBox
            // 
            this.VRTFetusCountNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VRTFetusCountNumBox.Editing = false;
            this.VRTFetusCountNumBox.Location = new System.Drawing.Point(521, 55);
            this.VRTFetusCountNumBox.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.VRTFetusCountNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VRTFetusCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VRTFetusCountNumBox.Name = "VRTFetusCountNumBox";
            this.VRTFetusCountNumBox.Size = new System.Drawing.Size(116, 25);
            this.VRTFetusCountNumBox.TabIndex = 21;
            // 
            // VRTTransferComboBox
            // 
            this.VRTTransferComboBox.ChoiceAttributeMode = true;
            this.VRTTransferComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VRTTransferComboBox.EnumAutoFillMode = true;
            this.VRTTransferComboBox.FormattingEnabled = true;
            this.VRTTransferComboBox.Location = new System.Drawing.Point(301, 21);
            this.VRTTransferComboBox.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.VRTTransferComboBox.Name = "VRTTransferComboBox";
            this.VRTTransferComboBox.Size = new System.Drawing.Size(121, 25);
            this.VRTTransferComboBox.TabIndex = 19;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label66.Location = new System.Drawing.Point(11, 26);
            this.label66.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(99, 15);
            this.label66.TabIndex = 137;
            this.label66.Text = "Номер попытки:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label69.Location = new System.Drawing.Point(404, 58);
            this.label69.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(111, 15);
            this.label69.TabIndex = 143;
            this.label69.Text = "Число эмбрионов:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label67.Location = new System.Drawing.Point(165, 26);
            this.label67.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(124, 15);
            this.label67.TabIndex = 138;
            this.label67.Text = "Перенос эмбрионов:";
            // 
            // VRTNumber
            // 
            this.VRTNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VRTNumber.Editing = false;
            this.VRTNumber.Location = new System.Drawing.Point(116, 21);
            this.VRTNumber.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
            this.VRTNumber.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VRTNumber.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VRTNumber.Name = "VRTNumber";
            this.VRTNumber.Size = new System.Drawing.Size(41, 25);
            this.VRTNumber.TabIndex = 18;
            // 
            // PregnancyIncomingComboBox
            // 
            this.PregnancyIncomingComboBox.ChoiceAttributeMode = true;
            this.PregnancyIncomingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PregnancyIncomingComboBox.EnumAutoFillMode = true;
            this.PregnancyIncomingComboBox.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.PregnancyIncomingComboBox.FormattingEnabled = true;
            this.PregnancyIncomingComboBox.Location = new System.Drawing.Point(140, 36);
            this.PregnancyIncomingComboBox.Margin = new System.Windows.Forms.Padding(16, 3, 16, 3);
            this.PregnancyIncomingComboBox.Name = "PregnancyIncomingComboBox";
            this.PregnancyIncomingComboBox.Size = new System.Drawing.Size(193, 25);
            this.PregnancyIncomingComboBox.TabIndex = 2;
            this.PregnancyIncomingComboBox.OnEdited += new System.EventHandler(this.PregnancyIncomingComboBox_OnEdited);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label65.Location = new System.Drawing.Point(37, 39);
            this.label65.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(70, 17);
            this.label65.TabIndex = 124;
            this.label65.Text = "наступила:";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label64.Location = new System.Drawing.Point(11, 14);
            this.label64.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(96, 17);
            this.label64.TabIndex = 123;
            this.label64.Text = "Беременность:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label12.Location = new System.Drawing.Point(7, 111);
            this.label12.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(166, 17);
            this.label12.TabIndex = 120;
            this.label12.Text = "Последняя менструация с:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label43.Location = new System.Drawing.Point(348, 206);
            this.label43.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(127, 17);
            this.label43.TabIndex = 102;
            this.label43.Text = "количество плодов:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label44.Location = new System.Drawing.Point(7, 257);
            this.label44.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(136, 17);
            this.label44.TabIndex = 104;
            this.label44.Text = "Вес при первой явке:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label75.Location = new System.Drawing.Point(597, 138);
            this.label75.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(32, 17);
            this.label75.TabIndex = 138;
            this.label75.Text = "нед.";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label82.Location = new System.Drawing.Point(454, 171);
            this.label82.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(32, 17);
            this.label82.TabIndex = 156;
            this.label82.Text = "нед.";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label89.Location = new System.Drawing.Point(348, 257);
            this.label89.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(142, 17);
            this.label89.TabIndex = 206;
            this.label89.Text = "ИМТ при первой явке";
            this.toolTip1.SetToolTip(this.label89, "на основе последних данных о весе пациентки");
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label57.Location = new System.Drawing.Point(311, 257);
            this.label57.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(26, 17);
            this.label57.TabIndex = 204;
            this.label57.Text = "см,";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.LavenderBlush;
            this.panel3.Controls.Add(this.groupBox17);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1023, 104);
            this.panel3.TabIndex = 137;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.PreviousPregnanciesListView);
            this.groupBox17.Controls.Add(this.panel24);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupBox17.Location = new System.Drawing.Point(0, 0);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(1023, 104);
            this.groupBox17.TabIndex = 147;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Исходы предыдущих беременностей";
            // 
            // PreviousPregnanciesListView
            // 
            this.PreviousPregnanciesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader63,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader62,
            this.columnHeader35,
            this.columnHeader36});
            this.PreviousPregnanciesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviousPregnanciesListView.FullRowSelect = true;
            this.PreviousPregnanciesListView.GridLines = true;
            this.PreviousPregnanciesListView.HeaderImages = null;
            this.PreviousPregnanciesListView.HideSelection = false;
            this.PreviousPregnanciesListView.Location = new System.Drawing.Point(3, 21);
            this.PreviousPregnanciesListView.MultiSelect = false;
            this.PreviousPregnanciesListView.Name = "PreviousPregnanciesListView";
            this.PreviousPregnanciesListView.OwnerDraw = true;
            this.PreviousPregnanciesListView.SelectedObject = null;
            this.PreviousPregnanciesListView.ShowItemToolTips = true;
            this.PreviousPregnanciesListView.Size = new System.Drawing.Size(983, 80);
            this.PreviousPregnanciesListView.StyleType = null;
            this.PreviousPregnanciesListView.TabIndex = 7;
            this.PreviousPregnanciesListView.UseCompatibleStateImageBehavior = false;
            this.PreviousPregnanciesListView.View = System.Windows.Forms.View.Details;
            this.PreviousPregnanciesListView.ViewFilter = null;
            this.PreviousPregnanciesListView.DoubleClick += new System.EventHandler(this.PreviousPregnanciesListView_DoubleClick);
            this.PreviousPregnanciesListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreviousPregnanciesListView_KeyDown);
            // 
            // columnHeader63
            // 
            this.columnHeader63.Text = "Дата";
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "Наступила";
            this.columnHeader33.Width = 123;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "Исход";
            this.columnHeader34.Width = 199;
            // 
            // columnHeader62
            // 
            this.columnHeader62.Text = "Срок";
            this.columnHeader62.Width = 99;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Число родившихся";
            this.columnHeader35.Width = 195;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "Осложнения беременностей и родов";
            this.columnHeader36.Width = 272;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.AddPreviousPregnancies);
            this.panel24.Controls.Add(this.DeletePreviousPregnancies);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel24.Location = new System.Drawing.Point(986, 21);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(34, 80);
            this.panel24.TabIndex = 8;
            // 
            // AddPreviousPregnancies
            // 
            this.AddPreviousPregnancies.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddPreviousPregnancies.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddPreviousPregnancies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddPreviousPregnancies.BackgroundImage = global::AKUZ.Client.Properties.Resources.plus;
            this.AddPreviousPregnancies.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.AddPreviousPregnancies.Border = true;
            this.AddPreviousPregnancies.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddPreviousPregnancies.BorderSize = 1F;
            this.AddPreviousPregnancies.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddPreviousPregnancies.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddPreviousPregnancies.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddPreviousPregnancies.FocusedBorder = false;
            this.AddPreviousPregnancies.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddPreviousPregnancies.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddPreviousPregnancies.Location = new System.Drawing.Point(6, 12);
            this.AddPreviousPregnancies.Name = "AddPreviousPregnancies";
            this.AddPreviousPregnancies.Radius = 4;
            this.AddPreviousPregnancies.Size = new System.Drawing.Size(25, 25);
            this.AddPreviousPregnancies.TabIndex = 4;
            this.AddPreviousPregnancies.UseVisualStyleBackColor = false;
            this.AddPreviousPregnancies.Click += new System.EventHandler(this.AddPreviousPregnancies_Click);
            // 
            // DeletePreviousPregnancies
            // 
            this.DeletePreviousPregnancies.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.DeletePreviousPregnancies.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeletePreviousPregnancies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.DeletePreviousPregnancies.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeletePreviousPregnancies.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeletePreviousPregnancies.Border = true;
            this.DeletePreviousPregnancies.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.DeletePreviousPregnancies.BorderSize = 1F;
            this.DeletePreviousPregnancies.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.DeletePreviousPregnancies.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.DeletePreviousPregnancies.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.DeletePreviousPregnancies.FocusedBorder = false;
            this.DeletePreviousPregnancies.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DeletePreviousPregnancies.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.DeletePreviousPregnancies.Location = new System.Drawing.Point(6, 43);
            this.DeletePreviousPregnancies.Name = "DeletePreviousPregnancies";
            this.DeletePreviousPregnancies.Radius = 4;
            this.DeletePreviousPregnancies.Size = new System.Drawing.Size(25, 25);
            this.DeletePreviousPregnancies.TabIndex = 5;
            this.DeletePreviousPregnancies.UseVisualStyleBackColor = false;
            this.DeletePreviousPregnancies.Click += new System.EventHandler(this.DeletePreviousPregnancies_Click);
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Заболевание";
            this.columnHeader21.Width = 161;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Год";
            this.columnHeader23.Width = 78;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label94.Location = new System.Drawing.Point(432, 13);
            this.label94.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(122, 17);
            this.label94.TabIndex = 147;
            this.label94.Text = "Дата определения:";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label95.Location = new System.Drawing.Point(432, 13);
            this.label95.Margin = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(122, 17);
            this.label95.TabIndex = 147;
            this.label95.Text = "Дата определения:";
            // 
            // PregnantDispanserisationDataFormPattern
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LavenderBlush;
            this.Controls.Add(this.MainPanel2);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "PregnantDispanserisationDataFormPattern";
            this.Size = new System.Drawing.Size(1040, 712);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.MainPanel2.ResumeLayout(false);
            this.RecommendationDbcCollapsePanel.InternalPanel.ResumeLayout(false);
            this.RecommendationDbcCollapsePanel.ResumeLayout(false);
            this.ResultsDbcCollapsePanel.InternalPanel.ResumeLayout(false);
            this.ResultsDbcCollapsePanel.ResumeLayout(false);
            this.HospitalizationDbcCollapsePanel.InternalPanel.ResumeLayout(false);
            this.HospitalizationDbcCollapsePanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.FatherDbcCollapsePanel.InternalPanel.ResumeLayout(false);
            this.FatherDbcCollapsePanel.InternalPanel.PerformLayout();
            this.FatherDbcCollapsePanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.InfectionsFatherGroupBox.ResumeLayout(false);
            this.VaccinationFatherGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.dbcCollapsePanel3.InternalPanel.ResumeLayout(false);
            this.dbcCollapsePanel3.InternalPanel.PerformLayout();
            this.dbcCollapsePanel3.ResumeLayout(false);
            this.antirhesusGroupBox.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.CurrentPregnancyCollapsePanel.InternalPanel.ResumeLayout(false);
            this.CurrentPregnancyCollapsePanel.InternalPanel.PerformLayout();
            this.CurrentPregnancyCollapsePanel.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.VRTGroupBox.ResumeLayout(false);
            this.VRTGroupBox.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel maiPanel;
        private System.Windows.Forms.TabPage currentPregnancyTabPage;
        private System.Windows.Forms.Panel MainPanel2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.AKUZNumBox PregnancyNumberNumBox;
        private PriteTra.UI.DbcCheckBox NoMenstruationDateCheckBox;
        private PriteTra.UI.AKUZNumBox FetusCountNumBox;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label114;
        private PriteTra.UI.DbcTextBox ExtraPelvicDimensionTextBox;
        private System.Windows.Forms.Label label113;
        private PriteTra.UI.AKUZNumBox MichaelisVertical;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private PriteTra.UI.AKUZNumBox MichaelisHorizontal;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private PriteTra.UI.AKUZNumBox ConjugataDiagonalis;
        private PriteTra.UI.AKUZNumBox ConjugataVera;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label105;
        private PriteTra.UI.AKUZNumBox SolovyovIndex;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label97;
        private PriteTra.UI.AKUZNumBox ConjugataExterna;
        private PriteTra.UI.AKUZNumBox DistantiaTrochanterica;
        private PriteTra.UI.AKUZNumBox DistantiaCristarum;
        private PriteTra.UI.AKUZNumBox DistantiaSpinarum;
        private PriteTra.UI.DbcTextBox PostingGestinationAgeNumBox;
        private PriteTra.UI.DbcTextBox PostingGestinationAgeDaysNumBox;
        private PriteTra.UI.DbcTextBox BMINumBox2;
        private PriteTra.UI.DbcNumBox WeightNumBox;
        private PriteTra.UI.DbcNumBox HeightNumBox;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label83;
        private PriteTra.UI.AKUZNumBox GestinationageUSDaysNumBox;
        private PriteTra.UI.DbcCheckBox TwoFetusRadioButton;
        private PriteTra.UI.DbcCheckBox SecondChildbirthRadioButton;
        private PriteTra.UI.DbcCheckBox SecondPregnancyRadioButton;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label77;
        private PriteTra.UI.AKUZNumBox GestinationageUSNumBox;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.GroupBox VRTGroupBox;
        private VCLib.Client.DbcDateTimeBox VRTDateBox;
        private PriteTra.UI.AKUZNumBox VRTDonorAgeNumBox;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label68;
        private PriteTra.UI.AKUZNumBox VRTFetusCountNumBox;
        private PriteTra.UI.DbcComboBoxTbl VRTTransferComboBox;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label67;
        private PriteTra.UI.AKUZNumBox VRTNumber;
        private PriteTra.UI.DbcComboBoxTbl PregnancyIncomingComboBox;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Panel panel24;
        private VCLib.WinForms.Controls.WinUIButton AddPreviousPregnancies;
        private VCLib.WinForms.Controls.WinUIButton DeletePreviousPregnancies;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.ToolTip toolTip1;
        private VCLib.WinForms.Controls.WinUIButton DeleteHospitalizationInfo;
        private VCLib.WinForms.Controls.WinUIButton AddHospitalizationInfo;
        private VCLib.Client.DbcCollapsePanel dbcCollapsePanel3;
        private VCLib.Client.DbcDateTimeBox FatherBloodGroupDateBox;
        private VCLib.Client.DbcDateTimeBox BloodGroupDateBox;
        private PriteTra.UI.DbcComboBoxTbl BloodGroupComboBox;
        private PriteTra.UI.DbcComboBoxTbl RhComboBox;
        private VCLib.WinForms.Controls.WinUIButton AcceptBloodEditButton;
        private System.Windows.Forms.Label bloodGroupWarningLabel;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.GroupBox antirhesusGroupBox;
        private PriteTra.UI.DbcListView AntiRhesusDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader49;
        private System.Windows.Forms.ColumnHeader columnHeader50;
        private System.Windows.Forms.Panel panel26;
        private VCLib.WinForms.Controls.WinUIButton AddAntiRhesusButton;
        private VCLib.WinForms.Controls.WinUIButton DeleteAntiRhesusButton;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label92;
        private VCLib.WinForms.Controls.WinUIButton EditBloodGroupButton;
        private PriteTra.UI.DbcComboBoxTbl FatherBloodGroupComboBox;
        private PriteTra.UI.DbcComboBoxTbl FatherRhComboBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label AddAntiRhesus;
        private System.Windows.Forms.Label DeleteAntiRhesus;
        private System.Windows.Forms.Label CheckAntiResus;
        private System.Windows.Forms.Label PresetAntiResus;
        private System.Windows.Forms.Label ClearAntiResus;
        private VCLib.Client.DbcDateTimeBox FirstUSDateBox;
        private VCLib.Client.DbcDateTimeBox LastDateMenstruationBeginVCLibDateBox;
        private System.Windows.Forms.Label FirstAppearenceInfo;
        private System.Windows.Forms.Panel panel3;
        private VCLib.Client.DbcCollapsePanel CurrentPregnancyCollapsePanel;
        private VCLib.Client.DbcCollapsePanel HospitalizationDbcCollapsePanel;
        private PriteTra.UI.DbcListView HospitalizationListView;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader43;
        private System.Windows.Forms.ColumnHeader columnHeader45;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.Panel panel2;
        private VCLib.Client.DbcCollapsePanel FatherDbcCollapsePanel;
        private PriteTra.UI.AKUZMaskedTextBox FatherPhoneTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private PriteTra.UI.DbcTextBox FatherIPPPTextBox;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcTextBox FatherChronicalTextBox;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.DbcTextBox FatherHeredityTextBox;
        private System.Windows.Forms.TabPage tabPage4;
        private PriteTra.UI.DbcTextBox FatherAnotherInfections;
        private VCLib.WinForms.Controls.WinUIButton PresetFather;
        private System.Windows.Forms.Label label37;
        private PriteTra.UI.DbcCheckBox WithoutPatologyCheckBoxFather;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private PriteTra.UI.DbcTextBox PatologyTextBoxFather;
        private System.Windows.Forms.Label label38;
        private PriteTra.UI.DbcTextBox FatherWorkplaceTextBox;
        private System.Windows.Forms.GroupBox InfectionsFatherGroupBox;
        private PriteTra.UI.DbcBitCheckedListBox InfectionsFatherCheckBox;
        private System.Windows.Forms.GroupBox VaccinationFatherGroupBox;
        private PriteTra.UI.DbcBitCheckedListBox VaccinationFatherCheckBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcBitCheckedListBox BadHabitsFatherCheckBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private PriteTra.UI.DbcTextBox FatherSpecialityTextBox;
        private PriteTra.UI.AKUZNumBox FatherAgeAkuzNumBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcTextBox FatherFIOTextBox;
        private PriteTra.UI.DbcTextBox FatherBMITextBox;
        private PriteTra.UI.AKUZNumBox FatherWeightAkuzNumBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.AKUZNumBox FatherHeightAkuzNumBox;
        private System.Windows.Forms.Label label85;
        private VCLib.Client.DbcDateTimeBox LastFgDateBoxFather;
        private VCLib.WinForms.Controls.WinUIButton winUIButton2;
        private VCLib.Client.DbcCollapsePanel RecommendationDbcCollapsePanel;
        private PriteTra.UI.DbcListView RecommendationsListView;
        private System.Windows.Forms.ColumnHeader columnHeader51;
        private System.Windows.Forms.ColumnHeader columnHeader55;
        private System.Windows.Forms.ColumnHeader columnHeader52;
        private System.Windows.Forms.ColumnHeader columnHeader53;
        private System.Windows.Forms.ColumnHeader columnHeader54;
        private System.Windows.Forms.ColumnHeader columnHeader56;
        private VCLib.Client.DbcCollapsePanel ResultsDbcCollapsePanel;
        private PriteTra.UI.DbcListView ResultsListView;
        private System.Windows.Forms.ColumnHeader columnHeader57;
        private System.Windows.Forms.ColumnHeader columnHeader58;
        private System.Windows.Forms.ColumnHeader columnHeader59;
        private System.Windows.Forms.ColumnHeader columnHeader61;
        private System.Windows.Forms.Label FirstAppearenceInfo1;
        private PriteTra.UI.VCLibListView PreviousPregnanciesListView;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.ColumnHeader columnHeader63;
        private System.Windows.Forms.ColumnHeader columnHeader62;
        private VCLib.Client.DbcDateTimeBox LastFgDateBox;
        private VCLib.Client.DbcDateTimeBox FirstMovesDateBox;
        private VCLib.Client.DbcDateTimeBox PostingDateBox;
        private VCLib.Client.DbcDateTimeBox ChildbirthDatBox;
        private PriteTra.UI.DbcTextBox CurrentBMITextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
