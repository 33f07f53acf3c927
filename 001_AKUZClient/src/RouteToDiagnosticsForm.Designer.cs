namespace AKUZ.Client
{
    partial class RouteToDiagnosticsForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteToDiagnosticsForm));
            this.components = new System.ComponentModel.Container();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.ResearchLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            this.PriorityComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.RefferalCommentTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ComeButton = new PriteTra.UI.GlassButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.DirectionTabPage = new System.Windows.Forms.TabPage();
            this.RouteGroupBox = new System.Windows.Forms.GroupBox();
            this.VKLinkLabel = new System.Windows.Forms.LinkLabel();
            this.TriggerPointDbcFullTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.DiagnosisTabPage = new System.Windows.Forms.TabPage();
            this.PurposeTabPage = new System.Windows.Forms.TabPage();
            this.StudyPurposeTextBox = new PriteTra.UI.DbcTextBox();
            this.CommentsTabPage = new System.Windows.Forms.TabPage();
            this.RouteDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label12 = new System.Windows.Forms.Label();
            this.RoutingDivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EntryGroupBox = new System.Windows.Forms.GroupBox();
            this.TimeTextBox = new PriteTra.UI.DbcTextBox();
            this.EntryDateBox = new PriteTra.UI.VCLibDateBox();
            this.EntryPanel1 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.PointExchangeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.anotherLpuRadioButton = new System.Windows.Forms.RadioButton();
            this.currentLpuRadioButton = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.RequiredEntryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EntryPanel2 = new System.Windows.Forms.Panel();
            this.EntryButton = new System.Windows.Forms.Button();
            this.EntryLabel = new System.Windows.Forms.LinkLabel();
            this.EntryPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.AnalysisParamsTabPage = new System.Windows.Forms.TabPage();
            this.AnalysisTemplateGroupBox = new System.Windows.Forms.GroupBox();
            this.TemplateSelectionControl = new AnalysisTemplateControl();
            this.AnalysisInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.AnalysisInfoSelectionControl = new AnalysisTemplateControl();
            this.DeleteAnalysisInfoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EditAnalysisInfoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ResearchChildAndSamplestabPage = new System.Windows.Forms.TabPage();
            this.SamplesGroupBox = new System.Windows.Forms.GroupBox();
            this.CityLabFillLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ProgramDeviceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelSamplesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddSamplesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SamplesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.ResearchGroupBox = new System.Windows.Forms.GroupBox();
            this.DResearchsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.DeleteDianosticResearchLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddDianosticResearchLinkLabel = new System.Windows.Forms.LinkLabel();
            this.XRayResearchSampleTabPage = new System.Windows.Forms.TabPage();
            this.RouteToXRayResearch = new RouteToXRayResearchForm();
            this.AdditionalTabPage = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.PlannedExecuteVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ReferralTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchMethodLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DS_ONKCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.OnkCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.DelButton = new System.Windows.Forms.Button();
            this.PaymentTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PaymentTypeLabel = new System.Windows.Forms.Label();
            this.AddInfoGlassButton = new PriteTra.UI.GlassButton();
            this.label5 = new System.Windows.Forms.Label();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ResultPrintGlassButton = new PriteTra.UI.GlassButton();
            this.Statuslabel = new System.Windows.Forms.Label();
            this.CancelResourceButton = new PriteTra.UI.GlassButton();
            this.MakeResourcebutton = new PriteTra.UI.GlassButton();
            this.StatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PrintAndSendToLISButton = new PriteTra.UI.GlassButton();
            this.PrintButton = new PriteTra.UI.GlassButton();
            this.ResultPanel = new System.Windows.Forms.Panel();
            this.ExternalNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.RouteButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.NumberCardLabel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.label15 = new System.Windows.Forms.Label();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.label16 = new System.Windows.Forms.Label();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.AddInfoCheckTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.DirectionTabPage.SuspendLayout();
            this.RouteGroupBox.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.DiagnosisTabPage.SuspendLayout();
            this.PurposeTabPage.SuspendLayout();
            this.CommentsTabPage.SuspendLayout();
            this.EntryGroupBox.SuspendLayout();
            this.EntryPanel1.SuspendLayout();
            this.EntryPanel2.SuspendLayout();
            this.AnalysisParamsTabPage.SuspendLayout();
            this.AnalysisTemplateGroupBox.SuspendLayout();
            this.AnalysisInfoGroupBox.SuspendLayout();
            this.ResearchChildAndSamplestabPage.SuspendLayout();
            this.SamplesGroupBox.SuspendLayout();
            this.ResearchGroupBox.SuspendLayout();
            this.XRayResearchSampleTabPage.SuspendLayout();
            this.AdditionalTabPage.SuspendLayout();
            this.ResultPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MkbTextBox.Location = new System.Drawing.Point(6, 6);
            this.MkbTextBox.Multiline = true;
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(477, 36);
            this.MkbTextBox.TabIndex = 5;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(9, 20);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(30, 13);
            this.label59.TabIndex = 2;
            this.label59.Text = "МКБ";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MkbLinkBox.Location = new System.Drawing.Point(46, 16);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(104, 20);
            this.MkbLinkBox.TabIndex = 3;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.PostLinkBox.Location = new System.Drawing.Point(203, 150);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(297, 20);
            this.PostLinkBox.TabIndex = 12;
            this.PostLinkBox.OnEdited += new System.EventHandler(this.PostLinkBox_OnEdited);
            // 
            // ResearchLinkBox
            // 
            this.ResearchLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchLinkBox.EnteredText = "";
            this.ResearchLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ResearchLinkBox.Location = new System.Drawing.Point(95, 68);
            this.ResearchLinkBox.Name = "ResearchLinkBox";
            this.ResearchLinkBox.Size = new System.Drawing.Size(434, 20);
            this.ResearchLinkBox.TabIndex = 7;
            this.ResearchLinkBox.OnEdited += new System.EventHandler(this.ResearchLinkBox_OnEdited);
            this.ResearchLinkBox.OnSelecting += new System.EventHandler(this.ResearchLinkBox_OnSelecting);
            // 
            // PriorityComboBox
            // 
            this.PriorityComboBox.ChoiceAttributeMode = true;
            this.PriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PriorityComboBox.Location = new System.Drawing.Point(96, 122);
            this.PriorityComboBox.Name = "PriorityComboBox";
            this.PriorityComboBox.Size = new System.Drawing.Size(101, 21);
            this.PriorityComboBox.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Приоритет";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Дата / Врач";
            // 
            // RefferalCommentTextBox
            // 
            this.RefferalCommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RefferalCommentTextBox.Location = new System.Drawing.Point(6, 6);
            this.RefferalCommentTextBox.Multiline = true;
            this.RefferalCommentTextBox.Name = "RefferalCommentTextBox";
            this.RefferalCommentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RefferalCommentTextBox.Size = new System.Drawing.Size(477, 36);
            this.RefferalCommentTextBox.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Исследование";
            // 
            // ComeButton
            // 
            this.ComeButton.BackColor = System.Drawing.Color.Transparent;
            this.ComeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ComeButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ComeButton.ForeColor = System.Drawing.Color.Black;
            this.ComeButton.GlowColor = System.Drawing.Color.Teal;
            this.ComeButton.Image = ((System.Drawing.Image)(resources.GetObject("ComeButton.Image")));
            this.ComeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ComeButton.Location = new System.Drawing.Point(490, 3);
            this.ComeButton.Name = "ComeButton";
            this.ComeButton.Size = new System.Drawing.Size(32, 29);
            this.ComeButton.TabIndex = 3;
            this.ComeButton.Click += new  System.EventHandler(ComeButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.DirectionTabPage);
            this.tabControl1.Controls.Add(this.AnalysisParamsTabPage);
            this.tabControl1.Controls.Add(this.ResearchChildAndSamplestabPage);
            this.tabControl1.Controls.Add(this.XRayResearchSampleTabPage);
            this.tabControl1.Controls.Add(this.AdditionalTabPage);

            this.tabControl1.ItemSize = new System.Drawing.Size(170, 18);
            this.tabControl1.Location = new System.Drawing.Point(4, 123);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(528, 346);
            this.tabControl1.TabIndex = 8;
            // 
            // DirectionTabPage
            // 
            this.DirectionTabPage.Controls.Add(this.RouteGroupBox);
            this.DirectionTabPage.Controls.Add(this.EntryGroupBox);
            this.DirectionTabPage.Location = new System.Drawing.Point(4, 22);
            this.DirectionTabPage.Name = "DirectionTabPage";
            this.DirectionTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DirectionTabPage.Size = new System.Drawing.Size(520, 320);
            this.DirectionTabPage.TabIndex = 0;
            this.DirectionTabPage.Text = "Направление на исследование";
            this.DirectionTabPage.UseVisualStyleBackColor = true;
            // 
            // RouteGroupBox
            // 
            this.RouteGroupBox.Controls.Add(this.VKLinkLabel);
            this.RouteGroupBox.Controls.Add(this.TriggerPointDbcFullTextSearchComboBox);
            this.RouteGroupBox.Controls.Add(this.tabControl2);
            this.RouteGroupBox.Controls.Add(this.RouteDateDateBox);
            this.RouteGroupBox.Controls.Add(this.label12);
            this.RouteGroupBox.Controls.Add(this.RoutingDivisionLinkBox);

            this.RouteGroupBox.Controls.Add(this.MkbLinkBox);
            this.RouteGroupBox.Controls.Add(this.PriorityComboBox);
            this.RouteGroupBox.Controls.Add(this.label59);
            this.RouteGroupBox.Controls.Add(this.label4);
            this.RouteGroupBox.Controls.Add(this.PostLinkBox);
            this.RouteGroupBox.Controls.Add(this.label8);
            this.RouteGroupBox.Controls.Add(this.label1);
            this.RouteGroupBox.Location = new System.Drawing.Point(6, 2);
            this.RouteGroupBox.Name = "RouteGroupBox";
            this.RouteGroupBox.Size = new System.Drawing.Size(508, 204);
            this.RouteGroupBox.TabIndex = 1;
            this.RouteGroupBox.TabStop = false;
            // 
            // VKLinkLabel
            // 
            this.VKLinkLabel.AutoSize = true;
            this.VKLinkLabel.Location = new System.Drawing.Point(420, 23);
            this.VKLinkLabel.Name = "VKLinkLabel";
            this.VKLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.VKLinkLabel.TabIndex = 42;
            this.VKLinkLabel.TabStop = true;
            this.VKLinkLabel.Text = "Протокол ВК";
            this.VKLinkLabel.Visible = false;
            this.VKLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.VKLinkLabel_LinkClicked);
            // 
            // TriggerPointDbcFullTextSearchComboBox
            // 
            this.TriggerPointDbcFullTextSearchComboBox.AllowResizeDropDown = true;
            this.TriggerPointDbcFullTextSearchComboBox.Cacheable = false;
            this.TriggerPointDbcFullTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.TriggerPointDbcFullTextSearchComboBox.DisplayPath = null;
            this.TriggerPointDbcFullTextSearchComboBox.DropSize = new System.Drawing.Size(313, 200);
            this.TriggerPointDbcFullTextSearchComboBox.FetchAttributes = null;
            this.TriggerPointDbcFullTextSearchComboBox.FormattingEnabled = true;
            this.TriggerPointDbcFullTextSearchComboBox.HiddenFilter = null;
            this.TriggerPointDbcFullTextSearchComboBox.IsExactSearch = true;
            this.TriggerPointDbcFullTextSearchComboBox.Location = new System.Drawing.Point(258, 123);
            this.TriggerPointDbcFullTextSearchComboBox.MinQueryItemCount = 15;
            this.TriggerPointDbcFullTextSearchComboBox.Name = "TriggerPointDbcFullTextSearchComboBox";
            this.TriggerPointDbcFullTextSearchComboBox.Size = new System.Drawing.Size(242, 21);
            this.TriggerPointDbcFullTextSearchComboBox.TabIndex = 11;
            this.TriggerPointDbcFullTextSearchComboBox.TempTableMode = false;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.DiagnosisTabPage);
            this.tabControl2.Controls.Add(this.PurposeTabPage);
            this.tabControl2.Controls.Add(this.CommentsTabPage);
            this.tabControl2.Location = new System.Drawing.Point(6, 42);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(497, 74);
            this.tabControl2.TabIndex = 18;
            // 
            // DiagnosisTabPage
            // 
            this.DiagnosisTabPage.Controls.Add(this.MkbTextBox);
            this.DiagnosisTabPage.Location = new System.Drawing.Point(4, 22);
            this.DiagnosisTabPage.Name = "DiagnosisTabPage";
            this.DiagnosisTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DiagnosisTabPage.Size = new System.Drawing.Size(489, 48);
            this.DiagnosisTabPage.TabIndex = 0;
            this.DiagnosisTabPage.Text = "Диагноз";
            this.DiagnosisTabPage.UseVisualStyleBackColor = true;
            // 
            // PurposeTabPage
            // 
            this.PurposeTabPage.Controls.Add(this.StudyPurposeTextBox);
            this.PurposeTabPage.Location = new System.Drawing.Point(4, 22);
            this.PurposeTabPage.Name = "PurposeTabPage";
            this.PurposeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PurposeTabPage.Size = new System.Drawing.Size(489, 48);
            this.PurposeTabPage.TabIndex = 1;
            this.PurposeTabPage.Text = "Цель исследования";
            this.PurposeTabPage.UseVisualStyleBackColor = true;
            // 
            // StudyPurposeTextBox
            // 
            this.StudyPurposeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StudyPurposeTextBox.Location = new System.Drawing.Point(6, 6);
            this.StudyPurposeTextBox.Multiline = true;
            this.StudyPurposeTextBox.Name = "StudyPurposeTextBox";
            this.StudyPurposeTextBox.Size = new System.Drawing.Size(477, 36);
            this.StudyPurposeTextBox.TabIndex = 6;
            // 
            // CommentsTabPage
            // 
            this.CommentsTabPage.Controls.Add(this.RefferalCommentTextBox);
            this.CommentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CommentsTabPage.Name = "CommentsTabPage";
            this.CommentsTabPage.Size = new System.Drawing.Size(489, 48);
            this.CommentsTabPage.TabIndex = 2;
            this.CommentsTabPage.Text = "Комментарии";
            this.CommentsTabPage.UseVisualStyleBackColor = true;
            // 
            // RouteDateDateBox
            // 
            this.RouteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RouteDateDateBox.EditTextInShortDateFromat = true;
            this.RouteDateDateBox.Location = new System.Drawing.Point(96, 150);
            this.RouteDateDateBox.Name = "RouteDateDateBox";
            this.RouteDateDateBox.Size = new System.Drawing.Size(101, 20);
            this.RouteDateDateBox.TabIndex = 17;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 179);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Отделение";
            // 
            // RoutingDivisionLinkBox
            // 
            this.RoutingDivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RoutingDivisionLinkBox.EnteredText = "";
            this.RoutingDivisionLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.RoutingDivisionLinkBox.Location = new System.Drawing.Point(96, 176);
            this.RoutingDivisionLinkBox.Name = "RoutingDivisionLinkBox";
            this.RoutingDivisionLinkBox.Size = new System.Drawing.Size(404, 20);
            this.RoutingDivisionLinkBox.TabIndex = 15;

            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(203, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Условие";
            // 
            // EntryGroupBox
            // 
            this.EntryGroupBox.Controls.Add(this.TimeTextBox);
            this.EntryGroupBox.Controls.Add(this.EntryDateBox);
            this.EntryGroupBox.Controls.Add(this.EntryPanel1);
            this.EntryGroupBox.Controls.Add(this.EntryPanel2);
            this.EntryGroupBox.Location = new System.Drawing.Point(6, 206);
            this.EntryGroupBox.Name = "EntryGroupBox";
            this.EntryGroupBox.Size = new System.Drawing.Size(508, 113);
            this.EntryGroupBox.TabIndex = 2;
            this.EntryGroupBox.TabStop = false;
            // 
            // TimeTextBox
            // 
            this.TimeTextBox.ForceReadOnly = true;
            this.TimeTextBox.Location = new System.Drawing.Point(152, 83);
            this.TimeTextBox.Name = "TimeTextBox";
            this.TimeTextBox.Size = new System.Drawing.Size(65, 20);
            this.TimeTextBox.TabIndex = 18;
            // 
            // EntryDateBox
            // 
            this.EntryDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntryDateBox.EditTextInShortDateFromat = true;
            this.EntryDateBox.Location = new System.Drawing.Point(58, 83);
            this.EntryDateBox.Name = "EntryDateBox";
            this.EntryDateBox.Size = new System.Drawing.Size(88, 20);
            this.EntryDateBox.TabIndex = 18;
            // 
            // EntryPanel1
            // 
            this.EntryPanel1.Controls.Add(this.label13);
            this.EntryPanel1.Controls.Add(this.PointExchangeLinkBox);
            this.EntryPanel1.Controls.Add(this.LpuMainLinkBox);
            this.EntryPanel1.Controls.Add(this.anotherLpuRadioButton);
            this.EntryPanel1.Controls.Add(this.currentLpuRadioButton);
            this.EntryPanel1.Controls.Add(this.label2);
            this.EntryPanel1.Controls.Add(this.RequiredEntryDbcCheckBox);
            this.EntryPanel1.Location = new System.Drawing.Point(6, 6);
            this.EntryPanel1.Name = "EntryPanel1";
            this.EntryPanel1.Size = new System.Drawing.Size(497, 67);
            this.EntryPanel1.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(249, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Лаборатория";
            // 
            // PointExchangeLinkBox
            // 
            this.PointExchangeLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PointExchangeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PointExchangeLinkBox.EnteredText = "";
            this.PointExchangeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.PointExchangeLinkBox.Location = new System.Drawing.Point(329, 37);
            this.PointExchangeLinkBox.Name = "PointExchangeLinkBox";
            this.PointExchangeLinkBox.Size = new System.Drawing.Size(165, 20);
            this.PointExchangeLinkBox.TabIndex = 5;
            this.PointExchangeLinkBox.OnSelecting += new System.EventHandler(this.PointExchangeLinkBox_OnSelecting);
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LpuMainLinkBox.Location = new System.Drawing.Point(252, 13);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(242, 20);
            this.LpuMainLinkBox.TabIndex = 3;
            this.LpuMainLinkBox.OnEdited += new System.EventHandler(this.LpuMainLinkBox_OnEdited);

            // 
            // anotherLpuRadioButton
            // 
            this.anotherLpuRadioButton.AutoSize = true;
            this.anotherLpuRadioButton.Location = new System.Drawing.Point(184, 13);
            this.anotherLpuRadioButton.Name = "anotherLpuRadioButton";
            this.anotherLpuRadioButton.Size = new System.Drawing.Size(62, 17);
            this.anotherLpuRadioButton.TabIndex = 2;
            this.anotherLpuRadioButton.TabStop = true;
            this.anotherLpuRadioButton.Text = "Другое";
            this.anotherLpuRadioButton.UseVisualStyleBackColor = true;
            this.anotherLpuRadioButton.CheckedChanged += new System.EventHandler(this.anotherLpuRadioButton_CheckedChanged);
            // 
            // currentLpuRadioButton
            // 
            this.currentLpuRadioButton.AutoSize = true;
            this.currentLpuRadioButton.Location = new System.Drawing.Point(108, 13);
            this.currentLpuRadioButton.Name = "currentLpuRadioButton";
            this.currentLpuRadioButton.Size = new System.Drawing.Size(70, 17);
            this.currentLpuRadioButton.TabIndex = 1;
            this.currentLpuRadioButton.TabStop = true;
            this.currentLpuRadioButton.Text = "Текущее";
            this.currentLpuRadioButton.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "МО исполнитель";
            // 
            // RequiredEntryDbcCheckBox
            // 
            this.RequiredEntryDbcCheckBox.AutoSize = true;
            this.RequiredEntryDbcCheckBox.Location = new System.Drawing.Point(108, 39);
            this.RequiredEntryDbcCheckBox.Name = "RequiredEntryDbcCheckBox";
            this.RequiredEntryDbcCheckBox.Size = new System.Drawing.Size(118, 17);
            this.RequiredEntryDbcCheckBox.TabIndex = 4;
            this.RequiredEntryDbcCheckBox.Text = "Требуется запись";
            this.RequiredEntryDbcCheckBox.UseVisualStyleBackColor = true;
            this.RequiredEntryDbcCheckBox.OnEdited += new System.EventHandler(this.RequiredEntryDbcCheckBox_OnEdited);
            // 
            // EntryPanel2
            // 
            this.EntryPanel2.Controls.Add(this.EntryButton);
            this.EntryPanel2.Controls.Add(this.EntryLabel);
            this.EntryPanel2.Controls.Add(this.EntryPostLinkBox);
            this.EntryPanel2.Location = new System.Drawing.Point(6, 79);
            this.EntryPanel2.Name = "EntryPanel2";
            this.EntryPanel2.Size = new System.Drawing.Size(497, 28);
            this.EntryPanel2.TabIndex = 1;
            // 
            // EntryButton
            // 
            this.EntryButton.Location = new System.Drawing.Point(419, 3);
            this.EntryButton.Name = "EntryButton";
            this.EntryButton.Size = new System.Drawing.Size(75, 20);
            this.EntryButton.TabIndex = 4;
            this.EntryButton.Text = "<>";
            this.EntryButton.UseVisualStyleBackColor = true;
            this.EntryButton.Click += new System.EventHandler(this.EntryButton_Click);
            // 
            // EntryLabel
            // 
            this.EntryLabel.AutoSize = true;
            this.EntryLabel.Location = new System.Drawing.Point(2, 6);
            this.EntryLabel.Name = "EntryLabel";
            this.EntryLabel.Size = new System.Drawing.Size(44, 13);
            this.EntryLabel.TabIndex = 0;
            this.EntryLabel.TabStop = true;
            this.EntryLabel.Text = "Запись";
            this.EntryLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EntryLabel_LinkClicked);
            // 
            // EntryPostLinkBox
            // 
            this.EntryPostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntryPostLinkBox.EnteredText = "";
            this.EntryPostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EntryPostLinkBox.ForceReadOnly = true;
            this.EntryPostLinkBox.Location = new System.Drawing.Point(217, 4);
            this.EntryPostLinkBox.Name = "EntryPostLinkBox";
            this.EntryPostLinkBox.Size = new System.Drawing.Size(200, 20);
            this.EntryPostLinkBox.TabIndex = 3;
            // 
            // AnalysisParamsTabPage
            // 
            this.AnalysisParamsTabPage.Controls.Add(this.AnalysisTemplateGroupBox);
            this.AnalysisParamsTabPage.Controls.Add(this.AnalysisInfoGroupBox);
            this.AnalysisParamsTabPage.Location = new System.Drawing.Point(4, 22);
            this.AnalysisParamsTabPage.Name = "AnalysisParamsTabPage";
            this.AnalysisParamsTabPage.Size = new System.Drawing.Size(520, 320);
            this.AnalysisParamsTabPage.TabIndex = 0;
            this.AnalysisParamsTabPage.Text = "Параметры";
            this.AnalysisParamsTabPage.UseVisualStyleBackColor = true;
            // 
            // AnalysisTemplateGroupBox
            // 
            this.AnalysisTemplateGroupBox.Controls.Add(this.TemplateSelectionControl);
            this.AnalysisTemplateGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalysisTemplateGroupBox.Location = new System.Drawing.Point(201, 0);
            this.AnalysisTemplateGroupBox.Name = "AnalysisTemplateGroupBox";
            this.AnalysisTemplateGroupBox.Size = new System.Drawing.Size(319, 320);
            this.AnalysisTemplateGroupBox.TabIndex = 1;
            this.AnalysisTemplateGroupBox.TabStop = false;
            this.AnalysisTemplateGroupBox.Text = "Параметры исследования";
            // 
            // TemplateSelectionControl
            // 
            this.TemplateSelectionControl.DisplayAttributes = null;
            this.TemplateSelectionControl.DisplayFormat = null;
            this.TemplateSelectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemplateSelectionControl.InModalState = false;
            this.TemplateSelectionControl.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.TemplateSelectionControl.Location = new System.Drawing.Point(3, 16);
            this.TemplateSelectionControl.Name = "TemplateSelectionControl";
            this.TemplateSelectionControl.ShowErrorsForm = true;
            this.TemplateSelectionControl.Size = new System.Drawing.Size(313, 301);
            this.TemplateSelectionControl.TabIndex = 0;
            // 
            // AnalysisInfoGroupBox
            // 
            this.AnalysisInfoGroupBox.Controls.Add(this.AnalysisInfoSelectionControl);
            this.AnalysisInfoGroupBox.Controls.Add(this.DeleteAnalysisInfoLinkLabel);
            this.AnalysisInfoGroupBox.Controls.Add(this.EditAnalysisInfoLinkLabel);
            this.AnalysisInfoGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.AnalysisInfoGroupBox.Location = new System.Drawing.Point(0, 0);
            this.AnalysisInfoGroupBox.Name = "AnalysisInfoGroupBox";
            this.AnalysisInfoGroupBox.Size = new System.Drawing.Size(201, 320);
            this.AnalysisInfoGroupBox.TabIndex = 2;
            this.AnalysisInfoGroupBox.TabStop = false;
            // 
            // AnalysisInfoSelectionControl
            // 
            this.AnalysisInfoSelectionControl.DisplayAttributes = null;
            this.AnalysisInfoSelectionControl.DisplayFormat = null;
            this.AnalysisInfoSelectionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalysisInfoSelectionControl.InModalState = false;
            this.AnalysisInfoSelectionControl.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.AnalysisInfoSelectionControl.Location = new System.Drawing.Point(3, 16);
            this.AnalysisInfoSelectionControl.Name = "AnalysisInfoSelectionControl";
            this.AnalysisInfoSelectionControl.ShowErrorsForm = true;
            this.AnalysisInfoSelectionControl.Size = new System.Drawing.Size(195, 301);
            this.AnalysisInfoSelectionControl.TabIndex = 0;
            // 
            // DeleteAnalysisInfoLinkLabel
            // 
            this.DeleteAnalysisInfoLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteAnalysisInfoLinkLabel.AutoSize = true;
            this.DeleteAnalysisInfoLinkLabel.Location = new System.Drawing.Point(148, 0);
            this.DeleteAnalysisInfoLinkLabel.Name = "DeleteAnalysisInfoLinkLabel";
            this.DeleteAnalysisInfoLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteAnalysisInfoLinkLabel.TabIndex = 2;
            this.DeleteAnalysisInfoLinkLabel.TabStop = true;
            this.DeleteAnalysisInfoLinkLabel.Text = "Удалить";
            this.DeleteAnalysisInfoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteAnalysisInfoLinkLabel_LinkClicked);
            // 
            // EditAnalysisInfoLinkLabel
            // 
            this.EditAnalysisInfoLinkLabel.AutoSize = true;
            this.EditAnalysisInfoLinkLabel.Location = new System.Drawing.Point(0, 0);
            this.EditAnalysisInfoLinkLabel.Name = "EditAnalysisInfoLinkLabel";
            this.EditAnalysisInfoLinkLabel.Size = new System.Drawing.Size(98, 13);
            this.EditAnalysisInfoLinkLabel.TabIndex = 1;
            this.EditAnalysisInfoLinkLabel.TabStop = true;
            this.EditAnalysisInfoLinkLabel.Text = "Доп. информация";
            this.EditAnalysisInfoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditAnalysisInfoLinkLabel_LinkClicked);
            // 
            // ResearchChildAndSamplestabPage
            // 
            this.ResearchChildAndSamplestabPage.Controls.Add(this.SamplesGroupBox);
            this.ResearchChildAndSamplestabPage.Controls.Add(this.ResearchGroupBox);
            this.ResearchChildAndSamplestabPage.Location = new System.Drawing.Point(4, 22);
            this.ResearchChildAndSamplestabPage.Name = "ResearchChildAndSamplestabPage";
            this.ResearchChildAndSamplestabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ResearchChildAndSamplestabPage.Size = new System.Drawing.Size(520, 320);
            this.ResearchChildAndSamplestabPage.TabIndex = 1;
            this.ResearchChildAndSamplestabPage.Text = "Образцы и доп. исследования";
            this.ResearchChildAndSamplestabPage.UseVisualStyleBackColor = true;
            this.ResearchChildAndSamplestabPage.Resize += new System.EventHandler(this.ResearchChildAndSamplestabPage_Resize);
            // 
            // SamplesGroupBox
            // 
            this.SamplesGroupBox.Controls.Add(this.CityLabFillLinkLabel);
            this.SamplesGroupBox.Controls.Add(this.ProgramDeviceLinkLabel);
            this.SamplesGroupBox.Controls.Add(this.DelSamplesLinkLabel);
            this.SamplesGroupBox.Controls.Add(this.AddSamplesLinkLabel);
            this.SamplesGroupBox.Controls.Add(this.SamplesListView);
            this.SamplesGroupBox.Location = new System.Drawing.Point(6, 186);
            this.SamplesGroupBox.Name = "SamplesGroupBox";
            this.SamplesGroupBox.Size = new System.Drawing.Size(508, 149);
            this.SamplesGroupBox.TabIndex = 15;
            this.SamplesGroupBox.TabStop = false;
            this.SamplesGroupBox.Text = "Взятые образцы";
            this.SamplesGroupBox.Resize += new System.EventHandler(this.SamplesGroupBox_Resize);
            // 
            // CityLabFillLinkLabel
            // 
            this.CityLabFillLinkLabel.AutoSize = true;
            this.CityLabFillLinkLabel.Location = new System.Drawing.Point(6, 17);
            this.CityLabFillLinkLabel.Name = "CityLabFillLinkLabel";
            this.CityLabFillLinkLabel.Size = new System.Drawing.Size(182, 13);
            this.CityLabFillLinkLabel.TabIndex = 0;
            this.CityLabFillLinkLabel.TabStop = true;
            this.CityLabFillLinkLabel.Text = "Заполнить для отправки в  CityLab";
            this.CityLabFillLinkLabel.Click += new System.EventHandler(this.CityLab_Fill_SamplesLinkLabel_Click);
            // 
            // ProgramDeviceLinkLabel
            // 
            this.ProgramDeviceLinkLabel.AutoSize = true;
            this.ProgramDeviceLinkLabel.Location = new System.Drawing.Point(201, 17);
            this.ProgramDeviceLinkLabel.Name = "ProgramDeviceLinkLabel";
            this.ProgramDeviceLinkLabel.Size = new System.Drawing.Size(172, 13);
            this.ProgramDeviceLinkLabel.TabIndex = 1;
            this.ProgramDeviceLinkLabel.TabStop = true;
            this.ProgramDeviceLinkLabel.Text = "Запрограммировать устройство";
            this.ProgramDeviceLinkLabel.Visible = false;
            this.ProgramDeviceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ProgramDeviceLinkLabel_LinkClicked);
            // 
            // DelSamplesLinkLabel
            // 
            this.DelSamplesLinkLabel.AutoSize = true;
            this.DelSamplesLinkLabel.Location = new System.Drawing.Point(453, 17);
            this.DelSamplesLinkLabel.Name = "DelSamplesLinkLabel";
            this.DelSamplesLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelSamplesLinkLabel.TabIndex = 3;
            this.DelSamplesLinkLabel.TabStop = true;
            this.DelSamplesLinkLabel.Text = "Удалить";
            // 
            // AddSamplesLinkLabel
            // 
            this.AddSamplesLinkLabel.AutoSize = true;
            this.AddSamplesLinkLabel.Location = new System.Drawing.Point(390, 17);
            this.AddSamplesLinkLabel.Name = "AddSamplesLinkLabel";
            this.AddSamplesLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddSamplesLinkLabel.TabIndex = 2;
            this.AddSamplesLinkLabel.TabStop = true;
            this.AddSamplesLinkLabel.Text = "Добавить";
            // 
            // SamplesListView
            // 
            this.SamplesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SamplesListView.BackColor = System.Drawing.SystemColors.Window;
            this.SamplesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader6});
            this.SamplesListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SamplesListView.FullRowSelect = true;
            this.SamplesListView.GridLines = true;
            this.SamplesListView.HeaderImages = null;
            this.SamplesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.SamplesListView.HideSelection = false;
            this.SamplesListView.Location = new System.Drawing.Point(4, 35);
            this.SamplesListView.MultiSelect = false;
            this.SamplesListView.Name = "SamplesListView";
            this.SamplesListView.OwnerDraw = true;
            this.SamplesListView.SelectedObject = null;
            this.SamplesListView.ShowItemToolTips = true;
            this.SamplesListView.Size = new System.Drawing.Size(499, 108);
            this.SamplesListView.StyleType = null;
            this.SamplesListView.TabIndex = 4;
            this.SamplesListView.UseCompatibleStateImageBehavior = false;
            this.SamplesListView.View = System.Windows.Forms.View.Details;
            this.SamplesListView.ViewFilter = null;
            this.SamplesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SamplesListView_OnAdd);

            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Номер";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Взявший анализ";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата и время взятия";
            this.columnHeader6.Width = 120;
            // 
            // ResearchGroupBox
            // 
            this.ResearchGroupBox.Controls.Add(this.DResearchsListView);
            this.ResearchGroupBox.Controls.Add(this.DeleteDianosticResearchLinkLabel);
            this.ResearchGroupBox.Controls.Add(this.AddDianosticResearchLinkLabel);
            this.ResearchGroupBox.Location = new System.Drawing.Point(6, 6);
            this.ResearchGroupBox.Name = "ResearchGroupBox";
            this.ResearchGroupBox.Size = new System.Drawing.Size(508, 174);
            this.ResearchGroupBox.TabIndex = 14;
            this.ResearchGroupBox.TabStop = false;
            this.ResearchGroupBox.Text = "Дополнительные исследования для допустимых образцов";
            // 
            // DResearchsListView
            // 
            this.DResearchsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.DResearchsListView.FullRowSelect = true;
            this.DResearchsListView.GridLines = true;
            this.DResearchsListView.HeaderImages = null;
            this.DResearchsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DResearchsListView.HideSelection = false;
            this.DResearchsListView.Location = new System.Drawing.Point(4, 27);
            this.DResearchsListView.MultiSelect = false;
            this.DResearchsListView.Name = "DResearchsListView";
            this.DResearchsListView.OwnerDraw = true;
            this.DResearchsListView.SelectedObject = null;
            this.DResearchsListView.ShowItemToolTips = true;
            this.DResearchsListView.Size = new System.Drawing.Size(499, 140);
            this.DResearchsListView.StyleType = null;
            this.DResearchsListView.TabIndex = 16;
            this.DResearchsListView.TabStop = false;
            this.DResearchsListView.UseCompatibleStateImageBehavior = false;
            this.DResearchsListView.View = System.Windows.Forms.View.Details;
            this.DResearchsListView.ViewFilter = null;
            this.DResearchsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DResearchsListView_OnAdd);

            this.DResearchsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.DResearchsListView_OnEdited);
            
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Код";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 350;
            // 
            // DeleteDianosticResearchLinkLabel
            // 
            this.DeleteDianosticResearchLinkLabel.AutoSize = true;
            this.DeleteDianosticResearchLinkLabel.Location = new System.Drawing.Point(453, 10);
            this.DeleteDianosticResearchLinkLabel.Name = "DeleteDianosticResearchLinkLabel";
            this.DeleteDianosticResearchLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteDianosticResearchLinkLabel.TabIndex = 15;
            this.DeleteDianosticResearchLinkLabel.TabStop = true;
            this.DeleteDianosticResearchLinkLabel.Text = "Удалить";
            // 
            // AddDianosticResearchLinkLabel
            // 
            this.AddDianosticResearchLinkLabel.AutoSize = true;
            this.AddDianosticResearchLinkLabel.Location = new System.Drawing.Point(390, 10);
            this.AddDianosticResearchLinkLabel.Name = "AddDianosticResearchLinkLabel";
            this.AddDianosticResearchLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddDianosticResearchLinkLabel.TabIndex = 14;
            this.AddDianosticResearchLinkLabel.TabStop = true;
            this.AddDianosticResearchLinkLabel.Text = "Добавить";
            // 
            // XRayResearchSampleTabPage
            // 
            this.XRayResearchSampleTabPage.Controls.Add(this.RouteToXRayResearch);
            this.XRayResearchSampleTabPage.Location = new System.Drawing.Point(4, 22);
            this.XRayResearchSampleTabPage.Name = "XRayResearchSampleTabPage";
            this.XRayResearchSampleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.XRayResearchSampleTabPage.Size = new System.Drawing.Size(520, 320);
            this.XRayResearchSampleTabPage.TabIndex = 2;
            this.XRayResearchSampleTabPage.Text = "Лучевое исследование";
            this.XRayResearchSampleTabPage.UseVisualStyleBackColor = true;
            // 
            // RouteToXRayResearch
            // 
            this.RouteToXRayResearch.DisplayAttributes = null;
            this.RouteToXRayResearch.DisplayFormat = null;
            this.RouteToXRayResearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.RouteToXRayResearch.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.RouteToXRayResearch.InModalState = false;
            this.RouteToXRayResearch.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.RouteToXRayResearch.Location = new System.Drawing.Point(0, 0);
            this.RouteToXRayResearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.RouteToXRayResearch.MinimumSize = new System.Drawing.Size(461, 249);
            this.RouteToXRayResearch.Name = "RouteToXRayResearch";
            this.RouteToXRayResearch.ShowErrorsForm = true;
            this.RouteToXRayResearch.Size = new System.Drawing.Size(514, 250);
            this.RouteToXRayResearch.TabIndex = 0;
            // 
            // AdditionalTabPage
            // 
            this.AdditionalTabPage.Controls.Add(this.label10);
            this.AdditionalTabPage.Controls.Add(this.PlannedExecuteVCLibDateBox);
            this.AdditionalTabPage.Controls.Add(this.ReferralTypeLinkBox);
            this.AdditionalTabPage.Controls.Add(this.ResearchMethodLinkBox);
            this.AdditionalTabPage.Controls.Add(this.DS_ONKCheckBox);
            this.AdditionalTabPage.Controls.Add(this.label3);
            this.AdditionalTabPage.Controls.Add(this.label14);
            this.AdditionalTabPage.Controls.Add(this.OnkCheckBox);
            this.AdditionalTabPage.Location = new System.Drawing.Point(4, 22);
            this.AdditionalTabPage.Name = "AdditionalTabPage";
            this.AdditionalTabPage.Size = new System.Drawing.Size(520, 320);
            this.AdditionalTabPage.TabIndex = 3;
            this.AdditionalTabPage.Text = "Дополнительно";
            this.AdditionalTabPage.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(146, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "Плановая дата проведения";
            // 
            // PlannedExecuteVCLibDateBox
            // 
            this.PlannedExecuteVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlannedExecuteVCLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedExecuteVCLibDateBox.Location = new System.Drawing.Point(162, 105);
            this.PlannedExecuteVCLibDateBox.Name = "PlannedExecuteVCLibDateBox";
            this.PlannedExecuteVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PlannedExecuteVCLibDateBox.TabIndex = 6;
            // 
            // ReferralTypeLinkBox
            // 
            this.ReferralTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReferralTypeLinkBox.EnteredText = "";
            this.ReferralTypeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ReferralTypeLinkBox.Location = new System.Drawing.Point(5, 39);
            this.ReferralTypeLinkBox.Name = "ReferralTypeLinkBox";
            this.ReferralTypeLinkBox.Size = new System.Drawing.Size(277, 20);
            this.ReferralTypeLinkBox.TabIndex = 3;
            // 
            // ResearchMethodLinkBox
            // 
            this.ResearchMethodLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchMethodLinkBox.EnteredText = "";
            this.ResearchMethodLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ResearchMethodLinkBox.Location = new System.Drawing.Point(5, 79);
            this.ResearchMethodLinkBox.Name = "ResearchMethodLinkBox";
            this.ResearchMethodLinkBox.Size = new System.Drawing.Size(277, 20);
            this.ResearchMethodLinkBox.TabIndex = 5;
            
            // 
            // DS_ONKCheckBox
            // 
            this.DS_ONKCheckBox.AutoSize = true;
            this.DS_ONKCheckBox.Location = new System.Drawing.Point(131, 3);
            this.DS_ONKCheckBox.Name = "DS_ONKCheckBox";
            this.DS_ONKCheckBox.Size = new System.Drawing.Size(88, 17);
            this.DS_ONKCheckBox.TabIndex = 1;
            this.DS_ONKCheckBox.Text = "Подозрение";
            this.DS_ONKCheckBox.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(209, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Метод диагностического исследования";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(2, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Вид направления";
            // 
            // OnkCheckBox
            // 
            this.OnkCheckBox.AutoSize = true;
            this.OnkCheckBox.Location = new System.Drawing.Point(4, 3);
            this.OnkCheckBox.Name = "OnkCheckBox";
            this.OnkCheckBox.Size = new System.Drawing.Size(121, 17);
            this.OnkCheckBox.TabIndex = 0;
            this.OnkCheckBox.Text = "Направление онко";
            this.OnkCheckBox.UseVisualStyleBackColor = true;
            this.OnkCheckBox.CheckedChanged += new System.EventHandler(this.OnkCheckBox_CheckedChanged);
            // 
            // ConnectButton
            // 
            this.ConnectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ConnectButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ConnectButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ConnectButton.Image = global::AKUZ.Client.Properties.Resources.JoinDocImg;
            this.ConnectButton.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.ConnectButton.Location = new System.Drawing.Point(476, 93);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(23, 23);
            this.ConnectButton.TabIndex = 20;
            this.ConnectButton.TabStop = false;
            this.RouteButtonToolTip.SetToolTip(this.ConnectButton, "Привязать исследование к маршрутной карте больного ЗНО");
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Visible = false;
            this.ConnectButton.Click += new System.EventHandler(this.СonnectButton_Click);
            // 
            // DelButton
            // 
            this.DelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.DelButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DelButton.Image = ((System.Drawing.Image)(resources.GetObject("DelButton.Image")));
            this.DelButton.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.DelButton.Location = new System.Drawing.Point(505, 93);
            this.DelButton.Name = "DelButton";
            this.DelButton.Size = new System.Drawing.Size(23, 23);
            this.DelButton.TabIndex = 19;
            this.DelButton.TabStop = false;
            this.RouteButtonToolTip.SetToolTip(this.DelButton, "Удалить дополнительную информацию");
            this.DelButton.UseVisualStyleBackColor = true;
            this.DelButton.Visible = false;
            this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
            // 
            // PaymentTypeDbcComboBoxTbl
            // 
            this.PaymentTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PaymentTypeDbcComboBoxTbl.EnumAutoFillMode = true;
            this.PaymentTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.PaymentTypeDbcComboBoxTbl.Location = new System.Drawing.Point(95, 94);
            this.PaymentTypeDbcComboBoxTbl.Name = "PaymentTypeDbcComboBoxTbl";
            this.PaymentTypeDbcComboBoxTbl.Size = new System.Drawing.Size(118, 21);
            this.PaymentTypeDbcComboBoxTbl.TabIndex = 20;
            // 
            // PaymentTypeLabel
            // 
            this.PaymentTypeLabel.AutoSize = true;
            this.PaymentTypeLabel.Location = new System.Drawing.Point(8, 97);
            this.PaymentTypeLabel.Name = "PaymentTypeLabel";
            this.PaymentTypeLabel.Size = new System.Drawing.Size(66, 13);
            this.PaymentTypeLabel.TabIndex = 19;
            this.PaymentTypeLabel.Text = "Вид оплаты";
            // 
            // AddInfoGlassButton
            // 
            this.AddInfoGlassButton.BackColor = System.Drawing.Color.White;
            this.AddInfoGlassButton.Enabled = false;
            this.AddInfoGlassButton.ForeColor = System.Drawing.Color.Black;
            this.AddInfoGlassButton.GlowColor = System.Drawing.Color.LightSkyBlue;
            this.AddInfoGlassButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AddInfoGlassButton.Location = new System.Drawing.Point(219, 93);
            this.AddInfoGlassButton.Name = "AddInfoGlassButton";
            this.AddInfoGlassButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AddInfoGlassButton.Size = new System.Drawing.Size(251, 23);
            this.AddInfoGlassButton.TabIndex = 10;
            this.AddInfoGlassButton.Text = "Дополнительная информация     ";
            this.AddInfoGlassButton.Click += new System.EventHandler(this.AddInfoGlassButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Номер";
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.ForceReadOnly = true;
            this.NumberTextBox.Location = new System.Drawing.Point(55, 8);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(83, 20);
            this.NumberTextBox.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Результат";
            // 
            // ResultPrintGlassButton
            // 
            this.ResultPrintGlassButton.BackColor = System.Drawing.Color.Transparent;
            this.ResultPrintGlassButton.ForeColor = System.Drawing.Color.Black;
            this.ResultPrintGlassButton.GlowColor = System.Drawing.Color.Navy;
            this.ResultPrintGlassButton.Location = new System.Drawing.Point(179, 61);
            this.ResultPrintGlassButton.Name = "ResultPrintGlassButton";
            this.ResultPrintGlassButton.Size = new System.Drawing.Size(156, 23);
            this.ResultPrintGlassButton.TabIndex = 7;
            this.ResultPrintGlassButton.Text = "Печать результата";
            this.ResultPrintGlassButton.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // Statuslabel
            // 
            this.Statuslabel.AutoSize = true;
            this.Statuslabel.Location = new System.Drawing.Point(259, 16);
            this.Statuslabel.Name = "Statuslabel";
            this.Statuslabel.Size = new System.Drawing.Size(0, 13);
            this.Statuslabel.TabIndex = 2;
            // 
            // CancelResourceButton
            // 
            this.CancelResourceButton.BackColor = System.Drawing.Color.Transparent;
            this.CancelResourceButton.ForeColor = System.Drawing.Color.Black;
            this.CancelResourceButton.GlowColor = System.Drawing.Color.Navy;
            this.CancelResourceButton.Location = new System.Drawing.Point(3, 61);
            this.CancelResourceButton.Name = "CancelResourceButton";
            this.CancelResourceButton.Size = new System.Drawing.Size(171, 23);
            this.CancelResourceButton.TabIndex = 6;
            this.CancelResourceButton.Text = "Отменить исследование";
            this.CancelResourceButton.Click += new System.EventHandler(this.CancelResourceButton_Click);
            // 
            // MakeResourcebutton
            // 
            this.MakeResourcebutton.BackColor = System.Drawing.Color.Transparent;
            this.MakeResourcebutton.ForeColor = System.Drawing.Color.Black;
            this.MakeResourcebutton.GlowColor = System.Drawing.Color.Navy;
            this.MakeResourcebutton.Location = new System.Drawing.Point(3, 35);
            this.MakeResourcebutton.Name = "MakeResourcebutton";
            this.MakeResourcebutton.Size = new System.Drawing.Size(171, 23);
            this.MakeResourcebutton.TabIndex = 3;
            this.MakeResourcebutton.Text = "Провести исследование";
            this.MakeResourcebutton.Click += new System.EventHandler(this.MakeResourcebutton_Click);
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.ChoiceAttributeMode = true;
            this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBox.ForceReadOnly = true;
            this.StatusComboBox.Location = new System.Drawing.Point(78, 8);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(440, 21);
            this.StatusComboBox.TabIndex = 1;
            // 
            // PrintAndSendToLISButton
            // 
            this.PrintAndSendToLISButton.BackColor = System.Drawing.Color.Transparent;
            this.PrintAndSendToLISButton.ForeColor = System.Drawing.Color.Black;
            this.PrintAndSendToLISButton.GlowColor = System.Drawing.Color.Navy;
            this.PrintAndSendToLISButton.Location = new System.Drawing.Point(179, 35);
            this.PrintAndSendToLISButton.Name = "PrintAndSendToLISButton";
            this.PrintAndSendToLISButton.Size = new System.Drawing.Size(339, 23);
            this.PrintAndSendToLISButton.TabIndex = 5;
            this.PrintAndSendToLISButton.Text = "Отправить электронную копию";
            this.PrintAndSendToLISButton.Click += new System.EventHandler(this.PrintAndSendToLISButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.BackColor = System.Drawing.Color.Transparent;
            this.PrintButton.ForeColor = System.Drawing.Color.Black;
            this.PrintButton.GlowColor = System.Drawing.Color.Navy;
            this.PrintButton.Location = new System.Drawing.Point(179, 35);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(156, 23);
            this.PrintButton.TabIndex = 4;
            this.PrintButton.Text = "Печать направления";
            this.PrintButton.Visible = false;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ResultPanel
            // 
            this.ResultPanel.Controls.Add(this.PrintButton);
            this.ResultPanel.Controls.Add(this.PrintAndSendToLISButton);
            this.ResultPanel.Controls.Add(this.StatusComboBox);
            this.ResultPanel.Controls.Add(this.MakeResourcebutton);
            this.ResultPanel.Controls.Add(this.CancelResourceButton);
            this.ResultPanel.Controls.Add(this.Statuslabel);
            this.ResultPanel.Controls.Add(this.ResultPrintGlassButton);
            this.ResultPanel.Controls.Add(this.label7);
            this.ResultPanel.Location = new System.Drawing.Point(4, 475);
            this.ResultPanel.Name = "ResultPanel";
            this.ResultPanel.Size = new System.Drawing.Size(525, 91);
            this.ResultPanel.TabIndex = 9;
            // 
            // ExternalNumberTextBox
            // 
            this.ExternalNumberTextBox.ForceReadOnly = true;
            this.ExternalNumberTextBox.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.ExternalNumberTextBox.Location = new System.Drawing.Point(237, 8);
            this.ExternalNumberTextBox.Name = "ExternalNumberTextBox";
            this.ExternalNumberTextBox.ReadOnly = true;
            this.ExternalNumberTextBox.Size = new System.Drawing.Size(83, 20);
            this.ExternalNumberTextBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(144, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Внешний номер";
            // 
            // NumberCardLabel
            // 
            this.NumberCardLabel.AutoSize = true;
            this.NumberCardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.NumberCardLabel.Location = new System.Drawing.Point(407, 10);
            this.NumberCardLabel.Name = "NumberCardLabel";
            this.NumberCardLabel.Size = new System.Drawing.Size(47, 16);
            this.NumberCardLabel.TabIndex = 2;
            this.NumberCardLabel.Text = "00000";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label11.Location = new System.Drawing.Point(326, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 13);
            this.label11.TabIndex = 72;
            this.label11.Text = "Номер карты";
            // 
            // PatientLabel
            // 
            this.PatientLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PatientLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point);
            this.PatientLabel.ForeColor = System.Drawing.Color.Navy;
            this.PatientLabel.Location = new System.Drawing.Point(57, 38);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(260, 16);
            this.PatientLabel.TabIndex = 4;
            this.PatientLabel.Text = "dbcLabel1";
            this.PatientLabel.Click += new System.EventHandler(this.PatientLabel_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label15.Location = new System.Drawing.Point(479, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 13);
            this.label15.TabIndex = 70;
            this.label15.Text = "Пол";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.SexLabel.Location = new System.Drawing.Point(507, 40);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(21, 16);
            this.SexLabel.TabIndex = 6;
            this.SexLabel.Text = "Ж";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label16.Location = new System.Drawing.Point(312, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 68;
            this.label16.Text = "Дата рождения";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.AgeLabel.Location = new System.Drawing.Point(398, 40);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(79, 16);
            this.AgeLabel.TabIndex = 5;
            this.AgeLabel.Text = "31.12.2008";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label17.Location = new System.Drawing.Point(8, 41);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 66;
            this.label17.Text = "Пациент";
            // 
            // AddInfoCheckTimer
            // 
            this.AddInfoCheckTimer.Interval = 600;
            this.AddInfoCheckTimer.Tick += new System.EventHandler(this.AddInfoCheckTimer_Tick);
            // 
            // RouteToDiagnosticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PaymentTypeLabel);
            this.Controls.Add(this.PaymentTypeDbcComboBoxTbl);
            this.Controls.Add(this.ConnectButton);
            this.Controls.Add(this.ComeButton);
            this.Controls.Add(this.NumberCardLabel);
            this.Controls.Add(this.DelButton);
            this.Controls.Add(this.AddInfoGlassButton);
            this.Controls.Add(this.ExternalNumberTextBox);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.ResultPanel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ResearchLinkBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.AgeLabel);
            this.Controls.Add(this.SexLabel);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.PatientLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(533, 570);
            this.MinimumSize = new System.Drawing.Size(533, 570);
            this.Name = "RouteToDiagnosticsForm";
            this.Size = new System.Drawing.Size(533, 570);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.DirectionTabPage.ResumeLayout(false);
            this.RouteGroupBox.ResumeLayout(false);
            this.RouteGroupBox.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.DiagnosisTabPage.ResumeLayout(false);
            this.DiagnosisTabPage.PerformLayout();
            this.PurposeTabPage.ResumeLayout(false);
            this.PurposeTabPage.PerformLayout();
            this.CommentsTabPage.ResumeLayout(false);
            this.CommentsTabPage.PerformLayout();
            this.EntryGroupBox.ResumeLayout(false);
            this.EntryGroupBox.PerformLayout();
            this.EntryPanel1.ResumeLayout(false);
            this.EntryPanel1.PerformLayout();
            this.EntryPanel2.ResumeLayout(false);
            this.EntryPanel2.PerformLayout();
            this.AnalysisParamsTabPage.ResumeLayout(false);
            this.AnalysisTemplateGroupBox.ResumeLayout(false);
            this.AnalysisInfoGroupBox.ResumeLayout(false);
            this.AnalysisInfoGroupBox.PerformLayout();
            this.ResearchChildAndSamplestabPage.ResumeLayout(false);
            this.SamplesGroupBox.ResumeLayout(false);
            this.SamplesGroupBox.PerformLayout();
            this.ResearchGroupBox.ResumeLayout(false);
            this.ResearchGroupBox.PerformLayout();
            this.XRayResearchSampleTabPage.ResumeLayout(false);
            this.AdditionalTabPage.ResumeLayout(false);
            this.AdditionalTabPage.PerformLayout();
            this.ResultPanel.ResumeLayout(false);
            this.ResultPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
