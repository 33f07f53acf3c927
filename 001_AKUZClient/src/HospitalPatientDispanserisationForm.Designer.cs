namespace AKUZ.Client
{
    partial class HospitalPatientDispanserisationForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.CheckUpStatusBeginComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label18 = new System.Windows.Forms.Label();
            this.DispanserisationPresenceListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.DispanserisationEventsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label16 = new System.Windows.Forms.Label();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.MkbTextBox1 = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
            this.label21 = new System.Windows.Forms.Label();
            this.CheckUpStatusEndComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label20 = new System.Windows.Forms.Label();
            this.Post2LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisAccompanyingDiseasesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ClouseDynemicButton = new System.Windows.Forms.Button();
            this.BeginPanel = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.EndPanel = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.MonitoringVisitsPanel = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.EventsPanel = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.BeginPanel.SuspendLayout();
            this.EndPanel.SuspendLayout();
            this.MonitoringVisitsPanel.SuspendLayout();
            this.EventsPanel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox.Location = new System.Drawing.Point(104, 85);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(102, 20);
            this.MkbLinkBox.TabIndex = 0;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // CheckUpStatusBeginComboBox
            // 
            this.CheckUpStatusBeginComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CheckUpStatusBeginComboBox.EnumAutoFillMode = true;
            this.CheckUpStatusBeginComboBox.FormattingEnabled = true;
            this.CheckUpStatusBeginComboBox.Location = new System.Drawing.Point(104, 58);
            this.CheckUpStatusBeginComboBox.Name = "CheckUpStatusBeginComboBox";
            this.CheckUpStatusBeginComboBox.Size = new System.Drawing.Size(270, 21);
            this.CheckUpStatusBeginComboBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 97;
            this.label1.Text = "Причина взятия";
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbTextBox.Location = new System.Drawing.Point(13, 128);
            this.MkbTextBox.Multiline = true;
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(361, 109);
            this.MkbTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 13);
            this.label3.TabIndex = 100;
            this.label3.Text = "Дополнительное описание диагноза";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(11, 88);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(51, 13);
            this.label59.TabIndex = 48;
            this.label59.Text = "Диагноз";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DateBeginDateBox
            // 
            this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateBeginDateBox.EditTextInShortDateFromat = true;
            this.DateBeginDateBox.Location = new System.Drawing.Point(104, 32);
            this.DateBeginDateBox.Name = "DateBeginDateBox";
            this.DateBeginDateBox.Size = new System.Drawing.Size(151, 20);
            this.DateBeginDateBox.TabIndex = 1;
            this.DateBeginDateBox.OnEdited += new System.EventHandler(this.DateBeginDateBox_OnEdited);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 35);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 13);
            this.label18.TabIndex = 37;
            this.label18.Text = "Дата взятия";
            // 
            // DispanserisationPresenceListView
            // 
            this.DispanserisationPresenceListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DispanserisationPresenceListView.BackColor = System.Drawing.Color.PowderBlue;
            this.DispanserisationPresenceListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DispanserisationPresenceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader7});
            this.DispanserisationPresenceListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.DispanserisationPresenceListView.FullRowSelect = true;
            this.DispanserisationPresenceListView.GridLines = true;
            this.DispanserisationPresenceListView.HideSelection = false;
            this.DispanserisationPresenceListView.Location = new System.Drawing.Point(3, 16);
            this.DispanserisationPresenceListView.MultiSelect = false;
            this.DispanserisationPresenceListView.Name = "DispanserisationPresenceListView";
            this.DispanserisationPresenceListView.SelectedObject = null;
            this.DispanserisationPresenceListView.ShowItemToolTips = true;
            this.DispanserisationPresenceListView.Size = new System.Drawing.Size(1167, 172);
            this.DispanserisationPresenceListView.StyleType = null;
            this.DispanserisationPresenceListView.TabIndex = 1;
            this.DispanserisationPresenceListView.UseCompatibleStateImageBehavior = false;
            this.DispanserisationPresenceListView.View = System.Windows.Forms.View.Details;
            this.DispanserisationPresenceListView.ViewFilter = null;
            this.DispanserisationPresenceListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispanserisationPresenceListView_OnAdd);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Назначено явиться";
            this.columnHeader5.Width = 226;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Явился(лась)";
            this.columnHeader7.Width = 156;
            // 
            // DispanserisationEventsListView
            // 
            this.DispanserisationEventsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DispanserisationEventsListView.BackColor = System.Drawing.Color.PowderBlue;
            this.DispanserisationEventsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DispanserisationEventsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.DispanserisationEventsListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.DispanserisationEventsListView.FullRowSelect = true;
            this.DispanserisationEventsListView.GridLines = true;
            this.DispanserisationEventsListView.HideSelection = false;
            this.DispanserisationEventsListView.Location = new System.Drawing.Point(3, 16);
            this.DispanserisationEventsListView.MultiSelect = false;
            this.DispanserisationEventsListView.Name = "DispanserisationEventsListView";
            this.DispanserisationEventsListView.SelectedObject = null;
            this.DispanserisationEventsListView.ShowItemToolTips = true;
            this.DispanserisationEventsListView.Size = new System.Drawing.Size(1167, 173);
            this.DispanserisationEventsListView.StyleType = null;
            this.DispanserisationEventsListView.TabIndex = 2;
            this.DispanserisationEventsListView.UseCompatibleStateImageBehavior = false;
            this.DispanserisationEventsListView.View = System.Windows.Forms.View.Details;
            this.DispanserisationEventsListView.ViewFilter = null;
            this.DispanserisationEventsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DispanserisationEventsListView_OnAdd);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Мероприятие";
            this.columnHeader6.Width = 134;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Дата с";
            this.columnHeader12.Width = 71;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Дата по";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Врач";
            this.columnHeader14.Width = 130;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Дата";
            this.columnHeader8.Width = 79;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Диагноз";
            this.columnHeader9.Width = 82;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Д-группа";
            this.columnHeader10.Width = 82;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Врач";
            this.columnHeader11.Width = 146;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 13);
            this.label16.TabIndex = 105;
            this.label16.Text = "Дата снятия";
            // 
            // DateEndDateBox
            // 
            this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndDateBox.EditTextInShortDateFromat = true;
            this.DateEndDateBox.Location = new System.Drawing.Point(106, 32);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Size = new System.Drawing.Size(151, 20);
            this.DateEndDateBox.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 88);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 106;
            this.label15.Text = "Диагноз";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(194, 13);
            this.label6.TabIndex = 109;
            this.label6.Text = "Дополнительное описание диагноза";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MkbTextBox1
            // 
            this.MkbTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbTextBox1.Location = new System.Drawing.Point(15, 128);
            this.MkbTextBox1.Multiline = true;
            this.MkbTextBox1.Name = "MkbTextBox1";
            this.MkbTextBox1.Size = new System.Drawing.Size(362, 83);
            this.MkbTextBox1.TabIndex = 4;
            // 
            // MkbLinkBox1
            // 
            this.MkbLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox1.EnteredText = "";
            this.MkbLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox1.Location = new System.Drawing.Point(106, 85);
            this.MkbLinkBox1.Name = "MkbLinkBox1";
            this.MkbLinkBox1.Size = new System.Drawing.Size(101, 20);
            this.MkbLinkBox1.TabIndex = 1;
            this.MkbLinkBox1.OnEdited += new System.EventHandler(this.MkbLinkBox1_OnEdited);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 61);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 13);
            this.label21.TabIndex = 113;
            this.label21.Text = "Причина снятия";
            // 
            // CheckUpStatusEndComboBox
            // 
            this.CheckUpStatusEndComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CheckUpStatusEndComboBox.EnumAutoFillMode = true;
            this.CheckUpStatusEndComboBox.FormattingEnabled = true;
            this.CheckUpStatusEndComboBox.Location = new System.Drawing.Point(106, 58);
            this.CheckUpStatusEndComboBox.Name = "CheckUpStatusEndComboBox";
            this.CheckUpStatusEndComboBox.Size = new System.Drawing.Size(271, 21);
            this.CheckUpStatusEndComboBox.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 219);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 13);
            this.label20.TabIndex = 114;
            this.label20.Text = "Врач";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Post2LinkBox
            // 
            this.Post2LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Post2LinkBox.EnteredText = "";
            this.Post2LinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Post2LinkBox.Location = new System.Drawing.Point(106, 217);
            this.Post2LinkBox.Name = "Post2LinkBox";
            this.Post2LinkBox.Size = new System.Drawing.Size(271, 20);
            this.Post2LinkBox.TabIndex = 7;
            // 
            // DiagnosisAccompanyingDiseasesDbcListView2
            // 
            this.DiagnosisAccompanyingDiseasesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisAccompanyingDiseasesDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisAccompanyingDiseasesDbcListView2.CanOpenObjects = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.ForceReadOnly = false;
            this.DiagnosisAccompanyingDiseasesDbcListView2.FullRowSelect = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.GridLines = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.HideSelection = false;
            this.DiagnosisAccompanyingDiseasesDbcListView2.Location = new System.Drawing.Point(14, 32);
            this.DiagnosisAccompanyingDiseasesDbcListView2.Name = "DiagnosisAccompanyingDiseasesDbcListView2";
            this.DiagnosisAccompanyingDiseasesDbcListView2.SelectedObject = null;
            this.DiagnosisAccompanyingDiseasesDbcListView2.ShowItemToolTips = true;
            this.DiagnosisAccompanyingDiseasesDbcListView2.Size = new System.Drawing.Size(360, 254);
            this.DiagnosisAccompanyingDiseasesDbcListView2.StyleType = null;
            this.DiagnosisAccompanyingDiseasesDbcListView2.TabIndex = 0;
            this.DiagnosisAccompanyingDiseasesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DiagnosisAccompanyingDiseasesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // ClouseDynemicButton
            // 
            this.ClouseDynemicButton.BackColor = System.Drawing.SystemColors.Control;
            this.ClouseDynemicButton.Location = new System.Drawing.Point(134, 256);
            this.ClouseDynemicButton.Name = "ClouseDynemicButton";
            this.ClouseDynemicButton.Size = new System.Drawing.Size(240, 30);
            this.ClouseDynemicButton.TabIndex = 115;
            this.ClouseDynemicButton.Text = "Снять с Динамического наблюдения";
            this.ClouseDynemicButton.UseVisualStyleBackColor = false;
            this.ClouseDynemicButton.Click += new System.EventHandler(this.ClouseDynemicButton_Click);
            // 
            // BeginPanel
            // 
            this.BeginPanel.BackColor = System.Drawing.Color.PaleTurquoise;
            this.BeginPanel.Controls.Add(this.ClouseDynemicButton);
            this.BeginPanel.Controls.Add(this.label18);
            this.BeginPanel.Controls.Add(this.MkbLinkBox);
            this.BeginPanel.Controls.Add(this.label12);
            this.BeginPanel.Controls.Add(this.label1);
            this.BeginPanel.Controls.Add(this.CheckUpStatusBeginComboBox);
            this.BeginPanel.Controls.Add(this.label3);
            this.BeginPanel.Controls.Add(this.MkbTextBox);
            this.BeginPanel.Controls.Add(this.DateBeginDateBox);
            this.BeginPanel.Controls.Add(this.label59);
            this.BeginPanel.Location = new System.Drawing.Point(3, 3);
            this.BeginPanel.Name = "BeginPanel";
            this.BeginPanel.Size = new System.Drawing.Size(387, 299);
            this.BeginPanel.TabIndex = 231;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Turquoise;
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(387, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Данные при постановке на Динамическое наблюдение";
            // 
            // EndPanel
            // 
            this.EndPanel.BackColor = System.Drawing.Color.PaleTurquoise;
            this.EndPanel.Controls.Add(this.label23);
            this.EndPanel.Controls.Add(this.MkbTextBox1);
            this.EndPanel.Controls.Add(this.DateEndDateBox);
            this.EndPanel.Controls.Add(this.label16);
            this.EndPanel.Controls.Add(this.label6);
            this.EndPanel.Controls.Add(this.label15);
            this.EndPanel.Controls.Add(this.label21);
            this.EndPanel.Controls.Add(this.MkbLinkBox1);
            this.EndPanel.Controls.Add(this.label20);
            this.EndPanel.Controls.Add(this.Post2LinkBox);
            this.EndPanel.Controls.Add(this.CheckUpStatusEndComboBox);
            this.EndPanel.Location = new System.Drawing.Point(396, 3);
            this.EndPanel.Name = "EndPanel";
            this.EndPanel.Size = new System.Drawing.Size(387, 299);
            this.EndPanel.TabIndex = 232;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Turquoise;
            this.label23.Dock = System.Windows.Forms.DockStyle.Top;
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(387, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Данные при снятии с Динамического наблюдения";
            // 
            // MonitoringVisitsPanel
            // 
            this.MonitoringVisitsPanel.BackColor = System.Drawing.Color.PaleTurquoise;
            this.MonitoringVisitsPanel.Controls.Add(this.label22);
            this.MonitoringVisitsPanel.Controls.Add(this.DispanserisationPresenceListView);
            this.MonitoringVisitsPanel.Location = new System.Drawing.Point(3, 308);
            this.MonitoringVisitsPanel.Name = "MonitoringVisitsPanel";
            this.MonitoringVisitsPanel.Size = new System.Drawing.Size(1173, 191);
            this.MonitoringVisitsPanel.TabIndex = 233;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Turquoise;
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(1173, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Контроль посещений";
            // 
            // EventsPanel
            // 
            this.EventsPanel.BackColor = System.Drawing.Color.PaleTurquoise;
            this.EventsPanel.Controls.Add(this.label24);
            this.EventsPanel.Controls.Add(this.DispanserisationEventsListView);
            this.EventsPanel.Location = new System.Drawing.Point(3, 505);
            this.EventsPanel.Name = "EventsPanel";
            this.EventsPanel.Size = new System.Drawing.Size(1173, 192);
            this.EventsPanel.TabIndex = 234;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Turquoise;
            this.label24.Dock = System.Windows.Forms.DockStyle.Top;
            this.label24.Location = new System.Drawing.Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(1173, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Мероприятия";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.PaleTurquoise;
            this.panel5.Controls.Add(this.DiagnosisAccompanyingDiseasesDbcListView2);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Location = new System.Drawing.Point(789, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(387, 299);
            this.panel5.TabIndex = 233;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Turquoise;
            this.label25.Dock = System.Windows.Forms.DockStyle.Top;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(387, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Сопутствующие заболевания";
            // 
            // HospitalPatientDispanserisationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.EventsPanel);
            this.Controls.Add(this.MonitoringVisitsPanel);
            this.Controls.Add(this.EndPanel);
            this.Controls.Add(this.BeginPanel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(1182, 702);
            this.MinimumSize = new System.Drawing.Size(1182, 702);
            this.Name = "HospitalPatientDispanserisationForm";
            this.Size = new System.Drawing.Size(1180, 700);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.BeginPanel.ResumeLayout(false);
            this.BeginPanel.PerformLayout();
            this.EndPanel.ResumeLayout(false);
            this.EndPanel.PerformLayout();
            this.MonitoringVisitsPanel.ResumeLayout(false);
            this.EventsPanel.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label18;
        private PriteTra.UI.VCLibDateBox DateBeginDateBox;
        private System.Windows.Forms.Label label59;
        private PriteTra.UI.DbcTextBox MkbTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcComboBoxTbl CheckUpStatusBeginComboBox;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.VCLibListView DispanserisationPresenceListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private PriteTra.UI.VCLibListView DispanserisationEventsListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.VCLibDateBox DateEndDateBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox MkbTextBox1;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox1;
        private System.Windows.Forms.Label label21;
        private PriteTra.UI.DbcComboBoxTbl CheckUpStatusEndComboBox;
        private System.Windows.Forms.Label label20;
        private PriteTra.UI.VCLibLinkBox Post2LinkBox;
        private PriteTra.UI.DbcListView2 DiagnosisAccompanyingDiseasesDbcListView2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button ClouseDynemicButton;
        private System.Windows.Forms.Panel BeginPanel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel EndPanel;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel MonitoringVisitsPanel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel EventsPanel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label25;
    }
}
