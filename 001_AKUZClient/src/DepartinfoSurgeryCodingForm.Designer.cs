using AKUZ.Client;

namespace AKUZ.Client
{
	partial class DepartinfoSurgeryCodingForm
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
            this.label6 = new System.Windows.Forms.Label();
            this.SurOperationDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus5p7qt9v2nbVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.SurBeginTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.SurBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DepartinfoSurgeryCodingPostsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.OriginalDocIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OriginalDocExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.SurOperationProtocolNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.DepartinfoSumRadiotherapyDgnsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.SurTextDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SurEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SurEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SurgeryCodingUdggtnamt9LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.label12 = new System.Windows.Forms.Label();
            this.EhrRus1kqrr908p1VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(508, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(188, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Описание хирургической операции:";
            // 
            // SurOperationDescriptionDbcTextBox
            // 
            this.SurOperationDescriptionDbcTextBox.Location = new System.Drawing.Point(511, 106);
            this.SurOperationDescriptionDbcTextBox.Multiline = true;
            this.SurOperationDescriptionDbcTextBox.Name = "SurOperationDescriptionDbcTextBox";
            this.SurOperationDescriptionDbcTextBox.Size = new System.Drawing.Size(498, 176);
            this.SurOperationDescriptionDbcTextBox.TabIndex = 21;
            // 
            // EhrRus5p7qt9v2nbVcLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVcLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Name = "EhrRus5p7qt9v2nbVcLibLinkBox";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Операция:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 129);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(202, 13);
            this.DiagnosisDateLabel.TabIndex = 4;
            this.DiagnosisDateLabel.Text = "Дата начала хирургической операции:";
            // 
            // SurBeginTimeDateBox
            // 
            this.SurBeginTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurBeginTimeDateBox.ButtonVisible = false;
            this.SurBeginTimeDateBox.DateTimeFormat = "HH:mm";
            this.SurBeginTimeDateBox.EditTextInShortDateFromat = true;
            this.SurBeginTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.SurBeginTimeDateBox.Location = new System.Drawing.Point(442, 148);
            this.SurBeginTimeDateBox.Name = "SurBeginTimeDateBox";
            this.SurBeginTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.SurBeginTimeDateBox.TabIndex = 6;
            // 
            // SurBeginDateVCLibDateBox
            // 
            this.SurBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SurBeginDateVCLibDateBox.Location = new System.Drawing.Point(3, 148);
            this.SurBeginDateVCLibDateBox.Name = "SurBeginDateVCLibDateBox";
            this.SurBeginDateVCLibDateBox.Size = new System.Drawing.Size(433, 20);
            this.SurBeginDateVCLibDateBox.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 213);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Исполнители:";
            // 
            // DepartinfoSurgeryCodingPostsVcLibListView
            // 
            this.DepartinfoSurgeryCodingPostsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartinfoSurgeryCodingPostsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5});
            this.DepartinfoSurgeryCodingPostsVcLibListView.FullRowSelect = true;
            this.DepartinfoSurgeryCodingPostsVcLibListView.GridLines = true;
            this.DepartinfoSurgeryCodingPostsVcLibListView.HeaderImages = null;
            this.DepartinfoSurgeryCodingPostsVcLibListView.HideSelection = false;
            this.DepartinfoSurgeryCodingPostsVcLibListView.Location = new System.Drawing.Point(3, 232);
            this.DepartinfoSurgeryCodingPostsVcLibListView.MultiSelect = false;
            this.DepartinfoSurgeryCodingPostsVcLibListView.Name = "DepartinfoSurgeryCodingPostsVcLibListView";
            this.DepartinfoSurgeryCodingPostsVcLibListView.OwnerDraw = true;
            this.DepartinfoSurgeryCodingPostsVcLibListView.SelectedObject = null;
            this.DepartinfoSurgeryCodingPostsVcLibListView.ShowItemToolTips = true;
            this.DepartinfoSurgeryCodingPostsVcLibListView.Size = new System.Drawing.Size(498, 93);
            this.DepartinfoSurgeryCodingPostsVcLibListView.StyleType = null;
            this.DepartinfoSurgeryCodingPostsVcLibListView.TabIndex = 11;
            this.DepartinfoSurgeryCodingPostsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.DepartinfoSurgeryCodingPostsVcLibListView.View = System.Windows.Forms.View.Details;
            this.DepartinfoSurgeryCodingPostsVcLibListView.ViewFilter = null;
            this.DepartinfoSurgeryCodingPostsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSurgeryCodingPostsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО";
            this.columnHeader1.Width = 300;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Роль";
            this.columnHeader5.Width = 175;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(897, 400);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(508, 400);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(167, 13);
            this.MISIdLabel.TabIndex = 24;
            this.MISIdLabel.Text = "Ссылка на исходный документ:";
            // 
            // OriginalDocIdDbcTextBox
            // 
            this.OriginalDocIdDbcTextBox.Location = new System.Drawing.Point(511, 419);
            this.OriginalDocIdDbcTextBox.Name = "OriginalDocIdDbcTextBox";
            this.OriginalDocIdDbcTextBox.Size = new System.Drawing.Size(383, 20);
            this.OriginalDocIdDbcTextBox.TabIndex = 25;
            // 
            // OriginalDocExtensionDbcTextBox
            // 
            this.OriginalDocExtensionDbcTextBox.Location = new System.Drawing.Point(900, 419);
            this.OriginalDocExtensionDbcTextBox.Name = "OriginalDocExtensionDbcTextBox";
            this.OriginalDocExtensionDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.OriginalDocExtensionDbcTextBox.TabIndex = 27;
            // 
            // SurgeryCoding9pdrcq63tvLinksVcLibListView
            // 
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.FullRowSelect = true;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.GridLines = true;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.HeaderImages = null;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.HideSelection = false;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.Location = new System.Drawing.Point(3, 462);
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.MultiSelect = false;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.Name = "SurgeryCoding9pdrcq63tvLinksVcLibListView";
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.OwnerDraw = true;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.SelectedObject = null;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.ShowItemToolTips = true;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.Size = new System.Drawing.Size(498, 93);
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.StyleType = null;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.TabIndex = 15;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.SurgeryCoding9pdrcq63tvLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 475;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(0, 443);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(211, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Использование устройств и имплантов:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(508, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(228, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Номер протокола хирургической операции:";
            // 
            // SurOperationProtocolNumberDbcTextBox
            // 
            this.SurOperationProtocolNumberDbcTextBox.Location = new System.Drawing.Point(511, 64);
            this.SurOperationProtocolNumberDbcTextBox.Name = "SurOperationProtocolNumberDbcTextBox";
            this.SurOperationProtocolNumberDbcTextBox.OnlyNumber = true;
            this.SurOperationProtocolNumberDbcTextBox.Size = new System.Drawing.Size(498, 20);
            this.SurOperationProtocolNumberDbcTextBox.TabIndex = 19;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(508, 442);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "СЕКЦИЯ: Диагнозы:";
            // 
            // DepartinfoSumRadiotherapyDgnsVcLibListView
            // 
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.FullRowSelect = true;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.GridLines = true;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.HeaderImages = null;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.HideSelection = false;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.Location = new System.Drawing.Point(511, 461);
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.MultiSelect = false;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.Name = "DepartinfoSumRadiotherapyDgnsVcLibListView";
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.OwnerDraw = true;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.SelectedObject = null;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.ShowItemToolTips = true;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.StyleType = null;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.TabIndex = 29;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.View = System.Windows.Forms.View.Details;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.ViewFilter = null;
            this.DepartinfoSumRadiotherapyDgnsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSumRadiotherapyDgnsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 475;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(166, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Текстовое описание операции:";
            // 
            // SurTextDescriptionDbcTextBox
            // 
            this.SurTextDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 64);
            this.SurTextDescriptionDbcTextBox.Multiline = true;
            this.SurTextDescriptionDbcTextBox.Name = "SurTextDescriptionDbcTextBox";
            this.SurTextDescriptionDbcTextBox.Size = new System.Drawing.Size(498, 62);
            this.SurTextDescriptionDbcTextBox.TabIndex = 3;
            // 
            // SurEndDateVcLibDateBox
            // 
            this.SurEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurEndDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.SurEndDateVcLibDateBox.Location = new System.Drawing.Point(3, 190);
            this.SurEndDateVcLibDateBox.Name = "SurEndDateVcLibDateBox";
            this.SurEndDateVcLibDateBox.Size = new System.Drawing.Size(433, 20);
            this.SurEndDateVcLibDateBox.TabIndex = 8;
            // 
            // SurEndTimeVcLibDateBox
            // 
            this.SurEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurEndTimeVcLibDateBox.ButtonVisible = false;
            this.SurEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.SurEndTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.SurEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.SurEndTimeVcLibDateBox.Location = new System.Drawing.Point(442, 190);
            this.SurEndTimeVcLibDateBox.Name = "SurEndTimeVcLibDateBox";
            this.SurEndTimeVcLibDateBox.Size = new System.Drawing.Size(59, 20);
            this.SurEndTimeVcLibDateBox.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Дата окончания хирургической операции:";
            // 
            // SurgeryCodingUdggtnamt9LinksVcLibListView
            // 
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7});
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.FullRowSelect = true;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.GridLines = true;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.HeaderImages = null;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.HideSelection = false;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.Location = new System.Drawing.Point(3, 347);
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.MultiSelect = false;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.Name = "SurgeryCodingUdggtnamt9LinksVcLibListView";
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.OwnerDraw = true;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.SelectedObject = null;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.ShowItemToolTips = true;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.Size = new System.Drawing.Size(498, 93);
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.StyleType = null;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.TabIndex = 13;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.SurgeryCodingUdggtnamt9LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Наименование";
            this.columnHeader7.Width = 475;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(0, 328);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(153, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Использование аппаратуры:";
            // 
            // EhrRus1kqrr908p1VcLibLinkBox
            // 
            this.EhrRus1kqrr908p1VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus1kqrr908p1VcLibLinkBox.EnteredText = "";
            this.EhrRus1kqrr908p1VcLibLinkBox.Location = new System.Drawing.Point(511, 22);
            this.EhrRus1kqrr908p1VcLibLinkBox.Name = "EhrRus1kqrr908p1VcLibLinkBox";
            this.EhrRus1kqrr908p1VcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRus1kqrr908p1VcLibLinkBox.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(508, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Тип операции:";
            // 
            // SurgeryCodingEc7l1a1icmLinksVcLibListView
            // 
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8});
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.FullRowSelect = true;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.GridLines = true;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.HeaderImages = null;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.HideSelection = false;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.Location = new System.Drawing.Point(511, 304);
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.MultiSelect = false;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.Name = "SurgeryCodingEc7l1a1icmLinksVcLibListView";
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.OwnerDraw = true;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.SelectedObject = null;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.ShowItemToolTips = true;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.Size = new System.Drawing.Size(498, 93);
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.StyleType = null;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.TabIndex = 23;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.SurgeryCodingEc7l1a1icmLinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Наименование";
            this.columnHeader8.Width = 475;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(508, 285);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Анестезия:";
            // 
            // DepartinfoSurgeryCodingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SurTextDescriptionDbcTextBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.DepartinfoSumRadiotherapyDgnsVcLibListView);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.SurOperationProtocolNumberDbcTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.OriginalDocIdDbcTextBox);
            this.Controls.Add(this.OriginalDocExtensionDbcTextBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SurgeryCodingUdggtnamt9LinksVcLibListView);
            this.Controls.Add(this.SurgeryCodingEc7l1a1icmLinksVcLibListView);
            this.Controls.Add(this.SurgeryCoding9pdrcq63tvLinksVcLibListView);
            this.Controls.Add(this.DepartinfoSurgeryCodingPostsVcLibListView);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.SurEndTimeVcLibDateBox);
            this.Controls.Add(this.SurBeginTimeDateBox);
            this.Controls.Add(this.SurEndDateVcLibDateBox);
            this.Controls.Add(this.SurBeginDateVCLibDateBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.SurOperationDescriptionDbcTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRus1kqrr908p1VcLibLinkBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1012, 563);
            this.MinimumSize = new System.Drawing.Size(1012, 563);
            this.Name = "DepartinfoSurgeryCodingForm";
            this.Size = new System.Drawing.Size(1012, 563);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox SurOperationDescriptionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox SurBeginTimeDateBox;
        private PriteTra.UI.VCLibDateBox SurBeginDateVCLibDateBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label MISIdLabel;
        private PriteTra.UI.DbcTextBox OriginalDocIdDbcTextBox;
        private PriteTra.UI.DbcTextBox OriginalDocExtensionDbcTextBox;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcTextBox SurOperationProtocolNumberDbcTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox SurTextDescriptionDbcTextBox;
        private PriteTra.UI.VCLibDateBox SurEndDateVcLibDateBox;
        private PriteTra.UI.VCLibDateBox SurEndTimeVcLibDateBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.VCLibLinkBox EhrRus1kqrr908p1VcLibLinkBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label13;
		protected PriteTra.UI.VCLibListView DepartinfoSurgeryCodingPostsVcLibListView;
		protected PriteTra.UI.VCLibListView SurgeryCoding9pdrcq63tvLinksVcLibListView;
		protected PriteTra.UI.VCLibListView DepartinfoSumRadiotherapyDgnsVcLibListView;
		protected PriteTra.UI.VCLibListView SurgeryCodingUdggtnamt9LinksVcLibListView;
		protected PriteTra.UI.VCLibListView SurgeryCodingEc7l1a1icmLinksVcLibListView;
    }
}
