namespace AKUZ.Client
{
	partial class FrvichHivDispForm
	{
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvichHivDispForm));
            this.CardNumberLabel = new System.Windows.Forms.Label();
            this.InDateLabel = new System.Windows.Forms.Label();
            this.MoIdLabel = new System.Windows.Forms.Label();
            this.PersonIdLabel = new System.Windows.Forms.Label();
            this.DeptIdLabel = new System.Windows.Forms.Label();
            this.OutDateLabel = new System.Windows.Forms.Label();
            this.OutreasonIdLabel = new System.Windows.Forms.Label();
            this.DeathDateLabel = new System.Windows.Forms.Label();
            this.DeseaseLabel = new System.Windows.Forms.Label();
            this.DeathReasonIdLabel = new System.Windows.Forms.Label();
            this.CardNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MoIdAsMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OutDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OutreasonIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeseaseAsMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathReasonIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.FrvichHivDispDeseasesTabPage = new System.Windows.Forms.TabPage();
            this.DispDiseasesDbcListView = new PriteTra.UI.DbcListView();
            this.DeseaseMkbColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DeseaseDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DiseasePersonIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.DeleteDispDeseaseToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditDispDeseaseToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddDispDeseaseToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshDispDeseaseToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ReadDispDeseaseToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.DeseaseDeseaseToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.ReadDispDeseaseToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DispStagesDbcListView = new PriteTra.UI.DbcListView();
            this.StageIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.StageDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.StagePersonIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.DeleteDispStageToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditDispStageToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddDispStageToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshDispStagesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.StageStageDateToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.ReadDispStageToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FrvichHivDispConcsTabPage = new System.Windows.Forms.TabPage();
            this.DispConcsDbcListView = new PriteTra.UI.DbcListView();
            this.ConcDeseaseColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.BeginDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.EndDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.DeleteDispConcToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditDispConcToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddDispConcToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshDispConcsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.ConcBeginDateToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.ConcDeseaseToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.ReadDispConcToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DispExamsDbcListView = new PriteTra.UI.DbcListView();
            this.ExamDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SampleDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ExamTypeIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.DeleteDispExamToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditDispExamToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddDispExamToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshDispExamsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.ExamExamDateToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.ExamExamTypeIdToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.SelectExamTypeIdToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ReadDispExamToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.DispVisitsDbcListView = new PriteTra.UI.DbcListView();
            this.PlanDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.FactDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.TypeIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.DeleteDispVisitToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditDispVisitToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddDispVisitToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshDispVisitsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.VisitPlanDateToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
            this.VisitTypeIdToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.SelectVisitTypeIdToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel14 = new System.Windows.Forms.ToolStripLabel();
            this.VisitPersonIdToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.SelectVisitPersonIdToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ReadDispVisitToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.FindVisitsInDBToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FrvichHivDispHospsTabPage = new System.Windows.Forms.TabPage();
            this.DispHospsDbcListView = new PriteTra.UI.DbcListView();
            this.HospBeginDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.HospBeginEndColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.MoOidColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.FinalMkbColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.DeleteDispHospToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditDispHospToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddDispHospToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshDispHospsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.HospBeginDateToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.ReadDispHospToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FindHospToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FrvichHivDispChekupsTabPage = new System.Windows.Forms.TabPage();
            this.DispChekupsDbcListView = new PriteTra.UI.DbcListView();
            this.CheckupIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CheckupDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ResultColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DiseaseColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.DeleteDispCheckupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditDispCheckupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddDispCheckupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshDispCheckupsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel16 = new System.Windows.Forms.ToolStripLabel();
            this.CheckupCheckupDateToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel15 = new System.Windows.Forms.ToolStripLabel();
            this.CheckupCheckupIdToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.SelectCheckupIdToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ReadDispCheckupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FindFGToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FrvichHivDispChemosTabPage = new System.Windows.Forms.TabPage();
            this.DispChemosDbcListView = new PriteTra.UI.DbcListView();
            this.ChemoIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ChemoBeginDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ChemoEndDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NoteColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.DeleteDispChemoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditDispChemoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddDispChemoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshDispChemosToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel18 = new System.Windows.Forms.ToolStripLabel();
            this.ChemoBeginDateToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel17 = new System.Windows.Forms.ToolStripLabel();
            this.ChemoChemoCourseIdToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.SelectChemoCourseIdToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ReadDispChemoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DeseaseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DeptIdDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DeathDeseaseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DeathDeseaseLabel = new System.Windows.Forms.Label();
            this.DeathDeseaseAsMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FindPersonIdPanel = new System.Windows.Forms.Panel();
            this.PersonIdAsWorkerVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FindMoIdPanel = new System.Windows.Forms.Panel();
            this.MoIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FindDeseasePanel = new System.Windows.Forms.Panel();
            this.DeathDeseasePanel = new System.Windows.Forms.Panel();
            this.PersonIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.FrvichHivDispDeseasesTabPage.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.FrvichHivDispConcsTabPage.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.FrvichHivDispHospsTabPage.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.FrvichHivDispChekupsTabPage.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.FrvichHivDispChemosTabPage.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.SuspendLayout();
            // 
            // CardNumberLabel
            // 
            this.CardNumberLabel.AutoSize = true;
            this.CardNumberLabel.Location = new System.Drawing.Point(8, 13);
            this.CardNumberLabel.Name = "CardNumberLabel";
            this.CardNumberLabel.Size = new System.Drawing.Size(75, 13);
            this.CardNumberLabel.TabIndex = 1;
            this.CardNumberLabel.Text = "Номер карты";
            // 
            // InDateLabel
            // 
            this.InDateLabel.AutoSize = true;
            this.InDateLabel.Location = new System.Drawing.Point(511, 13);
            this.InDateLabel.Name = "InDateLabel";
            this.InDateLabel.Size = new System.Drawing.Size(130, 13);
            this.InDateLabel.TabIndex = 3;
            this.InDateLabel.Text = "Дата постановки на ДУ";
            // 
            // MoIdLabel
            // 
            this.MoIdLabel.Location = new System.Drawing.Point(7, 31);
            this.MoIdLabel.Name = "MoIdLabel";
            this.MoIdLabel.Size = new System.Drawing.Size(156, 29);
            this.MoIdLabel.TabIndex = 5;
            this.MoIdLabel.Text = "Медицинская организация, поставившая на учет";
            // 
            // PersonIdLabel
            // 
            this.PersonIdLabel.Location = new System.Drawing.Point(8, 63);
            this.PersonIdLabel.Name = "PersonIdLabel";
            this.PersonIdLabel.Size = new System.Drawing.Size(175, 31);
            this.PersonIdLabel.TabIndex = 9;
            this.PersonIdLabel.Text = "Врач, поставивший пациента на диспансерный учет";
            // 
            // DeptIdLabel
            // 
            this.DeptIdLabel.AutoSize = true;
            this.DeptIdLabel.Location = new System.Drawing.Point(8, 126);
            this.DeptIdLabel.Name = "DeptIdLabel";
            this.DeptIdLabel.Size = new System.Drawing.Size(175, 13);
            this.DeptIdLabel.TabIndex = 17;
            this.DeptIdLabel.Text = "Ведомственная принадлежность";
            // 
            // OutDateLabel
            // 
            this.OutDateLabel.AutoSize = true;
            this.OutDateLabel.Location = new System.Drawing.Point(511, 44);
            this.OutDateLabel.Name = "OutDateLabel";
            this.OutDateLabel.Size = new System.Drawing.Size(100, 13);
            this.OutDateLabel.TabIndex = 7;
            this.OutDateLabel.Text = "Дата снятия с ДУ";
            // 
            // OutreasonIdLabel
            // 
            this.OutreasonIdLabel.AutoSize = true;
            this.OutreasonIdLabel.Location = new System.Drawing.Point(511, 72);
            this.OutreasonIdLabel.Name = "OutreasonIdLabel";
            this.OutreasonIdLabel.Size = new System.Drawing.Size(117, 13);
            this.OutreasonIdLabel.TabIndex = 11;
            this.OutreasonIdLabel.Text = "Причина снятия с ДУ";
            // 
            // DeathDateLabel
            // 
            this.DeathDateLabel.AutoSize = true;
            this.DeathDateLabel.Location = new System.Drawing.Point(511, 125);
            this.DeathDateLabel.Name = "DeathDateLabel";
            this.DeathDateLabel.Size = new System.Drawing.Size(73, 13);
            this.DeathDateLabel.TabIndex = 19;
            this.DeathDateLabel.Text = "Дата смерти";
            // 
            // DeseaseLabel
            // 
            this.DeseaseLabel.AutoSize = true;
            this.DeseaseLabel.Location = new System.Drawing.Point(8, 100);
            this.DeseaseLabel.Name = "DeseaseLabel";
            this.DeseaseLabel.Size = new System.Drawing.Size(107, 13);
            this.DeseaseLabel.TabIndex = 13;
            this.DeseaseLabel.Text = "Диагноз по МКБ-10";
            // 
            // DeathReasonIdLabel
            // 
            this.DeathReasonIdLabel.AutoSize = true;
            this.DeathReasonIdLabel.Location = new System.Drawing.Point(511, 100);
            this.DeathReasonIdLabel.Name = "DeathReasonIdLabel";
            this.DeathReasonIdLabel.Size = new System.Drawing.Size(90, 13);
            this.DeathReasonIdLabel.TabIndex = 15;
            this.DeathReasonIdLabel.Text = "Причина смерти";
            // 
            // CardNumberDbcTextBox
            // 
            this.CardNumberDbcTextBox.ForceReadOnly = true;
            this.CardNumberDbcTextBox.Location = new System.Drawing.Point(188, 10);
            this.CardNumberDbcTextBox.Name = "CardNumberDbcTextBox";
            this.CardNumberDbcTextBox.Size = new System.Drawing.Size(309, 20);
            this.CardNumberDbcTextBox.TabIndex = 2;
            // 
            // InDateVCLibDateBox
            // 
            this.InDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.InDateVCLibDateBox.Location = new System.Drawing.Point(647, 10);
            this.InDateVCLibDateBox.Name = "InDateVCLibDateBox";
            this.InDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.InDateVCLibDateBox.TabIndex = 4;
            // 
            // MoIdAsMdr308VCLibLinkBox
            // 
            this.MoIdAsMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoIdAsMdr308VCLibLinkBox.EnteredText = "";
            this.MoIdAsMdr308VCLibLinkBox.Location = new System.Drawing.Point(312, 40);
            this.MoIdAsMdr308VCLibLinkBox.Name = "MoIdAsMdr308VCLibLinkBox";
            this.MoIdAsMdr308VCLibLinkBox.Size = new System.Drawing.Size(185, 20);
            this.MoIdAsMdr308VCLibLinkBox.TabIndex = 6;
            this.MoIdAsMdr308VCLibLinkBox.OnEdited += new System.EventHandler(this.MoIdAsMdr308VCLibLinkBox_OnEdited);
            // 
            // OutDateVCLibDateBox
            // 
            this.OutDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OutDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OutDateVCLibDateBox.Location = new System.Drawing.Point(647, 40);
            this.OutDateVCLibDateBox.Name = "OutDateVCLibDateBox";
            this.OutDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OutDateVCLibDateBox.TabIndex = 8;
            // 
            // OutreasonIdVCLibLinkBox
            // 
            this.OutreasonIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OutreasonIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OutreasonIdVCLibLinkBox.EnteredText = "";
            this.OutreasonIdVCLibLinkBox.Location = new System.Drawing.Point(647, 69);
            this.OutreasonIdVCLibLinkBox.Name = "OutreasonIdVCLibLinkBox";
            this.OutreasonIdVCLibLinkBox.Size = new System.Drawing.Size(424, 20);
            this.OutreasonIdVCLibLinkBox.TabIndex = 12;
            // 
            // DeathDateVCLibDateBox
            // 
            this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(647, 123);
            this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
            this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DeathDateVCLibDateBox.TabIndex = 20;
            // 
            // DeseaseAsMkb308VCLibLinkBox
            // 
            this.DeseaseAsMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeseaseAsMkb308VCLibLinkBox.EnteredText = "";
            this.DeseaseAsMkb308VCLibLinkBox.ForceReadOnly = true;
            this.DeseaseAsMkb308VCLibLinkBox.Location = new System.Drawing.Point(312, 97);
            this.DeseaseAsMkb308VCLibLinkBox.Name = "DeseaseAsMkb308VCLibLinkBox";
            this.DeseaseAsMkb308VCLibLinkBox.Size = new System.Drawing.Size(185, 20);
            this.DeseaseAsMkb308VCLibLinkBox.TabIndex = 14;
            // 
            // DeathReasonIdVCLibLinkBox
            // 
            this.DeathReasonIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DeathReasonIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathReasonIdVCLibLinkBox.EnteredText = "";
            this.DeathReasonIdVCLibLinkBox.Location = new System.Drawing.Point(647, 97);
            this.DeathReasonIdVCLibLinkBox.Name = "DeathReasonIdVCLibLinkBox";
            this.DeathReasonIdVCLibLinkBox.Size = new System.Drawing.Size(424, 20);
            this.DeathReasonIdVCLibLinkBox.TabIndex = 16;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.FrvichHivDispDeseasesTabPage);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.FrvichHivDispConcsTabPage);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.FrvichHivDispHospsTabPage);
            this.tabControl1.Controls.Add(this.FrvichHivDispChekupsTabPage);
            this.tabControl1.Controls.Add(this.FrvichHivDispChemosTabPage);
            this.tabControl1.Location = new System.Drawing.Point(11, 175);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1067, 255);
            this.tabControl1.TabIndex = 0;
            // 
            // FrvichHivDispDeseasesTabPage
            // 
            this.FrvichHivDispDeseasesTabPage.Controls.Add(this.DispDiseasesDbcListView);
            this.FrvichHivDispDeseasesTabPage.Controls.Add(this.toolStrip1);
            this.FrvichHivDispDeseasesTabPage.Location = new System.Drawing.Point(4, 22);
            this.FrvichHivDispDeseasesTabPage.Name = "FrvichHivDispDeseasesTabPage";
            this.FrvichHivDispDeseasesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FrvichHivDispDeseasesTabPage.Size = new System.Drawing.Size(1059, 229);
            this.FrvichHivDispDeseasesTabPage.TabIndex = 0;
            this.FrvichHivDispDeseasesTabPage.Text = "Сведения об изменении диагноза";
            this.FrvichHivDispDeseasesTabPage.UseVisualStyleBackColor = true;
            // 
            // DispDiseasesDbcListView
            // 
            this.DispDiseasesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DeseaseMkbColumnHeader,
            this.DeseaseDateColumnHeader,
            this.DiseasePersonIdColumnHeader});
            this.DispDiseasesDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispDiseasesDbcListView.FullRowSelect = true;
            this.DispDiseasesDbcListView.GridLines = true;
            this.DispDiseasesDbcListView.HideSelection = false;
            this.DispDiseasesDbcListView.Location = new System.Drawing.Point(3, 28);
            this.DispDiseasesDbcListView.MultiSelect = false;
            this.DispDiseasesDbcListView.Name = "DispDiseasesDbcListView";
            this.DispDiseasesDbcListView.SelectedObject = null;
            this.DispDiseasesDbcListView.Size = new System.Drawing.Size(1053, 198);
            this.DispDiseasesDbcListView.StyleType = null;
            this.DispDiseasesDbcListView.TabIndex = 124;
            this.DispDiseasesDbcListView.UseCompatibleStateImageBehavior = false;
            this.DispDiseasesDbcListView.View = System.Windows.Forms.View.Details;
            this.DispDiseasesDbcListView.ViewFilter = null;
            this.DispDiseasesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispDiseasesDbcListView_OnAdd);
            this.DispDiseasesDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispDiseasesDbcListView_OnOpen);
            this.DispDiseasesDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispDiseasesDbcListView_OnDel);
            // 
            // DeseaseMkbColumnHeader
            // 
            this.DeseaseMkbColumnHeader.Text = "Диагноз МКБ-10";
            this.DeseaseMkbColumnHeader.Width = 117;
            // 
            // DeseaseDateColumnHeader
            // 
            this.DeseaseDateColumnHeader.Text = "Дата постановки диагноза";
            this.DeseaseDateColumnHeader.Width = 165;
            // 
            // DiseasePersonIdColumnHeader
            // 
            this.DiseasePersonIdColumnHeader.Text = "Врач, установивший диагноз";
            this.DiseasePersonIdColumnHeader.Width = 179;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteDispDeseaseToolStripButton,
            this.EditDispDeseaseToolStripButton,
            this.AddDispDeseaseToolStripButton,
            this.RefreshDispDeseaseToolStripButton,
            this.toolStripSeparator2,
            this.ReadDispDeseaseToolStripLabel,
            this.DeseaseDeseaseToolStripTextBox,
            this.ReadDispDeseaseToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(1053, 25);
            this.toolStrip1.TabIndex = 122;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // DeleteDispDeseaseToolStripButton
            // 
            this.DeleteDispDeseaseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteDispDeseaseToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteDispDeseaseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteDispDeseaseToolStripButton.Name = "DeleteDispDeseaseToolStripButton";
            this.DeleteDispDeseaseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteDispDeseaseToolStripButton.Text = "toolStripButton4";
            this.DeleteDispDeseaseToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            // 
            // EditDispDeseaseToolStripButton
            // 
            this.EditDispDeseaseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditDispDeseaseToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditDispDeseaseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditDispDeseaseToolStripButton.Name = "EditDispDeseaseToolStripButton";
            this.EditDispDeseaseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditDispDeseaseToolStripButton.Text = "toolStripButton3";
            this.EditDispDeseaseToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            // 
            // AddDispDeseaseToolStripButton
            // 
            this.AddDispDeseaseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddDispDeseaseToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddDispDeseaseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddDispDeseaseToolStripButton.Name = "AddDispDeseaseToolStripButton";
            this.AddDispDeseaseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddDispDeseaseToolStripButton.Text = "toolStripButton2";
            this.AddDispDeseaseToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            // 
            // RefreshDispDeseaseToolStripButton
            // 
            this.RefreshDispDeseaseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshDispDeseaseToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshDispDeseaseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshDispDeseaseToolStripButton.Name = "RefreshDispDeseaseToolStripButton";
            this.RefreshDispDeseaseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshDispDeseaseToolStripButton.Text = "toolStripButton1";
            this.RefreshDispDeseaseToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.RefreshDispDeseaseToolStripButton.Click += new System.EventHandler(this.RefreshDispDeseaseToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ReadDispDeseaseToolStripLabel
            // 
            this.ReadDispDeseaseToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadDispDeseaseToolStripLabel.Name = "ReadDispDeseaseToolStripLabel";
            this.ReadDispDeseaseToolStripLabel.Size = new System.Drawing.Size(142, 22);
            this.ReadDispDeseaseToolStripLabel.Text = "Запрос диагноза по дате";
            // 
            // DeseaseDeseaseToolStripTextBox
            // 
            this.DeseaseDeseaseToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DeseaseDeseaseToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DeseaseDeseaseToolStripTextBox.Name = "DeseaseDeseaseToolStripTextBox";
            this.DeseaseDeseaseToolStripTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DeseaseDeseaseToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // ReadDispDeseaseToolStripButton
            // 
            this.ReadDispDeseaseToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadDispDeseaseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadDispDeseaseToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadDispDeseaseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadDispDeseaseToolStripButton.Name = "ReadDispDeseaseToolStripButton";
            this.ReadDispDeseaseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadDispDeseaseToolStripButton.Text = "toolStripButton1";
            this.ReadDispDeseaseToolStripButton.ToolTipText = "Запросить один диагноз из регистра";
            this.ReadDispDeseaseToolStripButton.Click += new System.EventHandler(this.ReadDispDeseaseToolStripButton_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DispStagesDbcListView);
            this.tabPage2.Controls.Add(this.toolStrip2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1059, 229);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Стадии заболевания пациента";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DispStagesDbcListView
            // 
            this.DispStagesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.StageIdColumnHeader,
            this.StageDateColumnHeader,
            this.StagePersonIdColumnHeader});
            this.DispStagesDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispStagesDbcListView.FullRowSelect = true;
            this.DispStagesDbcListView.GridLines = true;
            this.DispStagesDbcListView.HideSelection = false;
            this.DispStagesDbcListView.Location = new System.Drawing.Point(3, 28);
            this.DispStagesDbcListView.MultiSelect = false;
            this.DispStagesDbcListView.Name = "DispStagesDbcListView";
            this.DispStagesDbcListView.SelectedObject = null;
            this.DispStagesDbcListView.Size = new System.Drawing.Size(1053, 198);
            this.DispStagesDbcListView.StyleType = null;
            this.DispStagesDbcListView.TabIndex = 124;
            this.DispStagesDbcListView.UseCompatibleStateImageBehavior = false;
            this.DispStagesDbcListView.View = System.Windows.Forms.View.Details;
            this.DispStagesDbcListView.ViewFilter = null;
            this.DispStagesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispStagesDbcListView_OnAdd);
            this.DispStagesDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispStagesDbcListView_OnOpen);
            this.DispStagesDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispStagesDbcListView_OnDel);
            // 
            // StageIdColumnHeader
            // 
            this.StageIdColumnHeader.Text = "Стадия заболевания";
            this.StageIdColumnHeader.Width = 148;
            // 
            // StageDateColumnHeader
            // 
            this.StageDateColumnHeader.Text = "Дата установления стадии";
            this.StageDateColumnHeader.Width = 168;
            // 
            // StagePersonIdColumnHeader
            // 
            this.StagePersonIdColumnHeader.Text = "Врач, установивший стадию";
            this.StagePersonIdColumnHeader.Width = 185;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteDispStageToolStripButton,
            this.EditDispStageToolStripButton,
            this.AddDispStageToolStripButton,
            this.RefreshDispStagesToolStripButton,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.StageStageDateToolStripTextBox,
            this.ReadDispStageToolStripButton});
            this.toolStrip2.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(1053, 25);
            this.toolStrip2.TabIndex = 122;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // DeleteDispStageToolStripButton
            // 
            this.DeleteDispStageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteDispStageToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteDispStageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteDispStageToolStripButton.Name = "DeleteDispStageToolStripButton";
            this.DeleteDispStageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteDispStageToolStripButton.Text = "toolStripButton4";
            this.DeleteDispStageToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            // 
            // EditDispStageToolStripButton
            // 
            this.EditDispStageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditDispStageToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditDispStageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditDispStageToolStripButton.Name = "EditDispStageToolStripButton";
            this.EditDispStageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditDispStageToolStripButton.Text = "toolStripButton3";
            this.EditDispStageToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            // 
            // AddDispStageToolStripButton
            // 
            this.AddDispStageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddDispStageToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddDispStageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddDispStageToolStripButton.Name = "AddDispStageToolStripButton";
            this.AddDispStageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddDispStageToolStripButton.Text = "toolStripButton2";
            this.AddDispStageToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            // 
            // RefreshDispStagesToolStripButton
            // 
            this.RefreshDispStagesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshDispStagesToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshDispStagesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshDispStagesToolStripButton.Name = "RefreshDispStagesToolStripButton";
            this.RefreshDispStagesToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshDispStagesToolStripButton.Text = "toolStripButton1";
            this.RefreshDispStagesToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.RefreshDispStagesToolStripButton.Click += new System.EventHandler(this.RefreshDispStagesToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(322, 22);
            this.toolStripLabel1.Text = "Запрос стадии заболевания по дате установления стадии";
            // 
            // StageStageDateToolStripTextBox
            // 
            this.StageStageDateToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.StageStageDateToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.StageStageDateToolStripTextBox.Name = "StageStageDateToolStripTextBox";
            this.StageStageDateToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // ReadDispStageToolStripButton
            // 
            this.ReadDispStageToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadDispStageToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadDispStageToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadDispStageToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadDispStageToolStripButton.Name = "ReadDispStageToolStripButton";
            this.ReadDispStageToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadDispStageToolStripButton.Text = "toolStripButton1";
            this.ReadDispStageToolStripButton.ToolTipText = "Запросить одну карту диспансерного наблюдения из регистра";
            this.ReadDispStageToolStripButton.Click += new System.EventHandler(this.ReadDispStageToolStripButton_Click);
            // 
            // FrvichHivDispConcsTabPage
            // 
            this.FrvichHivDispConcsTabPage.Controls.Add(this.DispConcsDbcListView);
            this.FrvichHivDispConcsTabPage.Controls.Add(this.toolStrip3);
            this.FrvichHivDispConcsTabPage.Location = new System.Drawing.Point(4, 22);
            this.FrvichHivDispConcsTabPage.Name = "FrvichHivDispConcsTabPage";
            this.FrvichHivDispConcsTabPage.Size = new System.Drawing.Size(1059, 229);
            this.FrvichHivDispConcsTabPage.TabIndex = 2;
            this.FrvichHivDispConcsTabPage.Text = "Сочетанные заболевания пациента";
            this.FrvichHivDispConcsTabPage.UseVisualStyleBackColor = true;
            // 
            // DispConcsDbcListView
            // 
            this.DispConcsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ConcDeseaseColumnHeader,
            this.BeginDateColumnHeader,
            this.EndDateColumnHeader});
            this.DispConcsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispConcsDbcListView.FullRowSelect = true;
            this.DispConcsDbcListView.GridLines = true;
            this.DispConcsDbcListView.HideSelection = false;
            this.DispConcsDbcListView.Location = new System.Drawing.Point(0, 25);
            this.DispConcsDbcListView.MultiSelect = false;
            this.DispConcsDbcListView.Name = "DispConcsDbcListView";
            this.DispConcsDbcListView.SelectedObject = null;
            this.DispConcsDbcListView.Size = new System.Drawing.Size(1059, 204);
            this.DispConcsDbcListView.StyleType = null;
            this.DispConcsDbcListView.TabIndex = 123;
            this.DispConcsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DispConcsDbcListView.View = System.Windows.Forms.View.Details;
            this.DispConcsDbcListView.ViewFilter = null;
            this.DispConcsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichHivDispConcsDbcListView_OnAdd);
            this.DispConcsDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichHivDispConcsDbcListView_OnOpen);
            this.DispConcsDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichHivDispConcsDbcListView_OnDel);
            // 
            // ConcDeseaseColumnHeader
            // 
            this.ConcDeseaseColumnHeader.Text = "Код МКБ-10 сочетанного заболевания";
            this.ConcDeseaseColumnHeader.Width = 217;
            // 
            // BeginDateColumnHeader
            // 
            this.BeginDateColumnHeader.Text = "Дата установления диагноза";
            this.BeginDateColumnHeader.Width = 175;
            // 
            // EndDateColumnHeader
            // 
            this.EndDateColumnHeader.Text = "Дата снятия диагноза";
            this.EndDateColumnHeader.Width = 157;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteDispConcToolStripButton,
            this.EditDispConcToolStripButton,
            this.AddDispConcToolStripButton,
            this.RefreshDispConcsToolStripButton,
            this.toolStripSeparator3,
            this.toolStripLabel2,
            this.toolStripLabel8,
            this.ConcBeginDateToolStripTextBox,
            this.toolStripLabel9,
            this.ConcDeseaseToolStripTextBox,
            this.ReadDispConcToolStripButton});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip3.Size = new System.Drawing.Size(1059, 25);
            this.toolStrip3.TabIndex = 122;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // DeleteDispConcToolStripButton
            // 
            this.DeleteDispConcToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteDispConcToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteDispConcToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteDispConcToolStripButton.Name = "DeleteDispConcToolStripButton";
            this.DeleteDispConcToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteDispConcToolStripButton.Text = "toolStripButton4";
            this.DeleteDispConcToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            // 
            // EditDispConcToolStripButton
            // 
            this.EditDispConcToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditDispConcToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditDispConcToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditDispConcToolStripButton.Name = "EditDispConcToolStripButton";
            this.EditDispConcToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditDispConcToolStripButton.Text = "toolStripButton3";
            this.EditDispConcToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            // 
            // AddDispConcToolStripButton
            // 
            this.AddDispConcToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddDispConcToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddDispConcToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddDispConcToolStripButton.Name = "AddDispConcToolStripButton";
            this.AddDispConcToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddDispConcToolStripButton.Text = "toolStripButton2";
            this.AddDispConcToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            // 
            // RefreshDispConcsToolStripButton
            // 
            this.RefreshDispConcsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshDispConcsToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshDispConcsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshDispConcsToolStripButton.Name = "RefreshDispConcsToolStripButton";
            this.RefreshDispConcsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshDispConcsToolStripButton.Text = "toolStripButton1";
            this.RefreshDispConcsToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.RefreshDispConcsToolStripButton.Click += new System.EventHandler(this.RefreshDispConcsToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel2.Size = new System.Drawing.Size(232, 22);
            this.toolStripLabel2.Text = "Запрос заболевания по дате и коду МКБ:";
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel8.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel8.Text = "Дата:";
            // 
            // ConcBeginDateToolStripTextBox
            // 
            this.ConcBeginDateToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ConcBeginDateToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ConcBeginDateToolStripTextBox.Name = "ConcBeginDateToolStripTextBox";
            this.ConcBeginDateToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel9.Size = new System.Drawing.Size(58, 22);
            this.toolStripLabel9.Text = "Код МКБ:";
            // 
            // ConcDeseaseToolStripTextBox
            // 
            this.ConcDeseaseToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ConcDeseaseToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ConcDeseaseToolStripTextBox.Name = "ConcDeseaseToolStripTextBox";
            this.ConcDeseaseToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // ReadDispConcToolStripButton
            // 
            this.ReadDispConcToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadDispConcToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadDispConcToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadDispConcToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadDispConcToolStripButton.Name = "ReadDispConcToolStripButton";
            this.ReadDispConcToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadDispConcToolStripButton.Text = "toolStripButton1";
            this.ReadDispConcToolStripButton.ToolTipText = "Запросить одну карту диспансерного наблюдения из регистра";
            this.ReadDispConcToolStripButton.Click += new System.EventHandler(this.ReadDispConcToolStripButton_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.DispExamsDbcListView);
            this.tabPage3.Controls.Add(this.toolStrip4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1059, 229);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Лабораторные исследования";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // DispExamsDbcListView
            // 
            this.DispExamsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ExamDateColumnHeader,
            this.SampleDateColumnHeader,
            this.ExamTypeIdColumnHeader});
            this.DispExamsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispExamsDbcListView.FullRowSelect = true;
            this.DispExamsDbcListView.GridLines = true;
            this.DispExamsDbcListView.HideSelection = false;
            this.DispExamsDbcListView.Location = new System.Drawing.Point(0, 25);
            this.DispExamsDbcListView.MultiSelect = false;
            this.DispExamsDbcListView.Name = "DispExamsDbcListView";
            this.DispExamsDbcListView.SelectedObject = null;
            this.DispExamsDbcListView.Size = new System.Drawing.Size(1059, 204);
            this.DispExamsDbcListView.StyleType = null;
            this.DispExamsDbcListView.TabIndex = 124;
            this.DispExamsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DispExamsDbcListView.View = System.Windows.Forms.View.Details;
            this.DispExamsDbcListView.ViewFilter = null;
            this.DispExamsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispExamsDbcListView_OnAdd);
            this.DispExamsDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispExamsDbcListView_OnOpen);
            this.DispExamsDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispExamsDbcListView_OnDel);
            // 
            // ExamDateColumnHeader
            // 
            this.ExamDateColumnHeader.Text = "Дата исследования";
            this.ExamDateColumnHeader.Width = 175;
            // 
            // SampleDateColumnHeader
            // 
            this.SampleDateColumnHeader.Text = "Дата взятия биоматериала";
            this.SampleDateColumnHeader.Width = 178;
            // 
            // ExamTypeIdColumnHeader
            // 
            this.ExamTypeIdColumnHeader.Text = "Лабораторное исследование";
            this.ExamTypeIdColumnHeader.Width = 172;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteDispExamToolStripButton,
            this.EditDispExamToolStripButton,
            this.AddDispExamToolStripButton,
            this.RefreshDispExamsToolStripButton,
            this.toolStripSeparator4,
            this.toolStripLabel3,
            this.toolStripLabel10,
            this.ExamExamDateToolStripTextBox,
            this.toolStripLabel11,
            this.ExamExamTypeIdToolStripTextBox,
            this.SelectExamTypeIdToolStripButton,
            this.ReadDispExamToolStripButton});
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip4.Size = new System.Drawing.Size(1059, 25);
            this.toolStrip4.TabIndex = 122;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // DeleteDispExamToolStripButton
            // 
            this.DeleteDispExamToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteDispExamToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteDispExamToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteDispExamToolStripButton.Name = "DeleteDispExamToolStripButton";
            this.DeleteDispExamToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteDispExamToolStripButton.Text = "toolStripButton4";
            this.DeleteDispExamToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            // 
            // EditDispExamToolStripButton
            // 
            this.EditDispExamToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditDispExamToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditDispExamToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditDispExamToolStripButton.Name = "EditDispExamToolStripButton";
            this.EditDispExamToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditDispExamToolStripButton.Text = "toolStripButton3";
            this.EditDispExamToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            // 
            // AddDispExamToolStripButton
            // 
            this.AddDispExamToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddDispExamToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddDispExamToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddDispExamToolStripButton.Name = "AddDispExamToolStripButton";
            this.AddDispExamToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddDispExamToolStripButton.Text = "toolStripButton2";
            this.AddDispExamToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            // 
            // RefreshDispExamsToolStripButton
            // 
            this.RefreshDispExamsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshDispExamsToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshDispExamsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshDispExamsToolStripButton.Name = "RefreshDispExamsToolStripButton";
            this.RefreshDispExamsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshDispExamsToolStripButton.Text = "toolStripButton1";
            this.RefreshDispExamsToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.RefreshDispExamsToolStripButton.Click += new System.EventHandler(this.RefreshDispExamsToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel3.Size = new System.Drawing.Size(130, 22);
            this.toolStripLabel3.Text = "Запрос исследования:";
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel10.Size = new System.Drawing.Size(58, 22);
            this.toolStripLabel10.Text = "Дата Л.И.";
            // 
            // ExamExamDateToolStripTextBox
            // 
            this.ExamExamDateToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ExamExamDateToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ExamExamDateToolStripTextBox.Name = "ExamExamDateToolStripTextBox";
            this.ExamExamDateToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel11.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel11.Text = "Код Л.И.";
            // 
            // ExamExamTypeIdToolStripTextBox
            // 
            this.ExamExamTypeIdToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ExamExamTypeIdToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ExamExamTypeIdToolStripTextBox.Name = "ExamExamTypeIdToolStripTextBox";
            this.ExamExamTypeIdToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // SelectExamTypeIdToolStripButton
            // 
            this.SelectExamTypeIdToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SelectExamTypeIdToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectExamTypeIdToolStripButton.Image = global::AKUZ.Client.Properties.Resources.dots_16;
            this.SelectExamTypeIdToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectExamTypeIdToolStripButton.Name = "SelectExamTypeIdToolStripButton";
            this.SelectExamTypeIdToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SelectExamTypeIdToolStripButton.Text = "toolStripButton1";
            this.SelectExamTypeIdToolStripButton.Click += new System.EventHandler(this.SelectExamTypeIdToolStripButton_Click);
            // 
            // ReadDispExamToolStripButton
            // 
            this.ReadDispExamToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadDispExamToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadDispExamToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadDispExamToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadDispExamToolStripButton.Name = "ReadDispExamToolStripButton";
            this.ReadDispExamToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadDispExamToolStripButton.Text = "toolStripButton1";
            this.ReadDispExamToolStripButton.ToolTipText = "Запросить одну карту диспансерного наблюдения из регистра";
            this.ReadDispExamToolStripButton.Click += new System.EventHandler(this.ReadDispExamToolStripButton_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.DispVisitsDbcListView);
            this.tabPage4.Controls.Add(this.toolStrip5);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1059, 229);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "Контроль посещений";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // DispVisitsDbcListView
            // 
            this.DispVisitsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PlanDateColumnHeader,
            this.FactDateColumnHeader,
            this.TypeIdColumnHeader});
            this.DispVisitsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispVisitsDbcListView.FullRowSelect = true;
            this.DispVisitsDbcListView.GridLines = true;
            this.DispVisitsDbcListView.HideSelection = false;
            this.DispVisitsDbcListView.Location = new System.Drawing.Point(0, 25);
            this.DispVisitsDbcListView.MultiSelect = false;
            this.DispVisitsDbcListView.Name = "DispVisitsDbcListView";
            this.DispVisitsDbcListView.SelectedObject = null;
            this.DispVisitsDbcListView.Size = new System.Drawing.Size(1059, 204);
            this.DispVisitsDbcListView.StyleType = null;
            this.DispVisitsDbcListView.TabIndex = 124;
            this.DispVisitsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DispVisitsDbcListView.View = System.Windows.Forms.View.Details;
            this.DispVisitsDbcListView.ViewFilter = null;
            this.DispVisitsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispVisitsDbcListView_OnAdd);
            this.DispVisitsDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispVisitsDbcListView_OnOpen);
            this.DispVisitsDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispVisitsDbcListView_OnDel);
            // 
            // PlanDateColumnHeader
            // 
            this.PlanDateColumnHeader.Text = "Дата посещения по плану";
            this.PlanDateColumnHeader.Width = 175;
            // 
            // FactDateColumnHeader
            // 
            this.FactDateColumnHeader.Text = "Фактическая дата посещения";
            this.FactDateColumnHeader.Width = 217;
            // 
            // TypeIdColumnHeader
            // 
            this.TypeIdColumnHeader.Text = "Тип посещения";
            this.TypeIdColumnHeader.Width = 157;
            // 
            // toolStrip5
            // 
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteDispVisitToolStripButton,
            this.EditDispVisitToolStripButton,
            this.AddDispVisitToolStripButton,
            this.RefreshDispVisitsToolStripButton,
            this.toolStripSeparator5,
            this.toolStripLabel4,
            this.toolStripLabel12,
            this.VisitPlanDateToolStripTextBox,
            this.toolStripLabel13,
            this.VisitTypeIdToolStripTextBox,
            this.SelectVisitTypeIdToolStripButton,
            this.toolStripLabel14,
            this.VisitPersonIdToolStripTextBox,
            this.SelectVisitPersonIdToolStripButton,
            this.ReadDispVisitToolStripButton,
            this.toolStripSeparator9,
            this.FindVisitsInDBToolStripButton});
            this.toolStrip5.Location = new System.Drawing.Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip5.Size = new System.Drawing.Size(1059, 25);
            this.toolStrip5.TabIndex = 122;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // DeleteDispVisitToolStripButton
            // 
            this.DeleteDispVisitToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteDispVisitToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteDispVisitToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteDispVisitToolStripButton.Name = "DeleteDispVisitToolStripButton";
            this.DeleteDispVisitToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteDispVisitToolStripButton.Text = "toolStripButton4";
            this.DeleteDispVisitToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            // 
            // EditDispVisitToolStripButton
            // 
            this.EditDispVisitToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditDispVisitToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditDispVisitToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditDispVisitToolStripButton.Name = "EditDispVisitToolStripButton";
            this.EditDispVisitToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditDispVisitToolStripButton.Text = "toolStripButton3";
            this.EditDispVisitToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            // 
            // AddDispVisitToolStripButton
            // 
            this.AddDispVisitToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddDispVisitToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddDispVisitToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddDispVisitToolStripButton.Name = "AddDispVisitToolStripButton";
            this.AddDispVisitToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddDispVisitToolStripButton.Text = "toolStripButton2";
            this.AddDispVisitToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            // 
            // RefreshDispVisitsToolStripButton
            // 
            this.RefreshDispVisitsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshDispVisitsToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshDispVisitsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshDispVisitsToolStripButton.Name = "RefreshDispVisitsToolStripButton";
            this.RefreshDispVisitsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshDispVisitsToolStripButton.Text = "toolStripButton1";
            this.RefreshDispVisitsToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.RefreshDispVisitsToolStripButton.Click += new System.EventHandler(this.RefreshDispVisitsToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel4.Size = new System.Drawing.Size(50, 22);
            this.toolStripLabel4.Text = "Запрос:";
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel12.Size = new System.Drawing.Size(78, 22);
            this.toolStripLabel12.Text = "Дата посещ.:";
            // 
            // VisitPlanDateToolStripTextBox
            // 
            this.VisitPlanDateToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.VisitPlanDateToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.VisitPlanDateToolStripTextBox.Name = "VisitPlanDateToolStripTextBox";
            this.VisitPlanDateToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripLabel13
            // 
            this.toolStripLabel13.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel13.Name = "toolStripLabel13";
            this.toolStripLabel13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel13.Size = new System.Drawing.Size(73, 22);
            this.toolStripLabel13.Text = "Тип посещ.:";
            // 
            // VisitTypeIdToolStripTextBox
            // 
            this.VisitTypeIdToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.VisitTypeIdToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.VisitTypeIdToolStripTextBox.Name = "VisitTypeIdToolStripTextBox";
            this.VisitTypeIdToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // SelectVisitTypeIdToolStripButton
            // 
            this.SelectVisitTypeIdToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SelectVisitTypeIdToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectVisitTypeIdToolStripButton.Image = global::AKUZ.Client.Properties.Resources.dots_16;
            this.SelectVisitTypeIdToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectVisitTypeIdToolStripButton.Name = "SelectVisitTypeIdToolStripButton";
            this.SelectVisitTypeIdToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SelectVisitTypeIdToolStripButton.Text = "toolStripButton1";
            this.SelectVisitTypeIdToolStripButton.Click += new System.EventHandler(this.SelectVisitTypeIdToolStripButton_Click);
            // 
            // toolStripLabel14
            // 
            this.toolStripLabel14.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel14.Name = "toolStripLabel14";
            this.toolStripLabel14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel14.Size = new System.Drawing.Size(87, 22);
            this.toolStripLabel14.Text = "СНИЛС врача:";
            // 
            // VisitPersonIdToolStripTextBox
            // 
            this.VisitPersonIdToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.VisitPersonIdToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.VisitPersonIdToolStripTextBox.Name = "VisitPersonIdToolStripTextBox";
            this.VisitPersonIdToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // SelectVisitPersonIdToolStripButton
            // 
            this.SelectVisitPersonIdToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SelectVisitPersonIdToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectVisitPersonIdToolStripButton.Image = global::AKUZ.Client.Properties.Resources.dots_16;
            this.SelectVisitPersonIdToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectVisitPersonIdToolStripButton.Name = "SelectVisitPersonIdToolStripButton";
            this.SelectVisitPersonIdToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SelectVisitPersonIdToolStripButton.Text = "toolStripButton1";
            this.SelectVisitPersonIdToolStripButton.Click += new System.EventHandler(this.SelectVisitPersonIdToolStripButton_Click);
            // 
            // ReadDispVisitToolStripButton
            // 
            this.ReadDispVisitToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadDispVisitToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadDispVisitToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadDispVisitToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadDispVisitToolStripButton.Name = "ReadDispVisitToolStripButton";
            this.ReadDispVisitToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadDispVisitToolStripButton.Text = "toolStripButton1";
            this.ReadDispVisitToolStripButton.ToolTipText = "Запросить посещение";
            this.ReadDispVisitToolStripButton.Click += new System.EventHandler(this.ReadDispVisitToolStripButton_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // FindVisitsInDBToolStripButton
            // 
            this.FindVisitsInDBToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.FindVisitsInDBToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FindVisitsInDBToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("FindVisitsInDBToolStripButton.Image")));
            this.FindVisitsInDBToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FindVisitsInDBToolStripButton.Name = "FindVisitsInDBToolStripButton";
            this.FindVisitsInDBToolStripButton.Size = new System.Drawing.Size(140, 22);
            this.FindVisitsInDBToolStripButton.Text = "Поиск посещений в БД";
            this.FindVisitsInDBToolStripButton.Click += new System.EventHandler(this.FindVisitsInDBToolStripButton_Click);
            // 
            // FrvichHivDispHospsTabPage
            // 
            this.FrvichHivDispHospsTabPage.Controls.Add(this.DispHospsDbcListView);
            this.FrvichHivDispHospsTabPage.Controls.Add(this.toolStrip6);
            this.FrvichHivDispHospsTabPage.Location = new System.Drawing.Point(4, 22);
            this.FrvichHivDispHospsTabPage.Name = "FrvichHivDispHospsTabPage";
            this.FrvichHivDispHospsTabPage.Size = new System.Drawing.Size(1059, 229);
            this.FrvichHivDispHospsTabPage.TabIndex = 5;
            this.FrvichHivDispHospsTabPage.Text = "Госпитализации, связанные с ВИЧ";
            this.FrvichHivDispHospsTabPage.UseVisualStyleBackColor = true;
            // 
            // DispHospsDbcListView
            // 
            this.DispHospsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.HospBeginDateColumnHeader,
            this.HospBeginEndColumnHeader,
            this.MoOidColumnHeader,
            this.FinalMkbColumnHeader});
            this.DispHospsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispHospsDbcListView.FullRowSelect = true;
            this.DispHospsDbcListView.GridLines = true;
            this.DispHospsDbcListView.HideSelection = false;
            this.DispHospsDbcListView.Location = new System.Drawing.Point(0, 25);
            this.DispHospsDbcListView.MultiSelect = false;
            this.DispHospsDbcListView.Name = "DispHospsDbcListView";
            this.DispHospsDbcListView.SelectedObject = null;
            this.DispHospsDbcListView.Size = new System.Drawing.Size(1059, 204);
            this.DispHospsDbcListView.StyleType = null;
            this.DispHospsDbcListView.TabIndex = 124;
            this.DispHospsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DispHospsDbcListView.View = System.Windows.Forms.View.Details;
            this.DispHospsDbcListView.ViewFilter = null;
            this.DispHospsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispHospsDbcListView_OnAdd);
            this.DispHospsDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispHospsDbcListView_OnOpen);
            this.DispHospsDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispHospsDbcListView_OnDel);
            // 
            // HospBeginDateColumnHeader
            // 
            this.HospBeginDateColumnHeader.Text = "Дата начала";
            this.HospBeginDateColumnHeader.Width = 109;
            // 
            // HospBeginEndColumnHeader
            // 
            this.HospBeginEndColumnHeader.Text = "Дата окончания";
            this.HospBeginEndColumnHeader.Width = 130;
            // 
            // MoOidColumnHeader
            // 
            this.MoOidColumnHeader.Text = "Медицинская организация";
            this.MoOidColumnHeader.Width = 203;
            // 
            // FinalMkbColumnHeader
            // 
            this.FinalMkbColumnHeader.Text = "Заключительный диагноз";
            this.FinalMkbColumnHeader.Width = 311;
            // 
            // toolStrip6
            // 
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteDispHospToolStripButton,
            this.EditDispHospToolStripButton,
            this.AddDispHospToolStripButton,
            this.RefreshDispHospsToolStripButton,
            this.toolStripSeparator6,
            this.toolStripLabel5,
            this.HospBeginDateToolStripTextBox,
            this.ReadDispHospToolStripButton,
            this.FindHospToolStripButton});
            this.toolStrip6.Location = new System.Drawing.Point(0, 0);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip6.Size = new System.Drawing.Size(1059, 25);
            this.toolStrip6.TabIndex = 122;
            this.toolStrip6.Text = "toolStrip6";
            // 
            // DeleteDispHospToolStripButton
            // 
            this.DeleteDispHospToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteDispHospToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteDispHospToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteDispHospToolStripButton.Name = "DeleteDispHospToolStripButton";
            this.DeleteDispHospToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteDispHospToolStripButton.Text = "toolStripButton4";
            this.DeleteDispHospToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            // 
            // EditDispHospToolStripButton
            // 
            this.EditDispHospToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditDispHospToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditDispHospToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditDispHospToolStripButton.Name = "EditDispHospToolStripButton";
            this.EditDispHospToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditDispHospToolStripButton.Text = "toolStripButton3";
            this.EditDispHospToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            // 
            // AddDispHospToolStripButton
            // 
            this.AddDispHospToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddDispHospToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddDispHospToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddDispHospToolStripButton.Name = "AddDispHospToolStripButton";
            this.AddDispHospToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddDispHospToolStripButton.Text = "toolStripButton2";
            this.AddDispHospToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            // 
            // RefreshDispHospsToolStripButton
            // 
            this.RefreshDispHospsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshDispHospsToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshDispHospsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshDispHospsToolStripButton.Name = "RefreshDispHospsToolStripButton";
            this.RefreshDispHospsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshDispHospsToolStripButton.Text = "toolStripButton1";
            this.RefreshDispHospsToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.RefreshDispHospsToolStripButton.Click += new System.EventHandler(this.RefreshDispHospsToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(296, 22);
            this.toolStripLabel5.Text = "Запрос госпитализации по дате постановки дианоза";
            // 
            // HospBeginDateToolStripTextBox
            // 
            this.HospBeginDateToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.HospBeginDateToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.HospBeginDateToolStripTextBox.Name = "HospBeginDateToolStripTextBox";
            this.HospBeginDateToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // ReadDispHospToolStripButton
            // 
            this.ReadDispHospToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadDispHospToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadDispHospToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadDispHospToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadDispHospToolStripButton.Name = "ReadDispHospToolStripButton";
            this.ReadDispHospToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadDispHospToolStripButton.Text = "toolStripButton1";
            this.ReadDispHospToolStripButton.ToolTipText = "Запросить госпитализацию";
            this.ReadDispHospToolStripButton.Click += new System.EventHandler(this.ReadDispHospToolStripButton_Click);
            // 
            // FindHospToolStripButton
            // 
            this.FindHospToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.FindHospToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FindHospToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("FindHospToolStripButton.Image")));
            this.FindHospToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FindHospToolStripButton.Name = "FindHospToolStripButton";
            this.FindHospToolStripButton.Size = new System.Drawing.Size(165, 22);
            this.FindHospToolStripButton.Text = "Поиск госпитализаций в БД";
            this.FindHospToolStripButton.Click += new System.EventHandler(this.FindHospToolStripButton_Click);
            // 
            // FrvichHivDispChekupsTabPage
            // 
            this.FrvichHivDispChekupsTabPage.Controls.Add(this.DispChekupsDbcListView);
            this.FrvichHivDispChekupsTabPage.Controls.Add(this.toolStrip7);
            this.FrvichHivDispChekupsTabPage.Location = new System.Drawing.Point(4, 22);
            this.FrvichHivDispChekupsTabPage.Name = "FrvichHivDispChekupsTabPage";
            this.FrvichHivDispChekupsTabPage.Size = new System.Drawing.Size(1059, 229);
            this.FrvichHivDispChekupsTabPage.TabIndex = 6;
            this.FrvichHivDispChekupsTabPage.Text = "Проведенные обследования";
            this.FrvichHivDispChekupsTabPage.UseVisualStyleBackColor = true;
            // 
            // DispChekupsDbcListView
            // 
            this.DispChekupsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CheckupIdColumnHeader,
            this.CheckupDateColumnHeader,
            this.ResultColumnHeader,
            this.DiseaseColumnHeader});
            this.DispChekupsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispChekupsDbcListView.FullRowSelect = true;
            this.DispChekupsDbcListView.GridLines = true;
            this.DispChekupsDbcListView.HideSelection = false;
            this.DispChekupsDbcListView.Location = new System.Drawing.Point(0, 25);
            this.DispChekupsDbcListView.MultiSelect = false;
            this.DispChekupsDbcListView.Name = "DispChekupsDbcListView";
            this.DispChekupsDbcListView.SelectedObject = null;
            this.DispChekupsDbcListView.Size = new System.Drawing.Size(1059, 204);
            this.DispChekupsDbcListView.StyleType = null;
            this.DispChekupsDbcListView.TabIndex = 124;
            this.DispChekupsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DispChekupsDbcListView.View = System.Windows.Forms.View.Details;
            this.DispChekupsDbcListView.ViewFilter = null;
            this.DispChekupsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispChekupsDbcListView_OnAdd);
            this.DispChekupsDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispChekupsDbcListView_OnOpen);
            this.DispChekupsDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispChekupsDbcListView_OnDel);
            // 
            // CheckupIdColumnHeader
            // 
            this.CheckupIdColumnHeader.Text = "Обследование";
            this.CheckupIdColumnHeader.Width = 175;
            // 
            // CheckupDateColumnHeader
            // 
            this.CheckupDateColumnHeader.Text = "Дата обследования";
            this.CheckupDateColumnHeader.Width = 166;
            // 
            // ResultColumnHeader
            // 
            this.ResultColumnHeader.Text = "Результат обследования";
            this.ResultColumnHeader.Width = 226;
            // 
            // DiseaseColumnHeader
            // 
            this.DiseaseColumnHeader.Text = "Диагноз по МКБ-10";
            this.DiseaseColumnHeader.Width = 182;
            // 
            // toolStrip7
            // 
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteDispCheckupToolStripButton,
            this.EditDispCheckupToolStripButton,
            this.AddDispCheckupToolStripButton,
            this.RefreshDispCheckupsToolStripButton,
            this.toolStripSeparator7,
            this.toolStripLabel6,
            this.toolStripLabel16,
            this.CheckupCheckupDateToolStripTextBox,
            this.toolStripLabel15,
            this.CheckupCheckupIdToolStripTextBox,
            this.SelectCheckupIdToolStripButton,
            this.ReadDispCheckupToolStripButton,
            this.FindFGToolStripButton});
            this.toolStrip7.Location = new System.Drawing.Point(0, 0);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip7.Size = new System.Drawing.Size(1059, 25);
            this.toolStrip7.TabIndex = 122;
            this.toolStrip7.Text = "toolStrip7";
            // 
            // DeleteDispCheckupToolStripButton
            // 
            this.DeleteDispCheckupToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteDispCheckupToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteDispCheckupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteDispCheckupToolStripButton.Name = "DeleteDispCheckupToolStripButton";
            this.DeleteDispCheckupToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteDispCheckupToolStripButton.Text = "toolStripButton4";
            this.DeleteDispCheckupToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            // 
            // EditDispCheckupToolStripButton
            // 
            this.EditDispCheckupToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditDispCheckupToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditDispCheckupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditDispCheckupToolStripButton.Name = "EditDispCheckupToolStripButton";
            this.EditDispCheckupToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditDispCheckupToolStripButton.Text = "toolStripButton3";
            this.EditDispCheckupToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            // 
            // AddDispCheckupToolStripButton
            // 
            this.AddDispCheckupToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddDispCheckupToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddDispCheckupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddDispCheckupToolStripButton.Name = "AddDispCheckupToolStripButton";
            this.AddDispCheckupToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddDispCheckupToolStripButton.Text = "toolStripButton2";
            this.AddDispCheckupToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            // 
            // RefreshDispCheckupsToolStripButton
            // 
            this.RefreshDispCheckupsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshDispCheckupsToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshDispCheckupsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshDispCheckupsToolStripButton.Name = "RefreshDispCheckupsToolStripButton";
            this.RefreshDispCheckupsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshDispCheckupsToolStripButton.Text = "toolStripButton1";
            this.RefreshDispCheckupsToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.RefreshDispCheckupsToolStripButton.Click += new System.EventHandler(this.RefreshDispCheckupsToolStripButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel6.Size = new System.Drawing.Size(131, 22);
            this.toolStripLabel6.Text = "Запрос обследования:";
            // 
            // toolStripLabel16
            // 
            this.toolStripLabel16.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel16.Name = "toolStripLabel16";
            this.toolStripLabel16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel16.Size = new System.Drawing.Size(116, 22);
            this.toolStripLabel16.Text = "Дата обследования:";
            // 
            // CheckupCheckupDateToolStripTextBox
            // 
            this.CheckupCheckupDateToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.CheckupCheckupDateToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CheckupCheckupDateToolStripTextBox.Name = "CheckupCheckupDateToolStripTextBox";
            this.CheckupCheckupDateToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripLabel15
            // 
            this.toolStripLabel15.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel15.Name = "toolStripLabel15";
            this.toolStripLabel15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel15.Size = new System.Drawing.Size(178, 22);
            this.toolStripLabel15.Text = "Идентификатор обследования:";
            // 
            // CheckupCheckupIdToolStripTextBox
            // 
            this.CheckupCheckupIdToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.CheckupCheckupIdToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CheckupCheckupIdToolStripTextBox.Name = "CheckupCheckupIdToolStripTextBox";
            this.CheckupCheckupIdToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // SelectCheckupIdToolStripButton
            // 
            this.SelectCheckupIdToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SelectCheckupIdToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectCheckupIdToolStripButton.Image = global::AKUZ.Client.Properties.Resources.dots_16;
            this.SelectCheckupIdToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectCheckupIdToolStripButton.Name = "SelectCheckupIdToolStripButton";
            this.SelectCheckupIdToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SelectCheckupIdToolStripButton.Text = "toolStripButton1";
            this.SelectCheckupIdToolStripButton.Click += new System.EventHandler(this.SelectCheckupIdToolStripButton_Click);
            // 
            // ReadDispCheckupToolStripButton
            // 
            this.ReadDispCheckupToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadDispCheckupToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadDispCheckupToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadDispCheckupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadDispCheckupToolStripButton.Name = "ReadDispCheckupToolStripButton";
            this.ReadDispCheckupToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadDispCheckupToolStripButton.Text = "toolStripButton1";
            this.ReadDispCheckupToolStripButton.ToolTipText = "Запросить одну карту диспансерного наблюдения из регистра";
            this.ReadDispCheckupToolStripButton.Click += new System.EventHandler(this.ReadDispCheckupToolStripButton_Click);
            // 
            // FindFGToolStripButton
            // 
            this.FindFGToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.FindFGToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FindFGToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("FindFGToolStripButton.Image")));
            this.FindFGToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FindFGToolStripButton.Name = "FindFGToolStripButton";
            this.FindFGToolStripButton.Size = new System.Drawing.Size(150, 22);
            this.FindFGToolStripButton.Text = "Поиск ФГ-осмотров в БД";
            this.FindFGToolStripButton.Click += new System.EventHandler(this.FindFGToolStripButton_Click);
            // 
            // FrvichHivDispChemosTabPage
            // 
            this.FrvichHivDispChemosTabPage.Controls.Add(this.DispChemosDbcListView);
            this.FrvichHivDispChemosTabPage.Controls.Add(this.toolStrip8);
            this.FrvichHivDispChemosTabPage.Location = new System.Drawing.Point(4, 22);
            this.FrvichHivDispChemosTabPage.Name = "FrvichHivDispChemosTabPage";
            this.FrvichHivDispChemosTabPage.Size = new System.Drawing.Size(1059, 229);
            this.FrvichHivDispChemosTabPage.TabIndex = 7;
            this.FrvichHivDispChemosTabPage.Text = "Химиопрофилактика";
            this.FrvichHivDispChemosTabPage.UseVisualStyleBackColor = true;
            // 
            // DispChemosDbcListView
            // 
            this.DispChemosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ChemoIdColumnHeader,
            this.ChemoBeginDateColumnHeader,
            this.ChemoEndDateColumnHeader,
            this.NoteColumnHeader});
            this.DispChemosDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispChemosDbcListView.FullRowSelect = true;
            this.DispChemosDbcListView.GridLines = true;
            this.DispChemosDbcListView.HideSelection = false;
            this.DispChemosDbcListView.Location = new System.Drawing.Point(0, 25);
            this.DispChemosDbcListView.MultiSelect = false;
            this.DispChemosDbcListView.Name = "DispChemosDbcListView";
            this.DispChemosDbcListView.SelectedObject = null;
            this.DispChemosDbcListView.Size = new System.Drawing.Size(1059, 204);
            this.DispChemosDbcListView.StyleType = null;
            this.DispChemosDbcListView.TabIndex = 124;
            this.DispChemosDbcListView.UseCompatibleStateImageBehavior = false;
            this.DispChemosDbcListView.View = System.Windows.Forms.View.Details;
            this.DispChemosDbcListView.ViewFilter = null;
            this.DispChemosDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispChemosDbcListView_OnAdd);
            this.DispChemosDbcListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispChemosDbcListView_OnOpen);
            this.DispChemosDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispChemosDbcListView_OnDel);
            // 
            // ChemoIdColumnHeader
            // 
            this.ChemoIdColumnHeader.Text = "Наименование";
            this.ChemoIdColumnHeader.Width = 250;
            // 
            // ChemoBeginDateColumnHeader
            // 
            this.ChemoBeginDateColumnHeader.Text = "Дата начала";
            this.ChemoBeginDateColumnHeader.Width = 132;
            // 
            // ChemoEndDateColumnHeader
            // 
            this.ChemoEndDateColumnHeader.Text = "Дата окончания";
            this.ChemoEndDateColumnHeader.Width = 139;
            // 
            // NoteColumnHeader
            // 
            this.NoteColumnHeader.Text = "Комментарий";
            this.NoteColumnHeader.Width = 259;
            // 
            // toolStrip8
            // 
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteDispChemoToolStripButton,
            this.EditDispChemoToolStripButton,
            this.AddDispChemoToolStripButton,
            this.RefreshDispChemosToolStripButton,
            this.toolStripSeparator8,
            this.toolStripLabel7,
            this.toolStripLabel18,
            this.ChemoBeginDateToolStripTextBox,
            this.toolStripLabel17,
            this.ChemoChemoCourseIdToolStripTextBox,
            this.SelectChemoCourseIdToolStripButton,
            this.ReadDispChemoToolStripButton});
            this.toolStrip8.Location = new System.Drawing.Point(0, 0);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip8.Size = new System.Drawing.Size(1059, 25);
            this.toolStrip8.TabIndex = 122;
            this.toolStrip8.Text = "toolStrip8";
            // 
            // DeleteDispChemoToolStripButton
            // 
            this.DeleteDispChemoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteDispChemoToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteDispChemoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteDispChemoToolStripButton.Name = "DeleteDispChemoToolStripButton";
            this.DeleteDispChemoToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteDispChemoToolStripButton.Text = "toolStripButton4";
            this.DeleteDispChemoToolStripButton.ToolTipText = "Удалить карту диспансерного наблюдения из регистра";
            // 
            // EditDispChemoToolStripButton
            // 
            this.EditDispChemoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditDispChemoToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditDispChemoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditDispChemoToolStripButton.Name = "EditDispChemoToolStripButton";
            this.EditDispChemoToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditDispChemoToolStripButton.Text = "toolStripButton3";
            this.EditDispChemoToolStripButton.ToolTipText = "Редактировать карту диспансерного наблюдения в регистре";
            // 
            // AddDispChemoToolStripButton
            // 
            this.AddDispChemoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddDispChemoToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddDispChemoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddDispChemoToolStripButton.Name = "AddDispChemoToolStripButton";
            this.AddDispChemoToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddDispChemoToolStripButton.Text = "toolStripButton2";
            this.AddDispChemoToolStripButton.ToolTipText = "Добавить карту диспансерного наблюдения в регистр";
            // 
            // RefreshDispChemosToolStripButton
            // 
            this.RefreshDispChemosToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshDispChemosToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshDispChemosToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshDispChemosToolStripButton.Name = "RefreshDispChemosToolStripButton";
            this.RefreshDispChemosToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshDispChemosToolStripButton.Text = "toolStripButton1";
            this.RefreshDispChemosToolStripButton.ToolTipText = "Запросить карты диспансерного наблюдения из регистра";
            this.RefreshDispChemosToolStripButton.Click += new System.EventHandler(this.RefreshDispChemosToolStripButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel7.Size = new System.Drawing.Size(170, 22);
            this.toolStripLabel7.Text = "Запрос химиопрофилактики:";
            // 
            // toolStripLabel18
            // 
            this.toolStripLabel18.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel18.Name = "toolStripLabel18";
            this.toolStripLabel18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel18.Size = new System.Drawing.Size(111, 22);
            this.toolStripLabel18.Text = "Дата начала курса:";
            // 
            // ChemoBeginDateToolStripTextBox
            // 
            this.ChemoBeginDateToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ChemoBeginDateToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ChemoBeginDateToolStripTextBox.Name = "ChemoBeginDateToolStripTextBox";
            this.ChemoBeginDateToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripLabel17
            // 
            this.toolStripLabel17.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel17.Name = "toolStripLabel17";
            this.toolStripLabel17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripLabel17.Size = new System.Drawing.Size(251, 22);
            this.toolStripLabel17.Text = "Идентификатор курса химиопрофилактики:";
            // 
            // ChemoChemoCourseIdToolStripTextBox
            // 
            this.ChemoChemoCourseIdToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ChemoChemoCourseIdToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ChemoChemoCourseIdToolStripTextBox.Name = "ChemoChemoCourseIdToolStripTextBox";
            this.ChemoChemoCourseIdToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // SelectChemoCourseIdToolStripButton
            // 
            this.SelectChemoCourseIdToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SelectChemoCourseIdToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectChemoCourseIdToolStripButton.Image = global::AKUZ.Client.Properties.Resources.dots_16;
            this.SelectChemoCourseIdToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectChemoCourseIdToolStripButton.Name = "SelectChemoCourseIdToolStripButton";
            this.SelectChemoCourseIdToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SelectChemoCourseIdToolStripButton.Text = "toolStripButton1";
            this.SelectChemoCourseIdToolStripButton.Click += new System.EventHandler(this.SelectChemoCourseIdToolStripButton_Click);
            // 
            // ReadDispChemoToolStripButton
            // 
            this.ReadDispChemoToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadDispChemoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadDispChemoToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadDispChemoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadDispChemoToolStripButton.Name = "ReadDispChemoToolStripButton";
            this.ReadDispChemoToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadDispChemoToolStripButton.Text = "toolStripButton1";
            this.ReadDispChemoToolStripButton.ToolTipText = "Запросить одну карту диспансерного наблюдения из регистра";
            this.ReadDispChemoToolStripButton.Click += new System.EventHandler(this.ReadDispChemoToolStripButton_Click);
            // 
            // DeseaseDbcTextBox
            // 
            this.DeseaseDbcTextBox.ForceReadOnly = true;
            this.DeseaseDbcTextBox.Location = new System.Drawing.Point(188, 97);
            this.DeseaseDbcTextBox.Name = "DeseaseDbcTextBox";
            this.DeseaseDbcTextBox.Size = new System.Drawing.Size(92, 20);
            this.DeseaseDbcTextBox.TabIndex = 21;
            // 
            // DeptIdDbcComboBoxTbl
            // 
            this.DeptIdDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DeptIdDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeptIdDbcComboBoxTbl.ForceReadOnly = true;
            this.DeptIdDbcComboBoxTbl.FormattingEnabled = true;
            this.DeptIdDbcComboBoxTbl.Location = new System.Drawing.Point(188, 122);
            this.DeptIdDbcComboBoxTbl.Name = "DeptIdDbcComboBoxTbl";
            this.DeptIdDbcComboBoxTbl.Size = new System.Drawing.Size(309, 21);
            this.DeptIdDbcComboBoxTbl.TabIndex = 117;
            // 
            // DeathDeseaseDbcTextBox
            // 
            this.DeathDeseaseDbcTextBox.Location = new System.Drawing.Point(188, 148);
            this.DeathDeseaseDbcTextBox.Name = "DeathDeseaseDbcTextBox";
            this.DeathDeseaseDbcTextBox.Size = new System.Drawing.Size(92, 20);
            this.DeathDeseaseDbcTextBox.TabIndex = 120;
            // 
            // DeathDeseaseLabel
            // 
            this.DeathDeseaseLabel.AutoSize = true;
            this.DeathDeseaseLabel.Location = new System.Drawing.Point(8, 152);
            this.DeathDeseaseLabel.Name = "DeathDeseaseLabel";
            this.DeathDeseaseLabel.Size = new System.Drawing.Size(141, 13);
            this.DeathDeseaseLabel.TabIndex = 118;
            this.DeathDeseaseLabel.Text = "Основная причина смерти";
            // 
            // DeathDeseaseAsMkb308VCLibLinkBox
            // 
            this.DeathDeseaseAsMkb308VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DeathDeseaseAsMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDeseaseAsMkb308VCLibLinkBox.EnteredText = "";
            this.DeathDeseaseAsMkb308VCLibLinkBox.Location = new System.Drawing.Point(312, 149);
            this.DeathDeseaseAsMkb308VCLibLinkBox.Name = "DeathDeseaseAsMkb308VCLibLinkBox";
            this.DeathDeseaseAsMkb308VCLibLinkBox.Size = new System.Drawing.Size(759, 20);
            this.DeathDeseaseAsMkb308VCLibLinkBox.TabIndex = 119;
            // 
            // FindPersonIdPanel
            // 
            this.FindPersonIdPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.FindPersonIdPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FindPersonIdPanel.Location = new System.Drawing.Point(286, 68);
            this.FindPersonIdPanel.Name = "FindPersonIdPanel";
            this.FindPersonIdPanel.Size = new System.Drawing.Size(20, 20);
            this.FindPersonIdPanel.TabIndex = 122;
            this.FindPersonIdPanel.Click += new System.EventHandler(this.FindPersonIdPanel_Click);
            // 
            // PersonIdAsWorkerVCLibLinkBox
            // 
            this.PersonIdAsWorkerVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PersonIdAsWorkerVCLibLinkBox.EnteredText = "";
            this.PersonIdAsWorkerVCLibLinkBox.Location = new System.Drawing.Point(312, 69);
            this.PersonIdAsWorkerVCLibLinkBox.Name = "PersonIdAsWorkerVCLibLinkBox";
            this.PersonIdAsWorkerVCLibLinkBox.Size = new System.Drawing.Size(185, 20);
            this.PersonIdAsWorkerVCLibLinkBox.TabIndex = 121;
            this.PersonIdAsWorkerVCLibLinkBox.OnEdited += new System.EventHandler(this.PersonIdAsWorkerVCLibLinkBox_OnEdited);
            // 
            // FindMoIdPanel
            // 
            this.FindMoIdPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.FindMoIdPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FindMoIdPanel.Location = new System.Drawing.Point(286, 40);
            this.FindMoIdPanel.Name = "FindMoIdPanel";
            this.FindMoIdPanel.Size = new System.Drawing.Size(20, 20);
            this.FindMoIdPanel.TabIndex = 124;
            this.FindMoIdPanel.Click += new System.EventHandler(this.FindMoIdPanel_Click);
            // 
            // MoIdDbcTextBox
            // 
            this.MoIdDbcTextBox.Location = new System.Drawing.Point(188, 40);
            this.MoIdDbcTextBox.Name = "MoIdDbcTextBox";
            this.MoIdDbcTextBox.Size = new System.Drawing.Size(92, 20);
            this.MoIdDbcTextBox.TabIndex = 123;
            // 
            // FindDeseasePanel
            // 
            this.FindDeseasePanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.FindDeseasePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FindDeseasePanel.Location = new System.Drawing.Point(286, 97);
            this.FindDeseasePanel.Name = "FindDeseasePanel";
            this.FindDeseasePanel.Size = new System.Drawing.Size(20, 20);
            this.FindDeseasePanel.TabIndex = 125;
            this.FindDeseasePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FindDeseasePanel_MouseClick);
            // 
            // DeathDeseasePanel
            // 
            this.DeathDeseasePanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.DeathDeseasePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeathDeseasePanel.Location = new System.Drawing.Point(286, 148);
            this.DeathDeseasePanel.Name = "DeathDeseasePanel";
            this.DeathDeseasePanel.Size = new System.Drawing.Size(20, 20);
            this.DeathDeseasePanel.TabIndex = 126;
            this.DeathDeseasePanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DeathDeseasePanel_MouseClick);
            // 
            // PersonIdDbcTextBox
            // 
            this.PersonIdDbcTextBox.Location = new System.Drawing.Point(188, 68);
            this.PersonIdDbcTextBox.Name = "PersonIdDbcTextBox";
            this.PersonIdDbcTextBox.Size = new System.Drawing.Size(92, 20);
            this.PersonIdDbcTextBox.TabIndex = 127;
            // 
            // FrvichHivDispForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PersonIdDbcTextBox);
            this.Controls.Add(this.DeathDeseasePanel);
            this.Controls.Add(this.FindDeseasePanel);
            this.Controls.Add(this.FindMoIdPanel);
            this.Controls.Add(this.MoIdDbcTextBox);
            this.Controls.Add(this.FindPersonIdPanel);
            this.Controls.Add(this.PersonIdAsWorkerVCLibLinkBox);
            this.Controls.Add(this.DeathDeseaseDbcTextBox);
            this.Controls.Add(this.DeathDeseaseLabel);
            this.Controls.Add(this.DeathDeseaseAsMkb308VCLibLinkBox);
            this.Controls.Add(this.DeptIdDbcComboBoxTbl);
            this.Controls.Add(this.DeseaseDbcTextBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.CardNumberLabel);
            this.Controls.Add(this.CardNumberDbcTextBox);
            this.Controls.Add(this.InDateLabel);
            this.Controls.Add(this.InDateVCLibDateBox);
            this.Controls.Add(this.MoIdLabel);
            this.Controls.Add(this.MoIdAsMdr308VCLibLinkBox);
            this.Controls.Add(this.PersonIdLabel);
            this.Controls.Add(this.DeptIdLabel);
            this.Controls.Add(this.OutDateLabel);
            this.Controls.Add(this.OutDateVCLibDateBox);
            this.Controls.Add(this.OutreasonIdLabel);
            this.Controls.Add(this.OutreasonIdVCLibLinkBox);
            this.Controls.Add(this.DeathDateLabel);
            this.Controls.Add(this.DeathDateVCLibDateBox);
            this.Controls.Add(this.DeseaseLabel);
            this.Controls.Add(this.DeseaseAsMkb308VCLibLinkBox);
            this.Controls.Add(this.DeathReasonIdLabel);
            this.Controls.Add(this.DeathReasonIdVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(783, 438);
            this.Name = "FrvichHivDispForm";
            this.Size = new System.Drawing.Size(1087, 438);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.FrvichHivDispDeseasesTabPage.ResumeLayout(false);
            this.FrvichHivDispDeseasesTabPage.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.FrvichHivDispConcsTabPage.ResumeLayout(false);
            this.FrvichHivDispConcsTabPage.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.FrvichHivDispHospsTabPage.ResumeLayout(false);
            this.FrvichHivDispHospsTabPage.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.FrvichHivDispChekupsTabPage.ResumeLayout(false);
            this.FrvichHivDispChekupsTabPage.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.FrvichHivDispChemosTabPage.ResumeLayout(false);
            this.FrvichHivDispChemosTabPage.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
