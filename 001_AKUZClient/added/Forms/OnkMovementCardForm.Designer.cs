// Added: the designer half of OnkMovementCardForm, which no shipped piece holds (the form's constructor calls
// InitializeComponent; its fields are declared in OnkMovementCardForm.cs). A plain layout written from the other halves:
// the card and the patient on top, then the three collapsible stages (suspicion, confirmation, treatment) that
// OnkMovementCardForm.6.cs collapses and resizes, each wired to the handlers the other halves hold.
namespace AKUZ.Client
{
	partial class OnkMovementCardForm
	{
		#region Component Designer generated code

		/// <summary>
		/// Creates the controls of the form (the data paths are set in CustomInitControls).
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.label10 = new System.Windows.Forms.Label();
			this.CreateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label14 = new System.Windows.Forms.Label();
			this.KreatorPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label20 = new System.Windows.Forms.Label();
			this.KreatorPostLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PatientLabel = new System.Windows.Forms.Label();
			this.PatientVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.OnkPatientStageLabel = new System.Windows.Forms.Label();
			this.OnkPatientStageDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.CheckInDateLabel = new System.Windows.Forms.Label();
			this.CheckInDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.LastNameLabel = new System.Windows.Forms.Label();
			this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FirstNameLabel = new System.Windows.Forms.Label();
			this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FatherNameLabel = new System.Windows.Forms.Label();
			this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
			this.label6 = new System.Windows.Forms.Label();
			this.SexCombo = new PriteTra.UI.DbcComboBoxTbl();
			this.label17 = new System.Windows.Forms.Label();
			this.SNILSTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.EthnicGroupLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SocProfLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DistrustLabel = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.RouteDateBox = new PriteTra.UI.VCLibDateBox();
			this.label19 = new System.Windows.Forms.Label();
			this.RoutePostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label12 = new System.Windows.Forms.Label();
			this.DistrustMKBDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label13 = new System.Windows.Forms.Label();
			this.LPUFromVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label21 = new System.Windows.Forms.Label();
			this.LPUToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.Date = new System.Windows.Forms.ColumnHeader();
			this.MKB = new System.Windows.Forms.ColumnHeader();
			this.Post = new System.Windows.Forms.ColumnHeader();
			this.LpuFrom = new System.Windows.Forms.ColumnHeader();
			this.LpuTo = new System.Windows.Forms.ColumnHeader();
			this.RouteRecordsListView = new PriteTra.UI.DbcListView2();
			this.AllRoutesLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ConfirmLabel = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.DoctorVisitDateBox = new PriteTra.UI.VCLibDateBox();
			this.label16 = new System.Windows.Forms.Label();
			this.ConfirmPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label22 = new System.Windows.Forms.Label();
			this.ConfirmLPUVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label18 = new System.Windows.Forms.Label();
			this.ConfirmMKBCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.ConfirmDiagDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FillLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label8 = new System.Windows.Forms.Label();
			this.ConfirmDateBox = new PriteTra.UI.VCLibDateBox();
			this.ONKPatientReportButton = new PriteTra.UI.GlassButton();
			this.DelButton = new System.Windows.Forms.Button();
			this.PrintFirstPatExamButton = new System.Windows.Forms.Button();
			this.OnkAnatomicalExaminationProtocolDbcListView = new PriteTra.UI.DbcListView2();
			this.OnkCytologyRoutesDbcListView = new PriteTra.UI.DbcListView2();
			this.Gistology = new System.Windows.Forms.TabPage();
			this.Cytology = new System.Windows.Forms.TabPage();
			this.OnkoRoutesTabControl = new System.Windows.Forms.TabControl();
			this.PrinRouteToAnatomLinkLabel = new System.Windows.Forms.LinkLabel();
			this.OnkNeglectedProtocolDbcListView = new PriteTra.UI.DbcListView2();
			this.PrintNegProtLinkLabel = new System.Windows.Forms.LinkLabel();
			this.TreatmentLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.CloseDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label23 = new System.Windows.Forms.Label();
			this.CloseReasonComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label24 = new System.Windows.Forms.Label();
			this.CloseReasonTextBox = new PriteTra.UI.DbcTextBox();
			this.ONKRegistryCardButton = new PriteTra.UI.GlassButton();
			this.RegCardDelButton = new System.Windows.Forms.Button();
			this.PrintRegCardButton = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.PrintMedExtrLinkLabel = new System.Windows.Forms.LinkLabel();
			this.OnkMedicalCardExtractDbcListView = new PriteTra.UI.DbcListView2();
			this.RoutePrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ProtocolPrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CytoRoutePrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CytoProtocolPrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Route = new System.Windows.Forms.ToolStripMenuItem();
			this.ProfRoute = new System.Windows.Forms.ToolStripMenuItem();
			this.PrintContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.CytologyContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DistrustPanel = new System.Windows.Forms.Panel();
			this.FirstSplitter = new System.Windows.Forms.Splitter();
			this.ConfirmPanel = new System.Windows.Forms.Panel();
			this.SecondSplitter = new System.Windows.Forms.Splitter();
			this.TreatmentPanel = new System.Windows.Forms.Panel();
			this.AllPanel = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			this.AllPanel.SuspendLayout();
			this.DistrustPanel.SuspendLayout();
			this.ConfirmPanel.SuspendLayout();
			this.TreatmentPanel.SuspendLayout();
			this.OnkoRoutesTabControl.SuspendLayout();
			this.Gistology.SuspendLayout();
			this.Cytology.SuspendLayout();
			this.PrintContextMenuStrip.SuspendLayout();
			this.CytologyContextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(8, 22);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Text = "Номер";
			// 
			// NumberAKUZNumBox
			// 
			this.NumberAKUZNumBox.Location = new System.Drawing.Point(70, 19);
			this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
			this.NumberAKUZNumBox.Size = new System.Drawing.Size(80, 20);
			this.NumberAKUZNumBox.TabIndex = 1;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(160, 22);
			this.label10.Name = "label10";
			this.label10.Text = "Дата создания";
			// 
			// CreateDateBox
			// 
			this.CreateDateBox.Location = new System.Drawing.Point(245, 19);
			this.CreateDateBox.Name = "CreateDateBox";
			this.CreateDateBox.Size = new System.Drawing.Size(100, 20);
			this.CreateDateBox.TabIndex = 2;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(355, 22);
			this.label14.Name = "label14";
			this.label14.Text = "Создал";
			// 
			// KreatorPostVCLibLinkBox
			// 
			this.KreatorPostVCLibLinkBox.Location = new System.Drawing.Point(400, 19);
			this.KreatorPostVCLibLinkBox.Name = "KreatorPostVCLibLinkBox";
			this.KreatorPostVCLibLinkBox.Size = new System.Drawing.Size(230, 20);
			this.KreatorPostVCLibLinkBox.TabIndex = 3;
			this.KreatorPostVCLibLinkBox.OnEdited += new System.EventHandler(this.KreatorPostVCLibLinkBox_OnEdited);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(640, 22);
			this.label20.Name = "label20";
			this.label20.Text = "МО";
			// 
			// KreatorPostLpuVCLibLinkBox
			// 
			this.KreatorPostLpuVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.KreatorPostLpuVCLibLinkBox.Location = new System.Drawing.Point(665, 19);
			this.KreatorPostLpuVCLibLinkBox.Name = "KreatorPostLpuVCLibLinkBox";
			this.KreatorPostLpuVCLibLinkBox.Size = new System.Drawing.Size(200, 20);
			this.KreatorPostLpuVCLibLinkBox.TabIndex = 4;
			this.KreatorPostLpuVCLibLinkBox.ForceReadOnly = true;
			// 
			// PatientLabel
			// 
			this.PatientLabel.AutoSize = true;
			this.PatientLabel.Location = new System.Drawing.Point(8, 48);
			this.PatientLabel.Name = "PatientLabel";
			this.PatientLabel.Text = "Пациент";
			// 
			// PatientVCLibLinkBox
			// 
			this.PatientVCLibLinkBox.Location = new System.Drawing.Point(70, 45);
			this.PatientVCLibLinkBox.Name = "PatientVCLibLinkBox";
			this.PatientVCLibLinkBox.Size = new System.Drawing.Size(275, 20);
			this.PatientVCLibLinkBox.TabIndex = 5;
			// 
			// OnkPatientStageLabel
			// 
			this.OnkPatientStageLabel.AutoSize = true;
			this.OnkPatientStageLabel.Location = new System.Drawing.Point(355, 48);
			this.OnkPatientStageLabel.Name = "OnkPatientStageLabel";
			this.OnkPatientStageLabel.Text = "Этап";
			// 
			// OnkPatientStageDbcComboBoxTbl
			// 
			this.OnkPatientStageDbcComboBoxTbl.Location = new System.Drawing.Point(400, 45);
			this.OnkPatientStageDbcComboBoxTbl.Name = "OnkPatientStageDbcComboBoxTbl";
			this.OnkPatientStageDbcComboBoxTbl.Size = new System.Drawing.Size(230, 20);
			this.OnkPatientStageDbcComboBoxTbl.TabIndex = 6;
			this.OnkPatientStageDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.OnkPatientStageDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.OnkPatientStageDbcComboBoxTbl.OnEdited += new System.EventHandler(this.OnkPatientStageDbcComboBoxTbl_OnEdited);
			// 
			// CheckInDateLabel
			// 
			this.CheckInDateLabel.AutoSize = true;
			this.CheckInDateLabel.Location = new System.Drawing.Point(640, 48);
			this.CheckInDateLabel.Name = "CheckInDateLabel";
			this.CheckInDateLabel.Text = "Дата этапа";
			// 
			// CheckInDateVCLibDateBox
			// 
			this.CheckInDateVCLibDateBox.Location = new System.Drawing.Point(705, 45);
			this.CheckInDateVCLibDateBox.Name = "CheckInDateVCLibDateBox";
			this.CheckInDateVCLibDateBox.Size = new System.Drawing.Size(100, 20);
			this.CheckInDateVCLibDateBox.TabIndex = 7;
			// 
			// LastNameLabel
			// 
			this.LastNameLabel.AutoSize = true;
			this.LastNameLabel.Location = new System.Drawing.Point(8, 74);
			this.LastNameLabel.Name = "LastNameLabel";
			this.LastNameLabel.Text = "Фамилия";
			// 
			// LastNameDbcTextBox
			// 
			this.LastNameDbcTextBox.Location = new System.Drawing.Point(70, 71);
			this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
			this.LastNameDbcTextBox.Size = new System.Drawing.Size(160, 20);
			this.LastNameDbcTextBox.TabIndex = 8;
			// 
			// FirstNameLabel
			// 
			this.FirstNameLabel.AutoSize = true;
			this.FirstNameLabel.Location = new System.Drawing.Point(240, 74);
			this.FirstNameLabel.Name = "FirstNameLabel";
			this.FirstNameLabel.Text = "Имя";
			// 
			// FirstNameDbcTextBox
			// 
			this.FirstNameDbcTextBox.Location = new System.Drawing.Point(270, 71);
			this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
			this.FirstNameDbcTextBox.Size = new System.Drawing.Size(150, 20);
			this.FirstNameDbcTextBox.TabIndex = 9;
			// 
			// FatherNameLabel
			// 
			this.FatherNameLabel.AutoSize = true;
			this.FatherNameLabel.Location = new System.Drawing.Point(430, 74);
			this.FatherNameLabel.Name = "FatherNameLabel";
			this.FatherNameLabel.Text = "Отчество";
			// 
			// FatherNameDbcTextBox
			// 
			this.FatherNameDbcTextBox.Location = new System.Drawing.Point(485, 71);
			this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
			this.FatherNameDbcTextBox.Size = new System.Drawing.Size(150, 20);
			this.FatherNameDbcTextBox.TabIndex = 10;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(645, 74);
			this.label5.Name = "label5";
			this.label5.Text = "Дата рождения";
			// 
			// BirthDayDateBox
			// 
			this.BirthDayDateBox.Location = new System.Drawing.Point(735, 71);
			this.BirthDayDateBox.Name = "BirthDayDateBox";
			this.BirthDayDateBox.Size = new System.Drawing.Size(100, 20);
			this.BirthDayDateBox.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 100);
			this.label6.Name = "label6";
			this.label6.Text = "Пол";
			// 
			// SexCombo
			// 
			this.SexCombo.Location = new System.Drawing.Point(70, 97);
			this.SexCombo.Name = "SexCombo";
			this.SexCombo.Size = new System.Drawing.Size(110, 20);
			this.SexCombo.TabIndex = 12;
			this.SexCombo.ChoiceAttributeMode = true;
			this.SexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(190, 100);
			this.label17.Name = "label17";
			this.label17.Text = "СНИЛС";
			// 
			// SNILSTextBox
			// 
			this.SNILSTextBox.Location = new System.Drawing.Point(235, 97);
			this.SNILSTextBox.Name = "SNILSTextBox";
			this.SNILSTextBox.Size = new System.Drawing.Size(100, 20);
			this.SNILSTextBox.TabIndex = 13;
			this.SNILSTextBox.Mask = "999-999-999 99";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(345, 100);
			this.label1.Name = "label1";
			this.label1.Text = "Этническая группа";
			// 
			// EthnicGroupLinkBox
			// 
			this.EthnicGroupLinkBox.Location = new System.Drawing.Point(450, 97);
			this.EthnicGroupLinkBox.Name = "EthnicGroupLinkBox";
			this.EthnicGroupLinkBox.Size = new System.Drawing.Size(180, 20);
			this.EthnicGroupLinkBox.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(640, 100);
			this.label2.Name = "label2";
			this.label2.Text = "Соц.-проф. группа";
			// 
			// SocProfLinkBox
			// 
			this.SocProfLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.SocProfLinkBox.Location = new System.Drawing.Point(740, 97);
			this.SocProfLinkBox.Name = "SocProfLinkBox";
			this.SocProfLinkBox.Size = new System.Drawing.Size(125, 20);
			this.SocProfLinkBox.TabIndex = 15;
			// 
			// DistrustLabel
			// 
			this.DistrustLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.DistrustLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.DistrustLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DistrustLabel.Image = global::AKUZ.Client.Properties.Resources.expanded;
			this.DistrustLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DistrustLabel.Location = new System.Drawing.Point(0, 0);
			this.DistrustLabel.Name = "DistrustLabel";
			this.DistrustLabel.Size = new System.Drawing.Size(780, 15);
			this.DistrustLabel.Text = "     Подозрение на ЗНО";
			this.DistrustLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DistrustLabel.Click += new System.EventHandler(this.DistrustLabel_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 22);
			this.label11.Name = "label11";
			this.label11.Text = "Дата направления";
			// 
			// RouteDateBox
			// 
			this.RouteDateBox.Location = new System.Drawing.Point(115, 19);
			this.RouteDateBox.Name = "RouteDateBox";
			this.RouteDateBox.Size = new System.Drawing.Size(100, 20);
			this.RouteDateBox.TabIndex = 16;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(225, 22);
			this.label19.Name = "label19";
			this.label19.Text = "Направил";
			// 
			// RoutePostVCLibLinkBox
			// 
			this.RoutePostVCLibLinkBox.Location = new System.Drawing.Point(285, 19);
			this.RoutePostVCLibLinkBox.Name = "RoutePostVCLibLinkBox";
			this.RoutePostVCLibLinkBox.Size = new System.Drawing.Size(260, 20);
			this.RoutePostVCLibLinkBox.TabIndex = 17;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(555, 22);
			this.label12.Name = "label12";
			this.label12.Text = "МКБ";
			// 
			// DistrustMKBDbcTextBox
			// 
			this.DistrustMKBDbcTextBox.Location = new System.Drawing.Point(590, 19);
			this.DistrustMKBDbcTextBox.Name = "DistrustMKBDbcTextBox";
			this.DistrustMKBDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.DistrustMKBDbcTextBox.TabIndex = 18;
			this.DistrustMKBDbcTextBox.OnEdited += new System.EventHandler(this.DistrustMKBDbcTextBox_OnEdited);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(8, 48);
			this.label13.Name = "label13";
			this.label13.Text = "Из МО";
			// 
			// LPUFromVCLibLinkBox
			// 
			this.LPUFromVCLibLinkBox.Location = new System.Drawing.Point(115, 45);
			this.LPUFromVCLibLinkBox.Name = "LPUFromVCLibLinkBox";
			this.LPUFromVCLibLinkBox.Size = new System.Drawing.Size(300, 20);
			this.LPUFromVCLibLinkBox.TabIndex = 19;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(425, 48);
			this.label21.Name = "label21";
			this.label21.Text = "В МО";
			// 
			// LPUToVCLibLinkBox
			// 
			this.LPUToVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.LPUToVCLibLinkBox.Location = new System.Drawing.Point(465, 45);
			this.LPUToVCLibLinkBox.Name = "LPUToVCLibLinkBox";
			this.LPUToVCLibLinkBox.Size = new System.Drawing.Size(300, 20);
			this.LPUToVCLibLinkBox.TabIndex = 20;
			// 
			// Date
			// 
			this.Date.Text = "Дата";
			this.Date.Width = 90;
			// 
			// MKB
			// 
			this.MKB.Text = "МКБ";
			this.MKB.Width = 70;
			// 
			// Post
			// 
			this.Post.Text = "Врач";
			this.Post.Width = 200;
			// 
			// LpuFrom
			// 
			this.LpuFrom.Text = "Из МО";
			this.LpuFrom.Width = 200;
			// 
			// LpuTo
			// 
			this.LpuTo.Text = "В МО";
			this.LpuTo.Width = 200;
			// 
			// RouteRecordsListView
			// 
			this.RouteRecordsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.RouteRecordsListView.Location = new System.Drawing.Point(8, 71);
			this.RouteRecordsListView.Size = new System.Drawing.Size(765, 78);
			this.RouteRecordsListView.FullRowSelect = true;
			this.RouteRecordsListView.GridLines = true;
			this.RouteRecordsListView.HideSelection = false;
			this.RouteRecordsListView.Name = "RouteRecordsListView";
			this.RouteRecordsListView.TabIndex = 21;
			this.RouteRecordsListView.UseCompatibleStateImageBehavior = false;
			this.RouteRecordsListView.View = System.Windows.Forms.View.Details;
			this.RouteRecordsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.Date,
				this.MKB,
				this.Post,
				this.LpuFrom,
				this.LpuTo});
			this.RouteRecordsListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.RouteRecordsListView_OnOpen);
			// 
			// AllRoutesLinkLabel
			// 
			this.AllRoutesLinkLabel.AutoSize = true;
			this.AllRoutesLinkLabel.Location = new System.Drawing.Point(8, 153);
			this.AllRoutesLinkLabel.Name = "AllRoutesLinkLabel";
			this.AllRoutesLinkLabel.TabIndex = 22;
			this.AllRoutesLinkLabel.TabStop = true;
			this.AllRoutesLinkLabel.Text = "Все направления";
			this.AllRoutesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AllRoutesLinkLabel_LinkClicked);
			// 
			// ConfirmLabel
			// 
			this.ConfirmLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ConfirmLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ConfirmLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ConfirmLabel.Image = global::AKUZ.Client.Properties.Resources.expanded;
			this.ConfirmLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ConfirmLabel.Location = new System.Drawing.Point(0, 0);
			this.ConfirmLabel.Name = "ConfirmLabel";
			this.ConfirmLabel.Size = new System.Drawing.Size(780, 15);
			this.ConfirmLabel.Text = "     Подтверждение диагноза";
			this.ConfirmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ConfirmLabel.Click += new System.EventHandler(this.ConfirmLabel_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(8, 22);
			this.label15.Name = "label15";
			this.label15.Text = "Дата приема онколога";
			// 
			// DoctorVisitDateBox
			// 
			this.DoctorVisitDateBox.Location = new System.Drawing.Point(140, 19);
			this.DoctorVisitDateBox.Name = "DoctorVisitDateBox";
			this.DoctorVisitDateBox.Size = new System.Drawing.Size(100, 20);
			this.DoctorVisitDateBox.TabIndex = 23;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(250, 22);
			this.label16.Name = "label16";
			this.label16.Text = "Онколог";
			// 
			// ConfirmPostVCLibLinkBox
			// 
			this.ConfirmPostVCLibLinkBox.Location = new System.Drawing.Point(300, 19);
			this.ConfirmPostVCLibLinkBox.Name = "ConfirmPostVCLibLinkBox";
			this.ConfirmPostVCLibLinkBox.Size = new System.Drawing.Size(240, 20);
			this.ConfirmPostVCLibLinkBox.TabIndex = 24;
			this.ConfirmPostVCLibLinkBox.OnEdited += new System.EventHandler(this.ConfirmPostVCLibLinkBox_OnEdited);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(550, 22);
			this.label22.Name = "label22";
			this.label22.Text = "МО";
			// 
			// ConfirmLPUVCLibLinkBox
			// 
			this.ConfirmLPUVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ConfirmLPUVCLibLinkBox.Location = new System.Drawing.Point(575, 19);
			this.ConfirmLPUVCLibLinkBox.Name = "ConfirmLPUVCLibLinkBox";
			this.ConfirmLPUVCLibLinkBox.Size = new System.Drawing.Size(200, 20);
			this.ConfirmLPUVCLibLinkBox.TabIndex = 25;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(8, 48);
			this.label18.Name = "label18";
			this.label18.Text = "Диагноз";
			// 
			// ConfirmMKBCodeLinkBox
			// 
			this.ConfirmMKBCodeLinkBox.Location = new System.Drawing.Point(140, 45);
			this.ConfirmMKBCodeLinkBox.Name = "ConfirmMKBCodeLinkBox";
			this.ConfirmMKBCodeLinkBox.Size = new System.Drawing.Size(100, 20);
			this.ConfirmMKBCodeLinkBox.TabIndex = 26;
			this.ConfirmMKBCodeLinkBox.OnEdited += new System.EventHandler(this.ConfirmMKBCodeLinkBox_OnEdited);
			// 
			// ConfirmDiagDbcTextBox
			// 
			this.ConfirmDiagDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ConfirmDiagDbcTextBox.Location = new System.Drawing.Point(250, 45);
			this.ConfirmDiagDbcTextBox.Name = "ConfirmDiagDbcTextBox";
			this.ConfirmDiagDbcTextBox.Size = new System.Drawing.Size(525, 20);
			this.ConfirmDiagDbcTextBox.TabIndex = 27;
			// 
			// FillLinkLabel
			// 
			this.FillLinkLabel.AutoSize = true;
			this.FillLinkLabel.Location = new System.Drawing.Point(8, 74);
			this.FillLinkLabel.Name = "FillLinkLabel";
			this.FillLinkLabel.TabIndex = 28;
			this.FillLinkLabel.TabStop = true;
			this.FillLinkLabel.Text = "Заполнить из осмотра";
			this.FillLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FillLinkLabel_LinkClicked);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(250, 74);
			this.label8.Name = "label8";
			this.label8.Text = "Дата подтверждения";
			// 
			// ConfirmDateBox
			// 
			this.ConfirmDateBox.Location = new System.Drawing.Point(370, 71);
			this.ConfirmDateBox.Name = "ConfirmDateBox";
			this.ConfirmDateBox.Size = new System.Drawing.Size(100, 20);
			this.ConfirmDateBox.TabIndex = 29;
			// 
			// ONKPatientReportButton
			// 
			this.ONKPatientReportButton.Location = new System.Drawing.Point(8, 98);
			this.ONKPatientReportButton.Name = "ONKPatientReportButton";
			this.ONKPatientReportButton.Size = new System.Drawing.Size(380, 25);
			this.ONKPatientReportButton.TabIndex = 30;
			this.ONKPatientReportButton.Text = "Извещение о больном с впервые установленным диагнозом ЗНО";
			this.ONKPatientReportButton.UseVisualStyleBackColor = true;
			this.ONKPatientReportButton.Click += new System.EventHandler(this.ONKPatientReportButton_Click);
			// 
			// DelButton
			// 
			this.DelButton.Location = new System.Drawing.Point(395, 99);
			this.DelButton.Name = "DelButton";
			this.DelButton.Size = new System.Drawing.Size(75, 23);
			this.DelButton.TabIndex = 31;
			this.DelButton.Text = "Удалить";
			this.DelButton.UseVisualStyleBackColor = true;
			this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
			// 
			// PrintFirstPatExamButton
			// 
			this.PrintFirstPatExamButton.Location = new System.Drawing.Point(475, 99);
			this.PrintFirstPatExamButton.Name = "PrintFirstPatExamButton";
			this.PrintFirstPatExamButton.Size = new System.Drawing.Size(75, 23);
			this.PrintFirstPatExamButton.TabIndex = 32;
			this.PrintFirstPatExamButton.Text = "Печать";
			this.PrintFirstPatExamButton.UseVisualStyleBackColor = true;
			this.PrintFirstPatExamButton.Click += new System.EventHandler(this.PrintFirstPatExamButton_Click);
			// 
			// OnkAnatomicalExaminationProtocolDbcListView
			// 
			this.OnkAnatomicalExaminationProtocolDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OnkAnatomicalExaminationProtocolDbcListView.FullRowSelect = true;
			this.OnkAnatomicalExaminationProtocolDbcListView.GridLines = true;
			this.OnkAnatomicalExaminationProtocolDbcListView.HideSelection = false;
			this.OnkAnatomicalExaminationProtocolDbcListView.Name = "OnkAnatomicalExaminationProtocolDbcListView";
			this.OnkAnatomicalExaminationProtocolDbcListView.TabIndex = 33;
			this.OnkAnatomicalExaminationProtocolDbcListView.UseCompatibleStateImageBehavior = false;
			this.OnkAnatomicalExaminationProtocolDbcListView.View = System.Windows.Forms.View.Details;
			this.OnkAnatomicalExaminationProtocolDbcListView.SmallImageList = this.imageList1;
			this.OnkAnatomicalExaminationProtocolDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkAnatomicalExaminationProtocolDbcListView_OnAdd);
			this.OnkAnatomicalExaminationProtocolDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkAnatomicalExaminationProtocolDbcListView_OnDel);
			this.OnkAnatomicalExaminationProtocolDbcListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.OnkAnatomicalExaminationProtocolDbcListView_OnOpen);
			// 
			// OnkCytologyRoutesDbcListView
			// 
			this.OnkCytologyRoutesDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OnkCytologyRoutesDbcListView.FullRowSelect = true;
			this.OnkCytologyRoutesDbcListView.GridLines = true;
			this.OnkCytologyRoutesDbcListView.HideSelection = false;
			this.OnkCytologyRoutesDbcListView.Name = "OnkCytologyRoutesDbcListView";
			this.OnkCytologyRoutesDbcListView.TabIndex = 34;
			this.OnkCytologyRoutesDbcListView.UseCompatibleStateImageBehavior = false;
			this.OnkCytologyRoutesDbcListView.View = System.Windows.Forms.View.Details;
			this.OnkCytologyRoutesDbcListView.SmallImageList = this.imageList1;
			this.OnkCytologyRoutesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CytologyDbcListView_OnAdd);
			this.OnkCytologyRoutesDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.CytologyDbcListView_OnDel);
			this.OnkCytologyRoutesDbcListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.CytologyDbcListView_OnOpen);
			// 
			// Gistology
			// 
			this.Gistology.Controls.Add(this.OnkAnatomicalExaminationProtocolDbcListView);
			this.Gistology.Location = new System.Drawing.Point(4, 22);
			this.Gistology.Name = "Gistology";
			this.Gistology.Padding = new System.Windows.Forms.Padding(3);
			this.Gistology.Size = new System.Drawing.Size(757, 124);
			this.Gistology.TabIndex = 35;
			this.Gistology.Text = "Гистологические исследования";
			this.Gistology.UseVisualStyleBackColor = true;
			// 
			// Cytology
			// 
			this.Cytology.Controls.Add(this.OnkCytologyRoutesDbcListView);
			this.Cytology.Location = new System.Drawing.Point(4, 22);
			this.Cytology.Name = "Cytology";
			this.Cytology.Padding = new System.Windows.Forms.Padding(3);
			this.Cytology.Size = new System.Drawing.Size(757, 124);
			this.Cytology.TabIndex = 36;
			this.Cytology.Text = "Цитологические исследования";
			this.Cytology.UseVisualStyleBackColor = true;
			// 
			// OnkoRoutesTabControl
			// 
			this.OnkoRoutesTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.OnkoRoutesTabControl.Location = new System.Drawing.Point(8, 130);
			this.OnkoRoutesTabControl.Name = "OnkoRoutesTabControl";
			this.OnkoRoutesTabControl.Size = new System.Drawing.Size(765, 150);
			this.OnkoRoutesTabControl.TabIndex = 37;
			this.OnkoRoutesTabControl.Controls.Add(this.Gistology);
			this.OnkoRoutesTabControl.Controls.Add(this.Cytology);
			this.OnkoRoutesTabControl.SelectedIndex = 0;
			// 
			// PrinRouteToAnatomLinkLabel
			// 
			this.PrinRouteToAnatomLinkLabel.AutoSize = true;
			this.PrinRouteToAnatomLinkLabel.Location = new System.Drawing.Point(8, 283);
			this.PrinRouteToAnatomLinkLabel.Name = "PrinRouteToAnatomLinkLabel";
			this.PrinRouteToAnatomLinkLabel.TabIndex = 38;
			this.PrinRouteToAnatomLinkLabel.TabStop = true;
			this.PrinRouteToAnatomLinkLabel.Text = "Печать направления или протокола";
			this.PrinRouteToAnatomLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrinRouteToAnatomLinkLabel_LinkClicked);
			// 
			// OnkNeglectedProtocolDbcListView
			// 
			this.OnkNeglectedProtocolDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.OnkNeglectedProtocolDbcListView.Location = new System.Drawing.Point(8, 300);
			this.OnkNeglectedProtocolDbcListView.Size = new System.Drawing.Size(765, 62);
			this.OnkNeglectedProtocolDbcListView.FullRowSelect = true;
			this.OnkNeglectedProtocolDbcListView.GridLines = true;
			this.OnkNeglectedProtocolDbcListView.HideSelection = false;
			this.OnkNeglectedProtocolDbcListView.Name = "OnkNeglectedProtocolDbcListView";
			this.OnkNeglectedProtocolDbcListView.TabIndex = 39;
			this.OnkNeglectedProtocolDbcListView.UseCompatibleStateImageBehavior = false;
			this.OnkNeglectedProtocolDbcListView.View = System.Windows.Forms.View.Details;
			this.OnkNeglectedProtocolDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkNeglectedProtocolDbcListView_OnAdd);
			this.OnkNeglectedProtocolDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkNeglectedProtocolDbcListView_OnDel);
			this.OnkNeglectedProtocolDbcListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.OnkNeglectedProtocolDbcListView_OnOpen);
			// 
			// PrintNegProtLinkLabel
			// 
			this.PrintNegProtLinkLabel.AutoSize = true;
			this.PrintNegProtLinkLabel.Location = new System.Drawing.Point(8, 366);
			this.PrintNegProtLinkLabel.Name = "PrintNegProtLinkLabel";
			this.PrintNegProtLinkLabel.TabIndex = 40;
			this.PrintNegProtLinkLabel.TabStop = true;
			this.PrintNegProtLinkLabel.Text = "Печать протокола запущенности";
			this.PrintNegProtLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintNegProtLinkLabel_LinkClicked);
			// 
			// TreatmentLabel
			// 
			this.TreatmentLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.TreatmentLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TreatmentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.TreatmentLabel.Image = global::AKUZ.Client.Properties.Resources.expanded;
			this.TreatmentLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TreatmentLabel.Location = new System.Drawing.Point(0, 0);
			this.TreatmentLabel.Name = "TreatmentLabel";
			this.TreatmentLabel.Size = new System.Drawing.Size(780, 15);
			this.TreatmentLabel.Text = "     Лечение и наблюдение";
			this.TreatmentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TreatmentLabel.Click += new System.EventHandler(this.TreatmentLabel_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 22);
			this.label3.Name = "label3";
			this.label3.Text = "Дата закрытия";
			// 
			// CloseDateVCLibDateBox
			// 
			this.CloseDateVCLibDateBox.Location = new System.Drawing.Point(120, 19);
			this.CloseDateVCLibDateBox.Name = "CloseDateVCLibDateBox";
			this.CloseDateVCLibDateBox.Size = new System.Drawing.Size(100, 20);
			this.CloseDateVCLibDateBox.TabIndex = 41;
			this.CloseDateVCLibDateBox.OnEdited += new System.EventHandler(this.CloseDateVCLibDateBox_OnEdited);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(230, 22);
			this.label4.Name = "label4";
			this.label4.Text = "Закрыл";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(280, 19);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(260, 20);
			this.PostVCLibLinkBox.TabIndex = 42;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(8, 48);
			this.label23.Name = "label23";
			this.label23.Text = "Причина закрытия";
			// 
			// CloseReasonComboBox
			// 
			this.CloseReasonComboBox.Location = new System.Drawing.Point(120, 45);
			this.CloseReasonComboBox.Name = "CloseReasonComboBox";
			this.CloseReasonComboBox.Size = new System.Drawing.Size(200, 20);
			this.CloseReasonComboBox.TabIndex = 43;
			this.CloseReasonComboBox.ChoiceAttributeMode = true;
			this.CloseReasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CloseReasonComboBox.OnEdited += new System.EventHandler(this.CloseReasonComboBox_OnEdited);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(330, 48);
			this.label24.Name = "label24";
			this.label24.Text = "Иная причина";
			// 
			// CloseReasonTextBox
			// 
			this.CloseReasonTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.CloseReasonTextBox.Location = new System.Drawing.Point(415, 45);
			this.CloseReasonTextBox.Name = "CloseReasonTextBox";
			this.CloseReasonTextBox.Size = new System.Drawing.Size(360, 20);
			this.CloseReasonTextBox.TabIndex = 44;
			// 
			// ONKRegistryCardButton
			// 
			this.ONKRegistryCardButton.Location = new System.Drawing.Point(8, 100);
			this.ONKRegistryCardButton.Name = "ONKRegistryCardButton";
			this.ONKRegistryCardButton.Size = new System.Drawing.Size(300, 25);
			this.ONKRegistryCardButton.TabIndex = 45;
			this.ONKRegistryCardButton.Text = "Регистрационная карта больного ЗНО";
			this.ONKRegistryCardButton.UseVisualStyleBackColor = true;
			this.ONKRegistryCardButton.Click += new System.EventHandler(this.ONKRegistryCardButton_Click);
			// 
			// RegCardDelButton
			// 
			this.RegCardDelButton.Location = new System.Drawing.Point(315, 101);
			this.RegCardDelButton.Name = "RegCardDelButton";
			this.RegCardDelButton.Size = new System.Drawing.Size(75, 23);
			this.RegCardDelButton.TabIndex = 46;
			this.RegCardDelButton.Text = "Удалить";
			this.RegCardDelButton.UseVisualStyleBackColor = true;
			this.RegCardDelButton.Click += new System.EventHandler(this.button1_Click);
			// 
			// PrintRegCardButton
			// 
			this.PrintRegCardButton.Location = new System.Drawing.Point(395, 101);
			this.PrintRegCardButton.Name = "PrintRegCardButton";
			this.PrintRegCardButton.Size = new System.Drawing.Size(75, 23);
			this.PrintRegCardButton.TabIndex = 47;
			this.PrintRegCardButton.Text = "Печать";
			this.PrintRegCardButton.UseVisualStyleBackColor = true;
			this.PrintRegCardButton.Click += new System.EventHandler(this.PrintRegCardButton_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 132);
			this.label7.Name = "label7";
			this.label7.Text = "Выписки из медицинской карты стационарного больного ЗНО";
			// 
			// PrintMedExtrLinkLabel
			// 
			this.PrintMedExtrLinkLabel.AutoSize = true;
			this.PrintMedExtrLinkLabel.Location = new System.Drawing.Point(400, 132);
			this.PrintMedExtrLinkLabel.Name = "PrintMedExtrLinkLabel";
			this.PrintMedExtrLinkLabel.TabIndex = 48;
			this.PrintMedExtrLinkLabel.TabStop = true;
			this.PrintMedExtrLinkLabel.Text = "Печать выписки";
			this.PrintMedExtrLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintMedExtrLinkLabel_LinkClicked);
			// 
			// OnkMedicalCardExtractDbcListView
			// 
			this.OnkMedicalCardExtractDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.OnkMedicalCardExtractDbcListView.Location = new System.Drawing.Point(8, 150);
			this.OnkMedicalCardExtractDbcListView.Size = new System.Drawing.Size(765, 140);
			this.OnkMedicalCardExtractDbcListView.FullRowSelect = true;
			this.OnkMedicalCardExtractDbcListView.GridLines = true;
			this.OnkMedicalCardExtractDbcListView.HideSelection = false;
			this.OnkMedicalCardExtractDbcListView.Name = "OnkMedicalCardExtractDbcListView";
			this.OnkMedicalCardExtractDbcListView.TabIndex = 49;
			this.OnkMedicalCardExtractDbcListView.UseCompatibleStateImageBehavior = false;
			this.OnkMedicalCardExtractDbcListView.View = System.Windows.Forms.View.Details;
			this.OnkMedicalCardExtractDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkMedicalCardExtractDbcListView_OnAdd);
			this.OnkMedicalCardExtractDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkMedicalCardExtractDbcListView_OnDel);
			this.OnkMedicalCardExtractDbcListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.OnkMedicalCardExtractDbcListView_OnOpen);
			// 
			// RoutePrintMenuItem
			// 
			this.RoutePrintMenuItem.Name = "RoutePrintMenuItem";
			this.RoutePrintMenuItem.Size = new System.Drawing.Size(380, 22);
			this.RoutePrintMenuItem.Text = "Направление на гистологическое исследование";
			this.RoutePrintMenuItem.Click += new System.EventHandler(this.RoutePrintMenuItem_Click);
			// 
			// ProtocolPrintMenuItem
			// 
			this.ProtocolPrintMenuItem.Name = "ProtocolPrintMenuItem";
			this.ProtocolPrintMenuItem.Size = new System.Drawing.Size(380, 22);
			this.ProtocolPrintMenuItem.Text = "Протокол гистологического исследования";
			this.ProtocolPrintMenuItem.Click += new System.EventHandler(this.ProtocolPrintMenuItem_Click);
			// 
			// CytoRoutePrintMenuItem
			// 
			this.CytoRoutePrintMenuItem.Name = "CytoRoutePrintMenuItem";
			this.CytoRoutePrintMenuItem.Size = new System.Drawing.Size(380, 22);
			this.CytoRoutePrintMenuItem.Text = "Направление на цитологическое исследование";
			this.CytoRoutePrintMenuItem.Click += new System.EventHandler(this.CytoRoutePrintMenuItem_Click);
			// 
			// CytoProtocolPrintMenuItem
			// 
			this.CytoProtocolPrintMenuItem.Name = "CytoProtocolPrintMenuItem";
			this.CytoProtocolPrintMenuItem.Size = new System.Drawing.Size(380, 22);
			this.CytoProtocolPrintMenuItem.Text = "Протокол цитологического исследования";
			this.CytoProtocolPrintMenuItem.Click += new System.EventHandler(this.CytoProtocolPrintMenuItem_Click);
			// 
			// Route
			// 
			this.Route.Name = "Route";
			this.Route.Size = new System.Drawing.Size(380, 22);
			this.Route.Text = "Направление на цитологическое исследование";
			this.Route.Click += new System.EventHandler(this.Route_Click);
			// 
			// ProfRoute
			// 
			this.ProfRoute.Name = "ProfRoute";
			this.ProfRoute.Size = new System.Drawing.Size(380, 22);
			this.ProfRoute.Text = "Направление на профилактическое цитологическое исследование";
			this.ProfRoute.Click += new System.EventHandler(this.ProfRoute_Click);
			// 
			// PrintContextMenuStrip
			// 
			this.PrintContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.RoutePrintMenuItem,
				this.ProtocolPrintMenuItem,
				this.CytoRoutePrintMenuItem,
				this.CytoProtocolPrintMenuItem});
			this.PrintContextMenuStrip.Name = "PrintContextMenuStrip";
			this.PrintContextMenuStrip.Size = new System.Drawing.Size(381, 92);
			// 
			// CytologyContextMenuStrip
			// 
			this.CytologyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.Route,
				this.ProfRoute});
			this.CytologyContextMenuStrip.Name = "CytologyContextMenuStrip";
			this.CytologyContextMenuStrip.Size = new System.Drawing.Size(381, 48);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.Add(global::AKUZ.Client.Properties.Resources.ok);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.NumberLabel);
			this.groupBox1.Controls.Add(this.NumberAKUZNumBox);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.CreateDateBox);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.KreatorPostVCLibLinkBox);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.KreatorPostLpuVCLibLinkBox);
			this.groupBox1.Controls.Add(this.PatientLabel);
			this.groupBox1.Controls.Add(this.PatientVCLibLinkBox);
			this.groupBox1.Controls.Add(this.OnkPatientStageLabel);
			this.groupBox1.Controls.Add(this.OnkPatientStageDbcComboBoxTbl);
			this.groupBox1.Controls.Add(this.CheckInDateLabel);
			this.groupBox1.Controls.Add(this.CheckInDateVCLibDateBox);
			this.groupBox1.Controls.Add(this.LastNameLabel);
			this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
			this.groupBox1.Controls.Add(this.FirstNameLabel);
			this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
			this.groupBox1.Controls.Add(this.FatherNameLabel);
			this.groupBox1.Controls.Add(this.FatherNameDbcTextBox);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.BirthDayDateBox);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.SexCombo);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.SNILSTextBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.EthnicGroupLinkBox);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.SocProfLinkBox);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(880, 127);
			this.groupBox1.TabIndex = 50;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Маршрутная карта больного ЗНО";
			// 
			// DistrustPanel
			// 
			this.DistrustPanel.Controls.Add(this.DistrustLabel);
			this.DistrustPanel.Controls.Add(this.label11);
			this.DistrustPanel.Controls.Add(this.RouteDateBox);
			this.DistrustPanel.Controls.Add(this.label19);
			this.DistrustPanel.Controls.Add(this.RoutePostVCLibLinkBox);
			this.DistrustPanel.Controls.Add(this.label12);
			this.DistrustPanel.Controls.Add(this.DistrustMKBDbcTextBox);
			this.DistrustPanel.Controls.Add(this.label13);
			this.DistrustPanel.Controls.Add(this.LPUFromVCLibLinkBox);
			this.DistrustPanel.Controls.Add(this.label21);
			this.DistrustPanel.Controls.Add(this.LPUToVCLibLinkBox);
			this.DistrustPanel.Controls.Add(this.RouteRecordsListView);
			this.DistrustPanel.Controls.Add(this.AllRoutesLinkLabel);
			this.DistrustPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DistrustPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.DistrustPanel.Location = new System.Drawing.Point(0, 0);
			this.DistrustPanel.Name = "DistrustPanel";
			this.DistrustPanel.Size = new System.Drawing.Size(880, 176);
			this.DistrustPanel.TabIndex = 51;
			// 
			// FirstSplitter
			// 
			this.FirstSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.FirstSplitter.Location = new System.Drawing.Point(0, 176);
			this.FirstSplitter.Name = "FirstSplitter";
			this.FirstSplitter.Size = new System.Drawing.Size(880, 3);
			this.FirstSplitter.TabStop = false;
			this.FirstSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.FirstSplitter_SplitterMoved);
			// 
			// ConfirmPanel
			// 
			this.ConfirmPanel.Controls.Add(this.ConfirmLabel);
			this.ConfirmPanel.Controls.Add(this.label15);
			this.ConfirmPanel.Controls.Add(this.DoctorVisitDateBox);
			this.ConfirmPanel.Controls.Add(this.label16);
			this.ConfirmPanel.Controls.Add(this.ConfirmPostVCLibLinkBox);
			this.ConfirmPanel.Controls.Add(this.label22);
			this.ConfirmPanel.Controls.Add(this.ConfirmLPUVCLibLinkBox);
			this.ConfirmPanel.Controls.Add(this.label18);
			this.ConfirmPanel.Controls.Add(this.ConfirmMKBCodeLinkBox);
			this.ConfirmPanel.Controls.Add(this.ConfirmDiagDbcTextBox);
			this.ConfirmPanel.Controls.Add(this.FillLinkLabel);
			this.ConfirmPanel.Controls.Add(this.label8);
			this.ConfirmPanel.Controls.Add(this.ConfirmDateBox);
			this.ConfirmPanel.Controls.Add(this.ONKPatientReportButton);
			this.ConfirmPanel.Controls.Add(this.DelButton);
			this.ConfirmPanel.Controls.Add(this.PrintFirstPatExamButton);
			this.ConfirmPanel.Controls.Add(this.OnkoRoutesTabControl);
			this.ConfirmPanel.Controls.Add(this.PrinRouteToAnatomLinkLabel);
			this.ConfirmPanel.Controls.Add(this.OnkNeglectedProtocolDbcListView);
			this.ConfirmPanel.Controls.Add(this.PrintNegProtLinkLabel);
			this.ConfirmPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ConfirmPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ConfirmPanel.Location = new System.Drawing.Point(0, 179);
			this.ConfirmPanel.Name = "ConfirmPanel";
			this.ConfirmPanel.Size = new System.Drawing.Size(880, 391);
			this.ConfirmPanel.TabIndex = 52;
			// 
			// SecondSplitter
			// 
			this.SecondSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.SecondSplitter.Location = new System.Drawing.Point(0, 570);
			this.SecondSplitter.Name = "SecondSplitter";
			this.SecondSplitter.Size = new System.Drawing.Size(880, 3);
			this.SecondSplitter.TabStop = false;
			this.SecondSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SecondSplitter_SplitterMoved);
			// 
			// TreatmentPanel
			// 
			this.TreatmentPanel.Controls.Add(this.TreatmentLabel);
			this.TreatmentPanel.Controls.Add(this.label3);
			this.TreatmentPanel.Controls.Add(this.CloseDateVCLibDateBox);
			this.TreatmentPanel.Controls.Add(this.label4);
			this.TreatmentPanel.Controls.Add(this.PostVCLibLinkBox);
			this.TreatmentPanel.Controls.Add(this.label23);
			this.TreatmentPanel.Controls.Add(this.CloseReasonComboBox);
			this.TreatmentPanel.Controls.Add(this.label24);
			this.TreatmentPanel.Controls.Add(this.CloseReasonTextBox);
			this.TreatmentPanel.Controls.Add(this.ONKRegistryCardButton);
			this.TreatmentPanel.Controls.Add(this.RegCardDelButton);
			this.TreatmentPanel.Controls.Add(this.PrintRegCardButton);
			this.TreatmentPanel.Controls.Add(this.label7);
			this.TreatmentPanel.Controls.Add(this.PrintMedExtrLinkLabel);
			this.TreatmentPanel.Controls.Add(this.OnkMedicalCardExtractDbcListView);
			this.TreatmentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TreatmentPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.TreatmentPanel.Location = new System.Drawing.Point(0, 573);
			this.TreatmentPanel.Name = "TreatmentPanel";
			this.TreatmentPanel.Size = new System.Drawing.Size(880, 300);
			this.TreatmentPanel.TabIndex = 53;
			// 
			// AllPanel
			// 
			this.AllPanel.Controls.Add(this.ConfirmPanel);
			this.AllPanel.Controls.Add(this.SecondSplitter);
			this.AllPanel.Controls.Add(this.TreatmentPanel);
			this.AllPanel.Controls.Add(this.FirstSplitter);
			this.AllPanel.Controls.Add(this.DistrustPanel);
			this.AllPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.AllPanel.Location = new System.Drawing.Point(0, 127);
			this.AllPanel.Name = "AllPanel";
			this.AllPanel.Size = new System.Drawing.Size(880, 873);
			this.AllPanel.TabIndex = 54;
			// 
			// OnkMovementCardForm
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.AllPanel);
			this.Controls.Add(this.groupBox1);
			this.Name = "OnkMovementCardForm";
			this.Size = new System.Drawing.Size(897, 600);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.AllPanel.ResumeLayout(false);
			this.DistrustPanel.ResumeLayout(false);
			this.DistrustPanel.PerformLayout();
			this.ConfirmPanel.ResumeLayout(false);
			this.ConfirmPanel.PerformLayout();
			this.TreatmentPanel.ResumeLayout(false);
			this.TreatmentPanel.PerformLayout();
			this.OnkoRoutesTabControl.ResumeLayout(false);
			this.Gistology.ResumeLayout(false);
			this.Cytology.ResumeLayout(false);
			this.PrintContextMenuStrip.ResumeLayout(false);
			this.CytologyContextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
