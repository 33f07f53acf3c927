namespace AKUZ.Client
{
	public partial class MovementsDivisionCardForm : AKUZDataForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ChamberLabel = new System.Windows.Forms.Label();
			this.DateInLabel = new System.Windows.Forms.Label();
			this.MovementTypeInLabel = new System.Windows.Forms.Label();
			this.MovementTypeOutLabel = new System.Windows.Forms.Label();
			this.StructureBedLabel = new System.Windows.Forms.Label();
			this.DateInVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateOutVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MovementTypeInDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.MovementTypeOutDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.StructureBedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DivisionToLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.DivisionFromLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EatTableLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EatTableLabel = new System.Windows.Forms.Label();
			this.DoctorsTabPage = new System.Windows.Forms.TabPage();
			this.PostTreatListView = new PriteTra.UI.VCLibListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.ReanimationsTabPage = new System.Windows.Forms.TabPage();
			this.ReanimationListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.ReanimationTabControl = new System.Windows.Forms.TabControl();
			this.DiagnosisPage = new System.Windows.Forms.TabPage();
			this.DiagnosisTextBox = new System.Windows.Forms.TextBox();
			this.AutoMovmentResultCheckBox = new PriteTra.UI.DbcCheckBox();
			this.StatisticLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ChamberNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.MainTabPage = new System.Windows.Forms.TabPage();
			this.BedsComboBox = new System.Windows.Forms.ComboBox();
			this.BedsLabel = new System.Windows.Forms.Label();
			this.InArchiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.NeedBedValidationCheckBox = new System.Windows.Forms.CheckBox();
			this.ChamberComboBox = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.PictureBox();
			this.RealDateInBox = new PriteTra.UI.VCLibDateBox();
			this.RealDateOutBox = new PriteTra.UI.VCLibDateBox();
			this.RealTimeOutBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.RealTimeInBox = new PriteTra.UI.VCLibDateBox();
			this.TempTabPage = new System.Windows.Forms.TabPage();
			this.TempListView = new PriteTra.UI.VCLibListView();
			this.DateColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.TempColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.PulseColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.TimeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.NewbornTabPage = new System.Windows.Forms.TabPage();
			this.NewbornListView = new PriteTra.UI.VCLibListView();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.RouteTabPage = new System.Windows.Forms.TabPage();
			this.InfolabelPost = new System.Windows.Forms.Label();
			this.RouteToResVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader58 = new System.Windows.Forms.ColumnHeader();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.OperationListView = new PriteTra.UI.VCLibListView();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.DoctorsTabPage.SuspendLayout();
			this.ReanimationsTabPage.SuspendLayout();
			this.ReanimationTabControl.SuspendLayout();
			this.DiagnosisPage.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.MainTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			this.TempTabPage.SuspendLayout();
			this.NewbornTabPage.SuspendLayout();
			this.RouteTabPage.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ChamberLabel
			// 
			this.ChamberLabel.AutoSize = true;
			this.ChamberLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.ChamberLabel.Location = new System.Drawing.Point(177, 228);
			this.ChamberLabel.Name = "ChamberLabel";
			this.ChamberLabel.Size = new System.Drawing.Size(47, 13);
			this.ChamberLabel.TabIndex = 14;
			this.ChamberLabel.Text = "Палата:";
			// 
			// DateInLabel
			// 
			this.DateInLabel.AutoSize = true;
			this.DateInLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.DateInLabel.Location = new System.Drawing.Point(3, 42);
			this.DateInLabel.Name = "DateInLabel";
			this.DateInLabel.Size = new System.Drawing.Size(156, 13);
			this.DateInLabel.TabIndex = 0;
			this.DateInLabel.Text = "Дата поступления/выписки:";
			// 
			// MovementTypeInLabel
			// 
			this.MovementTypeInLabel.AutoSize = true;
			this.MovementTypeInLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.MovementTypeInLabel.Location = new System.Drawing.Point(3, 94);
			this.MovementTypeInLabel.Name = "MovementTypeInLabel";
			this.MovementTypeInLabel.Size = new System.Drawing.Size(227, 13);
			this.MovementTypeInLabel.TabIndex = 6;
			this.MovementTypeInLabel.Text = "Статистический тип исхода поступления:";
			// 
			// MovementTypeOutLabel
			// 
			this.MovementTypeOutLabel.AutoSize = true;
			this.MovementTypeOutLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.MovementTypeOutLabel.Location = new System.Drawing.Point(3, 147);
			this.MovementTypeOutLabel.Name = "MovementTypeOutLabel";
			this.MovementTypeOutLabel.Size = new System.Drawing.Size(205, 13);
			this.MovementTypeOutLabel.TabIndex = 10;
			this.MovementTypeOutLabel.Text = "Статистический тип исхода выписки:";
			// 
			// StructureBedLabel
			// 
			this.StructureBedLabel.AutoSize = true;
			this.StructureBedLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.StructureBedLabel.Location = new System.Drawing.Point(3, 68);
			this.StructureBedLabel.Name = "StructureBedLabel";
			this.StructureBedLabel.Size = new System.Drawing.Size(93, 13);
			this.StructureBedLabel.TabIndex = 4;
			this.StructureBedLabel.Text = "Профиль койки";
			// 
			// DateInVCLibDateBox
			// 
			this.DateInVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateInVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateInVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.DateInVCLibDateBox.ForceReadOnly = true;
			this.DateInVCLibDateBox.Location = new System.Drawing.Point(243, 39);
			this.DateInVCLibDateBox.Name = "DateInVCLibDateBox";
			this.DateInVCLibDateBox.Size = new System.Drawing.Size(110, 20);
			this.DateInVCLibDateBox.TabIndex = 4;
			// 
			// DateOutVCLibDateBox
			// 
			this.DateOutVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateOutVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateOutVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.DateOutVCLibDateBox.ForceReadOnly = true;
			this.DateOutVCLibDateBox.Location = new System.Drawing.Point(429, 39);
			this.DateOutVCLibDateBox.Name = "DateOutVCLibDateBox";
			this.DateOutVCLibDateBox.Size = new System.Drawing.Size(128, 20);
			this.DateOutVCLibDateBox.TabIndex = 5;
			// 
			// MovementTypeInDbcComboBoxTbl
			// 
			this.MovementTypeInDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.MovementTypeInDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MovementTypeInDbcComboBoxTbl.Enabled = false;
			this.MovementTypeInDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.MovementTypeInDbcComboBoxTbl.ForceReadOnly = true;
			this.MovementTypeInDbcComboBoxTbl.FormattingEnabled = true;
			this.MovementTypeInDbcComboBoxTbl.Location = new System.Drawing.Point(243, 91);
			this.MovementTypeInDbcComboBoxTbl.Name = "MovementTypeInDbcComboBoxTbl";
			this.MovementTypeInDbcComboBoxTbl.Size = new System.Drawing.Size(387, 21);
			this.MovementTypeInDbcComboBoxTbl.TabIndex = 7;
			this.MovementTypeInDbcComboBoxTbl.OnEdited += new System.EventHandler(this.MovementTypeInDbcComboBoxTbl_OnEdited);
			// 
			// MovementTypeOutDbcComboBoxTbl
			// 
			this.MovementTypeOutDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.MovementTypeOutDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MovementTypeOutDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.MovementTypeOutDbcComboBoxTbl.FormattingEnabled = true;
			this.MovementTypeOutDbcComboBoxTbl.Location = new System.Drawing.Point(243, 144);
			this.MovementTypeOutDbcComboBoxTbl.Name = "MovementTypeOutDbcComboBoxTbl";
			this.MovementTypeOutDbcComboBoxTbl.Size = new System.Drawing.Size(360, 21);
			this.MovementTypeOutDbcComboBoxTbl.TabIndex = 9;
			this.MovementTypeOutDbcComboBoxTbl.OnEdited += new System.EventHandler(this.MovementTypeOutDbcComboBoxTbl_OnEdited);
			// 
			// StructureBedVCLibLinkBox
			// 
			this.StructureBedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StructureBedVCLibLinkBox.EnteredText = "";
			this.StructureBedVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.StructureBedVCLibLinkBox.Location = new System.Drawing.Point(243, 65);
			this.StructureBedVCLibLinkBox.Name = "StructureBedVCLibLinkBox";
			this.StructureBedVCLibLinkBox.Size = new System.Drawing.Size(387, 20);
			this.StructureBedVCLibLinkBox.TabIndex = 6;
			this.StructureBedVCLibLinkBox.OnSelecting += new System.EventHandler(this.StructureBedVCLibLinkBox_OnSelecting);
			// 
			// DivisionToLinkBox
			// 
			this.DivisionToLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DivisionToLinkBox.Enabled = false;
			this.DivisionToLinkBox.EnteredText = "";
			this.DivisionToLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DivisionToLinkBox.Location = new System.Drawing.Point(243, 171);
			this.DivisionToLinkBox.Name = "DivisionToLinkBox";
			this.DivisionToLinkBox.Size = new System.Drawing.Size(387, 20);
			this.DivisionToLinkBox.TabIndex = 11;
			this.DivisionToLinkBox.OnEdited += new System.EventHandler(this.DivisionToLinkBox_OnEdited);
			this.DivisionToLinkBox.OnSelecting += new System.EventHandler(this.DivisionToLinkBox_OnSelecting);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(3, 174);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(135, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "Переводное отделение:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.label3.Location = new System.Drawing.Point(3, 118);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(136, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Предыдущее отделение:";
			// 
			// DivisionFromLinkBox
			// 
			this.DivisionFromLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DivisionFromLinkBox.Enabled = false;
			this.DivisionFromLinkBox.EnteredText = "";
			this.DivisionFromLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DivisionFromLinkBox.Location = new System.Drawing.Point(243, 118);
			this.DivisionFromLinkBox.Name = "DivisionFromLinkBox";
			this.DivisionFromLinkBox.Size = new System.Drawing.Size(387, 20);
			this.DivisionFromLinkBox.TabIndex = 8;
			this.DivisionFromLinkBox.OnSelecting += new System.EventHandler(this.DivisionFromLinkBox_OnSelecting);
			// 
			// EatTableLinkBox
			// 
			this.EatTableLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EatTableLinkBox.EnteredText = "";
			this.EatTableLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.EatTableLinkBox.Location = new System.Drawing.Point(243, 197);
			this.EatTableLinkBox.Name = "EatTableLinkBox";
			this.EatTableLinkBox.Size = new System.Drawing.Size(387, 20);
			this.EatTableLinkBox.TabIndex = 12;
			this.EatTableLinkBox.OnSelecting += new System.EventHandler(this.EatTableLinkBox_OnSelecting);
			// 
			// EatTableLabel
			// 
			this.EatTableLabel.AutoSize = true;
			this.EatTableLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.EatTableLabel.Location = new System.Drawing.Point(3, 199);
			this.EatTableLabel.Name = "EatTableLabel";
			this.EatTableLabel.Size = new System.Drawing.Size(102, 13);
			this.EatTableLabel.TabIndex = 18;
			this.EatTableLabel.Text = "Стол питания на :";
			// 
			// DoctorsTabPage
			// 
			this.DoctorsTabPage.Controls.Add(this.PostTreatListView);
			this.DoctorsTabPage.Location = new System.Drawing.Point(4, 22);
			this.DoctorsTabPage.Name = "DoctorsTabPage";
			this.DoctorsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.DoctorsTabPage.Size = new System.Drawing.Size(618, 148);
			this.DoctorsTabPage.TabIndex = 3;
			this.DoctorsTabPage.Text = "Лечащие врачи";
			this.DoctorsTabPage.UseVisualStyleBackColor = true;
			// 
			// PostTreatListView
			// 
			this.PostTreatListView.BackColor = System.Drawing.SystemColors.Info;
			this.PostTreatListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostTreatListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
			this.PostTreatListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PostTreatListView.FocusColor = System.Drawing.SystemColors.Info;
			this.PostTreatListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
			this.PostTreatListView.FullRowSelect = true;
			this.PostTreatListView.GridLines = true;
			this.PostTreatListView.HeaderImages = null;
			this.PostTreatListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.PostTreatListView.HideSelection = false;
			this.PostTreatListView.Location = new System.Drawing.Point(3, 3);
			this.PostTreatListView.MultiSelect = false;
			this.PostTreatListView.Name = "PostTreatListView";
			this.PostTreatListView.OwnerDraw = true;
			this.PostTreatListView.SelectedObject = null;
			this.PostTreatListView.ShowItemToolTips = true;
			this.PostTreatListView.Size = new System.Drawing.Size(612, 142);
			this.PostTreatListView.StyleType = null;
			this.PostTreatListView.TabIndex = 0;
			this.PostTreatListView.UseCompatibleStateImageBehavior = false;
			this.PostTreatListView.View = System.Windows.Forms.View.Details;
			this.PostTreatListView.ViewFilter = null;
			this.PostTreatListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PostTreatListView_OnAdd);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Врач";
			this.columnHeader5.Width = 274;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Дата с";
			this.columnHeader6.Width = 97;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Дата по";
			this.columnHeader7.Width = 104;
			// 
			// ReanimationsTabPage
			// 
			this.ReanimationsTabPage.Controls.Add(this.ReanimationListView);
			this.ReanimationsTabPage.Location = new System.Drawing.Point(4, 22);
			this.ReanimationsTabPage.Name = "ReanimationsTabPage";
			this.ReanimationsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ReanimationsTabPage.Size = new System.Drawing.Size(618, 148);
			this.ReanimationsTabPage.TabIndex = 2;
			this.ReanimationsTabPage.Text = "Реанимация";
			this.ReanimationsTabPage.UseVisualStyleBackColor = true;
			// 
			// ReanimationListView
			// 
			this.ReanimationListView.BackColor = System.Drawing.SystemColors.Info;
			this.ReanimationListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ReanimationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.ReanimationListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReanimationListView.FocusColor = System.Drawing.SystemColors.Info;
			this.ReanimationListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
			this.ReanimationListView.FullRowSelect = true;
			this.ReanimationListView.GridLines = true;
			this.ReanimationListView.HeaderImages = null;
			this.ReanimationListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ReanimationListView.HideSelection = false;
			this.ReanimationListView.Location = new System.Drawing.Point(3, 3);
			this.ReanimationListView.MultiSelect = false;
			this.ReanimationListView.Name = "ReanimationListView";
			this.ReanimationListView.OwnerDraw = true;
			this.ReanimationListView.SelectedObject = null;
			this.ReanimationListView.ShowItemToolTips = true;
			this.ReanimationListView.Size = new System.Drawing.Size(612, 142);
			this.ReanimationListView.StyleType = null;
			this.ReanimationListView.TabIndex = 0;
			this.ReanimationListView.UseCompatibleStateImageBehavior = false;
			this.ReanimationListView.View = System.Windows.Forms.View.Details;
			this.ReanimationListView.ViewFilter = null;
			this.ReanimationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReanimationListView_OnAdd);
			this.ReanimationListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ReanimationListView_OnAdded);
            this.ReanimationListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReanimationListView_OnOpen);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Отделение";
			this.columnHeader1.Width = 132;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата с";
			this.columnHeader2.Width = 83;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Дата по";
			this.columnHeader3.Width = 105;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Исход";
			this.columnHeader4.Width = 107;
			// 
			// ReanimationTabControl
			// 
			this.ReanimationTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ReanimationTabControl.Controls.Add(this.DiagnosisPage);
			this.ReanimationTabControl.Controls.Add(this.ReanimationsTabPage);
			this.ReanimationTabControl.Controls.Add(this.DoctorsTabPage);
			this.ReanimationTabControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.errorProvider.SetIconAlignment(this.ReanimationTabControl, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.ReanimationTabControl.Location = new System.Drawing.Point(8, 251);
			this.ReanimationTabControl.Multiline = true;
			this.ReanimationTabControl.Name = "ReanimationTabControl";
			this.ReanimationTabControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ReanimationTabControl.SelectedIndex = 0;
			this.ReanimationTabControl.Size = new System.Drawing.Size(626, 174);
			this.ReanimationTabControl.TabIndex = 13;
			// 
			// DiagnosisPage
			// 
			this.DiagnosisPage.Controls.Add(this.DiagnosisTextBox);
			this.DiagnosisPage.Location = new System.Drawing.Point(4, 22);
			this.DiagnosisPage.Name = "DiagnosisPage";
			this.DiagnosisPage.Padding = new System.Windows.Forms.Padding(3);
			this.DiagnosisPage.Size = new System.Drawing.Size(618, 148);
			this.DiagnosisPage.TabIndex = 4;
			this.DiagnosisPage.Text = "Текущий диагноз отделения";
			this.DiagnosisPage.UseVisualStyleBackColor = true;
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DiagnosisTextBox.Location = new System.Drawing.Point(6, 6);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.ReadOnly = true;
			this.DiagnosisTextBox.Size = new System.Drawing.Size(606, 106);
			this.DiagnosisTextBox.TabIndex = 0;
			// 
			// AutoMovmentResultCheckBox
			// 
			this.AutoMovmentResultCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.AutoMovmentResultCheckBox.AutoSize = true;
			this.AutoMovmentResultCheckBox.Location = new System.Drawing.Point(6, 431);
			this.AutoMovmentResultCheckBox.Name = "AutoMovmentResultCheckBox";
			this.AutoMovmentResultCheckBox.Size = new System.Drawing.Size(215, 17);
			this.AutoMovmentResultCheckBox.TabIndex = 2;
			this.AutoMovmentResultCheckBox.Text = "Автоматическое создание выписки";
			this.AutoMovmentResultCheckBox.UseVisualStyleBackColor = true;
			// 
			// StatisticLinkLabel
			// 
			this.StatisticLinkLabel.AutoSize = true;
			this.StatisticLinkLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.StatisticLinkLabel.Location = new System.Drawing.Point(3, 226);
			this.StatisticLinkLabel.Name = "StatisticLinkLabel";
			this.StatisticLinkLabel.Size = new System.Drawing.Size(121, 13);
			this.StatisticLinkLabel.TabIndex = 12;
			this.StatisticLinkLabel.TabStop = true;
			this.StatisticLinkLabel.Text = "Медицинские записи";
			this.StatisticLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.StatisticLinkLabel_LinkClicked);
			// 
			// ChamberNumberTextBox
			// 
			this.ChamberNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ChamberNumberTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.ChamberNumberTextBox.Location = new System.Drawing.Point(243, 223);
			this.ChamberNumberTextBox.Name = "ChamberNumberTextBox";
			this.ChamberNumberTextBox.Size = new System.Drawing.Size(66, 22);
			this.ChamberNumberTextBox.TabIndex = 10;
			this.ChamberNumberTextBox.Leave += new System.EventHandler(this.ChamberNumberTextBox_Leave);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.MainTabPage);
			this.tabControl1.Controls.Add(this.TempTabPage);
			this.tabControl1.Controls.Add(this.NewbornTabPage);
			this.tabControl1.Controls.Add(this.RouteTabPage);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.MinimumSize = new System.Drawing.Size(597, 480);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(648, 480);
			this.tabControl1.TabIndex = 0;
			// 
			// MainTabPage
			// 
			this.MainTabPage.Controls.Add(this.BedsComboBox);
			this.MainTabPage.Controls.Add(this.BedsLabel);
			this.MainTabPage.Controls.Add(this.InArchiveDbcCheckBox);
			this.MainTabPage.Controls.Add(this.AutoMovmentResultCheckBox);
			this.MainTabPage.Controls.Add(this.NeedBedValidationCheckBox);
			this.MainTabPage.Controls.Add(this.ChamberComboBox);
			this.MainTabPage.Controls.Add(this.label2);
			this.MainTabPage.Controls.Add(this.RealDateInBox);
			this.MainTabPage.Controls.Add(this.RealDateOutBox);
			this.MainTabPage.Controls.Add(this.RealTimeOutBox);
			this.MainTabPage.Controls.Add(this.label4);
			this.MainTabPage.Controls.Add(this.RealTimeInBox);
			this.MainTabPage.Controls.Add(this.DateInLabel);
			this.MainTabPage.Controls.Add(this.ChamberNumberTextBox);
			this.MainTabPage.Controls.Add(this.StructureBedVCLibLinkBox);
			this.MainTabPage.Controls.Add(this.StatisticLinkLabel);
			this.MainTabPage.Controls.Add(this.StructureBedLabel);
			this.MainTabPage.Controls.Add(this.ReanimationTabControl);
			this.MainTabPage.Controls.Add(this.MovementTypeOutLabel);
			this.MainTabPage.Controls.Add(this.EatTableLabel);
			this.MainTabPage.Controls.Add(this.MovementTypeInDbcComboBoxTbl);
			this.MainTabPage.Controls.Add(this.EatTableLinkBox);
			this.MainTabPage.Controls.Add(this.MovementTypeInLabel);
			this.MainTabPage.Controls.Add(this.MovementTypeOutDbcComboBoxTbl);
			this.MainTabPage.Controls.Add(this.DateOutVCLibDateBox);
			this.MainTabPage.Controls.Add(this.label3);
			this.MainTabPage.Controls.Add(this.DivisionFromLinkBox);
			this.MainTabPage.Controls.Add(this.DateInVCLibDateBox);
			this.MainTabPage.Controls.Add(this.ChamberLabel);
			this.MainTabPage.Controls.Add(this.label1);
			this.MainTabPage.Controls.Add(this.DivisionToLinkBox);
			this.MainTabPage.Location = new System.Drawing.Point(4, 22);
			this.MainTabPage.Name = "MainTabPage";
			this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.MainTabPage.Size = new System.Drawing.Size(640, 454);
			this.MainTabPage.TabIndex = 0;
			this.MainTabPage.Text = "Основные данные";
			this.MainTabPage.UseVisualStyleBackColor = true;
			// 
			// BedsComboBox
			// 
			this.BedsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BedsComboBox.FormattingEnabled = true;
			this.BedsComboBox.Location = new System.Drawing.Point(462, 226);
			this.BedsComboBox.Name = "BedsComboBox";
			this.BedsComboBox.Size = new System.Drawing.Size(168, 21);
			this.BedsComboBox.TabIndex = 104;
			this.BedsComboBox.SelectedIndexChanged += new System.EventHandler(this.BedsComboBox_SelectedIndexChanged);
			// 
			// BedsLabel
			// 
			this.BedsLabel.AutoSize = true;
			this.BedsLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.BedsLabel.Location = new System.Drawing.Point(414, 228);
			this.BedsLabel.Name = "BedsLabel";
			this.BedsLabel.Size = new System.Drawing.Size(42, 13);
			this.BedsLabel.TabIndex = 103;
			this.BedsLabel.Text = "Койка:";
			// 
			// InArchiveDbcCheckBox
			// 
			this.InArchiveDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.InArchiveDbcCheckBox.AutoSize = true;
			this.InArchiveDbcCheckBox.Location = new System.Drawing.Point(227, 431);
			this.InArchiveDbcCheckBox.Name = "InArchiveDbcCheckBox";
			this.InArchiveDbcCheckBox.Size = new System.Drawing.Size(72, 17);
			this.InArchiveDbcCheckBox.TabIndex = 101;
			this.InArchiveDbcCheckBox.Text = "В архиве";
			this.InArchiveDbcCheckBox.UseVisualStyleBackColor = true;
			this.InArchiveDbcCheckBox.Visible = false;
			// 
			// NeedBedValidationCheckBox
			// 
			this.NeedBedValidationCheckBox.AutoSize = true;
			this.NeedBedValidationCheckBox.Checked = true;
			this.NeedBedValidationCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.NeedBedValidationCheckBox.Location = new System.Drawing.Point(508, 431);
			this.NeedBedValidationCheckBox.Name = "NeedBedValidationCheckBox";
			this.NeedBedValidationCheckBox.Size = new System.Drawing.Size(122, 17);
			this.NeedBedValidationCheckBox.TabIndex = 100;
			this.NeedBedValidationCheckBox.Text = "Валидация  койки";
			this.NeedBedValidationCheckBox.UseVisualStyleBackColor = true;
			// 
			// ChamberComboBox
			// 
			this.ChamberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ChamberComboBox.FormattingEnabled = true;
			this.ChamberComboBox.Location = new System.Drawing.Point(243, 224);
			this.ChamberComboBox.Name = "ChamberComboBox";
			this.ChamberComboBox.Size = new System.Drawing.Size(165, 21);
			this.ChamberComboBox.TabIndex = 99;
			this.ChamberComboBox.SelectedIndexChanged += new System.EventHandler(this.ChamberComboBox_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.BackgroundImage = global::AKUZ.Client.Properties.Resources.warning_115257;
			this.label2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.label2.Location = new System.Drawing.Point(609, 144);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(21, 21);
			this.label2.TabIndex = 98;
			this.label2.TabStop = false;
			this.toolTip1.SetToolTip(this.label2, "Не забудьте создать запись о поступлении");
			// 
			// RealDateInBox
			// 
			this.RealDateInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RealDateInBox.EditTextInShortDateFromat = true;
			this.RealDateInBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.RealDateInBox.Location = new System.Drawing.Point(243, 13);
			this.RealDateInBox.Name = "RealDateInBox";
			this.RealDateInBox.Size = new System.Drawing.Size(110, 20);
			this.RealDateInBox.TabIndex = 0;
			this.RealDateInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
			// 
			// RealDateOutBox
			// 
			this.RealDateOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RealDateOutBox.EditTextInShortDateFromat = true;
			this.RealDateOutBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.RealDateOutBox.Location = new System.Drawing.Point(429, 13);
			this.RealDateOutBox.Name = "RealDateOutBox";
			this.RealDateOutBox.Size = new System.Drawing.Size(128, 20);
			this.RealDateOutBox.TabIndex = 2;
			this.RealDateOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
			// 
			// RealTimeOutBox
			// 
			this.RealTimeOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RealTimeOutBox.ButtonVisible = false;
			this.RealTimeOutBox.DateTimeFormat = "HH:mm";
			this.RealTimeOutBox.EditTextInShortDateFromat = true;
			this.RealTimeOutBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.RealTimeOutBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.RealTimeOutBox.Location = new System.Drawing.Point(563, 13);
			this.RealTimeOutBox.Name = "RealTimeOutBox";
			this.RealTimeOutBox.Size = new System.Drawing.Size(67, 20);
			this.RealTimeOutBox.TabIndex = 3;
			this.RealTimeOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.label4.Location = new System.Drawing.Point(3, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(224, 13);
			this.label4.TabIndex = 97;
			this.label4.Text = "Фактическая дата поступления/выписки:";
			// 
			// RealTimeInBox
			// 
			this.RealTimeInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RealTimeInBox.ButtonVisible = false;
			this.RealTimeInBox.DateTimeFormat = "HH:mm";
			this.RealTimeInBox.EditTextInShortDateFromat = true;
			this.RealTimeInBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular);
			this.RealTimeInBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.RealTimeInBox.Location = new System.Drawing.Point(356, 13);
			this.RealTimeInBox.Name = "RealTimeInBox";
			this.RealTimeInBox.Size = new System.Drawing.Size(67, 20);
			this.RealTimeInBox.TabIndex = 1;
			this.RealTimeInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
			// 
			// TempTabPage
			// 
			this.TempTabPage.Controls.Add(this.TempListView);
			this.TempTabPage.Location = new System.Drawing.Point(4, 22);
			this.TempTabPage.Name = "TempTabPage";
			this.TempTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.TempTabPage.Size = new System.Drawing.Size(640, 454);
			this.TempTabPage.TabIndex = 1;
			this.TempTabPage.Text = "Температурный лист";
			this.TempTabPage.UseVisualStyleBackColor = true;
			// 
			// TempListView
			// 
			this.TempListView.BackColor = System.Drawing.SystemColors.Info;
			this.TempListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TempListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DateColumnHeader,
            this.TempColumnHeader,
            this.PulseColumnHeader,
            this.TimeColumnHeader});
			this.TempListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TempListView.FocusColor = System.Drawing.SystemColors.Info;
			this.TempListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
			this.TempListView.FullRowSelect = true;
			this.TempListView.GridLines = true;
			this.TempListView.HeaderImages = null;
			this.TempListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.TempListView.HideSelection = false;
			this.TempListView.Location = new System.Drawing.Point(3, 3);
			this.TempListView.MultiSelect = false;
			this.TempListView.Name = "TempListView";
			this.TempListView.OwnerDraw = true;
			this.TempListView.SelectedObject = null;
			this.TempListView.ShowItemToolTips = true;
			this.TempListView.Size = new System.Drawing.Size(634, 448);
			this.TempListView.StyleType = null;
			this.TempListView.TabIndex = 1;
			this.TempListView.UseCompatibleStateImageBehavior = false;
			this.TempListView.View = System.Windows.Forms.View.Details;
			this.TempListView.ViewFilter = null;
			this.TempListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.TempListView_OnAdd);
			// 
			// DateColumnHeader
			// 
			this.DateColumnHeader.Text = "Дата";
			this.DateColumnHeader.Width = 132;
			// 
			// TempColumnHeader
			// 
			this.TempColumnHeader.Text = "Температура";
			this.TempColumnHeader.Width = 132;
			// 
			// PulseColumnHeader
			// 
			this.PulseColumnHeader.Text = "Пульс";
			this.PulseColumnHeader.Width = 83;
			// 
			// TimeColumnHeader
			// 
			this.TimeColumnHeader.Text = "Время осмотра";
			this.TimeColumnHeader.Width = 119;
			// 
			// NewbornTabPage
			// 
			this.NewbornTabPage.Controls.Add(this.NewbornListView);
			this.NewbornTabPage.Location = new System.Drawing.Point(4, 22);
			this.NewbornTabPage.Name = "NewbornTabPage";
			this.NewbornTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.NewbornTabPage.Size = new System.Drawing.Size(640, 454);
			this.NewbornTabPage.TabIndex = 2;
			this.NewbornTabPage.Text = "Наблюдение за новорожденным";
			this.NewbornTabPage.UseVisualStyleBackColor = true;
			// 
			// NewbornListView
			// 
			this.NewbornListView.BackColor = System.Drawing.SystemColors.Info;
			this.NewbornListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NewbornListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader11});
			this.NewbornListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NewbornListView.FocusColor = System.Drawing.SystemColors.Info;
			this.NewbornListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
			this.NewbornListView.FullRowSelect = true;
			this.NewbornListView.GridLines = true;
			this.NewbornListView.HeaderImages = null;
			this.NewbornListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.NewbornListView.HideSelection = false;
			this.NewbornListView.Location = new System.Drawing.Point(3, 3);
			this.NewbornListView.MultiSelect = false;
			this.NewbornListView.Name = "NewbornListView";
			this.NewbornListView.OwnerDraw = true;
			this.NewbornListView.SelectedObject = null;
			this.NewbornListView.ShowItemToolTips = true;
			this.NewbornListView.Size = new System.Drawing.Size(634, 448);
			this.NewbornListView.StyleType = null;
			this.NewbornListView.TabIndex = 2;
			this.NewbornListView.UseCompatibleStateImageBehavior = false;
			this.NewbornListView.View = System.Windows.Forms.View.Details;
			this.NewbornListView.ViewFilter = null;
			this.NewbornListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.NewbornListView_OnAdd);
			this.NewbornListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.NewbornListView_OnDel);
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Дата";
			this.columnHeader8.Width = 132;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Время осмотра";
			this.columnHeader11.Width = 119;
			// 
			// RouteTabPage
			// 
			this.RouteTabPage.Controls.Add(this.InfolabelPost);
			this.RouteTabPage.Controls.Add(this.RouteToResVcLibListView);
			this.RouteTabPage.Location = new System.Drawing.Point(4, 22);
			this.RouteTabPage.Name = "RouteTabPage";
			this.RouteTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.RouteTabPage.Size = new System.Drawing.Size(640, 454);
			this.RouteTabPage.TabIndex = 3;
			this.RouteTabPage.Text = "Направления на исследования";
			this.RouteTabPage.UseVisualStyleBackColor = true;
			// 
			// InfolabelPost
			// 
			this.InfolabelPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InfolabelPost.AutoSize = true;
			this.InfolabelPost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.InfolabelPost.Image = global::AKUZ.Client.Properties.Resources.green_info;
			this.InfolabelPost.Location = new System.Drawing.Point(551, 9);
			this.InfolabelPost.Name = "InfolabelPost";
			this.InfolabelPost.Size = new System.Drawing.Size(23, 16);
			this.InfolabelPost.TabIndex = 99;
			this.InfolabelPost.Text = "    ";
			this.InfolabelPost.Click += new System.EventHandler(this.InfolabelPost_Click);
			// 
			// RouteToResVcLibListView
			// 
			this.RouteToResVcLibListView.BackColor = System.Drawing.SystemColors.Info;
			this.RouteToResVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RouteToResVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader50,
            this.columnHeader56,
            this.columnHeader57,
            this.columnHeader58});
			this.RouteToResVcLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RouteToResVcLibListView.FocusColor = System.Drawing.SystemColors.Info;
			this.RouteToResVcLibListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
			this.RouteToResVcLibListView.FullRowSelect = true;
			this.RouteToResVcLibListView.GridLines = true;
			this.RouteToResVcLibListView.HeaderImages = null;
			this.RouteToResVcLibListView.HideSelection = false;
			this.RouteToResVcLibListView.Location = new System.Drawing.Point(3, 3);
			this.RouteToResVcLibListView.MultiSelect = false;
			this.RouteToResVcLibListView.Name = "RouteToResVcLibListView";
			this.RouteToResVcLibListView.OwnerDraw = true;
			this.RouteToResVcLibListView.SelectedObject = null;
			this.RouteToResVcLibListView.ShowItemToolTips = true;
			this.RouteToResVcLibListView.Size = new System.Drawing.Size(634, 448);
			this.RouteToResVcLibListView.StyleType = null;
			this.RouteToResVcLibListView.TabIndex = 5;
			this.RouteToResVcLibListView.UseCompatibleStateImageBehavior = false;
			this.RouteToResVcLibListView.View = System.Windows.Forms.View.Details;
			this.RouteToResVcLibListView.ViewFilter = null;
			this.RouteToResVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteToResVcLibListView_OnAdd);
			this.RouteToResVcLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteToResVcLibListView_OnDel);
			// 
			// columnHeader50
			// 
			this.columnHeader50.Text = "Дата направления";
			this.columnHeader50.Width = 127;
			// 
			// columnHeader56
			// 
			this.columnHeader56.Text = "Дата записи";
			this.columnHeader56.Width = 99;
			// 
			// columnHeader57
			// 
			this.columnHeader57.Text = "Исследование";
			this.columnHeader57.Width = 140;
			// 
			// columnHeader58
			// 
			this.columnHeader58.Text = "Результат";
			this.columnHeader58.Width = 105;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.OperationListView);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(640, 454);
			this.tabPage1.TabIndex = 4;
			this.tabPage1.Text = "Назначения на операции";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// OperationListView
			// 
			this.OperationListView.BackColor = System.Drawing.SystemColors.Info;
			this.OperationListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OperationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader10,
            this.columnHeader12,
            this.columnHeader13});
			this.OperationListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OperationListView.FocusColor = System.Drawing.SystemColors.Info;
			this.OperationListView.FullRowSelect = true;
			this.OperationListView.GridLines = true;
			this.OperationListView.HeaderImages = null;
			this.OperationListView.HideSelection = false;
			this.OperationListView.Location = new System.Drawing.Point(3, 3);
			this.OperationListView.MultiSelect = false;
			this.OperationListView.Name = "OperationListView";
			this.OperationListView.OwnerDraw = true;
			this.OperationListView.SelectedObject = null;
			this.OperationListView.ShowItemToolTips = true;
			this.OperationListView.Size = new System.Drawing.Size(634, 448);
			this.OperationListView.StyleType = null;
			this.OperationListView.TabIndex = 6;
			this.OperationListView.UseCompatibleStateImageBehavior = false;
			this.OperationListView.View = System.Windows.Forms.View.Details;
			this.OperationListView.ViewFilter = null;
			this.OperationListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OperationListView_OnAdd);
			this.OperationListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.OperationListView_OnDel);
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Запланированная дата";
			this.columnHeader14.Width = 107;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Операция";
			this.columnHeader10.Width = 99;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Назначенная дата";
			this.columnHeader12.Width = 140;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Назначенное время";
			this.columnHeader13.Width = 142;
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ShowAlways = true;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Информация";
			// 
			// MovementsDivisionCardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(601, 483);
			this.Name = "MovementsDivisionCardForm";
			this.Size = new System.Drawing.Size(654, 483);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.DoctorsTabPage.ResumeLayout(false);
			this.ReanimationsTabPage.ResumeLayout(false);
			this.ReanimationTabControl.ResumeLayout(false);
			this.DiagnosisPage.ResumeLayout(false);
			this.DiagnosisPage.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.MainTabPage.ResumeLayout(false);
			this.MainTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			this.TempTabPage.ResumeLayout(false);
			this.NewbornTabPage.ResumeLayout(false);
			this.RouteTabPage.ResumeLayout(false);
			this.RouteTabPage.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
