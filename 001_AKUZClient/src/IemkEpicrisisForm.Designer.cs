namespace AKUZ.Client {
	partial class IemkEpicrisisForm {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private AKUZ.Entities.IEMK_EPICRISIS IemkEpicrisis
		{
			get
			{
				return (AKUZ.Entities.IEMK_EPICRISIS)DataObjectAtPath;
			}
		}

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
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.tabPagePRMOBS = new System.Windows.Forms.TabPage();
            this.grBoxANAM = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dbcTBAnamText = new PriteTra.UI.DbcTextBox();
            this.grBoxLanam = new System.Windows.Forms.GroupBox();
            this.grBoxRiskFactor = new System.Windows.Forms.GroupBox();
            this.listViewRiscFactor = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.DeleteRiskFactorLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddRiskFactorLinkLabel = new System.Windows.Forms.LinkLabel();
            this.grBoxFamily = new System.Windows.Forms.GroupBox();
            this.listViewFamily = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.DeleteLinkLabelFamily = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabelFamily = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.dbcTBLanamSocial = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dbcTBLanamBiogr = new PriteTra.UI.DbcTextBox();
            this.grBoxComplaint = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ComplaintDateTime = new PriteTra.UI.VCLibDateBox();
            this.labelComplaintDateTime = new System.Windows.Forms.Label();
            this.STR366VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.labelComplaintSTR366 = new System.Windows.Forms.Label();
            this.ComplaintTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPageSUM = new System.Windows.Forms.TabPage();
            this.grBoxSUM = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dbcTBSUMUsedStandart = new PriteTra.UI.DbcTextBox();
            this.tabPageSTATE = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ELVOVEX366VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dbcTBDEC = new PriteTra.UI.DbcTextBox();
            this.tabPageSERVICES = new System.Windows.Forms.TabPage();
            this.grBoxSERVICES = new System.Windows.Forms.GroupBox();
            this.vcLVSERVICES = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.DeleteServisesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddServicesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.tabPagePRMOBS.SuspendLayout();
            this.grBoxANAM.SuspendLayout();
            this.grBoxLanam.SuspendLayout();
            this.grBoxRiskFactor.SuspendLayout();
            this.grBoxFamily.SuspendLayout();
            this.grBoxComplaint.SuspendLayout();
            this.tabPageSUM.SuspendLayout();
            this.grBoxSUM.SuspendLayout();
            this.tabPageSTATE.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageSERVICES.SuspendLayout();
            this.grBoxSERVICES.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tabPagePRMOBS);
            this.MainTabControl.Controls.Add(this.tabPageSUM);
            this.MainTabControl.Controls.Add(this.tabPageSTATE);
            this.MainTabControl.Controls.Add(this.tabPageSERVICES);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(800, 600);
            this.MainTabControl.TabIndex = 4;
            // 
            // tabPagePRMOBS
            // 
            this.tabPagePRMOBS.Controls.Add(this.grBoxANAM);
            this.tabPagePRMOBS.Controls.Add(this.grBoxLanam);
            this.tabPagePRMOBS.Controls.Add(this.grBoxComplaint);
            this.tabPagePRMOBS.Location = new System.Drawing.Point(4, 22);
            this.tabPagePRMOBS.Name = "tabPagePRMOBS";
            this.tabPagePRMOBS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePRMOBS.Size = new System.Drawing.Size(792, 574);
            this.tabPagePRMOBS.TabIndex = 0;
            this.tabPagePRMOBS.Text = "Первичный осмотр";
            this.tabPagePRMOBS.UseVisualStyleBackColor = true;
            // 
            // grBoxANAM
            // 
            this.grBoxANAM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grBoxANAM.Controls.Add(this.label4);
            this.grBoxANAM.Controls.Add(this.dbcTBAnamText);
            this.grBoxANAM.Location = new System.Drawing.Point(3, 394);
            this.grBoxANAM.Name = "grBoxANAM";
            this.grBoxANAM.Size = new System.Drawing.Size(786, 54);
            this.grBoxANAM.TabIndex = 9;
            this.grBoxANAM.TabStop = false;
            this.grBoxANAM.Text = "Анамнез заболевания";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 32);
            this.label4.TabIndex = 39;
            this.label4.Text = "История настоящего заболевания";
            // 
            // dbcTBAnamText
            // 
            this.dbcTBAnamText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcTBAnamText.Location = new System.Drawing.Point(133, 13);
            this.dbcTBAnamText.Multiline = true;
            this.dbcTBAnamText.Name = "dbcTBAnamText";
            this.dbcTBAnamText.Size = new System.Drawing.Size(647, 35);
            this.dbcTBAnamText.TabIndex = 38;
            // 
            // grBoxLanam
            // 
            this.grBoxLanam.Controls.Add(this.grBoxRiskFactor);
            this.grBoxLanam.Controls.Add(this.grBoxFamily);
            this.grBoxLanam.Controls.Add(this.label3);
            this.grBoxLanam.Controls.Add(this.dbcTBLanamSocial);
            this.grBoxLanam.Controls.Add(this.label2);
            this.grBoxLanam.Controls.Add(this.dbcTBLanamBiogr);
            this.grBoxLanam.Dock = System.Windows.Forms.DockStyle.Top;
            this.grBoxLanam.Location = new System.Drawing.Point(3, 143);
            this.grBoxLanam.Name = "grBoxLanam";
            this.grBoxLanam.Size = new System.Drawing.Size(786, 245);
            this.grBoxLanam.TabIndex = 8;
            this.grBoxLanam.TabStop = false;
            this.grBoxLanam.Text = "Анамнез жизни";
            // 
            // grBoxRiskFactor
            // 
            this.grBoxRiskFactor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grBoxRiskFactor.Controls.Add(this.listViewRiscFactor);
            this.grBoxRiskFactor.Controls.Add(this.DeleteRiskFactorLinkLabel);
            this.grBoxRiskFactor.Controls.Add(this.AddRiskFactorLinkLabel);
            this.grBoxRiskFactor.Location = new System.Drawing.Point(426, 96);
            this.grBoxRiskFactor.Name = "grBoxRiskFactor";
            this.grBoxRiskFactor.Size = new System.Drawing.Size(354, 144);
            this.grBoxRiskFactor.TabIndex = 39;
            this.grBoxRiskFactor.TabStop = false;
            this.grBoxRiskFactor.Text = "Факторы риска";
            // 
            // listViewRiscFactor
            // 
            this.listViewRiscFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewRiscFactor.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listViewRiscFactor.FocusColor = System.Drawing.Color.Azure;
            this.listViewRiscFactor.FullRowSelect = true;
            this.listViewRiscFactor.GridLines = true;
            this.listViewRiscFactor.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewRiscFactor.HideSelection = false;
            this.listViewRiscFactor.Location = new System.Drawing.Point(4, 27);
            this.listViewRiscFactor.MultiSelect = false;
            this.listViewRiscFactor.Name = "listViewRiscFactor";
            this.listViewRiscFactor.SelectedObject = null;
            this.listViewRiscFactor.ShowItemToolTips = true;
            this.listViewRiscFactor.Size = new System.Drawing.Size(346, 111);
            this.listViewRiscFactor.StyleType = null;
            this.listViewRiscFactor.TabIndex = 16;
            this.listViewRiscFactor.TabStop = false;
            this.listViewRiscFactor.UseCompatibleStateImageBehavior = false;
            this.listViewRiscFactor.View = System.Windows.Forms.View.Details;
            this.listViewRiscFactor.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 350;
            // 
            // DeleteRiskFactorLinkLabel
            // 
            this.DeleteRiskFactorLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteRiskFactorLinkLabel.AutoSize = true;
            this.DeleteRiskFactorLinkLabel.Location = new System.Drawing.Point(296, 7);
            this.DeleteRiskFactorLinkLabel.Name = "DeleteRiskFactorLinkLabel";
            this.DeleteRiskFactorLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteRiskFactorLinkLabel.TabIndex = 15;
            this.DeleteRiskFactorLinkLabel.TabStop = true;
            this.DeleteRiskFactorLinkLabel.Text = "Удалить";
            // 
            // AddRiskFactorLinkLabel
            // 
            this.AddRiskFactorLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddRiskFactorLinkLabel.AutoSize = true;
            this.AddRiskFactorLinkLabel.Location = new System.Drawing.Point(233, 7);
            this.AddRiskFactorLinkLabel.Name = "AddRiskFactorLinkLabel";
            this.AddRiskFactorLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddRiskFactorLinkLabel.TabIndex = 14;
            this.AddRiskFactorLinkLabel.TabStop = true;
            this.AddRiskFactorLinkLabel.Text = "Добавить";
            this.AddRiskFactorLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddRiskFactorLinkLabel_LinkClicked);
            // 
            // grBoxFamily
            // 
            this.grBoxFamily.Controls.Add(this.listViewFamily);
            this.grBoxFamily.Controls.Add(this.DeleteLinkLabelFamily);
            this.grBoxFamily.Controls.Add(this.AddLinkLabelFamily);
            this.grBoxFamily.Location = new System.Drawing.Point(6, 96);
            this.grBoxFamily.Name = "grBoxFamily";
            this.grBoxFamily.Size = new System.Drawing.Size(414, 144);
            this.grBoxFamily.TabIndex = 38;
            this.grBoxFamily.TabStop = false;
            this.grBoxFamily.Text = "Заболевания родственников";
            // 
            // listViewFamily
            // 
            this.listViewFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewFamily.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader10});
            this.listViewFamily.FocusColor = System.Drawing.Color.Azure;
            this.listViewFamily.FullRowSelect = true;
            this.listViewFamily.GridLines = true;
            this.listViewFamily.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewFamily.HideSelection = false;
            this.listViewFamily.Location = new System.Drawing.Point(4, 27);
            this.listViewFamily.MultiSelect = false;
            this.listViewFamily.Name = "listViewFamily";
            this.listViewFamily.SelectedObject = null;
            this.listViewFamily.ShowItemToolTips = true;
            this.listViewFamily.Size = new System.Drawing.Size(404, 113);
            this.listViewFamily.StyleType = null;
            this.listViewFamily.TabIndex = 16;
            this.listViewFamily.TabStop = false;
            this.listViewFamily.UseCompatibleStateImageBehavior = false;
            this.listViewFamily.View = System.Windows.Forms.View.Details;
            this.listViewFamily.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Отношение к пациенту";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Код";
            this.columnHeader2.Width = 80;
            // 
            // DeleteLinkLabelFamily
            // 
            this.DeleteLinkLabelFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteLinkLabelFamily.AutoSize = true;
            this.DeleteLinkLabelFamily.Location = new System.Drawing.Point(360, 7);
            this.DeleteLinkLabelFamily.Name = "DeleteLinkLabelFamily";
            this.DeleteLinkLabelFamily.Size = new System.Drawing.Size(50, 13);
            this.DeleteLinkLabelFamily.TabIndex = 15;
            this.DeleteLinkLabelFamily.TabStop = true;
            this.DeleteLinkLabelFamily.Text = "Удалить";
            // 
            // AddLinkLabelFamily
            // 
            this.AddLinkLabelFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabelFamily.AutoSize = true;
            this.AddLinkLabelFamily.Location = new System.Drawing.Point(297, 7);
            this.AddLinkLabelFamily.Name = "AddLinkLabelFamily";
            this.AddLinkLabelFamily.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabelFamily.TabIndex = 14;
            this.AddLinkLabelFamily.TabStop = true;
            this.AddLinkLabelFamily.Text = "Добавить";
            this.AddLinkLabelFamily.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLinkLabelFamily_LinkClicked);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 32);
            this.label3.TabIndex = 37;
            this.label3.Text = "Социальный статус";
            // 
            // dbcTBLanamSocial
            // 
            this.dbcTBLanamSocial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcTBLanamSocial.Location = new System.Drawing.Point(133, 55);
            this.dbcTBLanamSocial.Multiline = true;
            this.dbcTBLanamSocial.Name = "dbcTBLanamSocial";
            this.dbcTBLanamSocial.Size = new System.Drawing.Size(647, 35);
            this.dbcTBLanamSocial.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 32);
            this.label2.TabIndex = 35;
            this.label2.Text = "Общебиографические сведения";
            // 
            // dbcTBLanamBiogr
            // 
            this.dbcTBLanamBiogr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcTBLanamBiogr.Location = new System.Drawing.Point(133, 13);
            this.dbcTBLanamBiogr.Multiline = true;
            this.dbcTBLanamBiogr.Name = "dbcTBLanamBiogr";
            this.dbcTBLanamBiogr.Size = new System.Drawing.Size(647, 35);
            this.dbcTBLanamBiogr.TabIndex = 34;
            // 
            // grBoxComplaint
            // 
            this.grBoxComplaint.Controls.Add(this.label1);
            this.grBoxComplaint.Controls.Add(this.ComplaintDateTime);
            this.grBoxComplaint.Controls.Add(this.labelComplaintDateTime);
            this.grBoxComplaint.Controls.Add(this.STR366VCLibLinkBox);
            this.grBoxComplaint.Controls.Add(this.labelComplaintSTR366);
            this.grBoxComplaint.Controls.Add(this.ComplaintTextBox);
            this.grBoxComplaint.Dock = System.Windows.Forms.DockStyle.Top;
            this.grBoxComplaint.Location = new System.Drawing.Point(3, 3);
            this.grBoxComplaint.Name = "grBoxComplaint";
            this.grBoxComplaint.Size = new System.Drawing.Size(786, 140);
            this.grBoxComplaint.TabIndex = 7;
            this.grBoxComplaint.TabStop = false;
            this.grBoxComplaint.Text = "Жалобы";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Текст жалобы";
            // 
            // ComplaintDateTime
            // 
            this.ComplaintDateTime.ButtonVisible = false;
            this.ComplaintDateTime.DateTimeFormat = "dd.MM.yyyy HH:mm:ss";
            this.ComplaintDateTime.EditTextInShortDateFromat = true;
            this.ComplaintDateTime.Location = new System.Drawing.Point(333, 45);
            this.ComplaintDateTime.Name = "ComplaintDateTime";
            this.ComplaintDateTime.Size = new System.Drawing.Size(347, 20);
            this.ComplaintDateTime.TabIndex = 32;
            // 
            // labelComplaintDateTime
            // 
            this.labelComplaintDateTime.AutoSize = true;
            this.labelComplaintDateTime.Location = new System.Drawing.Point(6, 45);
            this.labelComplaintDateTime.Name = "labelComplaintDateTime";
            this.labelComplaintDateTime.Size = new System.Drawing.Size(218, 13);
            this.labelComplaintDateTime.TabIndex = 31;
            this.labelComplaintDateTime.Text = "Дата и время возникновения симптомов";
            // 
            // STR366VCLibLinkBox
            // 
            this.STR366VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.STR366VCLibLinkBox.EnteredText = "";
            this.STR366VCLibLinkBox.Location = new System.Drawing.Point(333, 17);
            this.STR366VCLibLinkBox.Name = "STR366VCLibLinkBox";
            this.STR366VCLibLinkBox.Size = new System.Drawing.Size(447, 20);
            this.STR366VCLibLinkBox.TabIndex = 30;
            // 
            // labelComplaintSTR366
            // 
            this.labelComplaintSTR366.AutoSize = true;
            this.labelComplaintSTR366.Location = new System.Drawing.Point(6, 17);
            this.labelComplaintSTR366.Name = "labelComplaintSTR366";
            this.labelComplaintSTR366.Size = new System.Drawing.Size(321, 13);
            this.labelComplaintSTR366.TabIndex = 9;
            this.labelComplaintSTR366.Text = "Классификатор лиц, зафиксировавших симптомы у больного";
            // 
            // ComplaintTextBox
            // 
            this.ComplaintTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComplaintTextBox.Location = new System.Drawing.Point(133, 79);
            this.ComplaintTextBox.Multiline = true;
            this.ComplaintTextBox.Name = "ComplaintTextBox";
            this.ComplaintTextBox.Size = new System.Drawing.Size(647, 55);
            this.ComplaintTextBox.TabIndex = 8;
            // 
            // tabPageSUM
            // 
            this.tabPageSUM.Controls.Add(this.grBoxSUM);
            this.tabPageSUM.Location = new System.Drawing.Point(4, 22);
            this.tabPageSUM.Name = "tabPageSUM";
            this.tabPageSUM.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSUM.Size = new System.Drawing.Size(792, 574);
            this.tabPageSUM.TabIndex = 1;
            this.tabPageSUM.Text = "Информация о лечении пациента";
            this.tabPageSUM.UseVisualStyleBackColor = true;
            // 
            // grBoxSUM
            // 
            this.grBoxSUM.Controls.Add(this.label5);
            this.grBoxSUM.Controls.Add(this.dbcTBSUMUsedStandart);
            this.grBoxSUM.Dock = System.Windows.Forms.DockStyle.Top;
            this.grBoxSUM.Location = new System.Drawing.Point(3, 3);
            this.grBoxSUM.Name = "grBoxSUM";
            this.grBoxSUM.Size = new System.Drawing.Size(786, 54);
            this.grBoxSUM.TabIndex = 10;
            this.grBoxSUM.TabStop = false;
            this.grBoxSUM.Text = "Информация о лечении";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 32);
            this.label5.TabIndex = 39;
            this.label5.Text = "Применяемые стандарты";
            // 
            // dbcTBSUMUsedStandart
            // 
            this.dbcTBSUMUsedStandart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcTBSUMUsedStandart.Location = new System.Drawing.Point(133, 13);
            this.dbcTBSUMUsedStandart.Multiline = true;
            this.dbcTBSUMUsedStandart.Name = "dbcTBSUMUsedStandart";
            this.dbcTBSUMUsedStandart.Size = new System.Drawing.Size(647, 35);
            this.dbcTBSUMUsedStandart.TabIndex = 38;
            // 
            // tabPageSTATE
            // 
            this.tabPageSTATE.Controls.Add(this.groupBox1);
            this.tabPageSTATE.Location = new System.Drawing.Point(4, 22);
            this.tabPageSTATE.Name = "tabPageSTATE";
            this.tabPageSTATE.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSTATE.Size = new System.Drawing.Size(792, 574);
            this.tabPageSTATE.TabIndex = 2;
            this.tabPageSTATE.Text = "Состояние пациента";
            this.tabPageSTATE.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ELVOVEX366VCLibLinkBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dbcTBDEC);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(786, 88);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // ELVOVEX366VCLibLinkBox
            // 
            this.ELVOVEX366VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ELVOVEX366VCLibLinkBox.EnteredText = "";
            this.ELVOVEX366VCLibLinkBox.Location = new System.Drawing.Point(213, 19);
            this.ELVOVEX366VCLibLinkBox.Name = "ELVOVEX366VCLibLinkBox";
            this.ELVOVEX366VCLibLinkBox.Size = new System.Drawing.Size(567, 20);
            this.ELVOVEX366VCLibLinkBox.TabIndex = 41;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(201, 13);
            this.label7.TabIndex = 40;
            this.label7.Text = "Исхода заболевания, причин выписки";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 32);
            this.label6.TabIndex = 39;
            this.label6.Text = "Описание причин выписки";
            // 
            // dbcTBDEC
            // 
            this.dbcTBDEC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcTBDEC.Location = new System.Drawing.Point(133, 45);
            this.dbcTBDEC.Multiline = true;
            this.dbcTBDEC.Name = "dbcTBDEC";
            this.dbcTBDEC.Size = new System.Drawing.Size(647, 35);
            this.dbcTBDEC.TabIndex = 38;
            // 
            // tabPageSERVICES
            // 
            this.tabPageSERVICES.Controls.Add(this.grBoxSERVICES);
            this.tabPageSERVICES.Location = new System.Drawing.Point(4, 22);
            this.tabPageSERVICES.Name = "tabPageSERVICES";
            this.tabPageSERVICES.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSERVICES.Size = new System.Drawing.Size(792, 574);
            this.tabPageSERVICES.TabIndex = 3;
            this.tabPageSERVICES.Text = "Оказанные услуги";
            this.tabPageSERVICES.UseVisualStyleBackColor = true;
            // 
            // grBoxSERVICES
            // 
            this.grBoxSERVICES.Controls.Add(this.vcLVSERVICES);
            this.grBoxSERVICES.Controls.Add(this.DeleteServisesLinkLabel);
            this.grBoxSERVICES.Controls.Add(this.AddServicesLinkLabel);
            this.grBoxSERVICES.Dock = System.Windows.Forms.DockStyle.Top;
            this.grBoxSERVICES.Location = new System.Drawing.Point(3, 3);
            this.grBoxSERVICES.Name = "grBoxSERVICES";
            this.grBoxSERVICES.Size = new System.Drawing.Size(786, 191);
            this.grBoxSERVICES.TabIndex = 39;
            this.grBoxSERVICES.TabStop = false;
            this.grBoxSERVICES.Text = "Список оказанных услуг";
            // 
            // vcLVSERVICES
            // 
            this.vcLVSERVICES.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcLVSERVICES.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.vcLVSERVICES.FocusColor = System.Drawing.Color.Azure;
            this.vcLVSERVICES.FullRowSelect = true;
            this.vcLVSERVICES.GridLines = true;
            this.vcLVSERVICES.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.vcLVSERVICES.HideSelection = false;
            this.vcLVSERVICES.Location = new System.Drawing.Point(4, 27);
            this.vcLVSERVICES.MultiSelect = false;
            this.vcLVSERVICES.Name = "vcLVSERVICES";
            this.vcLVSERVICES.SelectedObject = null;
            this.vcLVSERVICES.ShowItemToolTips = true;
            this.vcLVSERVICES.Size = new System.Drawing.Size(776, 158);
            this.vcLVSERVICES.StyleType = null;
            this.vcLVSERVICES.TabIndex = 16;
            this.vcLVSERVICES.TabStop = false;
            this.vcLVSERVICES.UseCompatibleStateImageBehavior = false;
            this.vcLVSERVICES.View = System.Windows.Forms.View.Details;
            this.vcLVSERVICES.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Начало";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Окончание";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Медицинская услуга";
            this.columnHeader6.Width = 200;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Посещения по видам оплаты";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Статусов оплаты услуги";
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Единица учета медицинской помощи";
            this.columnHeader9.Width = 200;
            // 
            // DeleteServisesLinkLabel
            // 
            this.DeleteServisesLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteServisesLinkLabel.AutoSize = true;
            this.DeleteServisesLinkLabel.Location = new System.Drawing.Point(727, 7);
            this.DeleteServisesLinkLabel.Name = "DeleteServisesLinkLabel";
            this.DeleteServisesLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteServisesLinkLabel.TabIndex = 15;
            this.DeleteServisesLinkLabel.TabStop = true;
            this.DeleteServisesLinkLabel.Text = "Удалить";
            // 
            // AddServicesLinkLabel
            // 
            this.AddServicesLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddServicesLinkLabel.AutoSize = true;
            this.AddServicesLinkLabel.Location = new System.Drawing.Point(664, 7);
            this.AddServicesLinkLabel.Name = "AddServicesLinkLabel";
            this.AddServicesLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddServicesLinkLabel.TabIndex = 14;
            this.AddServicesLinkLabel.TabStop = true;
            this.AddServicesLinkLabel.Text = "Добавить";
            this.AddServicesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddServicesLinkLabel_LinkClicked);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Наименование";
            this.columnHeader10.Width = 180;
            // 
            // IemkEpicrisisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "IemkEpicrisisForm";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.tabPagePRMOBS.ResumeLayout(false);
            this.grBoxANAM.ResumeLayout(false);
            this.grBoxANAM.PerformLayout();
            this.grBoxLanam.ResumeLayout(false);
            this.grBoxLanam.PerformLayout();
            this.grBoxRiskFactor.ResumeLayout(false);
            this.grBoxRiskFactor.PerformLayout();
            this.grBoxFamily.ResumeLayout(false);
            this.grBoxFamily.PerformLayout();
            this.grBoxComplaint.ResumeLayout(false);
            this.grBoxComplaint.PerformLayout();
            this.tabPageSUM.ResumeLayout(false);
            this.grBoxSUM.ResumeLayout(false);
            this.grBoxSUM.PerformLayout();
            this.tabPageSTATE.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageSERVICES.ResumeLayout(false);
            this.grBoxSERVICES.ResumeLayout(false);
            this.grBoxSERVICES.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage tabPagePRMOBS;
		private System.Windows.Forms.TabPage tabPageSUM;
		private System.Windows.Forms.GroupBox grBoxComplaint;
		private PriteTra.UI.DbcTextBox ComplaintTextBox;
		private System.Windows.Forms.Label labelComplaintSTR366;
		private PriteTra.UI.VCLibLinkBox STR366VCLibLinkBox;
		private System.Windows.Forms.Label labelComplaintDateTime;
		private PriteTra.UI.VCLibDateBox ComplaintDateTime;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox grBoxLanam;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox dbcTBLanamSocial;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox dbcTBLanamBiogr;
		private System.Windows.Forms.GroupBox grBoxFamily;
		private PriteTra.UI.VCLibListView listViewFamily;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.LinkLabel DeleteLinkLabelFamily;
		private System.Windows.Forms.LinkLabel AddLinkLabelFamily;
		private System.Windows.Forms.GroupBox grBoxRiskFactor;
		private PriteTra.UI.VCLibListView listViewRiscFactor;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.LinkLabel DeleteRiskFactorLinkLabel;
		private System.Windows.Forms.LinkLabel AddRiskFactorLinkLabel;
		private System.Windows.Forms.GroupBox grBoxANAM;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcTextBox dbcTBAnamText;
		private System.Windows.Forms.GroupBox grBoxSUM;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcTextBox dbcTBSUMUsedStandart;
		private System.Windows.Forms.TabPage tabPageSTATE;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.VCLibLinkBox ELVOVEX366VCLibLinkBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox dbcTBDEC;
		private System.Windows.Forms.TabPage tabPageSERVICES;
		private System.Windows.Forms.GroupBox grBoxSERVICES;
		private PriteTra.UI.VCLibListView vcLVSERVICES;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.LinkLabel DeleteServisesLinkLabel;
		private System.Windows.Forms.LinkLabel AddServicesLinkLabel;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
	}
}
