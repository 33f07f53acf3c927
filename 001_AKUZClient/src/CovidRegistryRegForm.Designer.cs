namespace AKUZ.Client
{
	partial class CovidRegistryRegForm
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
			this.components = new System.ComponentModel.Container();
			this.symptom_dateLabel = new System.Windows.Forms.Label();
			this.pregnancyLabel = new System.Windows.Forms.Label();
			this.pregnancy_trimesterLabel = new System.Windows.Forms.Label();
			this.information_flu_idLabel = new System.Windows.Forms.Label();
			this.information_flu_textLabel = new System.Windows.Forms.Label();
			this.symptom_dateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.pregnancyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.pregnancy_trimesterDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.vaccination_information_fluDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.information_flu_idRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.information_flu_textDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.vaccination_information_airDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PathologiesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.StagesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.EpidcontactsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.PathologiesTabPage = new System.Windows.Forms.TabPage();
			this.DelPathologyLinkLabel = new System.Windows.Forms.LinkLabel();
			this.SelectFromDispInitLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddPathologyLinkLabel = new System.Windows.Forms.LinkLabel();
			this.StagesTabPage = new System.Windows.Forms.TabPage();
			this.DelStageLinkLabel = new System.Windows.Forms.LinkLabel();
			this.OpenStageLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddStageLinkLabel = new System.Windows.Forms.LinkLabel();
			this.EpidcontactsTabPage = new System.Windows.Forms.TabPage();
			this.DelEpidcontactLinkLabel = new System.Windows.Forms.LinkLabel();
			this.OpenEpidcontactLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddEpidcontactLinkLabel = new System.Windows.Forms.LinkLabel();
			this.MovementsTabPage = new System.Windows.Forms.TabPage();
			this.MovementsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DelMovementLinkLabel = new System.Windows.Forms.LinkLabel();
			this.OpenMovementLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddMovementLinkLabel = new System.Windows.Forms.LinkLabel();
			this.emergency_noticeButton = new System.Windows.Forms.Button();
			this.vaccination_information_fluLabel = new System.Windows.Forms.Label();
			this.vaccination_information_airLabel = new System.Windows.Forms.Label();
			this.DelEmergency_noticeButton = new System.Windows.Forms.Button();
			this.PersonUpdateButton = new System.Windows.Forms.Button();
			this.RegUpdateButton = new System.Windows.Forms.Button();
			this.RegCreateButton = new System.Windows.Forms.Button();
			this.RegAndPersonDataRequestButton = new System.Windows.Forms.Button();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.MainTabPage = new System.Windows.Forms.TabPage();
			this.RegRequestsTabPage = new System.Windows.Forms.TabPage();
			this.RegRequestsDbcListView = new PriteTra.UI.DbcListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.RefreshRegRequestsLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.RegAndPersTabPage = new System.Windows.Forms.TabPage();
			this.RegAndPersDbcListView = new PriteTra.UI.DbcListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.RegAndPersLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.StateLabel = new System.Windows.Forms.Label();
			this.StateDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.RefreshStateButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.PathologiesTabPage.SuspendLayout();
			this.StagesTabPage.SuspendLayout();
			this.EpidcontactsTabPage.SuspendLayout();
			this.MovementsTabPage.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.MainTabPage.SuspendLayout();
			this.RegRequestsTabPage.SuspendLayout();
			this.RegAndPersTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// symptom_dateLabel
			// 
			this.symptom_dateLabel.AutoSize = true;
			this.symptom_dateLabel.Location = new System.Drawing.Point(6, 12);
			this.symptom_dateLabel.Name = "symptom_dateLabel";
			this.symptom_dateLabel.Size = new System.Drawing.Size(220, 13);
			this.symptom_dateLabel.TabIndex = 4;
			this.symptom_dateLabel.Text = "Дата появления клинических симптомов:";
			// 
			// pregnancyLabel
			// 
			this.pregnancyLabel.AutoSize = true;
			this.pregnancyLabel.Location = new System.Drawing.Point(8, 39);
			this.pregnancyLabel.Name = "pregnancyLabel";
			this.pregnancyLabel.Size = new System.Drawing.Size(84, 13);
			this.pregnancyLabel.TabIndex = 6;
			this.pregnancyLabel.Text = "Беременность:";
			// 
			// pregnancy_trimesterLabel
			// 
			this.pregnancy_trimesterLabel.AutoSize = true;
			this.pregnancy_trimesterLabel.Location = new System.Drawing.Point(6, 66);
			this.pregnancy_trimesterLabel.Name = "pregnancy_trimesterLabel";
			this.pregnancy_trimesterLabel.Size = new System.Drawing.Size(136, 13);
			this.pregnancy_trimesterLabel.TabIndex = 8;
			this.pregnancy_trimesterLabel.Text = "Триместр беременности:";
			// 
			// information_flu_idLabel
			// 
			this.information_flu_idLabel.AutoSize = true;
			this.information_flu_idLabel.Location = new System.Drawing.Point(6, 114);
			this.information_flu_idLabel.Name = "information_flu_idLabel";
			this.information_flu_idLabel.Size = new System.Drawing.Size(129, 13);
			this.information_flu_idLabel.TabIndex = 12;
			this.information_flu_idLabel.Text = "Вакцина против гриппа:";
			// 
			// information_flu_textLabel
			// 
			this.information_flu_textLabel.AutoSize = true;
			this.information_flu_textLabel.Location = new System.Drawing.Point(6, 140);
			this.information_flu_textLabel.Name = "information_flu_textLabel";
			this.information_flu_textLabel.Size = new System.Drawing.Size(219, 13);
			this.information_flu_textLabel.TabIndex = 14;
			this.information_flu_textLabel.Text = "Вакцинация от гриппа в текущем сезоне:";
			// 
			// symptom_dateRaldaViaDateBox
			// 
			this.symptom_dateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.symptom_dateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.symptom_dateRaldaViaDateBox.Location = new System.Drawing.Point(234, 9);
			this.symptom_dateRaldaViaDateBox.Name = "symptom_dateRaldaViaDateBox";
			this.symptom_dateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.symptom_dateRaldaViaDateBox.TabIndex = 0;
			// 
			// pregnancyDbcComboBoxTbl
			// 
			this.pregnancyDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.pregnancyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pregnancyDbcComboBoxTbl.FormattingEnabled = true;
			this.pregnancyDbcComboBoxTbl.Location = new System.Drawing.Point(234, 35);
			this.pregnancyDbcComboBoxTbl.Name = "pregnancyDbcComboBoxTbl";
			this.pregnancyDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
			this.pregnancyDbcComboBoxTbl.TabIndex = 1;
			this.pregnancyDbcComboBoxTbl.OnEdited += new System.EventHandler(this.pregnancyDbcComboBoxTbl_OnEdited);
			// 
			// pregnancy_trimesterDbcComboBoxTbl
			// 
			this.pregnancy_trimesterDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.pregnancy_trimesterDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pregnancy_trimesterDbcComboBoxTbl.FormattingEnabled = true;
			this.pregnancy_trimesterDbcComboBoxTbl.Location = new System.Drawing.Point(234, 62);
			this.pregnancy_trimesterDbcComboBoxTbl.Name = "pregnancy_trimesterDbcComboBoxTbl";
			this.pregnancy_trimesterDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
			this.pregnancy_trimesterDbcComboBoxTbl.TabIndex = 2;
			// 
			// vaccination_information_fluDbcCheckBox
			// 
			this.vaccination_information_fluDbcCheckBox.AutoSize = true;
			this.vaccination_information_fluDbcCheckBox.Location = new System.Drawing.Point(234, 91);
			this.vaccination_information_fluDbcCheckBox.Name = "vaccination_information_fluDbcCheckBox";
			this.vaccination_information_fluDbcCheckBox.Size = new System.Drawing.Size(15, 14);
			this.vaccination_information_fluDbcCheckBox.TabIndex = 3;
			this.vaccination_information_fluDbcCheckBox.UseVisualStyleBackColor = true;
			this.vaccination_information_fluDbcCheckBox.OnEdited += new System.EventHandler(this.vaccination_information_fluDbcCheckBox_OnEdited);
			// 
			// information_flu_idRaldaViaLinkBox
			// 
			this.information_flu_idRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.information_flu_idRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.information_flu_idRaldaViaLinkBox.EnteredText = "";
			this.information_flu_idRaldaViaLinkBox.Location = new System.Drawing.Point(234, 112);
			this.information_flu_idRaldaViaLinkBox.Name = "information_flu_idRaldaViaLinkBox";
			this.information_flu_idRaldaViaLinkBox.Size = new System.Drawing.Size(529, 20);
			this.information_flu_idRaldaViaLinkBox.TabIndex = 4;
			this.information_flu_idRaldaViaLinkBox.OnEdited += new System.EventHandler(this.information_flu_idRaldaViaLinkBox_OnEdited);
			// 
			// information_flu_textDbcTextBox
			// 
			this.information_flu_textDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.information_flu_textDbcTextBox.Location = new System.Drawing.Point(234, 137);
			this.information_flu_textDbcTextBox.Multiline = true;
			this.information_flu_textDbcTextBox.Name = "information_flu_textDbcTextBox";
			this.information_flu_textDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.information_flu_textDbcTextBox.Size = new System.Drawing.Size(529, 46);
			this.information_flu_textDbcTextBox.TabIndex = 5;
			// 
			// vaccination_information_airDbcCheckBox
			// 
			this.vaccination_information_airDbcCheckBox.AutoSize = true;
			this.vaccination_information_airDbcCheckBox.Location = new System.Drawing.Point(234, 189);
			this.vaccination_information_airDbcCheckBox.Name = "vaccination_information_airDbcCheckBox";
			this.vaccination_information_airDbcCheckBox.Size = new System.Drawing.Size(15, 14);
			this.vaccination_information_airDbcCheckBox.TabIndex = 6;
			this.vaccination_information_airDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// PathologiesDbcListView2
			// 
			this.PathologiesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PathologiesDbcListView2.ForceReadOnly = false;
			this.PathologiesDbcListView2.FullRowSelect = true;
			this.PathologiesDbcListView2.GridLines = true;
			this.PathologiesDbcListView2.HideSelection = false;
			this.PathologiesDbcListView2.Location = new System.Drawing.Point(6, 19);
			this.PathologiesDbcListView2.Name = "PathologiesDbcListView2";
			this.PathologiesDbcListView2.OwnerDraw = true;
			this.PathologiesDbcListView2.SelectedObject = null;
			this.PathologiesDbcListView2.ShowItemToolTips = true;
			this.PathologiesDbcListView2.Size = new System.Drawing.Size(738, 121);
			this.PathologiesDbcListView2.StyleType = null;
			this.PathologiesDbcListView2.TabIndex = 0;
			this.PathologiesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PathologiesDbcListView2.View = System.Windows.Forms.View.Details;
			this.PathologiesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PathologiesDbcListView2_OnAdd);
			// 
			// StagesDbcListView2
			// 
			this.StagesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.StagesDbcListView2.CanOpenObjects = true;
			this.StagesDbcListView2.ForceReadOnly = false;
			this.StagesDbcListView2.FullRowSelect = true;
			this.StagesDbcListView2.GridLines = true;
			this.StagesDbcListView2.HideSelection = false;
			this.StagesDbcListView2.Location = new System.Drawing.Point(3, 19);
			this.StagesDbcListView2.Name = "StagesDbcListView2";
			this.StagesDbcListView2.OwnerDraw = true;
			this.StagesDbcListView2.SelectedObject = null;
			this.StagesDbcListView2.ShowItemToolTips = true;
			this.StagesDbcListView2.Size = new System.Drawing.Size(744, 126);
			this.StagesDbcListView2.StyleType = null;
			this.StagesDbcListView2.TabIndex = 23;
			this.StagesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.StagesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// EpidcontactsDbcListView2
			// 
			this.EpidcontactsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EpidcontactsDbcListView2.CanOpenObjects = true;
			this.EpidcontactsDbcListView2.ForceReadOnly = false;
			this.EpidcontactsDbcListView2.FullRowSelect = true;
			this.EpidcontactsDbcListView2.GridLines = true;
			this.EpidcontactsDbcListView2.HideSelection = false;
			this.EpidcontactsDbcListView2.Location = new System.Drawing.Point(3, 19);
			this.EpidcontactsDbcListView2.Name = "EpidcontactsDbcListView2";
			this.EpidcontactsDbcListView2.OwnerDraw = true;
			this.EpidcontactsDbcListView2.SelectedObject = null;
			this.EpidcontactsDbcListView2.ShowItemToolTips = true;
			this.EpidcontactsDbcListView2.Size = new System.Drawing.Size(744, 126);
			this.EpidcontactsDbcListView2.StyleType = null;
			this.EpidcontactsDbcListView2.TabIndex = 25;
			this.EpidcontactsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.EpidcontactsDbcListView2.View = System.Windows.Forms.View.Details;
			this.EpidcontactsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.EpidcontactsDbcListView2_OnDel);
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.PathologiesTabPage);
			this.tabControl1.Controls.Add(this.StagesTabPage);
			this.tabControl1.Controls.Add(this.EpidcontactsTabPage);
			this.tabControl1.Controls.Add(this.MovementsTabPage);
			this.tabControl1.Location = new System.Drawing.Point(7, 240);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(758, 170);
			this.tabControl1.TabIndex = 8;
			// 
			// PathologiesTabPage
			// 
			this.PathologiesTabPage.Controls.Add(this.PathologiesDbcListView2);
			this.PathologiesTabPage.Controls.Add(this.DelPathologyLinkLabel);
			this.PathologiesTabPage.Controls.Add(this.SelectFromDispInitLinkLabel);
			this.PathologiesTabPage.Controls.Add(this.AddPathologyLinkLabel);
			this.PathologiesTabPage.Location = new System.Drawing.Point(4, 22);
			this.PathologiesTabPage.Name = "PathologiesTabPage";
			this.PathologiesTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.PathologiesTabPage.Size = new System.Drawing.Size(750, 144);
			this.PathologiesTabPage.TabIndex = 0;
			this.PathologiesTabPage.Text = "Сопутствующие заболевания";
			this.PathologiesTabPage.UseVisualStyleBackColor = true;
			// 
			// DelPathologyLinkLabel
			// 
			this.DelPathologyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelPathologyLinkLabel.AutoSize = true;
			this.DelPathologyLinkLabel.Location = new System.Drawing.Point(694, 3);
			this.DelPathologyLinkLabel.Name = "DelPathologyLinkLabel";
			this.DelPathologyLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelPathologyLinkLabel.TabIndex = 6;
			this.DelPathologyLinkLabel.TabStop = true;
			this.DelPathologyLinkLabel.Text = "Удалить";
			// 
			// SelectFromDispInitLinkLabel
			// 
			this.SelectFromDispInitLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SelectFromDispInitLinkLabel.AutoSize = true;
			this.SelectFromDispInitLinkLabel.Location = new System.Drawing.Point(517, 3);
			this.SelectFromDispInitLinkLabel.Name = "SelectFromDispInitLinkLabel";
			this.SelectFromDispInitLinkLabel.Size = new System.Drawing.Size(108, 13);
			this.SelectFromDispInitLinkLabel.TabIndex = 4;
			this.SelectFromDispInitLinkLabel.TabStop = true;
			this.SelectFromDispInitLinkLabel.Text = "Выбрать из Д-учёта";
			this.SelectFromDispInitLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectFromDispInitLinkLabel_LinkClicked);
			// 
			// AddPathologyLinkLabel
			// 
			this.AddPathologyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddPathologyLinkLabel.AutoSize = true;
			this.AddPathologyLinkLabel.Location = new System.Drawing.Point(631, 3);
			this.AddPathologyLinkLabel.Name = "AddPathologyLinkLabel";
			this.AddPathologyLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddPathologyLinkLabel.TabIndex = 4;
			this.AddPathologyLinkLabel.TabStop = true;
			this.AddPathologyLinkLabel.Text = "Добавить";
			// 
			// StagesTabPage
			// 
			this.StagesTabPage.Controls.Add(this.StagesDbcListView2);
			this.StagesTabPage.Controls.Add(this.DelStageLinkLabel);
			this.StagesTabPage.Controls.Add(this.OpenStageLinkLabel);
			this.StagesTabPage.Controls.Add(this.AddStageLinkLabel);
			this.StagesTabPage.Location = new System.Drawing.Point(4, 22);
			this.StagesTabPage.Name = "StagesTabPage";
			this.StagesTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.StagesTabPage.Size = new System.Drawing.Size(750, 144);
			this.StagesTabPage.TabIndex = 1;
			this.StagesTabPage.Text = "Этапы лечения";
			this.StagesTabPage.UseVisualStyleBackColor = true;
			// 
			// DelStageLinkLabel
			// 
			this.DelStageLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelStageLinkLabel.AutoSize = true;
			this.DelStageLinkLabel.Location = new System.Drawing.Point(697, 3);
			this.DelStageLinkLabel.Name = "DelStageLinkLabel";
			this.DelStageLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelStageLinkLabel.TabIndex = 26;
			this.DelStageLinkLabel.TabStop = true;
			this.DelStageLinkLabel.Text = "Удалить";
			// 
			// OpenStageLinkLabel
			// 
			this.OpenStageLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.OpenStageLinkLabel.AutoSize = true;
			this.OpenStageLinkLabel.Location = new System.Drawing.Point(642, 3);
			this.OpenStageLinkLabel.Name = "OpenStageLinkLabel";
			this.OpenStageLinkLabel.Size = new System.Drawing.Size(51, 13);
			this.OpenStageLinkLabel.TabIndex = 25;
			this.OpenStageLinkLabel.TabStop = true;
			this.OpenStageLinkLabel.Text = "Открыть";
			// 
			// AddStageLinkLabel
			// 
			this.AddStageLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddStageLinkLabel.AutoSize = true;
			this.AddStageLinkLabel.Location = new System.Drawing.Point(579, 3);
			this.AddStageLinkLabel.Name = "AddStageLinkLabel";
			this.AddStageLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddStageLinkLabel.TabIndex = 24;
			this.AddStageLinkLabel.TabStop = true;
			this.AddStageLinkLabel.Text = "Добавить";
			// 
			// EpidcontactsTabPage
			// 
			this.EpidcontactsTabPage.Controls.Add(this.EpidcontactsDbcListView2);
			this.EpidcontactsTabPage.Controls.Add(this.DelEpidcontactLinkLabel);
			this.EpidcontactsTabPage.Controls.Add(this.OpenEpidcontactLinkLabel);
			this.EpidcontactsTabPage.Controls.Add(this.AddEpidcontactLinkLabel);
			this.EpidcontactsTabPage.Location = new System.Drawing.Point(4, 22);
			this.EpidcontactsTabPage.Name = "EpidcontactsTabPage";
			this.EpidcontactsTabPage.Size = new System.Drawing.Size(750, 144);
			this.EpidcontactsTabPage.TabIndex = 2;
			this.EpidcontactsTabPage.Text = "Контактные лица";
			this.EpidcontactsTabPage.UseVisualStyleBackColor = true;
			// 
			// DelEpidcontactLinkLabel
			// 
			this.DelEpidcontactLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelEpidcontactLinkLabel.AutoSize = true;
			this.DelEpidcontactLinkLabel.Location = new System.Drawing.Point(697, 3);
			this.DelEpidcontactLinkLabel.Name = "DelEpidcontactLinkLabel";
			this.DelEpidcontactLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelEpidcontactLinkLabel.TabIndex = 28;
			this.DelEpidcontactLinkLabel.TabStop = true;
			this.DelEpidcontactLinkLabel.Text = "Удалить";
			// 
			// OpenEpidcontactLinkLabel
			// 
			this.OpenEpidcontactLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.OpenEpidcontactLinkLabel.AutoSize = true;
			this.OpenEpidcontactLinkLabel.Location = new System.Drawing.Point(642, 3);
			this.OpenEpidcontactLinkLabel.Name = "OpenEpidcontactLinkLabel";
			this.OpenEpidcontactLinkLabel.Size = new System.Drawing.Size(51, 13);
			this.OpenEpidcontactLinkLabel.TabIndex = 27;
			this.OpenEpidcontactLinkLabel.TabStop = true;
			this.OpenEpidcontactLinkLabel.Text = "Открыть";
			// 
			// AddEpidcontactLinkLabel
			// 
			this.AddEpidcontactLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddEpidcontactLinkLabel.AutoSize = true;
			this.AddEpidcontactLinkLabel.Location = new System.Drawing.Point(579, 3);
			this.AddEpidcontactLinkLabel.Name = "AddEpidcontactLinkLabel";
			this.AddEpidcontactLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddEpidcontactLinkLabel.TabIndex = 26;
			this.AddEpidcontactLinkLabel.TabStop = true;
			this.AddEpidcontactLinkLabel.Text = "Добавить";
			// 
			// MovementsTabPage
			// 
			this.MovementsTabPage.Controls.Add(this.MovementsDbcListView2);
			this.MovementsTabPage.Controls.Add(this.DelMovementLinkLabel);
			this.MovementsTabPage.Controls.Add(this.OpenMovementLinkLabel);
			this.MovementsTabPage.Controls.Add(this.AddMovementLinkLabel);
			this.MovementsTabPage.Location = new System.Drawing.Point(4, 22);
			this.MovementsTabPage.Name = "MovementsTabPage";
			this.MovementsTabPage.Size = new System.Drawing.Size(750, 144);
			this.MovementsTabPage.TabIndex = 3;
			this.MovementsTabPage.Text = "Инф. о прибытии пациентов из другой страны";
			this.MovementsTabPage.UseVisualStyleBackColor = true;
			// 
			// MovementsDbcListView2
			// 
			this.MovementsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.MovementsDbcListView2.CanOpenObjects = true;
			this.MovementsDbcListView2.ForceReadOnly = false;
			this.MovementsDbcListView2.FullRowSelect = true;
			this.MovementsDbcListView2.GridLines = true;
			this.MovementsDbcListView2.HideSelection = false;
			this.MovementsDbcListView2.Location = new System.Drawing.Point(3, 19);
			this.MovementsDbcListView2.Name = "MovementsDbcListView2";
			this.MovementsDbcListView2.OwnerDraw = true;
			this.MovementsDbcListView2.SelectedObject = null;
			this.MovementsDbcListView2.ShowItemToolTips = true;
			this.MovementsDbcListView2.Size = new System.Drawing.Size(744, 126);
			this.MovementsDbcListView2.StyleType = null;
			this.MovementsDbcListView2.TabIndex = 27;
			this.MovementsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.MovementsDbcListView2.View = System.Windows.Forms.View.Details;
			this.MovementsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MovementsDbcListView2_OnAdd);
			this.MovementsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.MovementsDbcListView2_OnDel);
			// 
			// DelMovementLinkLabel
			// 
			this.DelMovementLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelMovementLinkLabel.AutoSize = true;
			this.DelMovementLinkLabel.Location = new System.Drawing.Point(697, 3);
			this.DelMovementLinkLabel.Name = "DelMovementLinkLabel";
			this.DelMovementLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelMovementLinkLabel.TabIndex = 30;
			this.DelMovementLinkLabel.TabStop = true;
			this.DelMovementLinkLabel.Text = "Удалить";
			// 
			// OpenMovementLinkLabel
			// 
			this.OpenMovementLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.OpenMovementLinkLabel.AutoSize = true;
			this.OpenMovementLinkLabel.Location = new System.Drawing.Point(642, 3);
			this.OpenMovementLinkLabel.Name = "OpenMovementLinkLabel";
			this.OpenMovementLinkLabel.Size = new System.Drawing.Size(51, 13);
			this.OpenMovementLinkLabel.TabIndex = 29;
			this.OpenMovementLinkLabel.TabStop = true;
			this.OpenMovementLinkLabel.Text = "Открыть";
			// 
			// AddMovementLinkLabel
			// 
			this.AddMovementLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddMovementLinkLabel.AutoSize = true;
			this.AddMovementLinkLabel.Location = new System.Drawing.Point(579, 3);
			this.AddMovementLinkLabel.Name = "AddMovementLinkLabel";
			this.AddMovementLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddMovementLinkLabel.TabIndex = 28;
			this.AddMovementLinkLabel.TabStop = true;
			this.AddMovementLinkLabel.Text = "Добавить";
			// 
			// emergency_noticeButton
			// 
			this.emergency_noticeButton.Image = global::AKUZ.Client.Properties.Resources.ok;
			this.emergency_noticeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.emergency_noticeButton.Location = new System.Drawing.Point(9, 209);
			this.emergency_noticeButton.Name = "emergency_noticeButton";
			this.emergency_noticeButton.Size = new System.Drawing.Size(216, 23);
			this.emergency_noticeButton.TabIndex = 7;
			this.emergency_noticeButton.Text = "Экстренное извещение";
			this.emergency_noticeButton.UseVisualStyleBackColor = true;
			this.emergency_noticeButton.Click += new System.EventHandler(this.emergency_noticeButton_Click);
			// 
			// vaccination_information_fluLabel
			// 
			this.vaccination_information_fluLabel.AutoSize = true;
			this.vaccination_information_fluLabel.Location = new System.Drawing.Point(6, 91);
			this.vaccination_information_fluLabel.Name = "vaccination_information_fluLabel";
			this.vaccination_information_fluLabel.Size = new System.Drawing.Size(147, 13);
			this.vaccination_information_fluLabel.TabIndex = 8;
			this.vaccination_information_fluLabel.Text = "Вакцинация против гриппа:";
			// 
			// vaccination_information_airLabel
			// 
			this.vaccination_information_airLabel.AutoSize = true;
			this.vaccination_information_airLabel.Location = new System.Drawing.Point(6, 189);
			this.vaccination_information_airLabel.Name = "vaccination_information_airLabel";
			this.vaccination_information_airLabel.Size = new System.Drawing.Size(218, 13);
			this.vaccination_information_airLabel.TabIndex = 8;
			this.vaccination_information_airLabel.Text = "Вакц. против пневмококковой инфекции:";
			// 
			// DelEmergency_noticeButton
			// 
			this.DelEmergency_noticeButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
			this.DelEmergency_noticeButton.Location = new System.Drawing.Point(231, 209);
			this.DelEmergency_noticeButton.Name = "DelEmergency_noticeButton";
			this.DelEmergency_noticeButton.Size = new System.Drawing.Size(26, 23);
			this.DelEmergency_noticeButton.TabIndex = 7;
			this.DelEmergency_noticeButton.UseVisualStyleBackColor = true;
			this.DelEmergency_noticeButton.Click += new System.EventHandler(this.DelEmergency_noticeButton_Click);
			// 
			// PersonUpdateButton
			// 
			this.PersonUpdateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PersonUpdateButton.Location = new System.Drawing.Point(397, 450);
			this.PersonUpdateButton.Name = "PersonUpdateButton";
			this.PersonUpdateButton.Size = new System.Drawing.Size(188, 23);
			this.PersonUpdateButton.TabIndex = 9;
			this.PersonUpdateButton.Text = "Обновление данных физ. лица";
			this.PersonUpdateButton.UseVisualStyleBackColor = true;
			this.PersonUpdateButton.Click += new System.EventHandler(this.PersonUpdateButton_Click);
			// 
			// RegUpdateButton
			// 
			this.RegUpdateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RegUpdateButton.Location = new System.Drawing.Point(203, 450);
			this.RegUpdateButton.Name = "RegUpdateButton";
			this.RegUpdateButton.Size = new System.Drawing.Size(188, 23);
			this.RegUpdateButton.TabIndex = 9;
			this.RegUpdateButton.Text = "Обновление регистр. записи";
			this.RegUpdateButton.UseVisualStyleBackColor = true;
			this.RegUpdateButton.Click += new System.EventHandler(this.RegUpdateButton_Click);
			// 
			// RegCreateButton
			// 
			this.RegCreateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RegCreateButton.Location = new System.Drawing.Point(9, 450);
			this.RegCreateButton.Name = "RegCreateButton";
			this.RegCreateButton.Size = new System.Drawing.Size(188, 23);
			this.RegCreateButton.TabIndex = 9;
			this.RegCreateButton.Text = "Создание регистр. записи";
			this.RegCreateButton.UseVisualStyleBackColor = true;
			this.RegCreateButton.Click += new System.EventHandler(this.RegCreateButton_Click);
			// 
			// RegAndPersonDataRequestButton
			// 
			this.RegAndPersonDataRequestButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RegAndPersonDataRequestButton.Location = new System.Drawing.Point(591, 450);
			this.RegAndPersonDataRequestButton.Name = "RegAndPersonDataRequestButton";
			this.RegAndPersonDataRequestButton.Size = new System.Drawing.Size(188, 23);
			this.RegAndPersonDataRequestButton.TabIndex = 9;
			this.RegAndPersonDataRequestButton.Text = "Запрос данных из фед.регистра";
			this.RegAndPersonDataRequestButton.UseVisualStyleBackColor = true;
			this.RegAndPersonDataRequestButton.Click += new System.EventHandler(this.RegAndPersonDataRequestButton_Click);
			// 
			// tabControl2
			// 
			this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl2.Controls.Add(this.MainTabPage);
			this.tabControl2.Controls.Add(this.RegRequestsTabPage);
			this.tabControl2.Controls.Add(this.RegAndPersTabPage);
			this.tabControl2.Location = new System.Drawing.Point(3, 2);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(779, 442);
			this.tabControl2.TabIndex = 15;
			// 
			// MainTabPage
			// 
			this.MainTabPage.Controls.Add(this.symptom_dateLabel);
			this.MainTabPage.Controls.Add(this.DelEmergency_noticeButton);
			this.MainTabPage.Controls.Add(this.vaccination_information_airDbcCheckBox);
			this.MainTabPage.Controls.Add(this.emergency_noticeButton);
			this.MainTabPage.Controls.Add(this.information_flu_textDbcTextBox);
			this.MainTabPage.Controls.Add(this.information_flu_textLabel);
			this.MainTabPage.Controls.Add(this.information_flu_idRaldaViaLinkBox);
			this.MainTabPage.Controls.Add(this.information_flu_idLabel);
			this.MainTabPage.Controls.Add(this.vaccination_information_fluDbcCheckBox);
			this.MainTabPage.Controls.Add(this.tabControl1);
			this.MainTabPage.Controls.Add(this.pregnancy_trimesterDbcComboBoxTbl);
			this.MainTabPage.Controls.Add(this.pregnancy_trimesterLabel);
			this.MainTabPage.Controls.Add(this.symptom_dateRaldaViaDateBox);
			this.MainTabPage.Controls.Add(this.vaccination_information_fluLabel);
			this.MainTabPage.Controls.Add(this.pregnancyLabel);
			this.MainTabPage.Controls.Add(this.vaccination_information_airLabel);
			this.MainTabPage.Controls.Add(this.pregnancyDbcComboBoxTbl);
			this.MainTabPage.Location = new System.Drawing.Point(4, 22);
			this.MainTabPage.Name = "MainTabPage";
			this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.MainTabPage.Size = new System.Drawing.Size(771, 416);
			this.MainTabPage.TabIndex = 0;
			this.MainTabPage.Text = "Основная информация";
			this.MainTabPage.UseVisualStyleBackColor = true;
			// 
			// RegRequestsTabPage
			// 
			this.RegRequestsTabPage.Controls.Add(this.RegRequestsDbcListView);
			this.RegRequestsTabPage.Controls.Add(this.RefreshRegRequestsLinkLabel);
			this.RegRequestsTabPage.Controls.Add(this.label1);
			this.RegRequestsTabPage.Location = new System.Drawing.Point(4, 22);
			this.RegRequestsTabPage.Name = "RegRequestsTabPage";
			this.RegRequestsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.RegRequestsTabPage.Size = new System.Drawing.Size(771, 416);
			this.RegRequestsTabPage.TabIndex = 1;
			this.RegRequestsTabPage.Text = "Запросы на обновление информации";
			this.RegRequestsTabPage.UseVisualStyleBackColor = true;
			// 
			// RegRequestsDbcListView
			// 
			this.RegRequestsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.RegRequestsDbcListView.CanAddObjects = false;
			this.RegRequestsDbcListView.CanDeleteObjects = false;
			this.RegRequestsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6});
			this.RegRequestsDbcListView.FullRowSelect = true;
			this.RegRequestsDbcListView.GridLines = true;
			this.RegRequestsDbcListView.HeaderImages = null;
			this.RegRequestsDbcListView.HideSelection = false;
			this.RegRequestsDbcListView.Location = new System.Drawing.Point(3, 22);
			this.RegRequestsDbcListView.MultiSelect = false;
			this.RegRequestsDbcListView.Name = "RegRequestsDbcListView";
			this.RegRequestsDbcListView.OwnerDraw = true;
			this.RegRequestsDbcListView.SelectedObject = null;
			this.RegRequestsDbcListView.ShowItemToolTips = true;
			this.RegRequestsDbcListView.Size = new System.Drawing.Size(765, 391);
			this.RegRequestsDbcListView.StyleType = null;
			this.RegRequestsDbcListView.TabIndex = 7;
			this.RegRequestsDbcListView.UseCompatibleStateImageBehavior = false;
			this.RegRequestsDbcListView.View = System.Windows.Forms.View.Details;
			this.RegRequestsDbcListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата и время запроса";
			this.columnHeader1.Width = 145;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Идентификатор сеанса связи";
			this.columnHeader4.Width = 175;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Статус";
			this.columnHeader5.Width = 83;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Описание ошибки";
			this.columnHeader6.Width = 197;
			// 
			// RefreshRegRequestsLinkLabel
			// 
			this.RefreshRegRequestsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RefreshRegRequestsLinkLabel.AutoSize = true;
			this.RefreshRegRequestsLinkLabel.Location = new System.Drawing.Point(707, 6);
			this.RefreshRegRequestsLinkLabel.Name = "RefreshRegRequestsLinkLabel";
			this.RefreshRegRequestsLinkLabel.Size = new System.Drawing.Size(56, 13);
			this.RefreshRegRequestsLinkLabel.TabIndex = 8;
			this.RefreshRegRequestsLinkLabel.TabStop = true;
			this.RefreshRegRequestsLinkLabel.Text = "Обновить";
			this.RefreshRegRequestsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RefreshRegRequestsLinkLabel_LinkClicked);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(504, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Запросы на создание и обновление регистровой записи и обновление данных физического лица";
			// 
			// RegAndPersTabPage
			// 
			this.RegAndPersTabPage.Controls.Add(this.RegAndPersDbcListView);
			this.RegAndPersTabPage.Controls.Add(this.RegAndPersLinkLabel);
			this.RegAndPersTabPage.Controls.Add(this.label2);
			this.RegAndPersTabPage.Location = new System.Drawing.Point(4, 22);
			this.RegAndPersTabPage.Name = "RegAndPersTabPage";
			this.RegAndPersTabPage.Size = new System.Drawing.Size(771, 416);
			this.RegAndPersTabPage.TabIndex = 2;
			this.RegAndPersTabPage.Text = "Запросы на получение информации";
			this.RegAndPersTabPage.UseVisualStyleBackColor = true;
			// 
			// RegAndPersDbcListView
			// 
			this.RegAndPersDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.RegAndPersDbcListView.CanAddObjects = false;
			this.RegAndPersDbcListView.CanDeleteObjects = false;
			this.RegAndPersDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader7,
			this.columnHeader8});
			this.RegAndPersDbcListView.FullRowSelect = true;
			this.RegAndPersDbcListView.GridLines = true;
			this.RegAndPersDbcListView.HeaderImages = null;
			this.RegAndPersDbcListView.HideSelection = false;
			this.RegAndPersDbcListView.Location = new System.Drawing.Point(3, 22);
			this.RegAndPersDbcListView.MultiSelect = false;
			this.RegAndPersDbcListView.Name = "RegAndPersDbcListView";
			this.RegAndPersDbcListView.OwnerDraw = true;
			this.RegAndPersDbcListView.SelectedObject = null;
			this.RegAndPersDbcListView.ShowItemToolTips = true;
			this.RegAndPersDbcListView.Size = new System.Drawing.Size(765, 391);
			this.RegAndPersDbcListView.StyleType = null;
			this.RegAndPersDbcListView.TabIndex = 9;
			this.RegAndPersDbcListView.UseCompatibleStateImageBehavior = false;
			this.RegAndPersDbcListView.View = System.Windows.Forms.View.Details;
			this.RegAndPersDbcListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Дата и время запроса";
			this.columnHeader2.Width = 145;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Идентификатор сеанса связи";
			this.columnHeader3.Width = 175;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Статус";
			this.columnHeader7.Width = 83;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Описание ошибки";
			this.columnHeader8.Width = 197;
			// 
			// RegAndPersLinkLabel
			// 
			this.RegAndPersLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RegAndPersLinkLabel.AutoSize = true;
			this.RegAndPersLinkLabel.Location = new System.Drawing.Point(707, 6);
			this.RegAndPersLinkLabel.Name = "RegAndPersLinkLabel";
			this.RegAndPersLinkLabel.Size = new System.Drawing.Size(56, 13);
			this.RegAndPersLinkLabel.TabIndex = 10;
			this.RegAndPersLinkLabel.TabStop = true;
			this.RegAndPersLinkLabel.Text = "Обновить";
			this.RegAndPersLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RegAndPersLinkLabel_LinkClicked);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(397, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Запросы на получение информации о записи в регистре и физическом лице";
			// 
			// StateLabel
			// 
			this.StateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.StateLabel.AutoSize = true;
			this.StateLabel.Location = new System.Drawing.Point(393, 483);
			this.StateLabel.Name = "StateLabel";
			this.StateLabel.Size = new System.Drawing.Size(64, 13);
			this.StateLabel.TabIndex = 6;
			this.StateLabel.Text = "Состояние:";
			// 
			// StateDbcComboBoxTbl
			// 
			this.StateDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.StateDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.StateDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StateDbcComboBoxTbl.ForceReadOnly = true;
			this.StateDbcComboBoxTbl.FormattingEnabled = true;
			this.StateDbcComboBoxTbl.Location = new System.Drawing.Point(463, 479);
			this.StateDbcComboBoxTbl.Name = "StateDbcComboBoxTbl";
			this.StateDbcComboBoxTbl.Size = new System.Drawing.Size(275, 21);
			this.StateDbcComboBoxTbl.TabIndex = 1;
			this.StateDbcComboBoxTbl.OnEdited += new System.EventHandler(this.pregnancyDbcComboBoxTbl_OnEdited);
			// 
			// RefreshStateButton
			// 
			this.RefreshStateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.RefreshStateButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
			this.RefreshStateButton.Location = new System.Drawing.Point(744, 478);
			this.RefreshStateButton.Name = "RefreshStateButton";
			this.RefreshStateButton.Size = new System.Drawing.Size(26, 23);
			this.RefreshStateButton.TabIndex = 7;
			this.RefreshStateButton.UseVisualStyleBackColor = true;
			this.RefreshStateButton.Click += new System.EventHandler(this.RefreshStateButton_Click);
			// 
			// CovidRegistryRegForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.RefreshStateButton);
			this.Controls.Add(this.RegCreateButton);
			this.Controls.Add(this.RegUpdateButton);
			this.Controls.Add(this.PersonUpdateButton);
			this.Controls.Add(this.RegAndPersonDataRequestButton);
			this.Controls.Add(this.StateLabel);
			this.Controls.Add(this.StateDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(785, 508);
			this.Name = "CovidRegistryRegForm";
			this.Size = new System.Drawing.Size(785, 508);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.PathologiesTabPage.ResumeLayout(false);
			this.PathologiesTabPage.PerformLayout();
			this.StagesTabPage.ResumeLayout(false);
			this.StagesTabPage.PerformLayout();
			this.EpidcontactsTabPage.ResumeLayout(false);
			this.EpidcontactsTabPage.PerformLayout();
			this.MovementsTabPage.ResumeLayout(false);
			this.MovementsTabPage.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.MainTabPage.ResumeLayout(false);
			this.MainTabPage.PerformLayout();
			this.RegRequestsTabPage.ResumeLayout(false);
			this.RegRequestsTabPage.PerformLayout();
			this.RegAndPersTabPage.ResumeLayout(false);
			this.RegAndPersTabPage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibDateBox symptom_dateRaldaViaDateBox;
		private PriteTra.UI.DbcComboBoxTbl pregnancyDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl pregnancy_trimesterDbcComboBoxTbl;
		private PriteTra.UI.DbcCheckBox vaccination_information_fluDbcCheckBox;
		private PriteTra.UI.VCLibLinkBox information_flu_idRaldaViaLinkBox;
		private PriteTra.UI.DbcTextBox information_flu_textDbcTextBox;
		private PriteTra.UI.DbcCheckBox vaccination_information_airDbcCheckBox;
		private PriteTra.UI.DbcListView2 PathologiesDbcListView2;
		private PriteTra.UI.DbcListView2 StagesDbcListView2;
		private PriteTra.UI.DbcListView2 EpidcontactsDbcListView2;
		private System.Windows.Forms.Label symptom_dateLabel;
		private System.Windows.Forms.Label pregnancyLabel;
		private System.Windows.Forms.Label pregnancy_trimesterLabel;
		private System.Windows.Forms.Label information_flu_idLabel;
		private System.Windows.Forms.Label information_flu_textLabel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage PathologiesTabPage;
		private System.Windows.Forms.TabPage StagesTabPage;
		private System.Windows.Forms.TabPage EpidcontactsTabPage;
		private System.Windows.Forms.Button emergency_noticeButton;
		private System.Windows.Forms.LinkLabel DelPathologyLinkLabel;
		private System.Windows.Forms.LinkLabel AddPathologyLinkLabel;
		private System.Windows.Forms.LinkLabel DelStageLinkLabel;
		private System.Windows.Forms.LinkLabel OpenStageLinkLabel;
		private System.Windows.Forms.LinkLabel AddStageLinkLabel;
		private System.Windows.Forms.LinkLabel DelEpidcontactLinkLabel;
		private System.Windows.Forms.LinkLabel OpenEpidcontactLinkLabel;
		private System.Windows.Forms.LinkLabel AddEpidcontactLinkLabel;
		private System.Windows.Forms.Label vaccination_information_fluLabel;
		private System.Windows.Forms.Label vaccination_information_airLabel;
		private System.Windows.Forms.Button DelEmergency_noticeButton;
		private System.Windows.Forms.Button PersonUpdateButton;
		private System.Windows.Forms.Button RegUpdateButton;
		private System.Windows.Forms.Button RegCreateButton;
		private System.Windows.Forms.TabPage MovementsTabPage;
		private PriteTra.UI.DbcListView2 MovementsDbcListView2;
		private System.Windows.Forms.LinkLabel DelMovementLinkLabel;
		private System.Windows.Forms.LinkLabel OpenMovementLinkLabel;
		private System.Windows.Forms.LinkLabel AddMovementLinkLabel;
		private System.Windows.Forms.Button RegAndPersonDataRequestButton;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage MainTabPage;
		private System.Windows.Forms.TabPage RegRequestsTabPage;
		private PriteTra.UI.DbcListView RegRequestsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.LinkLabel RefreshRegRequestsLinkLabel;
		private System.Windows.Forms.TabPage RegAndPersTabPage;
		private PriteTra.UI.DbcListView RegAndPersDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.LinkLabel RegAndPersLinkLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label StateLabel;
		private PriteTra.UI.DbcComboBoxTbl StateDbcComboBoxTbl;
		private System.Windows.Forms.Button RefreshStateButton;
		private System.Windows.Forms.LinkLabel SelectFromDispInitLinkLabel;
	}
}
