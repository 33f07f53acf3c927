using PriteTra.UI;

namespace AKUZ.Client
{
	partial class CdaSectionConsultationAddinfoCardioForm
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
            this.AssessmentOfConsciousnessLabel = new System.Windows.Forms.Label();
            this.PresenceOfEdemaLabel = new System.Windows.Forms.Label();
            this.HeartMurmurLabel = new System.Windows.Forms.Label();
            this.LiverDescLabel = new System.Windows.Forms.Label();
            this.LocalDisorderPulsationLabel = new System.Windows.Forms.Label();
            this.AssessmentOfConsciousnessVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PresenceOfEdemaDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HeartMurmurDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LiverDescVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LocalDisorderPulsationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.CardioLocalizationEdemasTabPage = new System.Windows.Forms.TabPage();
            this.CardioLocalizationEdemasDbcListView = new PriteTra.UI.DbcListView();
            this.CardioLocalizationEdemasNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CardioSkinAssessmentsTabPage = new System.Windows.Forms.TabPage();
            this.CardioSkinAssessmentsDbcListView = new PriteTra.UI.DbcListView();
            this.CardioSkinAssessmentsNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CardioBreathAssessmentsTabPage = new System.Windows.Forms.TabPage();
            this.CardioBreathAssessmentsDbcListView = new PriteTra.UI.DbcListView();
            this.CardioBreathAssessmentsNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CardioAssessmentHeartSoundssTabPage = new System.Windows.Forms.TabPage();
            this.CardioAssessmentHeartSoundssDbcListView = new PriteTra.UI.DbcListView();
            this.CardioAssessmentHeartSoundssNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CardioDescHeartMurmursTabPage = new System.Windows.Forms.TabPage();
            this.CardioDescHeartMurmursDbcListView = new PriteTra.UI.DbcListView();
            this.CardioDescHeartMurmursNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CardioPulseDescsTabPage = new System.Windows.Forms.TabPage();
            this.CardioPulseDescsDbcListView = new PriteTra.UI.DbcListView();
            this.CardioPulseDescsNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CardioTongueDescsTabPage = new System.Windows.Forms.TabPage();
            this.CardioTongueDescsDbcListView = new PriteTra.UI.DbcListView();
            this.CardioTongueDescsNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CardioBellyDescsTabPage = new System.Windows.Forms.TabPage();
            this.CardioBellyDescsDbcListView = new PriteTra.UI.DbcListView();
            this.CardioBellyDescsNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CardioCharactPulsLowerArteriessTabPage = new System.Windows.Forms.TabPage();
            this.CardioCharactPulsLowerArteriessDbcListView = new PriteTra.UI.DbcListView();
            this.CardioCharactPulsLowerArteriessNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AddOKSDataButton = new System.Windows.Forms.Button();
            this.DelOKSDataButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.CardioLocalizationEdemasTabPage.SuspendLayout();
            this.CardioSkinAssessmentsTabPage.SuspendLayout();
            this.CardioBreathAssessmentsTabPage.SuspendLayout();
            this.CardioAssessmentHeartSoundssTabPage.SuspendLayout();
            this.CardioDescHeartMurmursTabPage.SuspendLayout();
            this.CardioPulseDescsTabPage.SuspendLayout();
            this.CardioTongueDescsTabPage.SuspendLayout();
            this.CardioBellyDescsTabPage.SuspendLayout();
            this.CardioCharactPulsLowerArteriessTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // AssessmentOfConsciousnessLabel
            // 
            this.AssessmentOfConsciousnessLabel.AutoSize = true;
            this.AssessmentOfConsciousnessLabel.Location = new System.Drawing.Point(5, 9);
            this.AssessmentOfConsciousnessLabel.Name = "AssessmentOfConsciousnessLabel";
            this.AssessmentOfConsciousnessLabel.Size = new System.Drawing.Size(99, 13);
            this.AssessmentOfConsciousnessLabel.TabIndex = 4;
            this.AssessmentOfConsciousnessLabel.Text = "Оценка сознания:";
            // 
            // PresenceOfEdemaLabel
            // 
            this.PresenceOfEdemaLabel.AutoSize = true;
            this.PresenceOfEdemaLabel.Location = new System.Drawing.Point(5, 37);
            this.PresenceOfEdemaLabel.Name = "PresenceOfEdemaLabel";
            this.PresenceOfEdemaLabel.Size = new System.Drawing.Size(91, 13);
            this.PresenceOfEdemaLabel.TabIndex = 6;
            this.PresenceOfEdemaLabel.Text = "Наличие отеков:";
            // 
            // HeartMurmurLabel
            // 
            this.HeartMurmurLabel.AutoSize = true;
            this.HeartMurmurLabel.Location = new System.Drawing.Point(5, 65);
            this.HeartMurmurLabel.Name = "HeartMurmurLabel";
            this.HeartMurmurLabel.Size = new System.Drawing.Size(122, 13);
            this.HeartMurmurLabel.TabIndex = 16;
            this.HeartMurmurLabel.Text = "Наличие шума сердца:";
            // 
            // LiverDescLabel
            // 
            this.LiverDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LiverDescLabel.AutoSize = true;
            this.LiverDescLabel.Location = new System.Drawing.Point(5, 249);
            this.LiverDescLabel.Name = "LiverDescLabel";
            this.LiverDescLabel.Size = new System.Drawing.Size(98, 13);
            this.LiverDescLabel.TabIndex = 26;
            this.LiverDescLabel.Text = "Описание печени:";
            // 
            // LocalDisorderPulsationLabel
            // 
            this.LocalDisorderPulsationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LocalDisorderPulsationLabel.AutoSize = true;
            this.LocalDisorderPulsationLabel.Location = new System.Drawing.Point(5, 277);
            this.LocalDisorderPulsationLabel.Name = "LocalDisorderPulsationLabel";
            this.LocalDisorderPulsationLabel.Size = new System.Drawing.Size(363, 13);
            this.LocalDisorderPulsationLabel.TabIndex = 30;
            this.LocalDisorderPulsationLabel.Text = "Локализация нарушения пульсации на артериях нижних конечностей:";
            // 
            // AssessmentOfConsciousnessVCLibLinkBox
            // 
            ((System.Windows.Forms.Control)(this.AssessmentOfConsciousnessVCLibLinkBox)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.UserControl)(this.AssessmentOfConsciousnessVCLibLinkBox)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AssessmentOfConsciousnessVCLibLinkBox.EnteredText = "";
            ((System.Windows.Forms.Control)(this.AssessmentOfConsciousnessVCLibLinkBox)).Location = new System.Drawing.Point(133, 7);
            ((System.Windows.Forms.Control)(this.AssessmentOfConsciousnessVCLibLinkBox)).Name = "AssessmentOfConsciousnessVCLibLinkBox";
            ((System.Windows.Forms.Control)(this.AssessmentOfConsciousnessVCLibLinkBox)).Size = new System.Drawing.Size(315, 20);
            ((System.Windows.Forms.Control)(this.AssessmentOfConsciousnessVCLibLinkBox)).TabIndex = 5;
            // 
            // PresenceOfEdemaDbcComboBoxTbl
            // 
            ((System.Windows.Forms.Control)(this.PresenceOfEdemaDbcComboBoxTbl)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PresenceOfEdemaDbcComboBoxTbl.ChoiceAttributeMode = true;
            ((System.Windows.Forms.ComboBox)(this.PresenceOfEdemaDbcComboBoxTbl)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((System.Windows.Forms.ListControl)(this.PresenceOfEdemaDbcComboBoxTbl)).FormattingEnabled = true;
            ((System.Windows.Forms.Control)(this.PresenceOfEdemaDbcComboBoxTbl)).Location = new System.Drawing.Point(133, 33);
            ((System.Windows.Forms.Control)(this.PresenceOfEdemaDbcComboBoxTbl)).Name = "PresenceOfEdemaDbcComboBoxTbl";
            ((System.Windows.Forms.Control)(this.PresenceOfEdemaDbcComboBoxTbl)).Size = new System.Drawing.Size(315, 21);
            ((System.Windows.Forms.Control)(this.PresenceOfEdemaDbcComboBoxTbl)).TabIndex = 7;
            // 
            // HeartMurmurDbcComboBoxTbl
            // 
            ((System.Windows.Forms.Control)(this.HeartMurmurDbcComboBoxTbl)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeartMurmurDbcComboBoxTbl.ChoiceAttributeMode = true;
            ((System.Windows.Forms.ComboBox)(this.HeartMurmurDbcComboBoxTbl)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ((System.Windows.Forms.ListControl)(this.HeartMurmurDbcComboBoxTbl)).FormattingEnabled = true;
            ((System.Windows.Forms.Control)(this.HeartMurmurDbcComboBoxTbl)).Location = new System.Drawing.Point(133, 61);
            ((System.Windows.Forms.Control)(this.HeartMurmurDbcComboBoxTbl)).Name = "HeartMurmurDbcComboBoxTbl";
            ((System.Windows.Forms.Control)(this.HeartMurmurDbcComboBoxTbl)).Size = new System.Drawing.Size(315, 21);
            ((System.Windows.Forms.Control)(this.HeartMurmurDbcComboBoxTbl)).TabIndex = 17;
            // 
            // LiverDescVCLibLinkBox
            // 
            ((System.Windows.Forms.Control)(this.LiverDescVCLibLinkBox)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.UserControl)(this.LiverDescVCLibLinkBox)).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LiverDescVCLibLinkBox.EnteredText = "";
            ((System.Windows.Forms.Control)(this.LiverDescVCLibLinkBox)).Location = new System.Drawing.Point(133, 247);
            ((System.Windows.Forms.Control)(this.LiverDescVCLibLinkBox)).Name = "LiverDescVCLibLinkBox";
            ((System.Windows.Forms.Control)(this.LiverDescVCLibLinkBox)).Size = new System.Drawing.Size(311, 20);
            ((System.Windows.Forms.Control)(this.LiverDescVCLibLinkBox)).TabIndex = 27;
            // 
            // LocalDisorderPulsationDbcTextBox
            // 
            ((System.Windows.Forms.Control)(this.LocalDisorderPulsationDbcTextBox)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)(this.LocalDisorderPulsationDbcTextBox)).Location = new System.Drawing.Point(8, 294);
            ((System.Windows.Forms.TextBoxBase)(this.LocalDisorderPulsationDbcTextBox)).Multiline = true;
            ((System.Windows.Forms.Control)(this.LocalDisorderPulsationDbcTextBox)).Name = "LocalDisorderPulsationDbcTextBox";
            ((System.Windows.Forms.TextBox)(this.LocalDisorderPulsationDbcTextBox)).ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            ((System.Windows.Forms.Control)(this.LocalDisorderPulsationDbcTextBox)).Size = new System.Drawing.Size(440, 120);
            ((System.Windows.Forms.Control)(this.LocalDisorderPulsationDbcTextBox)).TabIndex = 31;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.CardioLocalizationEdemasTabPage);
            this.tabControl1.Controls.Add(this.CardioSkinAssessmentsTabPage);
            this.tabControl1.Controls.Add(this.CardioBreathAssessmentsTabPage);
            this.tabControl1.Controls.Add(this.CardioAssessmentHeartSoundssTabPage);
            this.tabControl1.Controls.Add(this.CardioDescHeartMurmursTabPage);
            this.tabControl1.Controls.Add(this.CardioPulseDescsTabPage);
            this.tabControl1.Controls.Add(this.CardioTongueDescsTabPage);
            this.tabControl1.Controls.Add(this.CardioBellyDescsTabPage);
            this.tabControl1.Controls.Add(this.CardioCharactPulsLowerArteriessTabPage);
            this.tabControl1.Location = new System.Drawing.Point(8, 88);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(440, 154);
            this.tabControl1.TabIndex = 32;
            // 
            // CardioLocalizationEdemasTabPage
            // 
            this.CardioLocalizationEdemasTabPage.Controls.Add(this.CardioLocalizationEdemasDbcListView);
            this.CardioLocalizationEdemasTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardioLocalizationEdemasTabPage.Name = "CardioLocalizationEdemasTabPage";
            this.CardioLocalizationEdemasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CardioLocalizationEdemasTabPage.Size = new System.Drawing.Size(432, 128);
            this.CardioLocalizationEdemasTabPage.TabIndex = 0;
            this.CardioLocalizationEdemasTabPage.Text = "Локализация отеков";
            this.CardioLocalizationEdemasTabPage.UseVisualStyleBackColor = true;
            // 
            // CardioLocalizationEdemasDbcListView
            // 
            this.CardioLocalizationEdemasDbcListView.CanOpenObjects = false;
            ((System.Windows.Forms.ListView)(this.CardioLocalizationEdemasDbcListView)).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CardioLocalizationEdemasNameColumnHeader});
            ((System.Windows.Forms.Control)(this.CardioLocalizationEdemasDbcListView)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.ListView)(this.CardioLocalizationEdemasDbcListView)).FullRowSelect = true;
            ((System.Windows.Forms.ListView)(this.CardioLocalizationEdemasDbcListView)).GridLines = true;
            ((System.Windows.Forms.ListView)(this.CardioLocalizationEdemasDbcListView)).HideSelection = false;
            ((System.Windows.Forms.Control)(this.CardioLocalizationEdemasDbcListView)).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.ListView)(this.CardioLocalizationEdemasDbcListView)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.CardioLocalizationEdemasDbcListView)).Name = "CardioLocalizationEdemasDbcListView";
            this.CardioLocalizationEdemasDbcListView.SelectedObject = null;
            ((System.Windows.Forms.Control)(this.CardioLocalizationEdemasDbcListView)).Size = new System.Drawing.Size(426, 122);
            this.CardioLocalizationEdemasDbcListView.StyleType = null;
            ((System.Windows.Forms.Control)(this.CardioLocalizationEdemasDbcListView)).TabIndex = 0;
            ((System.Windows.Forms.ListView)(this.CardioLocalizationEdemasDbcListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.CardioLocalizationEdemasDbcListView)).View = System.Windows.Forms.View.Details;
            this.CardioLocalizationEdemasDbcListView.ViewFilter = null;
            // 
            // CardioLocalizationEdemasNameColumnHeader
            // 
            this.CardioLocalizationEdemasNameColumnHeader.Text = "Наименование";
            this.CardioLocalizationEdemasNameColumnHeader.Width = 400;
            // 
            // CardioSkinAssessmentsTabPage
            // 
            this.CardioSkinAssessmentsTabPage.Controls.Add(this.CardioSkinAssessmentsDbcListView);
            this.CardioSkinAssessmentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardioSkinAssessmentsTabPage.Name = "CardioSkinAssessmentsTabPage";
            this.CardioSkinAssessmentsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CardioSkinAssessmentsTabPage.Size = new System.Drawing.Size(432, 128);
            this.CardioSkinAssessmentsTabPage.TabIndex = 1;
            this.CardioSkinAssessmentsTabPage.Text = "Оценка кожных покровов";
            this.CardioSkinAssessmentsTabPage.UseVisualStyleBackColor = true;
            // 
            // CardioSkinAssessmentsDbcListView
            // 
            this.CardioSkinAssessmentsDbcListView.CanOpenObjects = false;
            ((System.Windows.Forms.ListView)(this.CardioSkinAssessmentsDbcListView)).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CardioSkinAssessmentsNameColumnHeader});
            ((System.Windows.Forms.Control)(this.CardioSkinAssessmentsDbcListView)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.ListView)(this.CardioSkinAssessmentsDbcListView)).FullRowSelect = true;
            ((System.Windows.Forms.ListView)(this.CardioSkinAssessmentsDbcListView)).GridLines = true;
            ((System.Windows.Forms.ListView)(this.CardioSkinAssessmentsDbcListView)).HideSelection = false;
            ((System.Windows.Forms.Control)(this.CardioSkinAssessmentsDbcListView)).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.ListView)(this.CardioSkinAssessmentsDbcListView)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.CardioSkinAssessmentsDbcListView)).Name = "CardioSkinAssessmentsDbcListView";
            this.CardioSkinAssessmentsDbcListView.SelectedObject = null;
            ((System.Windows.Forms.Control)(this.CardioSkinAssessmentsDbcListView)).Size = new System.Drawing.Size(426, 122);
            this.CardioSkinAssessmentsDbcListView.StyleType = null;
            ((System.Windows.Forms.Control)(this.CardioSkinAssessmentsDbcListView)).TabIndex = 0;
            ((System.Windows.Forms.ListView)(this.CardioSkinAssessmentsDbcListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.CardioSkinAssessmentsDbcListView)).View = System.Windows.Forms.View.Details;
            this.CardioSkinAssessmentsDbcListView.ViewFilter = null;
            // 
            // CardioSkinAssessmentsNameColumnHeader
            // 
            this.CardioSkinAssessmentsNameColumnHeader.Text = "Наименование";
            this.CardioSkinAssessmentsNameColumnHeader.Width = 400;
            // 
            // CardioBreathAssessmentsTabPage
            // 
            this.CardioBreathAssessmentsTabPage.Controls.Add(this.CardioBreathAssessmentsDbcListView);
            this.CardioBreathAssessmentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardioBreathAssessmentsTabPage.Name = "CardioBreathAssessmentsTabPage";
            this.CardioBreathAssessmentsTabPage.Size = new System.Drawing.Size(432, 128);
            this.CardioBreathAssessmentsTabPage.TabIndex = 2;
            this.CardioBreathAssessmentsTabPage.Text = "Оценка дыхания в осмотре кардиолога";
            this.CardioBreathAssessmentsTabPage.UseVisualStyleBackColor = true;
            // 
            // CardioBreathAssessmentsDbcListView
            // 
            this.CardioBreathAssessmentsDbcListView.CanOpenObjects = false;
            ((System.Windows.Forms.ListView)(this.CardioBreathAssessmentsDbcListView)).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CardioBreathAssessmentsNameColumnHeader});
            ((System.Windows.Forms.Control)(this.CardioBreathAssessmentsDbcListView)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.ListView)(this.CardioBreathAssessmentsDbcListView)).FullRowSelect = true;
            ((System.Windows.Forms.ListView)(this.CardioBreathAssessmentsDbcListView)).GridLines = true;
            ((System.Windows.Forms.ListView)(this.CardioBreathAssessmentsDbcListView)).HideSelection = false;
            ((System.Windows.Forms.Control)(this.CardioBreathAssessmentsDbcListView)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.ListView)(this.CardioBreathAssessmentsDbcListView)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.CardioBreathAssessmentsDbcListView)).Name = "CardioBreathAssessmentsDbcListView";
            this.CardioBreathAssessmentsDbcListView.SelectedObject = null;
            ((System.Windows.Forms.Control)(this.CardioBreathAssessmentsDbcListView)).Size = new System.Drawing.Size(432, 128);
            this.CardioBreathAssessmentsDbcListView.StyleType = null;
            ((System.Windows.Forms.Control)(this.CardioBreathAssessmentsDbcListView)).TabIndex = 0;
            ((System.Windows.Forms.ListView)(this.CardioBreathAssessmentsDbcListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.CardioBreathAssessmentsDbcListView)).View = System.Windows.Forms.View.Details;
            this.CardioBreathAssessmentsDbcListView.ViewFilter = null;
            // 
            // CardioBreathAssessmentsNameColumnHeader
            // 
            this.CardioBreathAssessmentsNameColumnHeader.Text = "Наименование";
            this.CardioBreathAssessmentsNameColumnHeader.Width = 400;
            // 
            // CardioAssessmentHeartSoundssTabPage
            // 
            this.CardioAssessmentHeartSoundssTabPage.Controls.Add(this.CardioAssessmentHeartSoundssDbcListView);
            this.CardioAssessmentHeartSoundssTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardioAssessmentHeartSoundssTabPage.Name = "CardioAssessmentHeartSoundssTabPage";
            this.CardioAssessmentHeartSoundssTabPage.Size = new System.Drawing.Size(432, 128);
            this.CardioAssessmentHeartSoundssTabPage.TabIndex = 3;
            this.CardioAssessmentHeartSoundssTabPage.Text = "Оценка тонов сердца пациента";
            this.CardioAssessmentHeartSoundssTabPage.UseVisualStyleBackColor = true;
            // 
            // CardioAssessmentHeartSoundssDbcListView
            // 
            this.CardioAssessmentHeartSoundssDbcListView.CanOpenObjects = false;
            ((System.Windows.Forms.ListView)(this.CardioAssessmentHeartSoundssDbcListView)).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CardioAssessmentHeartSoundssNameColumnHeader});
            ((System.Windows.Forms.Control)(this.CardioAssessmentHeartSoundssDbcListView)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.ListView)(this.CardioAssessmentHeartSoundssDbcListView)).FullRowSelect = true;
            ((System.Windows.Forms.ListView)(this.CardioAssessmentHeartSoundssDbcListView)).GridLines = true;
            ((System.Windows.Forms.ListView)(this.CardioAssessmentHeartSoundssDbcListView)).HideSelection = false;
            ((System.Windows.Forms.Control)(this.CardioAssessmentHeartSoundssDbcListView)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.ListView)(this.CardioAssessmentHeartSoundssDbcListView)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.CardioAssessmentHeartSoundssDbcListView)).Name = "CardioAssessmentHeartSoundssDbcListView";
            this.CardioAssessmentHeartSoundssDbcListView.SelectedObject = null;
            ((System.Windows.Forms.Control)(this.CardioAssessmentHeartSoundssDbcListView)).Size = new System.Drawing.Size(432, 128);
            this.CardioAssessmentHeartSoundssDbcListView.StyleType = null;
            ((System.Windows.Forms.Control)(this.CardioAssessmentHeartSoundssDbcListView)).TabIndex = 0;
            ((System.Windows.Forms.ListView)(this.CardioAssessmentHeartSoundssDbcListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.CardioAssessmentHeartSoundssDbcListView)).View = System.Windows.Forms.View.Details;
            this.CardioAssessmentHeartSoundssDbcListView.ViewFilter = null;
            // 
            // CardioAssessmentHeartSoundssNameColumnHeader
            // 
            this.CardioAssessmentHeartSoundssNameColumnHeader.Text = "Наименование";
            this.CardioAssessmentHeartSoundssNameColumnHeader.Width = 400;
            // 
            // CardioDescHeartMurmursTabPage
            // 
            this.CardioDescHeartMurmursTabPage.Controls.Add(this.CardioDescHeartMurmursDbcListView);
            this.CardioDescHeartMurmursTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardioDescHeartMurmursTabPage.Name = "CardioDescHeartMurmursTabPage";
            this.CardioDescHeartMurmursTabPage.Size = new System.Drawing.Size(432, 128);
            this.CardioDescHeartMurmursTabPage.TabIndex = 4;
            this.CardioDescHeartMurmursTabPage.Text = "Описание шума сердца";
            this.CardioDescHeartMurmursTabPage.UseVisualStyleBackColor = true;
            // 
            // CardioDescHeartMurmursDbcListView
            // 
            this.CardioDescHeartMurmursDbcListView.CanOpenObjects = false;
            ((System.Windows.Forms.ListView)(this.CardioDescHeartMurmursDbcListView)).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CardioDescHeartMurmursNameColumnHeader});
            ((System.Windows.Forms.Control)(this.CardioDescHeartMurmursDbcListView)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.ListView)(this.CardioDescHeartMurmursDbcListView)).FullRowSelect = true;
            ((System.Windows.Forms.ListView)(this.CardioDescHeartMurmursDbcListView)).GridLines = true;
            ((System.Windows.Forms.ListView)(this.CardioDescHeartMurmursDbcListView)).HideSelection = false;
            ((System.Windows.Forms.Control)(this.CardioDescHeartMurmursDbcListView)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.ListView)(this.CardioDescHeartMurmursDbcListView)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.CardioDescHeartMurmursDbcListView)).Name = "CardioDescHeartMurmursDbcListView";
            this.CardioDescHeartMurmursDbcListView.SelectedObject = null;
            ((System.Windows.Forms.Control)(this.CardioDescHeartMurmursDbcListView)).Size = new System.Drawing.Size(432, 128);
            this.CardioDescHeartMurmursDbcListView.StyleType = null;
            ((System.Windows.Forms.Control)(this.CardioDescHeartMurmursDbcListView)).TabIndex = 0;
            ((System.Windows.Forms.ListView)(this.CardioDescHeartMurmursDbcListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.CardioDescHeartMurmursDbcListView)).View = System.Windows.Forms.View.Details;
            this.CardioDescHeartMurmursDbcListView.ViewFilter = null;
            // 
            // CardioDescHeartMurmursNameColumnHeader
            // 
            this.CardioDescHeartMurmursNameColumnHeader.Text = "Наименование";
            this.CardioDescHeartMurmursNameColumnHeader.Width = 400;
            // 
            // CardioPulseDescsTabPage
            // 
            this.CardioPulseDescsTabPage.Controls.Add(this.CardioPulseDescsDbcListView);
            this.CardioPulseDescsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardioPulseDescsTabPage.Name = "CardioPulseDescsTabPage";
            this.CardioPulseDescsTabPage.Size = new System.Drawing.Size(432, 128);
            this.CardioPulseDescsTabPage.TabIndex = 5;
            this.CardioPulseDescsTabPage.Text = "Описание пульса";
            this.CardioPulseDescsTabPage.UseVisualStyleBackColor = true;
            // 
            // CardioPulseDescsDbcListView
            // 
            this.CardioPulseDescsDbcListView.CanOpenObjects = false;
            ((System.Windows.Forms.ListView)(this.CardioPulseDescsDbcListView)).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CardioPulseDescsNameColumnHeader});
            ((System.Windows.Forms.Control)(this.CardioPulseDescsDbcListView)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.ListView)(this.CardioPulseDescsDbcListView)).FullRowSelect = true;
            ((System.Windows.Forms.ListView)(this.CardioPulseDescsDbcListView)).GridLines = true;
            ((System.Windows.Forms.ListView)(this.CardioPulseDescsDbcListView)).HideSelection = false;
            ((System.Windows.Forms.Control)(this.CardioPulseDescsDbcListView)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.ListView)(this.CardioPulseDescsDbcListView)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.CardioPulseDescsDbcListView)).Name = "CardioPulseDescsDbcListView";
            this.CardioPulseDescsDbcListView.SelectedObject = null;
            ((System.Windows.Forms.Control)(this.CardioPulseDescsDbcListView)).Size = new System.Drawing.Size(432, 128);
            this.CardioPulseDescsDbcListView.StyleType = null;
            ((System.Windows.Forms.Control)(this.CardioPulseDescsDbcListView)).TabIndex = 0;
            ((System.Windows.Forms.ListView)(this.CardioPulseDescsDbcListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.CardioPulseDescsDbcListView)).View = System.Windows.Forms.View.Details;
            this.CardioPulseDescsDbcListView.ViewFilter = null;
            // 
            // CardioPulseDescsNameColumnHeader
            // 
            this.CardioPulseDescsNameColumnHeader.Text = "Наименование";
            this.CardioPulseDescsNameColumnHeader.Width = 400;
            // 
            // CardioTongueDescsTabPage
            // 
            this.CardioTongueDescsTabPage.Controls.Add(this.CardioTongueDescsDbcListView);
            this.CardioTongueDescsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardioTongueDescsTabPage.Name = "CardioTongueDescsTabPage";
            this.CardioTongueDescsTabPage.Size = new System.Drawing.Size(432, 128);
            this.CardioTongueDescsTabPage.TabIndex = 6;
            this.CardioTongueDescsTabPage.Text = "Описание языка";
            this.CardioTongueDescsTabPage.UseVisualStyleBackColor = true;
            // 
            // CardioTongueDescsDbcListView
            // 
            this.CardioTongueDescsDbcListView.CanOpenObjects = false;
            ((System.Windows.Forms.ListView)(this.CardioTongueDescsDbcListView)).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CardioTongueDescsNameColumnHeader});
            ((System.Windows.Forms.Control)(this.CardioTongueDescsDbcListView)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.ListView)(this.CardioTongueDescsDbcListView)).FullRowSelect = true;
            ((System.Windows.Forms.ListView)(this.CardioTongueDescsDbcListView)).GridLines = true;
            ((System.Windows.Forms.ListView)(this.CardioTongueDescsDbcListView)).HideSelection = false;
            ((System.Windows.Forms.Control)(this.CardioTongueDescsDbcListView)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.ListView)(this.CardioTongueDescsDbcListView)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.CardioTongueDescsDbcListView)).Name = "CardioTongueDescsDbcListView";
            this.CardioTongueDescsDbcListView.SelectedObject = null;
            ((System.Windows.Forms.Control)(this.CardioTongueDescsDbcListView)).Size = new System.Drawing.Size(432, 128);
            this.CardioTongueDescsDbcListView.StyleType = null;
            ((System.Windows.Forms.Control)(this.CardioTongueDescsDbcListView)).TabIndex = 0;
            ((System.Windows.Forms.ListView)(this.CardioTongueDescsDbcListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.CardioTongueDescsDbcListView)).View = System.Windows.Forms.View.Details;
            this.CardioTongueDescsDbcListView.ViewFilter = null;
            // 
            // CardioTongueDescsNameColumnHeader
            // 
            this.CardioTongueDescsNameColumnHeader.Text = "Наименование";
            this.CardioTongueDescsNameColumnHeader.Width = 400;
            // 
            // CardioBellyDescsTabPage
            // 
            this.CardioBellyDescsTabPage.Controls.Add(this.CardioBellyDescsDbcListView);
            this.CardioBellyDescsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardioBellyDescsTabPage.Name = "CardioBellyDescsTabPage";
            this.CardioBellyDescsTabPage.Size = new System.Drawing.Size(432, 128);
            this.CardioBellyDescsTabPage.TabIndex = 7;
            this.CardioBellyDescsTabPage.Text = "Описание живота";
            this.CardioBellyDescsTabPage.UseVisualStyleBackColor = true;
            // 
            // CardioBellyDescsDbcListView
            // 
            this.CardioBellyDescsDbcListView.CanOpenObjects = false;
            ((System.Windows.Forms.ListView)(this.CardioBellyDescsDbcListView)).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CardioBellyDescsNameColumnHeader});
            ((System.Windows.Forms.Control)(this.CardioBellyDescsDbcListView)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.ListView)(this.CardioBellyDescsDbcListView)).FullRowSelect = true;
            ((System.Windows.Forms.ListView)(this.CardioBellyDescsDbcListView)).GridLines = true;
            ((System.Windows.Forms.ListView)(this.CardioBellyDescsDbcListView)).HideSelection = false;
            ((System.Windows.Forms.Control)(this.CardioBellyDescsDbcListView)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.ListView)(this.CardioBellyDescsDbcListView)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.CardioBellyDescsDbcListView)).Name = "CardioBellyDescsDbcListView";
            this.CardioBellyDescsDbcListView.SelectedObject = null;
            ((System.Windows.Forms.Control)(this.CardioBellyDescsDbcListView)).Size = new System.Drawing.Size(432, 128);
            this.CardioBellyDescsDbcListView.StyleType = null;
            ((System.Windows.Forms.Control)(this.CardioBellyDescsDbcListView)).TabIndex = 0;
            ((System.Windows.Forms.ListView)(this.CardioBellyDescsDbcListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.CardioBellyDescsDbcListView)).View = System.Windows.Forms.View.Details;
            this.CardioBellyDescsDbcListView.ViewFilter = null;
            // 
            // CardioBellyDescsNameColumnHeader
            // 
            this.CardioBellyDescsNameColumnHeader.Text = "Наименование";
            this.CardioBellyDescsNameColumnHeader.Width = 400;
            // 
            // CardioCharactPulsLowerArteriessTabPage
            // 
            this.CardioCharactPulsLowerArteriessTabPage.Controls.Add(this.CardioCharactPulsLowerArteriessDbcListView);
            this.CardioCharactPulsLowerArteriessTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardioCharactPulsLowerArteriessTabPage.Name = "CardioCharactPulsLowerArteriessTabPage";
            this.CardioCharactPulsLowerArteriessTabPage.Size = new System.Drawing.Size(432, 128);
            this.CardioCharactPulsLowerArteriessTabPage.TabIndex = 8;
            this.CardioCharactPulsLowerArteriessTabPage.Text = "Характеристика пульсации на артериях нижних конечностей";
            this.CardioCharactPulsLowerArteriessTabPage.UseVisualStyleBackColor = true;
            // 
            // CardioCharactPulsLowerArteriessDbcListView
            // 
            this.CardioCharactPulsLowerArteriessDbcListView.CanOpenObjects = false;
            ((System.Windows.Forms.ListView)(this.CardioCharactPulsLowerArteriessDbcListView)).Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CardioCharactPulsLowerArteriessNameColumnHeader});
            ((System.Windows.Forms.Control)(this.CardioCharactPulsLowerArteriessDbcListView)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.ListView)(this.CardioCharactPulsLowerArteriessDbcListView)).FullRowSelect = true;
            ((System.Windows.Forms.ListView)(this.CardioCharactPulsLowerArteriessDbcListView)).GridLines = true;
            ((System.Windows.Forms.ListView)(this.CardioCharactPulsLowerArteriessDbcListView)).HideSelection = false;
            ((System.Windows.Forms.Control)(this.CardioCharactPulsLowerArteriessDbcListView)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.ListView)(this.CardioCharactPulsLowerArteriessDbcListView)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.CardioCharactPulsLowerArteriessDbcListView)).Name = "CardioCharactPulsLowerArteriessDbcListView";
            this.CardioCharactPulsLowerArteriessDbcListView.SelectedObject = null;
            ((System.Windows.Forms.Control)(this.CardioCharactPulsLowerArteriessDbcListView)).Size = new System.Drawing.Size(432, 128);
            this.CardioCharactPulsLowerArteriessDbcListView.StyleType = null;
            ((System.Windows.Forms.Control)(this.CardioCharactPulsLowerArteriessDbcListView)).TabIndex = 0;
            ((System.Windows.Forms.ListView)(this.CardioCharactPulsLowerArteriessDbcListView)).UseCompatibleStateImageBehavior = false;
            ((System.Windows.Forms.ListView)(this.CardioCharactPulsLowerArteriessDbcListView)).View = System.Windows.Forms.View.Details;
            this.CardioCharactPulsLowerArteriessDbcListView.ViewFilter = null;
            // 
            // CardioCharactPulsLowerArteriessNameColumnHeader
            // 
            this.CardioCharactPulsLowerArteriessNameColumnHeader.Text = "Наименование";
            this.CardioCharactPulsLowerArteriessNameColumnHeader.Width = 400;
            // 
            // AddOKSDataButton
            // 
            this.AddOKSDataButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddOKSDataButton.Location = new System.Drawing.Point(8, 422);
            this.AddOKSDataButton.Name = "AddOKSDataButton";
            this.AddOKSDataButton.Size = new System.Drawing.Size(346, 23);
            this.AddOKSDataButton.TabIndex = 33;
            this.AddOKSDataButton.Text = "Данные осмотра при остром коронарном синдроме";
            this.AddOKSDataButton.UseVisualStyleBackColor = true;
            this.AddOKSDataButton.Click += new System.EventHandler(this.AddOKSDataButton_Click);
            // 
            // DelOKSDataButton
            // 
            this.DelOKSDataButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DelOKSDataButton.Location = new System.Drawing.Point(360, 422);
            this.DelOKSDataButton.Name = "DelOKSDataButton";
            this.DelOKSDataButton.Size = new System.Drawing.Size(88, 23);
            this.DelOKSDataButton.TabIndex = 34;
            this.DelOKSDataButton.Text = "Удалить";
            this.DelOKSDataButton.UseVisualStyleBackColor = true;
            this.DelOKSDataButton.Click += new System.EventHandler(this.DelOKSDataButton_Click);
            // 
            // CdaSectionConsultationAddinfoCardioForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DelOKSDataButton);
            this.Controls.Add(this.AddOKSDataButton);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.AssessmentOfConsciousnessLabel);
            this.Controls.Add(this.AssessmentOfConsciousnessVCLibLinkBox);
            this.Controls.Add(this.PresenceOfEdemaLabel);
            this.Controls.Add(this.PresenceOfEdemaDbcComboBoxTbl);
            this.Controls.Add(this.HeartMurmurLabel);
            this.Controls.Add(this.HeartMurmurDbcComboBoxTbl);
            this.Controls.Add(this.LiverDescLabel);
            this.Controls.Add(this.LiverDescVCLibLinkBox);
            this.Controls.Add(this.LocalDisorderPulsationDbcTextBox);
            this.Controls.Add(this.LocalDisorderPulsationLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(455, 453);
            this.Name = "CdaSectionConsultationAddinfoCardioForm";
            this.Size = new System.Drawing.Size(455, 453);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.CardioLocalizationEdemasTabPage.ResumeLayout(false);
            this.CardioSkinAssessmentsTabPage.ResumeLayout(false);
            this.CardioBreathAssessmentsTabPage.ResumeLayout(false);
            this.CardioAssessmentHeartSoundssTabPage.ResumeLayout(false);
            this.CardioDescHeartMurmursTabPage.ResumeLayout(false);
            this.CardioPulseDescsTabPage.ResumeLayout(false);
            this.CardioTongueDescsTabPage.ResumeLayout(false);
            this.CardioBellyDescsTabPage.ResumeLayout(false);
            this.CardioCharactPulsLowerArteriessTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

        private VCLibLinkBox AssessmentOfConsciousnessVCLibLinkBox;
        private System.Windows.Forms.Label AssessmentOfConsciousnessLabel;
        private DbcComboBoxTbl PresenceOfEdemaDbcComboBoxTbl;
        private System.Windows.Forms.Label PresenceOfEdemaLabel;
        private DbcComboBoxTbl HeartMurmurDbcComboBoxTbl;
        private System.Windows.Forms.Label HeartMurmurLabel;
        private VCLibLinkBox LiverDescVCLibLinkBox;
        private System.Windows.Forms.Label LiverDescLabel;
        private DbcTextBox LocalDisorderPulsationDbcTextBox;
        private System.Windows.Forms.Label LocalDisorderPulsationLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage CardioLocalizationEdemasTabPage;
        private DbcListView CardioLocalizationEdemasDbcListView;
        private System.Windows.Forms.ColumnHeader CardioLocalizationEdemasNameColumnHeader;
        private System.Windows.Forms.TabPage CardioSkinAssessmentsTabPage;
        private DbcListView CardioSkinAssessmentsDbcListView;
        private System.Windows.Forms.ColumnHeader CardioSkinAssessmentsNameColumnHeader;
        private System.Windows.Forms.TabPage CardioBreathAssessmentsTabPage;
        private DbcListView CardioBreathAssessmentsDbcListView;
        private System.Windows.Forms.ColumnHeader CardioBreathAssessmentsNameColumnHeader;
        private System.Windows.Forms.TabPage CardioAssessmentHeartSoundssTabPage;
        private DbcListView CardioAssessmentHeartSoundssDbcListView;
        private System.Windows.Forms.ColumnHeader CardioAssessmentHeartSoundssNameColumnHeader;
        private System.Windows.Forms.TabPage CardioDescHeartMurmursTabPage;
        private DbcListView CardioDescHeartMurmursDbcListView;
        private System.Windows.Forms.ColumnHeader CardioDescHeartMurmursNameColumnHeader;
        private System.Windows.Forms.TabPage CardioPulseDescsTabPage;
        private DbcListView CardioPulseDescsDbcListView;
        private System.Windows.Forms.ColumnHeader CardioPulseDescsNameColumnHeader;
        private System.Windows.Forms.TabPage CardioTongueDescsTabPage;
        private DbcListView CardioTongueDescsDbcListView;
        private System.Windows.Forms.ColumnHeader CardioTongueDescsNameColumnHeader;
        private System.Windows.Forms.TabPage CardioBellyDescsTabPage;
        private DbcListView CardioBellyDescsDbcListView;
        private System.Windows.Forms.ColumnHeader CardioBellyDescsNameColumnHeader;
        private System.Windows.Forms.TabPage CardioCharactPulsLowerArteriessTabPage;
        private DbcListView CardioCharactPulsLowerArteriessDbcListView;
        private System.Windows.Forms.ColumnHeader CardioCharactPulsLowerArteriessNameColumnHeader;
		private System.Windows.Forms.Button AddOKSDataButton;
		private System.Windows.Forms.Button DelOKSDataButton;
	}
}
