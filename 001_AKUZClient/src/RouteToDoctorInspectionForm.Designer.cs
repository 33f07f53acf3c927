namespace AKUZ.Client
{
    partial class RouteToDoctorInspectionForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibLinkBox SpecialityLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcLabel AgeLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcLabel PatientLabel;
        private PriteTra.UI.DbcLabel SexLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox MkbTextBox;
        private System.Windows.Forms.Label label59;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox RefferalCommentTextBox;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private PriteTra.UI.VCLibDateBox RouteDateDateBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcCheckBox RequiredEntryDbcCheckBox;
        private System.Windows.Forms.Label EntryLabel1;
        private System.Windows.Forms.Panel EntryPanel2;
        private System.Windows.Forms.LinkLabel EntryLabel2;
        private System.Windows.Forms.Panel EntryPanel1;
        private PriteTra.UI.PostLinkBox EntryPostLinkBox;
        private System.Windows.Forms.Button EntryButton;
        private System.Windows.Forms.GroupBox EntryGroupBox;
        private PriteTra.UI.DbcTextBox TimeOrTurnDbcTextBox;
        private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
        private System.Windows.Forms.RadioButton anotherLpuRadioButton;
        private System.Windows.Forms.RadioButton currentLpuRadioButton;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcCheckBox IsRemoteRouteDbcCheckBox;
        private PriteTra.UI.VCLibDateBox EntryDateBox;
        private PriteTra.UI.MedicalServiceLinkBox MedicalServiceLinkBox;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage ConsultationTabPage;
        private System.Windows.Forms.TabPage AdditionalTabPage;
        private PriteTra.UI.DbcCheckBox OnkCheckBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage AttachedDocs;
        private PriteTra.UI.DbcListView2 FilesListView;
        private System.Windows.Forms.LinkLabel FileAddLinkLabel;
        private System.Windows.Forms.LinkLabel FileDelLinkLabel;
        private PriteTra.UI.DbcCheckBox DS_ONKCheckBox;
        private PriteTra.UI.DbcComboBoxTbl RecTypeComboBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcComboBoxTbl RouteTypeComboBox;
        private PriteTra.UI.VCLibLinkBox ReferralTypeLinkBox;
        private System.Windows.Forms.LinkLabel CDACreateLinkLabel;
        private PriteTra.UI.DbcComboBoxTbl AidTypeComboBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox TelemedGroupBox;
        private PriteTra.UI.GlassButton ResultButton;
        private PriteTra.UI.GlassButton SendButton;
        private PriteTra.UI.DbcComboBoxTbl RequestSourceComboBox;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcComboBoxTbl ProcessingStateComboBox;
        private System.Windows.Forms.Label ProcessingStateLabel;
        private System.Windows.Forms.Label RemoteDirectionNumberLabel;
        private PriteTra.UI.DbcTextBox RemoteDirectionNumberBox;
        private System.Windows.Forms.TabPage ICLTabPage;
        private System.Windows.Forms.LinkLabel IclAutoAddLinkLabel;
        private System.Windows.Forms.LinkLabel IclAddLinkLabel;
        private System.Windows.Forms.ContextMenuStrip ICLContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem EcgMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PulseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UrineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SpyrometryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaturationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GlucoseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CholesterineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TriglicerideMenuItem;
        private PriteTra.UI.VCLibListView IclResearchsListView;
        private System.Windows.Forms.ColumnHeader ProcedureHeader;
        private System.Windows.Forms.ColumnHeader DatetimeHeader;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.VCLibDateBox PlannedExecuteVCLibDateBox;
        private System.Windows.Forms.ToolStripMenuItem InnerEyePressureMenuItem;
        private System.Windows.Forms.TabPage tabPage1;
        private PriteTra.UI.DbcListView2 CardNotesDbcListView2;
        private PriteTra.UI.VCLibLinkBox EhrRusCncm76clkeLibLinkBox;
        private System.Windows.Forms.Label NumberCardLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel VKLinkLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.RouteDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.RefferalCommentTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicalServiceLinkBox = new PriteTra.UI.MedicalServiceLinkBox();
            this.SpecialityLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.EntryPanel2 = new System.Windows.Forms.Panel();
            this.EntryDateBox = new PriteTra.UI.VCLibDateBox();
            this.EntryButton = new System.Windows.Forms.Button();
            this.EntryLabel2 = new System.Windows.Forms.LinkLabel();
            this.EntryPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.TimeOrTurnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EntryPanel1 = new System.Windows.Forms.Panel();
            this.CDACreateLinkLabel = new System.Windows.Forms.LinkLabel();
            this.IsRemoteRouteDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RequiredEntryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EntryLabel1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.NumberCardLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EntryGroupBox = new System.Windows.Forms.GroupBox();
            this.RequestSourceComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label15 = new System.Windows.Forms.Label();
            this.AidTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label13 = new System.Windows.Forms.Label();
            this.RecTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.RouteTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.anotherLpuRadioButton = new System.Windows.Forms.RadioButton();
            this.currentLpuRadioButton = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.ConsultationTabPage = new System.Windows.Forms.TabPage();
            this.VKLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EhrRusCncm76clkeLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AdditionalTabPage = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.PlannedExecuteVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TelemedGroupBox = new System.Windows.Forms.GroupBox();
            this.ProcessingStateComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ProcessingStateLabel = new System.Windows.Forms.Label();
            this.RemoteDirectionNumberLabel = new System.Windows.Forms.Label();
            this.RemoteDirectionNumberBox = new PriteTra.UI.DbcTextBox();
            this.ResultButton = new PriteTra.UI.GlassButton();
            this.SendButton = new PriteTra.UI.GlassButton();
            this.ReferralTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DS_ONKCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.OnkCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AttachedDocs = new System.Windows.Forms.TabPage();
            this.FileAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.FileDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.FilesListView = new PriteTra.UI.DbcListView2();
            this.ICLTabPage = new System.Windows.Forms.TabPage();
            this.IclResearchsListView = new PriteTra.UI.VCLibListView();
            this.ProcedureHeader = new System.Windows.Forms.ColumnHeader();
            this.DatetimeHeader = new System.Windows.Forms.ColumnHeader();
            this.IclAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.IclAutoAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.CardNotesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ICLContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EcgMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PulseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UrineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpyrometryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaturationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GlucoseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CholesterineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TriglicerideMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InnerEyePressureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.EntryPanel2.SuspendLayout();
            this.EntryPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.EntryGroupBox.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.ConsultationTabPage.SuspendLayout();
            this.AdditionalTabPage.SuspendLayout();
            this.TelemedGroupBox.SuspendLayout();
            this.AttachedDocs.SuspendLayout();
            this.ICLTabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.ICLContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.PostLinkBox.Location = new System.Drawing.Point(214, 328);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(268, 20);
            this.PostLinkBox.TabIndex = 138;
            // 
            // RouteDateDateBox
            // 
            this.RouteDateDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RouteDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RouteDateDateBox.EditTextInShortDateFromat = true;
            this.RouteDateDateBox.Location = new System.Drawing.Point(98, 328);
            this.RouteDateDateBox.Name = "RouteDateDateBox";
            this.RouteDateDateBox.Size = new System.Drawing.Size(110, 20);
            this.RouteDateDateBox.TabIndex = 137;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 332);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 139;
            this.label8.Text = "Дата / Врач";
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MkbTextBox.Location = new System.Drawing.Point(98, 59);
            this.MkbTextBox.Multiline = true;
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(384, 63);
            this.MkbTextBox.TabIndex = 132;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(7, 36);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(30, 13);
            this.label59.TabIndex = 136;
            this.label59.Text = "МКБ";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MkbLinkBox.Location = new System.Drawing.Point(98, 33);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(110, 20);
            this.MkbLinkBox.TabIndex = 131;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 62);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 13);
            this.label17.TabIndex = 135;
            this.label17.Text = "Диагноз";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 134;
            this.label6.Text = "Комментарии";
            // 
            // RefferalCommentTextBox
            // 
            this.RefferalCommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.RefferalCommentTextBox.Location = new System.Drawing.Point(98, 128);
            this.RefferalCommentTextBox.Multiline = true;
            this.RefferalCommentTextBox.Name = "RefferalCommentTextBox";
            this.RefferalCommentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RefferalCommentTextBox.Size = new System.Drawing.Size(384, 194);
            this.RefferalCommentTextBox.TabIndex = 133;
            // 
            // MedicalServiceLinkBox
            // 
            this.MedicalServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalServiceLinkBox.EnteredText = "";
            this.MedicalServiceLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MedicalServiceLinkBox.Location = new System.Drawing.Point(98, 7);
            this.MedicalServiceLinkBox.Name = "MedicalServiceLinkBox";
            this.MedicalServiceLinkBox.Size = new System.Drawing.Size(384, 20);
            this.MedicalServiceLinkBox.TabIndex = 0;
            this.MedicalServiceLinkBox.OnEdited += new System.EventHandler(this.MedicalServiceLinkBox_OnEdited);
            // 
            // SpecialityLinkBox
            // 
            this.SpecialityLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityLinkBox.EnteredText = "";
            this.SpecialityLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.SpecialityLinkBox.Location = new System.Drawing.Point(98, 7);
            this.SpecialityLinkBox.Name = "SpecialityLinkBox";
            this.SpecialityLinkBox.Size = new System.Drawing.Size(384, 20);
            this.SpecialityLinkBox.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 118;
            this.label9.Text = "Специальность";
            // 
            // EntryPanel2
            // 
            this.EntryPanel2.Controls.Add(this.EntryDateBox);
            this.EntryPanel2.Controls.Add(this.EntryButton);
            this.EntryPanel2.Controls.Add(this.EntryLabel2);
            this.EntryPanel2.Controls.Add(this.EntryPostLinkBox);
            this.EntryPanel2.Controls.Add(this.TimeOrTurnDbcTextBox);
            this.EntryPanel2.Location = new System.Drawing.Point(6, 76);
            this.EntryPanel2.Name = "EntryPanel2";
            this.EntryPanel2.Size = new System.Drawing.Size(477, 36);
            this.EntryPanel2.TabIndex = 5;
            // 
            // EntryDateBox
            // 
            this.EntryDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntryDateBox.EditTextInShortDateFromat = true;
            this.EntryDateBox.Location = new System.Drawing.Point(84, 3);
            this.EntryDateBox.Name = "EntryDateBox";
            this.EntryDateBox.Size = new System.Drawing.Size(88, 20);
            this.EntryDateBox.TabIndex = 1;
            // 
            // EntryButton
            // 
            this.EntryButton.Location = new System.Drawing.Point(399, 4);
            this.EntryButton.Name = "EntryButton";
            this.EntryButton.Size = new System.Drawing.Size(75, 20);
            this.EntryButton.TabIndex = 4;
            this.EntryButton.Text = "<>";
            this.EntryButton.UseVisualStyleBackColor = true;
            this.EntryButton.Click += new System.EventHandler(this.EntryButton_Click);
            // 
            // EntryLabel2
            // 
            this.EntryLabel2.AutoSize = true;
            this.EntryLabel2.Location = new System.Drawing.Point(2, 8);
            this.EntryLabel2.Name = "EntryLabel2";
            this.EntryLabel2.Size = new System.Drawing.Size(44, 13);
            this.EntryLabel2.TabIndex = 0;
            this.EntryLabel2.TabStop = true;
            this.EntryLabel2.Text = "Запись";
            this.EntryLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EntryLabel_LinkClicked);
            // 
            // EntryPostLinkBox
            // 
            this.EntryPostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntryPostLinkBox.EnteredText = "";
            this.EntryPostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EntryPostLinkBox.ForceReadOnly = true;
            this.EntryPostLinkBox.Location = new System.Drawing.Point(217, 4);
            this.EntryPostLinkBox.Name = "EntryPostLinkBox";
            this.EntryPostLinkBox.Size = new System.Drawing.Size(176, 20);
            this.EntryPostLinkBox.TabIndex = 3;
            // 
            // TimeOrTurnDbcTextBox
            // 
            this.TimeOrTurnDbcTextBox.ForceReadOnly = true;
            this.TimeOrTurnDbcTextBox.Location = new System.Drawing.Point(178, 4);
            this.TimeOrTurnDbcTextBox.Name = "TimeOrTurnDbcTextBox";
            this.TimeOrTurnDbcTextBox.Size = new System.Drawing.Size(37, 20);
            this.TimeOrTurnDbcTextBox.TabIndex = 2;
            // 
            // EntryPanel1
            // 
            this.EntryPanel1.Controls.Add(this.CDACreateLinkLabel);
            this.EntryPanel1.Controls.Add(this.IsRemoteRouteDbcCheckBox);
            this.EntryPanel1.Controls.Add(this.RequiredEntryDbcCheckBox);
            this.EntryPanel1.Controls.Add(this.EntryLabel1);
            this.EntryPanel1.Location = new System.Drawing.Point(6, 42);
            this.EntryPanel1.Name = "EntryPanel1";
            this.EntryPanel1.Size = new System.Drawing.Size(477, 28);
            this.EntryPanel1.TabIndex = 4;
            // 
            // CDACreateLinkLabel
            // 
            this.CDACreateLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CDACreateLinkLabel.AutoSize = true;
            this.CDACreateLinkLabel.Location = new System.Drawing.Point(83, 9);
            this.CDACreateLinkLabel.Name = "CDACreateLinkLabel";
            this.CDACreateLinkLabel.Size = new System.Drawing.Size(0, 13);
            this.CDACreateLinkLabel.TabIndex = 8;
            this.CDACreateLinkLabel.TabStop = true;
            this.CDACreateLinkLabel.Visible = false;
            // 
            // IsRemoteRouteDbcCheckBox
            // 
            this.IsRemoteRouteDbcCheckBox.AutoSize = true;
            this.IsRemoteRouteDbcCheckBox.ForceReadOnly = true;
            this.IsRemoteRouteDbcCheckBox.Location = new System.Drawing.Point(253, 8);
            this.IsRemoteRouteDbcCheckBox.Name = "IsRemoteRouteDbcCheckBox";
            this.IsRemoteRouteDbcCheckBox.Size = new System.Drawing.Size(121, 17);
            this.IsRemoteRouteDbcCheckBox.TabIndex = 2;
            this.IsRemoteRouteDbcCheckBox.TabStop = false;
            this.IsRemoteRouteDbcCheckBox.Text = "Удаленная запись";
            this.IsRemoteRouteDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // RequiredEntryDbcCheckBox
            // 
            this.RequiredEntryDbcCheckBox.AutoSize = true;
            this.RequiredEntryDbcCheckBox.Location = new System.Drawing.Point(108, 8);
            this.RequiredEntryDbcCheckBox.Name = "RequiredEntryDbcCheckBox";
            this.RequiredEntryDbcCheckBox.Size = new System.Drawing.Size(118, 17);
            this.RequiredEntryDbcCheckBox.TabIndex = 1;
            this.RequiredEntryDbcCheckBox.Text = "Требуется запись";
            this.RequiredEntryDbcCheckBox.UseVisualStyleBackColor = true;
            this.RequiredEntryDbcCheckBox.CheckStateChanged += new System.EventHandler(this.RequiredEntryDbcCheckBox_CheckStateChanged);
            // 
            // EntryLabel1
            // 
            this.EntryLabel1.AutoSize = true;
            this.EntryLabel1.Location = new System.Drawing.Point(2, 8);
            this.EntryLabel1.Name = "EntryLabel1";
            this.EntryLabel1.Size = new System.Drawing.Size(44, 13);
            this.EntryLabel1.TabIndex = 0;
            this.EntryLabel1.TabStop = true;
            this.EntryLabel1.Text = "Запись";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AgeLabel);
            this.groupBox1.Controls.Add(this.NumberCardLabel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.PatientLabel);
            this.groupBox1.Controls.Add(this.SexLabel);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(489, 95);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Пациент";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.AgeLabel.Location = new System.Drawing.Point(112, 47);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(80, 16);
            this.AgeLabel.TabIndex = 3;
            this.AgeLabel.Text = "dbcLabel1";
            // 
            // NumberCardLabel
            // 
            this.NumberCardLabel.AutoSize = true;
            this.NumberCardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.NumberCardLabel.Location = new System.Drawing.Point(114, 71);
            this.NumberCardLabel.Name = "NumberCardLabel";
            this.NumberCardLabel.Size = new System.Drawing.Size(0, 16);
            this.NumberCardLabel.TabIndex = 67;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(355, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Пол:";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.PatientLabel.Location = new System.Drawing.Point(112, 22);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(80, 16);
            this.PatientLabel.TabIndex = 1;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // SexLabel
            // 
            this.SexLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SexLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.SexLabel.Location = new System.Drawing.Point(395, 47);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(88, 16);
            this.SexLabel.TabIndex = 5;
            this.SexLabel.Text = "мужской";
            this.SexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label5.Location = new System.Drawing.Point(12, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "ФИО:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Возраст:";
            // 
            // EntryGroupBox
            // 
            this.EntryGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EntryGroupBox.Controls.Add(this.RequestSourceComboBox);
            this.EntryGroupBox.Controls.Add(this.label15);
            this.EntryGroupBox.Controls.Add(this.AidTypeComboBox);
            this.EntryGroupBox.Controls.Add(this.label13);
            this.EntryGroupBox.Controls.Add(this.RecTypeComboBox);
            this.EntryGroupBox.Controls.Add(this.label12);
            this.EntryGroupBox.Controls.Add(this.label11);
            this.EntryGroupBox.Controls.Add(this.RouteTypeComboBox);
            this.EntryGroupBox.Controls.Add(this.LpuMainLinkBox);
            this.EntryGroupBox.Controls.Add(this.EntryPanel2);
            this.EntryGroupBox.Controls.Add(this.anotherLpuRadioButton);
            this.EntryGroupBox.Controls.Add(this.currentLpuRadioButton);
            this.EntryGroupBox.Controls.Add(this.EntryPanel1);
            this.EntryGroupBox.Controls.Add(this.label7);
            this.EntryGroupBox.Location = new System.Drawing.Point(7, 483);
            this.EntryGroupBox.Name = "EntryGroupBox";
            this.EntryGroupBox.Size = new System.Drawing.Size(489, 189);
            this.EntryGroupBox.TabIndex = 1;
            this.EntryGroupBox.TabStop = false;
            // 
            // RequestSourceComboBox
            // 
            this.RequestSourceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RequestSourceComboBox.ChoiceAttributeMode = true;
            this.RequestSourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RequestSourceComboBox.ForceReadOnly = true;
            this.RequestSourceComboBox.Location = new System.Drawing.Point(350, 148);
            this.RequestSourceComboBox.Name = "RequestSourceComboBox";
            this.RequestSourceComboBox.Size = new System.Drawing.Size(130, 21);
            this.RequestSourceComboBox.TabIndex = 11;
            this.RequestSourceComboBox.TabStop = false;
            this.RequestSourceComboBox.OnEdited += new System.EventHandler(this.RequestSourceComboBox_OnEdited);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(220, 152);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "Источник обращения";
            // 
            // AidTypeComboBox
            // 
            this.AidTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AidTypeComboBox.ChoiceAttributeMode = true;
            this.AidTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AidTypeComboBox.Location = new System.Drawing.Point(92, 148);
            this.AidTypeComboBox.Name = "AidTypeComboBox";
            this.AidTypeComboBox.Size = new System.Drawing.Size(117, 21);
            this.AidTypeComboBox.TabIndex = 8;
            this.AidTypeComboBox.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 152);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "Приоритет";
            // 
            // RecTypeComboBox
            // 
            this.RecTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RecTypeComboBox.ChoiceAttributeMode = true;
            this.RecTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecTypeComboBox.Location = new System.Drawing.Point(350, 118);
            this.RecTypeComboBox.Name = "RecTypeComboBox";
            this.RecTypeComboBox.Size = new System.Drawing.Size(130, 21);
            this.RecTypeComboBox.TabIndex = 7;
            this.RecTypeComboBox.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(220, 122);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Тип направления";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 122);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Консультация";
            // 
            // RouteTypeComboBox
            // 
            this.RouteTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RouteTypeComboBox.ChoiceAttributeMode = true;
            this.RouteTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RouteTypeComboBox.Location = new System.Drawing.Point(92, 118);
            this.RouteTypeComboBox.Name = "RouteTypeComboBox";
            this.RouteTypeComboBox.Size = new System.Drawing.Size(117, 21);
            this.RouteTypeComboBox.TabIndex = 6;
            this.RouteTypeComboBox.TabStop = false;
            this.RouteTypeComboBox.OnEdited += new System.EventHandler(this.RouteTypeComboBox_OnEdited);
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.LpuMainLinkBox.Location = new System.Drawing.Point(259, 16);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(224, 20);
            this.LpuMainLinkBox.TabIndex = 3;
            this.LpuMainLinkBox.OnEdited += new System.EventHandler(this.LpuMainLinkBox_OnEdited);
            // 
            // anotherLpuRadioButton
            // 
            this.anotherLpuRadioButton.AutoSize = true;
            this.anotherLpuRadioButton.Location = new System.Drawing.Point(191, 16);
            this.anotherLpuRadioButton.Name = "anotherLpuRadioButton";
            this.anotherLpuRadioButton.Size = new System.Drawing.Size(62, 17);
            this.anotherLpuRadioButton.TabIndex = 2;
            this.anotherLpuRadioButton.Text = "Другое";
            this.anotherLpuRadioButton.UseVisualStyleBackColor = true;
            this.anotherLpuRadioButton.CheckedChanged += new System.EventHandler(this.anotherLpuRadioButton_CheckedChanged);
            // 
            // currentLpuRadioButton
            // 
            this.currentLpuRadioButton.AutoSize = true;
            this.currentLpuRadioButton.Checked = true;
            this.currentLpuRadioButton.Location = new System.Drawing.Point(115, 16);
            this.currentLpuRadioButton.Name = "currentLpuRadioButton";
            this.currentLpuRadioButton.Size = new System.Drawing.Size(70, 17);
            this.currentLpuRadioButton.TabIndex = 1;
            this.currentLpuRadioButton.TabStop = true;
            this.currentLpuRadioButton.Text = "Текущее";
            this.currentLpuRadioButton.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "МО исполнитель";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.MainTabControl.Controls.Add(this.ConsultationTabPage);
            this.MainTabControl.Controls.Add(this.AdditionalTabPage);
            this.MainTabControl.Controls.Add(this.AttachedDocs);
            this.MainTabControl.Controls.Add(this.ICLTabPage);
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Location = new System.Drawing.Point(4, 100);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(496, 387);
            this.MainTabControl.TabIndex = 1;
            // 
            // ConsultationTabPage
            // 
            this.ConsultationTabPage.Controls.Add(this.VKLinkLabel);
            this.ConsultationTabPage.Controls.Add(this.EhrRusCncm76clkeLibLinkBox);
            this.ConsultationTabPage.Controls.Add(this.PostLinkBox);
            this.ConsultationTabPage.Controls.Add(this.RouteDateDateBox);
            this.ConsultationTabPage.Controls.Add(this.label9);
            this.ConsultationTabPage.Controls.Add(this.label8);
            this.ConsultationTabPage.Controls.Add(this.SpecialityLinkBox);
            this.ConsultationTabPage.Controls.Add(this.MkbTextBox);
            this.ConsultationTabPage.Controls.Add(this.MedicalServiceLinkBox);
            this.ConsultationTabPage.Controls.Add(this.label59);
            this.ConsultationTabPage.Controls.Add(this.RefferalCommentTextBox);
            this.ConsultationTabPage.Controls.Add(this.MkbLinkBox);
            this.ConsultationTabPage.Controls.Add(this.label6);
            this.ConsultationTabPage.Controls.Add(this.label17);
            this.ConsultationTabPage.Location = new System.Drawing.Point(4, 22);
            this.ConsultationTabPage.Name = "ConsultationTabPage";
            this.ConsultationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ConsultationTabPage.Size = new System.Drawing.Size(488, 361);
            this.ConsultationTabPage.TabIndex = 0;
            this.ConsultationTabPage.Text = "Направление на консультацию";
            this.ConsultationTabPage.UseVisualStyleBackColor = true;
            // 
            // VKLinkLabel
            // 
            this.VKLinkLabel.AutoSize = true;
            this.VKLinkLabel.Location = new System.Drawing.Point(409, 36);
            this.VKLinkLabel.Name = "VKLinkLabel";
            this.VKLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.VKLinkLabel.TabIndex = 141;
            this.VKLinkLabel.TabStop = true;
            this.VKLinkLabel.Text = "Протокол ВК";
            this.VKLinkLabel.Visible = false;
            this.VKLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.VKLinkLabel_LinkClicked);
            // 
            // EhrRusCncm76clkeLibLinkBox
            // 
            this.EhrRusCncm76clkeLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusCncm76clkeLibLinkBox.EnteredText = "";
            this.EhrRusCncm76clkeLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRusCncm76clkeLibLinkBox.Location = new System.Drawing.Point(98, 7);
            this.EhrRusCncm76clkeLibLinkBox.Name = "EhrRusCncm76clkeLibLinkBox";
            this.EhrRusCncm76clkeLibLinkBox.Size = new System.Drawing.Size(384, 20);
            this.EhrRusCncm76clkeLibLinkBox.TabIndex = 140;
            // 
            // AdditionalTabPage
            // 
            this.AdditionalTabPage.Controls.Add(this.label16);
            this.AdditionalTabPage.Controls.Add(this.PlannedExecuteVCLibDateBox);
            this.AdditionalTabPage.Controls.Add(this.TelemedGroupBox);
            this.AdditionalTabPage.Controls.Add(this.ReferralTypeLinkBox);
            this.AdditionalTabPage.Controls.Add(this.DS_ONKCheckBox);
            this.AdditionalTabPage.Controls.Add(this.label10);
            this.AdditionalTabPage.Controls.Add(this.OnkCheckBox);
            this.AdditionalTabPage.Location = new System.Drawing.Point(4, 22);
            this.AdditionalTabPage.Name = "AdditionalTabPage";
            this.AdditionalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdditionalTabPage.Size = new System.Drawing.Size(488, 361);
            this.AdditionalTabPage.TabIndex = 1;
            this.AdditionalTabPage.Text = "Дополнительно";
            this.AdditionalTabPage.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 77);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(146, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Плановая дата проведения";
            // 
            // PlannedExecuteVCLibDateBox
            // 
            this.PlannedExecuteVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PlannedExecuteVCLibDateBox.EditTextInShortDateFromat = true;
            this.PlannedExecuteVCLibDateBox.Location = new System.Drawing.Point(163, 74);
            this.PlannedExecuteVCLibDateBox.Name = "PlannedExecuteVCLibDateBox";
            this.PlannedExecuteVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PlannedExecuteVCLibDateBox.TabIndex = 11;
            // 
            // TelemedGroupBox
            // 
            this.TelemedGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TelemedGroupBox.Controls.Add(this.ProcessingStateComboBox);
            this.TelemedGroupBox.Controls.Add(this.ProcessingStateLabel);
            this.TelemedGroupBox.Controls.Add(this.RemoteDirectionNumberLabel);
            this.TelemedGroupBox.Controls.Add(this.RemoteDirectionNumberBox);
            this.TelemedGroupBox.Controls.Add(this.ResultButton);
            this.TelemedGroupBox.Controls.Add(this.SendButton);
            this.TelemedGroupBox.Location = new System.Drawing.Point(3, 275);
            this.TelemedGroupBox.Name = "TelemedGroupBox";
            this.TelemedGroupBox.Size = new System.Drawing.Size(475, 80);
            this.TelemedGroupBox.TabIndex = 4;
            this.TelemedGroupBox.TabStop = false;
            this.TelemedGroupBox.Text = "Телеконсультация";
            // 
            // ProcessingStateComboBox
            // 
            this.ProcessingStateComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ProcessingStateComboBox.ChoiceAttributeMode = true;
            this.ProcessingStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProcessingStateComboBox.ForceReadOnly = true;
            this.ProcessingStateComboBox.Location = new System.Drawing.Point(276, 21);
            this.ProcessingStateComboBox.Name = "ProcessingStateComboBox";
            this.ProcessingStateComboBox.Size = new System.Drawing.Size(193, 21);
            this.ProcessingStateComboBox.TabIndex = 5;
            this.ProcessingStateComboBox.TabStop = false;
            // 
            // ProcessingStateLabel
            // 
            this.ProcessingStateLabel.AutoSize = true;
            this.ProcessingStateLabel.Location = new System.Drawing.Point(170, 25);
            this.ProcessingStateLabel.Name = "ProcessingStateLabel";
            this.ProcessingStateLabel.Size = new System.Drawing.Size(100, 13);
            this.ProcessingStateLabel.TabIndex = 4;
            this.ProcessingStateLabel.Text = "Статус обработки:";
            // 
            // RemoteDirectionNumberLabel
            // 
            this.RemoteDirectionNumberLabel.AutoSize = true;
            this.RemoteDirectionNumberLabel.Location = new System.Drawing.Point(9, 25);
            this.RemoteDirectionNumberLabel.Name = "RemoteDirectionNumberLabel";
            this.RemoteDirectionNumberLabel.Size = new System.Drawing.Size(83, 13);
            this.RemoteDirectionNumberLabel.TabIndex = 2;
            this.RemoteDirectionNumberLabel.Text = "Номер заявки:";
            // 
            // RemoteDirectionNumberBox
            // 
            this.RemoteDirectionNumberBox.Enabled = false;
            this.RemoteDirectionNumberBox.Location = new System.Drawing.Point(93, 21);
            this.RemoteDirectionNumberBox.Name = "RemoteDirectionNumberBox";
            this.RemoteDirectionNumberBox.Size = new System.Drawing.Size(71, 20);
            this.RemoteDirectionNumberBox.TabIndex = 3;
            // 
            // ResultButton
            // 
            this.ResultButton.BackColor = System.Drawing.Color.Transparent;
            this.ResultButton.ForeColor = System.Drawing.Color.Black;
            this.ResultButton.GlowColor = System.Drawing.Color.Navy;
            this.ResultButton.Location = new System.Drawing.Point(12, 47);
            this.ResultButton.Name = "ResultButton";
            this.ResultButton.Size = new System.Drawing.Size(214, 24);
            this.ResultButton.TabIndex = 6;
            this.ResultButton.Text = "Результат";
            this.ResultButton.Click += new System.EventHandler(this.ResultButton_Click);
            // 
            // SendButton
            // 
            this.SendButton.BackColor = System.Drawing.Color.Transparent;
            this.SendButton.ForeColor = System.Drawing.Color.Black;
            this.SendButton.GlowColor = System.Drawing.Color.Navy;
            this.SendButton.Location = new System.Drawing.Point(232, 47);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(237, 24);
            this.SendButton.TabIndex = 7;
            this.SendButton.Text = "Отменить";
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // ReferralTypeLinkBox
            // 
            this.ReferralTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReferralTypeLinkBox.EnteredText = "";
            this.ReferralTypeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ReferralTypeLinkBox.Location = new System.Drawing.Point(6, 48);
            this.ReferralTypeLinkBox.Name = "ReferralTypeLinkBox";
            this.ReferralTypeLinkBox.Size = new System.Drawing.Size(277, 20);
            this.ReferralTypeLinkBox.TabIndex = 3;
            // 
            // DS_ONKCheckBox
            // 
            this.DS_ONKCheckBox.AutoSize = true;
            this.DS_ONKCheckBox.Location = new System.Drawing.Point(133, 6);
            this.DS_ONKCheckBox.Name = "DS_ONKCheckBox";
            this.DS_ONKCheckBox.Size = new System.Drawing.Size(88, 17);
            this.DS_ONKCheckBox.TabIndex = 1;
            this.DS_ONKCheckBox.Text = "Подозрение";
            this.DS_ONKCheckBox.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Вид направления";
            // 
            // OnkCheckBox
            // 
            this.OnkCheckBox.AutoSize = true;
            this.OnkCheckBox.Location = new System.Drawing.Point(6, 6);
            this.OnkCheckBox.Name = "OnkCheckBox";
            this.OnkCheckBox.Size = new System.Drawing.Size(121, 17);
            this.OnkCheckBox.TabIndex = 0;
            this.OnkCheckBox.Text = "Направление онко";
            this.OnkCheckBox.UseVisualStyleBackColor = true;
            this.OnkCheckBox.CheckedChanged += new System.EventHandler(this.OnkCheckBox_CheckedChanged);
            // 
            // AttachedDocs
            // 
            this.AttachedDocs.Controls.Add(this.FileAddLinkLabel);
            this.AttachedDocs.Controls.Add(this.FileDelLinkLabel);
            this.AttachedDocs.Controls.Add(this.FilesListView);
            this.AttachedDocs.Location = new System.Drawing.Point(4, 22);
            this.AttachedDocs.Name = "AttachedDocs";
            this.AttachedDocs.Padding = new System.Windows.Forms.Padding(3);
            this.AttachedDocs.Size = new System.Drawing.Size(488, 361);
            this.AttachedDocs.TabIndex = 2;
            this.AttachedDocs.Text = "Прикрепленные документы";
            this.AttachedDocs.UseVisualStyleBackColor = true;
            // 
            // FileAddLinkLabel
            // 
            this.FileAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FileAddLinkLabel.AutoSize = true;
            this.FileAddLinkLabel.Location = new System.Drawing.Point(369, 10);
            this.FileAddLinkLabel.Name = "FileAddLinkLabel";
            this.FileAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.FileAddLinkLabel.TabIndex = 6;
            this.FileAddLinkLabel.TabStop = true;
            this.FileAddLinkLabel.Text = "Добавить";
            this.FileAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FileAddLinkLabel_LinkClicked);
            // 
            // FileDelLinkLabel
            // 
            this.FileDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FileDelLinkLabel.AutoSize = true;
            this.FileDelLinkLabel.Location = new System.Drawing.Point(432, 10);
            this.FileDelLinkLabel.Name = "FileDelLinkLabel";
            this.FileDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.FileDelLinkLabel.TabIndex = 7;
            this.FileDelLinkLabel.TabStop = true;
            this.FileDelLinkLabel.Text = "Удалить";
            // 
            // FilesListView
            // 
            this.FilesListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.FilesListView.CanOpenObjects = true;
            this.FilesListView.ForceReadOnly = false;
            this.FilesListView.FullRowSelect = true;
            this.FilesListView.GridLines = true;
            this.FilesListView.HideSelection = false;
            this.FilesListView.Location = new System.Drawing.Point(9, 35);
            this.FilesListView.Name = "FilesListView";
            this.FilesListView.OwnerDraw = true;
            this.FilesListView.SelectedObject = null;
            this.FilesListView.ShowItemToolTips = true;
            this.FilesListView.Size = new System.Drawing.Size(470, 320);
            this.FilesListView.StyleType = null;
            this.FilesListView.TabIndex = 5;
            this.FilesListView.UseCompatibleStateImageBehavior = false;
            this.FilesListView.View = System.Windows.Forms.View.Details;
            this.FilesListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.FileListView_ItemActivate);
            // 
            // ICLTabPage
            // 
            this.ICLTabPage.Controls.Add(this.IclResearchsListView);
            this.ICLTabPage.Controls.Add(this.IclAddLinkLabel);
            this.ICLTabPage.Controls.Add(this.IclAutoAddLinkLabel);
            this.ICLTabPage.Location = new System.Drawing.Point(4, 22);
            this.ICLTabPage.Name = "ICLTabPage";
            this.ICLTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ICLTabPage.Size = new System.Drawing.Size(488, 361);
            this.ICLTabPage.TabIndex = 3;
            this.ICLTabPage.Text = "Исследования";
            this.ICLTabPage.UseVisualStyleBackColor = true;
            // 
            // IclResearchsListView
            // 
            this.IclResearchsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.IclResearchsListView.CanAddObjects = false;
            this.IclResearchsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ProcedureHeader,
            this.DatetimeHeader});
            this.IclResearchsListView.FullRowSelect = true;
            this.IclResearchsListView.GridLines = true;
            this.IclResearchsListView.HeaderImages = null;
            this.IclResearchsListView.HideSelection = false;
            this.IclResearchsListView.Location = new System.Drawing.Point(6, 25);
            this.IclResearchsListView.MultiSelect = false;
            this.IclResearchsListView.Name = "IclResearchsListView";
            this.IclResearchsListView.OwnerDraw = true;
            this.IclResearchsListView.SelectedObject = null;
            this.IclResearchsListView.ShowItemToolTips = true;
            this.IclResearchsListView.Size = new System.Drawing.Size(473, 330);
            this.IclResearchsListView.StyleType = null;
            this.IclResearchsListView.TabIndex = 2;
            this.IclResearchsListView.UseCompatibleStateImageBehavior = false;
            this.IclResearchsListView.View = System.Windows.Forms.View.Details;
            this.IclResearchsListView.ViewFilter = null;
            // 
            // ProcedureHeader
            // 
            this.ProcedureHeader.Text = "Исследование";
            this.ProcedureHeader.Width = 250;
            // 
            // DatetimeHeader
            // 
            this.DatetimeHeader.Text = "Дата и время исследования";
            this.DatetimeHeader.Width = 180;
            // 
            // IclAddLinkLabel
            // 
            this.IclAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IclAddLinkLabel.AutoSize = true;
            this.IclAddLinkLabel.Location = new System.Drawing.Point(11, 9);
            this.IclAddLinkLabel.Name = "IclAddLinkLabel";
            this.IclAddLinkLabel.Size = new System.Drawing.Size(87, 13);
            this.IclAddLinkLabel.TabIndex = 0;
            this.IclAddLinkLabel.TabStop = true;
            this.IclAddLinkLabel.Text = "Ввести вручную";
            this.IclAddLinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IclAutoAddLinkLabel_MouseClick);
            // 
            // IclAutoAddLinkLabel
            // 
            this.IclAutoAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IclAutoAddLinkLabel.AutoSize = true;
            this.IclAutoAddLinkLabel.Location = new System.Drawing.Point(104, 9);
            this.IclAutoAddLinkLabel.Name = "IclAutoAddLinkLabel";
            this.IclAutoAddLinkLabel.Size = new System.Drawing.Size(115, 13);
            this.IclAutoAddLinkLabel.TabIndex = 1;
            this.IclAutoAddLinkLabel.TabStop = true;
            this.IclAutoAddLinkLabel.Text = "Ввести с аппаратуры";
            this.IclAutoAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.IclAutoAddLinkLabel_LinkClicked);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.CardNotesDbcListView2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(488, 361);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "Мед документация";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // CardNotesDbcListView2
            // 
            this.CardNotesDbcListView2.CanOpenObjects = true;
            this.CardNotesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardNotesDbcListView2.ForceReadOnly = false;
            this.CardNotesDbcListView2.FullRowSelect = true;
            this.CardNotesDbcListView2.GridLines = true;
            this.CardNotesDbcListView2.HideSelection = false;
            this.CardNotesDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CardNotesDbcListView2.Name = "CardNotesDbcListView2";
            this.CardNotesDbcListView2.OwnerDraw = true;
            this.CardNotesDbcListView2.SelectedObject = null;
            this.CardNotesDbcListView2.ShowItemToolTips = true;
            this.CardNotesDbcListView2.Size = new System.Drawing.Size(488, 361);
            this.CardNotesDbcListView2.StyleType = null;
            this.CardNotesDbcListView2.TabIndex = 2;
            this.CardNotesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CardNotesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // ICLContextMenuStrip
            // 
            this.ICLContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EcgMenuItem,
            this.PulseMenuItem,
            this.UrineMenuItem,
            this.SpyrometryMenuItem,
            this.SaturationMenuItem,
            this.GlucoseMenuItem,
            this.CholesterineMenuItem,
            this.TriglicerideMenuItem,
            this.InnerEyePressureMenuItem});
            this.ICLContextMenuStrip.Name = "ICLContextMenuStrip";
            this.ICLContextMenuStrip.Size = new System.Drawing.Size(424, 202);
            // 
            // EcgMenuItem
            // 
            this.EcgMenuItem.Name = "EcgMenuItem";
            this.EcgMenuItem.Size = new System.Drawing.Size(423, 22);
            this.EcgMenuItem.Text = "Электрокардиограмма";
            this.EcgMenuItem.Click += new System.EventHandler(this.IclResearchToolStripMenuItem_Click);
            // 
            // PulseMenuItem
            // 
            this.PulseMenuItem.Name = "PulseMenuItem";
            this.PulseMenuItem.Size = new System.Drawing.Size(423, 22);
            this.PulseMenuItem.Text = "Измерение артериального давления и пульса";
            this.PulseMenuItem.Click += new System.EventHandler(this.IclResearchToolStripMenuItem_Click);
            // 
            // UrineMenuItem
            // 
            this.UrineMenuItem.Name = "UrineMenuItem";
            this.UrineMenuItem.Size = new System.Drawing.Size(423, 22);
            this.UrineMenuItem.Text = "Анализ мочи";
            this.UrineMenuItem.Click += new System.EventHandler(this.IclResearchToolStripMenuItem_Click);
            // 
            // SpyrometryMenuItem
            // 
            this.SpyrometryMenuItem.Name = "SpyrometryMenuItem";
            this.SpyrometryMenuItem.Size = new System.Drawing.Size(423, 22);
            this.SpyrometryMenuItem.Text = "Спирометрия";
            this.SpyrometryMenuItem.Click += new System.EventHandler(this.IclResearchToolStripMenuItem_Click);
            // 
            // SaturationMenuItem
            // 
            this.SaturationMenuItem.Name = "SaturationMenuItem";
            this.SaturationMenuItem.Size = new System.Drawing.Size(423, 22);
            this.SaturationMenuItem.Text = "Измерение уровня сатурации кислородом капиллярной крови";
            this.SaturationMenuItem.Click += new System.EventHandler(this.IclResearchToolStripMenuItem_Click);
            // 
            // GlucoseMenuItem
            // 
            this.GlucoseMenuItem.Name = "GlucoseMenuItem";
            this.GlucoseMenuItem.Size = new System.Drawing.Size(423, 22);
            this.GlucoseMenuItem.Text = "Измерение уровня глюкозы в крови";
            this.GlucoseMenuItem.Click += new System.EventHandler(this.IclResearchToolStripMenuItem_Click);
            // 
            // CholesterineMenuItem
            // 
            this.CholesterineMenuItem.Name = "CholesterineMenuItem";
            this.CholesterineMenuItem.Size = new System.Drawing.Size(423, 22);
            this.CholesterineMenuItem.Text = "Измерение уровня холестерина в крови";
            this.CholesterineMenuItem.Click += new System.EventHandler(this.IclResearchToolStripMenuItem_Click);
            // 
            // TriglicerideMenuItem
            // 
            this.TriglicerideMenuItem.Name = "TriglicerideMenuItem";
            this.TriglicerideMenuItem.Size = new System.Drawing.Size(423, 22);
            this.TriglicerideMenuItem.Text = "Измерение уровня триглицеридов в крови";
            this.TriglicerideMenuItem.Click += new System.EventHandler(this.IclResearchToolStripMenuItem_Click);
            // 
            // InnerEyePressureMenuItem
            // 
            this.InnerEyePressureMenuItem.Name = "InnerEyePressureMenuItem";
            this.InnerEyePressureMenuItem.Size = new System.Drawing.Size(423, 22);
            this.InnerEyePressureMenuItem.Text = "Измерение внутриглазного давления (ВГД)";
            this.InnerEyePressureMenuItem.Click += new System.EventHandler(this.IclResearchToolStripMenuItem_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(19, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 16);
            this.label3.TabIndex = 66;
            this.label3.Text = "Номер карты:";
            // 
            // RouteToDoctorInspectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.EntryGroupBox);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(503, 675);
            this.MinimumSize = new System.Drawing.Size(503, 528);
            this.Name = "RouteToDoctorInspectionForm";
            this.Size = new System.Drawing.Size(503, 675);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.EntryPanel2.ResumeLayout(false);
            this.EntryPanel2.PerformLayout();
            this.EntryPanel1.ResumeLayout(false);
            this.EntryPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.EntryGroupBox.ResumeLayout(false);
            this.EntryGroupBox.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.ConsultationTabPage.ResumeLayout(false);
            this.ConsultationTabPage.PerformLayout();
            this.AdditionalTabPage.ResumeLayout(false);
            this.AdditionalTabPage.PerformLayout();
            this.TelemedGroupBox.ResumeLayout(false);
            this.TelemedGroupBox.PerformLayout();
            this.AttachedDocs.ResumeLayout(false);
            this.AttachedDocs.PerformLayout();
            this.ICLTabPage.ResumeLayout(false);
            this.ICLTabPage.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.ICLContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
