namespace AKUZ.Client
{
	partial class CdaPregnancyBirthForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibDateBox DateDeliveryVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusFnjc2avcapVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusT350915TLOVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox LpuMainFromVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusFnjc2avcapFromVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox LpuMainToVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusFnjc2avcapToVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusFrn469VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DatePregnVCLibDateBox;
		private PriteTra.UI.VCLibDateBox FirstDayLastMenstrualVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus7c1skgluahVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus4hr8gh5s7jVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox NumberBirthChildrenAKUZNumBox;
		private PriteTra.UI.AKUZNumBox DueDaysAKUZNumBox;
		private PriteTra.UI.DbcTextBox VolumeBloodLoseDbcTextBox;
		private PriteTra.UI.DbcCheckBox PartnerBirthsDbcCheckBox;
		private PriteTra.UI.DbcCheckBox PreinductionLaborDbcCheckBox;
		private PriteTra.UI.VCLibDateBox DateStartFightVCLibDateBox;
		private PriteTra.UI.DbcListView2 CdaDatetimeAmnioticsDbcListView2;
		private PriteTra.UI.VCLibDateBox DateFullCervicalVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateTimeSeparationVCLibDateBox;
		private PriteTra.UI.DbcCheckBox SpontaneousSeparationDbcCheckBox;
		private PriteTra.UI.DbcCheckBox PresenceComplicationsDbcCheckBox;
		private PriteTra.UI.DbcListView2 CdaComplicationsMkbsDbcListView2;
		private PriteTra.UI.DbcListView2 CdaComplicationsOnkosDbcListView2;
		private PriteTra.UI.DbcListView2 CdaSurgicalInterventionssDbcListView2;
		private PriteTra.UI.DbcListView2 CdaNewbornChildsDbcListView2;
		private System.Windows.Forms.Label DateTimeDeliveryLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label EhrRusPmb751Label;
		private System.Windows.Forms.Label EhrRusT350915TLOLabel;
		private System.Windows.Forms.Label LpuMainFromLabel;
		private System.Windows.Forms.Label EhrRusPmb751FromLabel;
		private System.Windows.Forms.Label LpuMainToLabel;
		private System.Windows.Forms.Label EhrRusPmb751ToLabel;
		private System.Windows.Forms.Label EhrRusFrn469Label;
		private System.Windows.Forms.Label DatePregnLabel;
		private System.Windows.Forms.Label FirstDayLastMenstrualLabel;
		private System.Windows.Forms.Label BodyWeightPregnantLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label EhrRus7c1skgluahLabel;
		private System.Windows.Forms.Label EhrRus4hr8gh5s7jLabel;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label NumberBirthChildrenLabel;
		private System.Windows.Forms.Label DueDaysLabel;
		private System.Windows.Forms.Label VolumeBloodLoseLabel;
		private System.Windows.Forms.Label DateStartFightLabel;
		private System.Windows.Forms.Label CdaDatetimeAmnioticsLabel;
		private System.Windows.Forms.Label DateFullCervicalLabel;
		private System.Windows.Forms.Label DateTimeSeparationLabel;
		private System.Windows.Forms.Label CdaComplicationsMkbsLabel;
		private System.Windows.Forms.Label CdaComplicationsOnkosLabel;
		private System.Windows.Forms.Label CdaSurgicalInterventionssLabel;
		private System.Windows.Forms.Label CdaNewbornChildsLabel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private PriteTra.UI.VCLibDateBox TimeDeliveryVCLibDateBox;
		private PriteTra.UI.VCLibDateBox TimeStartFightVcLibDateBox;
		private PriteTra.UI.VCLibDateBox TimeSeparationVcLibDateBox;
		private PriteTra.UI.VCLibDateBox TimeFullCervicalVcLibDateBox;
		private PriteTra.UI.AKUZNumBox BodyWeightPregnantNumBox;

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DateTimeDeliveryLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.EhrRusPmb751Label = new System.Windows.Forms.Label();
			this.EhrRusT350915TLOLabel = new System.Windows.Forms.Label();
			this.LpuMainFromLabel = new System.Windows.Forms.Label();
			this.EhrRusPmb751FromLabel = new System.Windows.Forms.Label();
			this.LpuMainToLabel = new System.Windows.Forms.Label();
			this.EhrRusPmb751ToLabel = new System.Windows.Forms.Label();
			this.EhrRusFrn469Label = new System.Windows.Forms.Label();
			this.DatePregnLabel = new System.Windows.Forms.Label();
			this.FirstDayLastMenstrualLabel = new System.Windows.Forms.Label();
			this.BodyWeightPregnantLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRus7c1skgluahLabel = new System.Windows.Forms.Label();
			this.EhrRus4hr8gh5s7jLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
			this.NumberBirthChildrenLabel = new System.Windows.Forms.Label();
			this.DueDaysLabel = new System.Windows.Forms.Label();
			this.VolumeBloodLoseLabel = new System.Windows.Forms.Label();
			this.DateStartFightLabel = new System.Windows.Forms.Label();
			this.CdaDatetimeAmnioticsLabel = new System.Windows.Forms.Label();
			this.DateFullCervicalLabel = new System.Windows.Forms.Label();
			this.DateTimeSeparationLabel = new System.Windows.Forms.Label();
			this.CdaComplicationsMkbsLabel = new System.Windows.Forms.Label();
			this.CdaComplicationsOnkosLabel = new System.Windows.Forms.Label();
			this.CdaSurgicalInterventionssLabel = new System.Windows.Forms.Label();
			this.CdaNewbornChildsLabel = new System.Windows.Forms.Label();
			this.DateDeliveryVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusFnjc2avcapVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusT350915TLOVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuMainFromVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusFnjc2avcapFromVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LpuMainToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusFnjc2avcapToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusFrn469VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DatePregnVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstDayLastMenstrualVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus7c1skgluahVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus4hr8gh5s7jVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NumberBirthChildrenAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DueDaysAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.VolumeBloodLoseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PartnerBirthsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PreinductionLaborDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.DateStartFightVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CdaDatetimeAmnioticsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DateFullCervicalVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateTimeSeparationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.SpontaneousSeparationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PresenceComplicationsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.CdaComplicationsMkbsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaComplicationsOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaSurgicalInterventionssDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaNewbornChildsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.TimeDeliveryVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.BodyWeightPregnantNumBox = new PriteTra.UI.AKUZNumBox();
			this.TimeStartFightVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.TimeSeparationVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.TimeFullCervicalVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// DateTimeDeliveryLabel
			// 
			this.DateTimeDeliveryLabel.AutoSize = true;
			this.DateTimeDeliveryLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateTimeDeliveryLabel.Location = new System.Drawing.Point(6, 13);
			this.DateTimeDeliveryLabel.Name = "DateTimeDeliveryLabel";
			this.DateTimeDeliveryLabel.Size = new System.Drawing.Size(188, 13);
			this.DateTimeDeliveryLabel.TabIndex = 4;
			this.DateTimeDeliveryLabel.Text = "Дата и время поступления на роды";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(6, 39);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(79, 13);
			this.PostLabel.TabIndex = 8;
			this.PostLabel.Text = "Лечащий врач";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
			this.LpuMainLabel.Location = new System.Drawing.Point(6, 61);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(272, 13);
			this.LpuMainLabel.TabIndex = 10;
			this.LpuMainLabel.Text = "Структурное подразделение, где проводились роды";
			// 
			// EhrRusPmb751Label
			// 
			this.EhrRusPmb751Label.AutoSize = true;
			this.EhrRusPmb751Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusPmb751Label.Location = new System.Drawing.Point(6, 104);
			this.EhrRusPmb751Label.Name = "EhrRusPmb751Label";
			this.EhrRusPmb751Label.Size = new System.Drawing.Size(185, 13);
			this.EhrRusPmb751Label.TabIndex = 12;
			this.EhrRusPmb751Label.Text = "Номенклатура коечного фонда МО";
			// 
			// EhrRusT350915TLOLabel
			// 
			this.EhrRusT350915TLOLabel.AutoSize = true;
			this.EhrRusT350915TLOLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusT350915TLOLabel.Location = new System.Drawing.Point(6, 147);
			this.EhrRusT350915TLOLabel.Name = "EhrRusT350915TLOLabel";
			this.EhrRusT350915TLOLabel.Size = new System.Drawing.Size(250, 13);
			this.EhrRusT350915TLOLabel.TabIndex = 14;
			this.EhrRusT350915TLOLabel.Text = "Пути поступления пациента на госпитализацию";
			// 
			// LpuMainFromLabel
			// 
			this.LpuMainFromLabel.AutoSize = true;
			this.LpuMainFromLabel.BackColor = System.Drawing.Color.Transparent;
			this.LpuMainFromLabel.Location = new System.Drawing.Point(6, 190);
			this.LpuMainFromLabel.Name = "LpuMainFromLabel";
			this.LpuMainFromLabel.Size = new System.Drawing.Size(355, 13);
			this.LpuMainFromLabel.TabIndex = 16;
			this.LpuMainFromLabel.Text = "Структурное подразделение, из которого поступил пациент на роды";
			// 
			// EhrRusPmb751FromLabel
			// 
			this.EhrRusPmb751FromLabel.AutoSize = true;
			this.EhrRusPmb751FromLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusPmb751FromLabel.Location = new System.Drawing.Point(6, 233);
			this.EhrRusPmb751FromLabel.Name = "EhrRusPmb751FromLabel";
			this.EhrRusPmb751FromLabel.Size = new System.Drawing.Size(279, 13);
			this.EhrRusPmb751FromLabel.TabIndex = 18;
			this.EhrRusPmb751FromLabel.Text = "Профиль койки, с которой поступил пациент на роды";
			// 
			// LpuMainToLabel
			// 
			this.LpuMainToLabel.AutoSize = true;
			this.LpuMainToLabel.BackColor = System.Drawing.Color.Transparent;
			this.LpuMainToLabel.Location = new System.Drawing.Point(6, 276);
			this.LpuMainToLabel.Name = "LpuMainToLabel";
			this.LpuMainToLabel.Size = new System.Drawing.Size(354, 13);
			this.LpuMainToLabel.TabIndex = 20;
			this.LpuMainToLabel.Text = "Структурное подразделение, в которое выбыл пациент после родов";
			// 
			// EhrRusPmb751ToLabel
			// 
			this.EhrRusPmb751ToLabel.AutoSize = true;
			this.EhrRusPmb751ToLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusPmb751ToLabel.Location = new System.Drawing.Point(6, 319);
			this.EhrRusPmb751ToLabel.Name = "EhrRusPmb751ToLabel";
			this.EhrRusPmb751ToLabel.Size = new System.Drawing.Size(289, 13);
			this.EhrRusPmb751ToLabel.TabIndex = 22;
			this.EhrRusPmb751ToLabel.Text = "Профиль койки, в которое выбыл пациент после родов";
			// 
			// EhrRusFrn469Label
			// 
			this.EhrRusFrn469Label.AutoSize = true;
			this.EhrRusFrn469Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusFrn469Label.Location = new System.Drawing.Point(7, 17);
			this.EhrRusFrn469Label.Name = "EhrRusFrn469Label";
			this.EhrRusFrn469Label.Size = new System.Drawing.Size(230, 13);
			this.EhrRusFrn469Label.TabIndex = 24;
			this.EhrRusFrn469Label.Text = "Сроки постановки на учёт по беременности";
			// 
			// DatePregnLabel
			// 
			this.DatePregnLabel.AutoSize = true;
			this.DatePregnLabel.BackColor = System.Drawing.Color.Transparent;
			this.DatePregnLabel.Location = new System.Drawing.Point(6, 43);
			this.DatePregnLabel.Name = "DatePregnLabel";
			this.DatePregnLabel.Size = new System.Drawing.Size(225, 13);
			this.DatePregnLabel.TabIndex = 26;
			this.DatePregnLabel.Text = "Дата постановки на учёт по беременности";
			// 
			// FirstDayLastMenstrualLabel
			// 
			this.FirstDayLastMenstrualLabel.AutoSize = true;
			this.FirstDayLastMenstrualLabel.BackColor = System.Drawing.Color.Transparent;
			this.FirstDayLastMenstrualLabel.Location = new System.Drawing.Point(7, 69);
			this.FirstDayLastMenstrualLabel.Name = "FirstDayLastMenstrualLabel";
			this.FirstDayLastMenstrualLabel.Size = new System.Drawing.Size(200, 13);
			this.FirstDayLastMenstrualLabel.TabIndex = 28;
			this.FirstDayLastMenstrualLabel.Text = "Первый день последней менструации";
			// 
			// BodyWeightPregnantLabel
			// 
			this.BodyWeightPregnantLabel.AutoSize = true;
			this.BodyWeightPregnantLabel.BackColor = System.Drawing.Color.Transparent;
			this.BodyWeightPregnantLabel.Location = new System.Drawing.Point(7, 95);
			this.BodyWeightPregnantLabel.Name = "BodyWeightPregnantLabel";
			this.BodyWeightPregnantLabel.Size = new System.Drawing.Size(163, 13);
			this.BodyWeightPregnantLabel.TabIndex = 30;
			this.BodyWeightPregnantLabel.Text = "Масса тела (до беременности)";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(257, 95);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(165, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 32;
			this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения";
			// 
			// EhrRus7c1skgluahLabel
			// 
			this.EhrRus7c1skgluahLabel.AutoSize = true;
			this.EhrRus7c1skgluahLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus7c1skgluahLabel.Location = new System.Drawing.Point(7, 121);
			this.EhrRus7c1skgluahLabel.Name = "EhrRus7c1skgluahLabel";
			this.EhrRus7c1skgluahLabel.Size = new System.Drawing.Size(185, 13);
			this.EhrRus7c1skgluahLabel.TabIndex = 34;
			this.EhrRus7c1skgluahLabel.Text = "Родственные связи (отец ребенка)";
			// 
			// EhrRus4hr8gh5s7jLabel
			// 
			this.EhrRus4hr8gh5s7jLabel.AutoSize = true;
			this.EhrRus4hr8gh5s7jLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus4hr8gh5s7jLabel.Location = new System.Drawing.Point(7, 147);
			this.EhrRus4hr8gh5s7jLabel.Name = "EhrRus4hr8gh5s7jLabel";
			this.EhrRus4hr8gh5s7jLabel.Size = new System.Drawing.Size(152, 13);
			this.EhrRus4hr8gh5s7jLabel.TabIndex = 36;
			this.EhrRus4hr8gh5s7jLabel.Text = "Группа крови (отца ребенка)";
			// 
			// EhrRus5p7qt9v2nbLabel
			// 
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(7, 173);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(169, 13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 38;
			this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура мед.услуг (роды)";
			// 
			// NumberBirthChildrenLabel
			// 
			this.NumberBirthChildrenLabel.AutoSize = true;
			this.NumberBirthChildrenLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberBirthChildrenLabel.Location = new System.Drawing.Point(7, 199);
			this.NumberBirthChildrenLabel.Name = "NumberBirthChildrenLabel";
			this.NumberBirthChildrenLabel.Size = new System.Drawing.Size(135, 13);
			this.NumberBirthChildrenLabel.TabIndex = 40;
			this.NumberBirthChildrenLabel.Text = "Число родившихся детей";
			// 
			// DueDaysLabel
			// 
			this.DueDaysLabel.AutoSize = true;
			this.DueDaysLabel.BackColor = System.Drawing.Color.Transparent;
			this.DueDaysLabel.Location = new System.Drawing.Point(266, 199);
			this.DueDaysLabel.Name = "DueDaysLabel";
			this.DueDaysLabel.Size = new System.Drawing.Size(106, 13);
			this.DueDaysLabel.TabIndex = 42;
			this.DueDaysLabel.Text = "Срок родов (в днях)";
			// 
			// VolumeBloodLoseLabel
			// 
			this.VolumeBloodLoseLabel.AutoSize = true;
			this.VolumeBloodLoseLabel.BackColor = System.Drawing.Color.Transparent;
			this.VolumeBloodLoseLabel.Location = new System.Drawing.Point(266, 224);
			this.VolumeBloodLoseLabel.Name = "VolumeBloodLoseLabel";
			this.VolumeBloodLoseLabel.Size = new System.Drawing.Size(110, 13);
			this.VolumeBloodLoseLabel.TabIndex = 44;
			this.VolumeBloodLoseLabel.Text = "Объем кровопотери";
			// 
			// DateStartFightLabel
			// 
			this.DateStartFightLabel.AutoSize = true;
			this.DateStartFightLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateStartFightLabel.Location = new System.Drawing.Point(7, 249);
			this.DateStartFightLabel.Name = "DateStartFightLabel";
			this.DateStartFightLabel.Size = new System.Drawing.Size(114, 13);
			this.DateStartFightLabel.TabIndex = 50;
			this.DateStartFightLabel.Text = "Дата начала схваток";
			// 
			// CdaDatetimeAmnioticsLabel
			// 
			this.CdaDatetimeAmnioticsLabel.AutoSize = true;
			this.CdaDatetimeAmnioticsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaDatetimeAmnioticsLabel.Location = new System.Drawing.Point(7, 271);
			this.CdaDatetimeAmnioticsLabel.Name = "CdaDatetimeAmnioticsLabel";
			this.CdaDatetimeAmnioticsLabel.Size = new System.Drawing.Size(218, 13);
			this.CdaDatetimeAmnioticsLabel.TabIndex = 54;
			this.CdaDatetimeAmnioticsLabel.Text = "Дата и время излития околоплодных вод";
			// 
			// DateFullCervicalLabel
			// 
			this.DateFullCervicalLabel.AutoSize = true;
			this.DateFullCervicalLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateFullCervicalLabel.Location = new System.Drawing.Point(12, 14);
			this.DateFullCervicalLabel.Name = "DateFullCervicalLabel";
			this.DateFullCervicalLabel.Size = new System.Drawing.Size(204, 13);
			this.DateFullCervicalLabel.TabIndex = 56;
			this.DateFullCervicalLabel.Text = "Дата полного раскрытия шейки матки";
			// 
			// DateTimeSeparationLabel
			// 
			this.DateTimeSeparationLabel.AutoSize = true;
			this.DateTimeSeparationLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateTimeSeparationLabel.Location = new System.Drawing.Point(12, 40);
			this.DateTimeSeparationLabel.Name = "DateTimeSeparationLabel";
			this.DateTimeSeparationLabel.Size = new System.Drawing.Size(254, 13);
			this.DateTimeSeparationLabel.TabIndex = 60;
			this.DateTimeSeparationLabel.Text = "Дата отделения плаценты и выделения последа";
			// 
			// CdaComplicationsMkbsLabel
			// 
			this.CdaComplicationsMkbsLabel.AutoSize = true;
			this.CdaComplicationsMkbsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaComplicationsMkbsLabel.Location = new System.Drawing.Point(12, 108);
			this.CdaComplicationsMkbsLabel.Name = "CdaComplicationsMkbsLabel";
			this.CdaComplicationsMkbsLabel.Size = new System.Drawing.Size(112, 13);
			this.CdaComplicationsMkbsLabel.TabIndex = 68;
			this.CdaComplicationsMkbsLabel.Text = "Осложнение по МКБ";
			// 
			// CdaComplicationsOnkosLabel
			// 
			this.CdaComplicationsOnkosLabel.AutoSize = true;
			this.CdaComplicationsOnkosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaComplicationsOnkosLabel.Location = new System.Drawing.Point(12, 228);
			this.CdaComplicationsOnkosLabel.Name = "CdaComplicationsOnkosLabel";
			this.CdaComplicationsOnkosLabel.Size = new System.Drawing.Size(222, 13);
			this.CdaComplicationsOnkosLabel.TabIndex = 70;
			this.CdaComplicationsOnkosLabel.Text = "Осложнение по справочнику заболеваний";
			// 
			// CdaSurgicalInterventionssLabel
			// 
			this.CdaSurgicalInterventionssLabel.AutoSize = true;
			this.CdaSurgicalInterventionssLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSurgicalInterventionssLabel.Location = new System.Drawing.Point(14, 13);
			this.CdaSurgicalInterventionssLabel.Name = "CdaSurgicalInterventionssLabel";
			this.CdaSurgicalInterventionssLabel.Size = new System.Drawing.Size(166, 13);
			this.CdaSurgicalInterventionssLabel.TabIndex = 72;
			this.CdaSurgicalInterventionssLabel.Text = "Хирургические вмешательства";
			// 
			// CdaNewbornChildsLabel
			// 
			this.CdaNewbornChildsLabel.AutoSize = true;
			this.CdaNewbornChildsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaNewbornChildsLabel.Location = new System.Drawing.Point(14, 156);
			this.CdaNewbornChildsLabel.Name = "CdaNewbornChildsLabel";
			this.CdaNewbornChildsLabel.Size = new System.Drawing.Size(91, 13);
			this.CdaNewbornChildsLabel.TabIndex = 74;
			this.CdaNewbornChildsLabel.Text = "Новорожденный";
			// 
			// DateDeliveryVCLibDateBox
			// 
			this.DateDeliveryVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateDeliveryVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateDeliveryVCLibDateBox.Location = new System.Drawing.Point(201, 10);
			this.DateDeliveryVCLibDateBox.Name = "DateDeliveryVCLibDateBox";
			this.DateDeliveryVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateDeliveryVCLibDateBox.TabIndex = 5;
			this.DateDeliveryVCLibDateBox.OnEdited += new System.EventHandler(this.DateDeliveryVCLibDateBox_OnEdited);
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(92, 36);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(415, 20);
			this.PostVCLibLinkBox.TabIndex = 9;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(9, 79);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(498, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 11;
			// 
			// EhrRusFnjc2avcapVCLibLinkBox
			// 
			this.EhrRusFnjc2avcapVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusFnjc2avcapVCLibLinkBox.EnteredText = "";
			this.EhrRusFnjc2avcapVCLibLinkBox.Location = new System.Drawing.Point(9, 122);
			this.EhrRusFnjc2avcapVCLibLinkBox.Name = "EhrRusFnjc2avcapVCLibLinkBox";
			this.EhrRusFnjc2avcapVCLibLinkBox.Size = new System.Drawing.Size(498, 20);
			this.EhrRusFnjc2avcapVCLibLinkBox.TabIndex = 13;
			// 
			// EhrRusT350915TLOVCLibLinkBox
			// 
			this.EhrRusT350915TLOVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusT350915TLOVCLibLinkBox.EnteredText = "";
			this.EhrRusT350915TLOVCLibLinkBox.Location = new System.Drawing.Point(9, 165);
			this.EhrRusT350915TLOVCLibLinkBox.Name = "EhrRusT350915TLOVCLibLinkBox";
			this.EhrRusT350915TLOVCLibLinkBox.Size = new System.Drawing.Size(498, 20);
			this.EhrRusT350915TLOVCLibLinkBox.TabIndex = 15;
			// 
			// LpuMainFromVCLibLinkBox
			// 
			this.LpuMainFromVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LpuMainFromVCLibLinkBox.EnteredText = "";
			this.LpuMainFromVCLibLinkBox.Location = new System.Drawing.Point(9, 208);
			this.LpuMainFromVCLibLinkBox.Name = "LpuMainFromVCLibLinkBox";
			this.LpuMainFromVCLibLinkBox.Size = new System.Drawing.Size(498, 20);
			this.LpuMainFromVCLibLinkBox.TabIndex = 17;
			// 
			// EhrRusFnjc2avcapFromVCLibLinkBox
			// 
			this.EhrRusFnjc2avcapFromVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusFnjc2avcapFromVCLibLinkBox.EnteredText = "";
			this.EhrRusFnjc2avcapFromVCLibLinkBox.Location = new System.Drawing.Point(9, 251);
			this.EhrRusFnjc2avcapFromVCLibLinkBox.Name = "EhrRusFnjc2avcapFromVCLibLinkBox";
			this.EhrRusFnjc2avcapFromVCLibLinkBox.Size = new System.Drawing.Size(498, 20);
			this.EhrRusFnjc2avcapFromVCLibLinkBox.TabIndex = 19;
			// 
			// LpuMainToVCLibLinkBox
			// 
			this.LpuMainToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LpuMainToVCLibLinkBox.EnteredText = "";
			this.LpuMainToVCLibLinkBox.Location = new System.Drawing.Point(9, 294);
			this.LpuMainToVCLibLinkBox.Name = "LpuMainToVCLibLinkBox";
			this.LpuMainToVCLibLinkBox.Size = new System.Drawing.Size(498, 20);
			this.LpuMainToVCLibLinkBox.TabIndex = 21;
			// 
			// EhrRusFnjc2avcapToVCLibLinkBox
			// 
			this.EhrRusFnjc2avcapToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusFnjc2avcapToVCLibLinkBox.EnteredText = "";
			this.EhrRusFnjc2avcapToVCLibLinkBox.Location = new System.Drawing.Point(9, 337);
			this.EhrRusFnjc2avcapToVCLibLinkBox.Name = "EhrRusFnjc2avcapToVCLibLinkBox";
			this.EhrRusFnjc2avcapToVCLibLinkBox.Size = new System.Drawing.Size(498, 20);
			this.EhrRusFnjc2avcapToVCLibLinkBox.TabIndex = 23;
			// 
			// EhrRusFrn469VCLibLinkBox
			// 
			this.EhrRusFrn469VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusFrn469VCLibLinkBox.EnteredText = "";
			this.EhrRusFrn469VCLibLinkBox.Location = new System.Drawing.Point(244, 14);
			this.EhrRusFrn469VCLibLinkBox.Name = "EhrRusFrn469VCLibLinkBox";
			this.EhrRusFrn469VCLibLinkBox.Size = new System.Drawing.Size(260, 20);
			this.EhrRusFrn469VCLibLinkBox.TabIndex = 25;
			// 
			// DatePregnVCLibDateBox
			// 
			this.DatePregnVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DatePregnVCLibDateBox.EditTextInShortDateFromat = true;
			this.DatePregnVCLibDateBox.Location = new System.Drawing.Point(244, 40);
			this.DatePregnVCLibDateBox.Name = "DatePregnVCLibDateBox";
			this.DatePregnVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DatePregnVCLibDateBox.TabIndex = 27;
			// 
			// FirstDayLastMenstrualVCLibDateBox
			// 
			this.FirstDayLastMenstrualVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FirstDayLastMenstrualVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstDayLastMenstrualVCLibDateBox.Location = new System.Drawing.Point(244, 66);
			this.FirstDayLastMenstrualVCLibDateBox.Name = "FirstDayLastMenstrualVCLibDateBox";
			this.FirstDayLastMenstrualVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.FirstDayLastMenstrualVCLibDateBox.TabIndex = 29;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(428, 92);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(76, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 33;
			// 
			// EhrRus7c1skgluahVCLibLinkBox
			// 
			this.EhrRus7c1skgluahVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus7c1skgluahVCLibLinkBox.EnteredText = "";
			this.EhrRus7c1skgluahVCLibLinkBox.Location = new System.Drawing.Point(209, 118);
			this.EhrRus7c1skgluahVCLibLinkBox.Name = "EhrRus7c1skgluahVCLibLinkBox";
			this.EhrRus7c1skgluahVCLibLinkBox.Size = new System.Drawing.Size(295, 20);
			this.EhrRus7c1skgluahVCLibLinkBox.TabIndex = 35;
			// 
			// EhrRus4hr8gh5s7jVCLibLinkBox
			// 
			this.EhrRus4hr8gh5s7jVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus4hr8gh5s7jVCLibLinkBox.EnteredText = "";
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Location = new System.Drawing.Point(209, 144);
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Name = "EhrRus4hr8gh5s7jVCLibLinkBox";
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Size = new System.Drawing.Size(295, 20);
			this.EhrRus4hr8gh5s7jVCLibLinkBox.TabIndex = 37;
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(209, 170);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(295, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 39;
			// 
			// NumberBirthChildrenAKUZNumBox
			// 
			this.NumberBirthChildrenAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NumberBirthChildrenAKUZNumBox.Editing = false;
			this.NumberBirthChildrenAKUZNumBox.Location = new System.Drawing.Point(150, 196);
			this.NumberBirthChildrenAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberBirthChildrenAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberBirthChildrenAKUZNumBox.Name = "NumberBirthChildrenAKUZNumBox";
			this.NumberBirthChildrenAKUZNumBox.Size = new System.Drawing.Size(100, 20);
			this.NumberBirthChildrenAKUZNumBox.TabIndex = 41;
			// 
			// DueDaysAKUZNumBox
			// 
			this.DueDaysAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DueDaysAKUZNumBox.Editing = false;
			this.DueDaysAKUZNumBox.Location = new System.Drawing.Point(383, 196);
			this.DueDaysAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.DueDaysAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DueDaysAKUZNumBox.Name = "DueDaysAKUZNumBox";
			this.DueDaysAKUZNumBox.Size = new System.Drawing.Size(121, 20);
			this.DueDaysAKUZNumBox.TabIndex = 43;
			// 
			// VolumeBloodLoseDbcTextBox
			// 
			this.VolumeBloodLoseDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VolumeBloodLoseDbcTextBox.Location = new System.Drawing.Point(384, 222);
			this.VolumeBloodLoseDbcTextBox.Name = "VolumeBloodLoseDbcTextBox";
			this.VolumeBloodLoseDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.VolumeBloodLoseDbcTextBox.TabIndex = 45;
			// 
			// PartnerBirthsDbcCheckBox
			// 
			this.PartnerBirthsDbcCheckBox.AutoSize = true;
			this.PartnerBirthsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.PartnerBirthsDbcCheckBox.Location = new System.Drawing.Point(9, 223);
			this.PartnerBirthsDbcCheckBox.Name = "PartnerBirthsDbcCheckBox";
			this.PartnerBirthsDbcCheckBox.Size = new System.Drawing.Size(122, 17);
			this.PartnerBirthsDbcCheckBox.TabIndex = 47;
			this.PartnerBirthsDbcCheckBox.Text = "Партнерские роды";
			this.PartnerBirthsDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// PreinductionLaborDbcCheckBox
			// 
			this.PreinductionLaborDbcCheckBox.AutoSize = true;
			this.PreinductionLaborDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.PreinductionLaborDbcCheckBox.Location = new System.Drawing.Point(134, 223);
			this.PreinductionLaborDbcCheckBox.Name = "PreinductionLaborDbcCheckBox";
			this.PreinductionLaborDbcCheckBox.Size = new System.Drawing.Size(126, 17);
			this.PreinductionLaborDbcCheckBox.TabIndex = 49;
			this.PreinductionLaborDbcCheckBox.Text = "Преиндукция родов";
			this.PreinductionLaborDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// DateStartFightVCLibDateBox
			// 
			this.DateStartFightVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateStartFightVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateStartFightVCLibDateBox.Location = new System.Drawing.Point(140, 246);
			this.DateStartFightVCLibDateBox.Name = "DateStartFightVCLibDateBox";
			this.DateStartFightVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateStartFightVCLibDateBox.TabIndex = 51;
			this.DateStartFightVCLibDateBox.OnEdited += new System.EventHandler(this.DateStartFightVCLibDateBox_OnEdited);
			// 
			// CdaDatetimeAmnioticsDbcListView2
			// 
			this.CdaDatetimeAmnioticsDbcListView2.CanOpenObjects = true;
			this.CdaDatetimeAmnioticsDbcListView2.ForceReadOnly = false;
			this.CdaDatetimeAmnioticsDbcListView2.FullRowSelect = true;
			this.CdaDatetimeAmnioticsDbcListView2.GridLines = true;
			this.CdaDatetimeAmnioticsDbcListView2.HideSelection = false;
			this.CdaDatetimeAmnioticsDbcListView2.Location = new System.Drawing.Point(10, 290);
			this.CdaDatetimeAmnioticsDbcListView2.Name = "CdaDatetimeAmnioticsDbcListView2";
			this.CdaDatetimeAmnioticsDbcListView2.OwnerDraw = true;
			this.CdaDatetimeAmnioticsDbcListView2.SelectedObject = null;
			this.CdaDatetimeAmnioticsDbcListView2.ShowItemToolTips = true;
			this.CdaDatetimeAmnioticsDbcListView2.Size = new System.Drawing.Size(494, 90);
			this.CdaDatetimeAmnioticsDbcListView2.StyleType = null;
			this.CdaDatetimeAmnioticsDbcListView2.TabIndex = 55;
			this.CdaDatetimeAmnioticsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDatetimeAmnioticsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// DateFullCervicalVCLibDateBox
			// 
			this.DateFullCervicalVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateFullCervicalVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateFullCervicalVCLibDateBox.Location = new System.Drawing.Point(277, 11);
			this.DateFullCervicalVCLibDateBox.Name = "DateFullCervicalVCLibDateBox";
			this.DateFullCervicalVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateFullCervicalVCLibDateBox.TabIndex = 57;
			this.DateFullCervicalVCLibDateBox.OnEdited += new System.EventHandler(this.DateFullCervicalVCLibDateBox_OnEdited);
			// 
			// DateTimeSeparationVCLibDateBox
			// 
			this.DateTimeSeparationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateTimeSeparationVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateTimeSeparationVCLibDateBox.Location = new System.Drawing.Point(277, 37);
			this.DateTimeSeparationVCLibDateBox.Name = "DateTimeSeparationVCLibDateBox";
			this.DateTimeSeparationVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateTimeSeparationVCLibDateBox.TabIndex = 61;
			this.DateTimeSeparationVCLibDateBox.OnEdited += new System.EventHandler(this.DateTimeSeparationVCLibDateBox_OnEdited);
			// 
			// SpontaneousSeparationDbcCheckBox
			// 
			this.SpontaneousSeparationDbcCheckBox.AutoSize = true;
			this.SpontaneousSeparationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.SpontaneousSeparationDbcCheckBox.Location = new System.Drawing.Point(15, 63);
			this.SpontaneousSeparationDbcCheckBox.Name = "SpontaneousSeparationDbcCheckBox";
			this.SpontaneousSeparationDbcCheckBox.Size = new System.Drawing.Size(346, 17);
			this.SpontaneousSeparationDbcCheckBox.TabIndex = 65;
			this.SpontaneousSeparationDbcCheckBox.Text = "Самопроизвольное отделение плаценты и выделение последа";
			this.SpontaneousSeparationDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// PresenceComplicationsDbcCheckBox
			// 
			this.PresenceComplicationsDbcCheckBox.AutoSize = true;
			this.PresenceComplicationsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.PresenceComplicationsDbcCheckBox.Location = new System.Drawing.Point(15, 86);
			this.PresenceComplicationsDbcCheckBox.Name = "PresenceComplicationsDbcCheckBox";
			this.PresenceComplicationsDbcCheckBox.Size = new System.Drawing.Size(359, 17);
			this.PresenceComplicationsDbcCheckBox.TabIndex = 67;
			this.PresenceComplicationsDbcCheckBox.Text = "Наличие осложнений при проведении медицинской манипуляции";
			this.PresenceComplicationsDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CdaComplicationsMkbsDbcListView2
			// 
			this.CdaComplicationsMkbsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaComplicationsMkbsDbcListView2.CanOpenObjects = true;
			this.CdaComplicationsMkbsDbcListView2.ForceReadOnly = false;
			this.CdaComplicationsMkbsDbcListView2.FullRowSelect = true;
			this.CdaComplicationsMkbsDbcListView2.GridLines = true;
			this.CdaComplicationsMkbsDbcListView2.HideSelection = false;
			this.CdaComplicationsMkbsDbcListView2.Location = new System.Drawing.Point(15, 126);
			this.CdaComplicationsMkbsDbcListView2.Name = "CdaComplicationsMkbsDbcListView2";
			this.CdaComplicationsMkbsDbcListView2.OwnerDraw = true;
			this.CdaComplicationsMkbsDbcListView2.SelectedObject = null;
			this.CdaComplicationsMkbsDbcListView2.ShowItemToolTips = true;
			this.CdaComplicationsMkbsDbcListView2.Size = new System.Drawing.Size(487, 97);
			this.CdaComplicationsMkbsDbcListView2.StyleType = null;
			this.CdaComplicationsMkbsDbcListView2.TabIndex = 69;
			this.CdaComplicationsMkbsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaComplicationsMkbsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaComplicationsOnkosDbcListView2
			// 
			this.CdaComplicationsOnkosDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaComplicationsOnkosDbcListView2.CanOpenObjects = true;
			this.CdaComplicationsOnkosDbcListView2.ForceReadOnly = false;
			this.CdaComplicationsOnkosDbcListView2.FullRowSelect = true;
			this.CdaComplicationsOnkosDbcListView2.GridLines = true;
			this.CdaComplicationsOnkosDbcListView2.HideSelection = false;
			this.CdaComplicationsOnkosDbcListView2.Location = new System.Drawing.Point(15, 246);
			this.CdaComplicationsOnkosDbcListView2.Name = "CdaComplicationsOnkosDbcListView2";
			this.CdaComplicationsOnkosDbcListView2.OwnerDraw = true;
			this.CdaComplicationsOnkosDbcListView2.SelectedObject = null;
			this.CdaComplicationsOnkosDbcListView2.ShowItemToolTips = true;
			this.CdaComplicationsOnkosDbcListView2.Size = new System.Drawing.Size(487, 96);
			this.CdaComplicationsOnkosDbcListView2.StyleType = null;
			this.CdaComplicationsOnkosDbcListView2.TabIndex = 71;
			this.CdaComplicationsOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaComplicationsOnkosDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaComplicationsOnkosDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaComplicationsOnkosDbcListView2_OnAdd);
			// 
			// CdaSurgicalInterventionssDbcListView2
			// 
			this.CdaSurgicalInterventionssDbcListView2.ForceReadOnly = false;
			this.CdaSurgicalInterventionssDbcListView2.FullRowSelect = true;
			this.CdaSurgicalInterventionssDbcListView2.GridLines = true;
			this.CdaSurgicalInterventionssDbcListView2.HideSelection = false;
			this.CdaSurgicalInterventionssDbcListView2.Location = new System.Drawing.Point(17, 31);
			this.CdaSurgicalInterventionssDbcListView2.Name = "CdaSurgicalInterventionssDbcListView2";
			this.CdaSurgicalInterventionssDbcListView2.OwnerDraw = true;
			this.CdaSurgicalInterventionssDbcListView2.SelectedObject = null;
			this.CdaSurgicalInterventionssDbcListView2.ShowItemToolTips = true;
			this.CdaSurgicalInterventionssDbcListView2.Size = new System.Drawing.Size(493, 120);
			this.CdaSurgicalInterventionssDbcListView2.StyleType = null;
			this.CdaSurgicalInterventionssDbcListView2.TabIndex = 73;
			this.CdaSurgicalInterventionssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSurgicalInterventionssDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaNewbornChildsDbcListView2
			// 
			this.CdaNewbornChildsDbcListView2.ForceReadOnly = false;
			this.CdaNewbornChildsDbcListView2.FullRowSelect = true;
			this.CdaNewbornChildsDbcListView2.GridLines = true;
			this.CdaNewbornChildsDbcListView2.HideSelection = false;
			this.CdaNewbornChildsDbcListView2.Location = new System.Drawing.Point(17, 174);
			this.CdaNewbornChildsDbcListView2.Name = "CdaNewbornChildsDbcListView2";
			this.CdaNewbornChildsDbcListView2.OwnerDraw = true;
			this.CdaNewbornChildsDbcListView2.SelectedObject = null;
			this.CdaNewbornChildsDbcListView2.ShowItemToolTips = true;
			this.CdaNewbornChildsDbcListView2.Size = new System.Drawing.Size(493, 120);
			this.CdaNewbornChildsDbcListView2.StyleType = null;
			this.CdaNewbornChildsDbcListView2.TabIndex = 75;
			this.CdaNewbornChildsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaNewbornChildsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(535, 418);
			this.tabControl1.TabIndex = 76;
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage1.Controls.Add(this.TimeDeliveryVCLibDateBox);
			this.tabPage1.Controls.Add(this.DateTimeDeliveryLabel);
			this.tabPage1.Controls.Add(this.EhrRusFnjc2avcapToVCLibLinkBox);
			this.tabPage1.Controls.Add(this.EhrRusPmb751ToLabel);
			this.tabPage1.Controls.Add(this.LpuMainToVCLibLinkBox);
			this.tabPage1.Controls.Add(this.LpuMainToLabel);
			this.tabPage1.Controls.Add(this.EhrRusFnjc2avcapFromVCLibLinkBox);
			this.tabPage1.Controls.Add(this.EhrRusPmb751FromLabel);
			this.tabPage1.Controls.Add(this.LpuMainFromVCLibLinkBox);
			this.tabPage1.Controls.Add(this.LpuMainFromLabel);
			this.tabPage1.Controls.Add(this.EhrRusT350915TLOVCLibLinkBox);
			this.tabPage1.Controls.Add(this.EhrRusT350915TLOLabel);
			this.tabPage1.Controls.Add(this.EhrRusFnjc2avcapVCLibLinkBox);
			this.tabPage1.Controls.Add(this.EhrRusPmb751Label);
			this.tabPage1.Controls.Add(this.LpuMainVCLibLinkBox);
			this.tabPage1.Controls.Add(this.LpuMainLabel);
			this.tabPage1.Controls.Add(this.PostVCLibLinkBox);
			this.tabPage1.Controls.Add(this.PostLabel);
			this.tabPage1.Controls.Add(this.DateDeliveryVCLibDateBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(527, 392);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Информация о поступлении на роды";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// TimeDeliveryVCLibDateBox
			// 
			this.TimeDeliveryVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeDeliveryVCLibDateBox.ButtonVisible = false;
			this.TimeDeliveryVCLibDateBox.DateTimeFormat = "HH:mm";
			this.TimeDeliveryVCLibDateBox.EditTextInShortDateFromat = true;
			this.TimeDeliveryVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.TimeDeliveryVCLibDateBox.Location = new System.Drawing.Point(329, 10);
			this.TimeDeliveryVCLibDateBox.Name = "TimeDeliveryVCLibDateBox";
			this.TimeDeliveryVCLibDateBox.Size = new System.Drawing.Size(65, 20);
			this.TimeDeliveryVCLibDateBox.TabIndex = 24;
			this.TimeDeliveryVCLibDateBox.OnEdited += new System.EventHandler(this.TimeDeliveryVCLibDateBox_OnEdited);
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.BackColor = System.Drawing.Color.Transparent;
			this.tabPage2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage2.Controls.Add(this.BodyWeightPregnantNumBox);
			this.tabPage2.Controls.Add(this.TimeStartFightVcLibDateBox);
			this.tabPage2.Controls.Add(this.EhrRusFrn469Label);
			this.tabPage2.Controls.Add(this.CdaDatetimeAmnioticsDbcListView2);
			this.tabPage2.Controls.Add(this.CdaDatetimeAmnioticsLabel);
			this.tabPage2.Controls.Add(this.DateStartFightVCLibDateBox);
			this.tabPage2.Controls.Add(this.DateStartFightLabel);
			this.tabPage2.Controls.Add(this.PreinductionLaborDbcCheckBox);
			this.tabPage2.Controls.Add(this.PartnerBirthsDbcCheckBox);
			this.tabPage2.Controls.Add(this.VolumeBloodLoseDbcTextBox);
			this.tabPage2.Controls.Add(this.VolumeBloodLoseLabel);
			this.tabPage2.Controls.Add(this.DueDaysAKUZNumBox);
			this.tabPage2.Controls.Add(this.DueDaysLabel);
			this.tabPage2.Controls.Add(this.NumberBirthChildrenAKUZNumBox);
			this.tabPage2.Controls.Add(this.NumberBirthChildrenLabel);
			this.tabPage2.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.tabPage2.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.tabPage2.Controls.Add(this.EhrRus4hr8gh5s7jVCLibLinkBox);
			this.tabPage2.Controls.Add(this.EhrRus4hr8gh5s7jLabel);
			this.tabPage2.Controls.Add(this.EhrRus7c1skgluahVCLibLinkBox);
			this.tabPage2.Controls.Add(this.EhrRus7c1skgluahLabel);
			this.tabPage2.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.tabPage2.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.tabPage2.Controls.Add(this.BodyWeightPregnantLabel);
			this.tabPage2.Controls.Add(this.FirstDayLastMenstrualVCLibDateBox);
			this.tabPage2.Controls.Add(this.FirstDayLastMenstrualLabel);
			this.tabPage2.Controls.Add(this.DatePregnVCLibDateBox);
			this.tabPage2.Controls.Add(this.DatePregnLabel);
			this.tabPage2.Controls.Add(this.EhrRusFrn469VCLibLinkBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(527, 392);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Информация о текущей беременности и родах";
			// 
			// BodyWeightPregnantNumBox
			// 
			this.BodyWeightPregnantNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BodyWeightPregnantNumBox.Editing = false;
			this.BodyWeightPregnantNumBox.Location = new System.Drawing.Point(176, 92);
			this.BodyWeightPregnantNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BodyWeightPregnantNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BodyWeightPregnantNumBox.Name = "BodyWeightPregnantNumBox";
			this.BodyWeightPregnantNumBox.Size = new System.Drawing.Size(74, 20);
			this.BodyWeightPregnantNumBox.TabIndex = 57;
			// 
			// TimeStartFightVcLibDateBox
			// 
			this.TimeStartFightVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeStartFightVcLibDateBox.ButtonVisible = false;
			this.TimeStartFightVcLibDateBox.DateTimeFormat = "HH:mm";
			this.TimeStartFightVcLibDateBox.EditTextInShortDateFromat = true;
			this.TimeStartFightVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.TimeStartFightVcLibDateBox.Location = new System.Drawing.Point(269, 246);
			this.TimeStartFightVcLibDateBox.Name = "TimeStartFightVcLibDateBox";
			this.TimeStartFightVcLibDateBox.Size = new System.Drawing.Size(65, 20);
			this.TimeStartFightVcLibDateBox.TabIndex = 56;
			this.TimeStartFightVcLibDateBox.OnEdited += new System.EventHandler(this.TimeStartFightVcLibDateBox_OnEdited);
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.BackColor = System.Drawing.Color.Transparent;
			this.tabPage3.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage3.Controls.Add(this.TimeSeparationVcLibDateBox);
			this.tabPage3.Controls.Add(this.TimeFullCervicalVcLibDateBox);
			this.tabPage3.Controls.Add(this.DateFullCervicalLabel);
			this.tabPage3.Controls.Add(this.CdaComplicationsOnkosDbcListView2);
			this.tabPage3.Controls.Add(this.CdaComplicationsOnkosLabel);
			this.tabPage3.Controls.Add(this.CdaComplicationsMkbsDbcListView2);
			this.tabPage3.Controls.Add(this.CdaComplicationsMkbsLabel);
			this.tabPage3.Controls.Add(this.PresenceComplicationsDbcCheckBox);
			this.tabPage3.Controls.Add(this.SpontaneousSeparationDbcCheckBox);
			this.tabPage3.Controls.Add(this.DateTimeSeparationVCLibDateBox);
			this.tabPage3.Controls.Add(this.DateTimeSeparationLabel);
			this.tabPage3.Controls.Add(this.DateFullCervicalVCLibDateBox);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(527, 392);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Информация о родах(продолжение)";
			// 
			// TimeSeparationVcLibDateBox
			// 
			this.TimeSeparationVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeSeparationVcLibDateBox.ButtonVisible = false;
			this.TimeSeparationVcLibDateBox.DateTimeFormat = "HH:mm";
			this.TimeSeparationVcLibDateBox.EditTextInShortDateFromat = true;
			this.TimeSeparationVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.TimeSeparationVcLibDateBox.Location = new System.Drawing.Point(405, 37);
			this.TimeSeparationVcLibDateBox.Name = "TimeSeparationVcLibDateBox";
			this.TimeSeparationVcLibDateBox.Size = new System.Drawing.Size(65, 20);
			this.TimeSeparationVcLibDateBox.TabIndex = 73;
			this.TimeSeparationVcLibDateBox.OnEdited += new System.EventHandler(this.TimeSeparationVcLibDateBox_OnEdited);
			// 
			// TimeFullCervicalVcLibDateBox
			// 
			this.TimeFullCervicalVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TimeFullCervicalVcLibDateBox.ButtonVisible = false;
			this.TimeFullCervicalVcLibDateBox.DateTimeFormat = "HH:mm";
			this.TimeFullCervicalVcLibDateBox.EditTextInShortDateFromat = true;
			this.TimeFullCervicalVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.TimeFullCervicalVcLibDateBox.Location = new System.Drawing.Point(405, 11);
			this.TimeFullCervicalVcLibDateBox.Name = "TimeFullCervicalVcLibDateBox";
			this.TimeFullCervicalVcLibDateBox.Size = new System.Drawing.Size(65, 20);
			this.TimeFullCervicalVcLibDateBox.TabIndex = 72;
			this.TimeFullCervicalVcLibDateBox.OnEdited += new System.EventHandler(this.TimeFullCervicalVcLibDateBox_OnEdited);
			// 
			// tabPage4
			// 
			this.tabPage4.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage4.Controls.Add(this.CdaSurgicalInterventionssLabel);
			this.tabPage4.Controls.Add(this.CdaNewbornChildsDbcListView2);
			this.tabPage4.Controls.Add(this.CdaSurgicalInterventionssDbcListView2);
			this.tabPage4.Controls.Add(this.CdaNewbornChildsLabel);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(527, 392);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Хирургические вмешательства и новорожденный";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// CdaPregnancyBirthForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "CdaPregnancyBirthForm";
			this.Size = new System.Drawing.Size(546, 427);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
