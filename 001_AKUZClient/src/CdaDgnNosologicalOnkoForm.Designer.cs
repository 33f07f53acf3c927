namespace AKUZ.Client {
	partial class CdaDgnNosologicalOnkoForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose ( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose (  );
			}
			base.Dispose ( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ( ) {
            this.components = new System.ComponentModel.Container();
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.MkbCodeLabel = new System.Windows.Forms.Label();
            this.MkbDescLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk237Label = new System.Windows.Forms.Label();
            this.ClinicalDgnLabel = new System.Windows.Forms.Label();
            this.DgnSetDateLabel = new System.Windows.Forms.Label();
            this.CdaDgnClarificationDiseaseOnkosLabel = new System.Windows.Forms.Label();
            this.DateDgnLabel = new System.Windows.Forms.Label();
            this.EhrRusKkcvc7gl7oLabel = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nLabel = new System.Windows.Forms.Label();
            this.PatientAgeLabel = new System.Windows.Forms.Label();
            this.EhrRusLsbf6mftcsLabel = new System.Windows.Forms.Label();
            this.CdaDgnCancerStagingSystemOnkosLabel = new System.Windows.Forms.Label();
            this.EhrRus2hs5m3ssnlLabel = new System.Windows.Forms.Label();
            this.EhrRus5ghj6na301Label = new System.Windows.Forms.Label();
            this.EhrRusNk0369Label = new System.Windows.Forms.Label();
            this.EhrRusP5SPKC6M8QLabel = new System.Windows.Forms.Label();
            this.EhrRusNk0466Label = new System.Windows.Forms.Label();
            this.EhrRusVaerkaoh7mLabel = new System.Windows.Forms.Label();
            this.CdaDgnPatientRiskGroupOnkosLabel = new System.Windows.Forms.Label();
            this.EhrRusNk0467Label = new System.Windows.Forms.Label();
            this.EhrRusOmgv473n1gLabel = new System.Windows.Forms.Label();
            this.EhrRusKafr0muv26Label = new System.Windows.Forms.Label();
            this.CdaDgnConfirmationMethodOnkosLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ClinicalDgnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DgnSetDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaDgnClarificationDiseaseOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DateDgnVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusKkcvc7gl7oVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBo2nf8pt7nVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PatientAgeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusLsbf6mftcsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDgnCancerStagingSystemOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRus2hs5m3ssnlVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus5ghj6na301VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNk0369VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusP5SPKC6M8QVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.TumorNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.UnderlyinTumorSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusNk0466VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVaerkaoh7mVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDgnPatientRiskGroupOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRusNk0467VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusOmgv473n1gVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusKafr0muv26VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDgnConfirmationMethodOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
            this.mkbCodeLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ОсновноеЗаболевание = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.ОсновноеЗаболевание.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(6, 12);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 0;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbCodeLabel.Location = new System.Drawing.Point(6, 200);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbCodeLabel.TabIndex = 2;
            this.MkbCodeLabel.Text = "Код МКБ:";
            // 
            // MkbDescLabel
            // 
            this.MkbDescLabel.AutoSize = true;
            this.MkbDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbDescLabel.Location = new System.Drawing.Point(6, 256);
            this.MkbDescLabel.Name = "MkbDescLabel";
            this.MkbDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MkbDescLabel.TabIndex = 4;
            this.MkbDescLabel.Text = "Описание МКБ:";
            // 
            // EhrRusPrk237Label
            // 
            this.EhrRusPrk237Label.AutoSize = true;
            this.EhrRusPrk237Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk237Label.Location = new System.Drawing.Point(6, 304);
            this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            this.EhrRusPrk237Label.Size = new System.Drawing.Size(127, 13);
            this.EhrRusPrk237Label.TabIndex = 6;
            this.EhrRusPrk237Label.Text = "Характер заболевания:";
            // 
            // ClinicalDgnLabel
            // 
            this.ClinicalDgnLabel.AutoSize = true;
            this.ClinicalDgnLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClinicalDgnLabel.Location = new System.Drawing.Point(6, 69);
            this.ClinicalDgnLabel.Name = "ClinicalDgnLabel";
            this.ClinicalDgnLabel.Size = new System.Drawing.Size(120, 13);
            this.ClinicalDgnLabel.TabIndex = 8;
            this.ClinicalDgnLabel.Text = "Клинический диагноз:";
            // 
            // DgnSetDateLabel
            // 
            this.DgnSetDateLabel.AutoSize = true;
            this.DgnSetDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnSetDateLabel.Location = new System.Drawing.Point(6, 166);
            this.DgnSetDateLabel.Name = "DgnSetDateLabel";
            this.DgnSetDateLabel.Size = new System.Drawing.Size(159, 13);
            this.DgnSetDateLabel.TabIndex = 10;
            this.DgnSetDateLabel.Text = "Дата установления диагноза:";
            // 
            // CdaDgnClarificationDiseaseOnkosLabel
            // 
            this.CdaDgnClarificationDiseaseOnkosLabel.AutoSize = true;
            this.CdaDgnClarificationDiseaseOnkosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnClarificationDiseaseOnkosLabel.Location = new System.Drawing.Point(6, 337);
            this.CdaDgnClarificationDiseaseOnkosLabel.Name = "CdaDgnClarificationDiseaseOnkosLabel";
            this.CdaDgnClarificationDiseaseOnkosLabel.Size = new System.Drawing.Size(231, 13);
            this.CdaDgnClarificationDiseaseOnkosLabel.TabIndex = 12;
            this.CdaDgnClarificationDiseaseOnkosLabel.Text = "Уточнение характера течения заболевания:";
            // 
            // DateDgnLabel
            // 
            this.DateDgnLabel.AutoSize = true;
            this.DateDgnLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateDgnLabel.Location = new System.Drawing.Point(351, 94);
            this.DateDgnLabel.Name = "DateDgnLabel";
            this.DateDgnLabel.Size = new System.Drawing.Size(250, 13);
            this.DateDgnLabel.TabIndex = 14;
            this.DateDgnLabel.Text = "Дата установления диагноза впервые в жизни:";
            // 
            // EhrRusKkcvc7gl7oLabel
            // 
            this.EhrRusKkcvc7gl7oLabel.AutoSize = true;
            this.EhrRusKkcvc7gl7oLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusKkcvc7gl7oLabel.Location = new System.Drawing.Point(354, 12);
            this.EhrRusKkcvc7gl7oLabel.Name = "EhrRusKkcvc7gl7oLabel";
            this.EhrRusKkcvc7gl7oLabel.Size = new System.Drawing.Size(196, 13);
            this.EhrRusKkcvc7gl7oLabel.TabIndex = 16;
            this.EhrRusKkcvc7gl7oLabel.Text = "Источник медицинской информации:";
            // 
            // EhrRusBo2nf8pt7nLabel
            // 
            this.EhrRusBo2nf8pt7nLabel.AutoSize = true;
            this.EhrRusBo2nf8pt7nLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBo2nf8pt7nLabel.Location = new System.Drawing.Point(351, 143);
            this.EhrRusBo2nf8pt7nLabel.Name = "EhrRusBo2nf8pt7nLabel";
            this.EhrRusBo2nf8pt7nLabel.Size = new System.Drawing.Size(171, 13);
            this.EhrRusBo2nf8pt7nLabel.TabIndex = 18;
            this.EhrRusBo2nf8pt7nLabel.Text = "Профиль медицинской помощи:";
            // 
            // PatientAgeLabel
            // 
            this.PatientAgeLabel.AutoSize = true;
            this.PatientAgeLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientAgeLabel.Location = new System.Drawing.Point(354, 200);
            this.PatientAgeLabel.MaximumSize = new System.Drawing.Size(350, 200);
            this.PatientAgeLabel.Name = "PatientAgeLabel";
            this.PatientAgeLabel.Size = new System.Drawing.Size(306, 26);
            this.PatientAgeLabel.TabIndex = 20;
            this.PatientAgeLabel.Text = "Возраст пациента на дату установления впервые в жизни диагноза злокачественного " +
    "новообразования:";
            // 
            // EhrRusLsbf6mftcsLabel
            // 
            this.EhrRusLsbf6mftcsLabel.AutoSize = true;
            this.EhrRusLsbf6mftcsLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusLsbf6mftcsLabel.Location = new System.Drawing.Point(351, 278);
            this.EhrRusLsbf6mftcsLabel.Name = "EhrRusLsbf6mftcsLabel";
            this.EhrRusLsbf6mftcsLabel.Size = new System.Drawing.Size(253, 13);
            this.EhrRusLsbf6mftcsLabel.TabIndex = 22;
            this.EhrRusLsbf6mftcsLabel.Text = "TNM. Стадирование злокачественных опухолей:";
            // 
            // CdaDgnCancerStagingSystemOnkosLabel
            // 
            this.CdaDgnCancerStagingSystemOnkosLabel.AutoSize = true;
            this.CdaDgnCancerStagingSystemOnkosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnCancerStagingSystemOnkosLabel.Location = new System.Drawing.Point(354, 337);
            this.CdaDgnCancerStagingSystemOnkosLabel.Name = "CdaDgnCancerStagingSystemOnkosLabel";
            this.CdaDgnCancerStagingSystemOnkosLabel.Size = new System.Drawing.Size(317, 13);
            this.CdaDgnCancerStagingSystemOnkosLabel.TabIndex = 24;
            this.CdaDgnCancerStagingSystemOnkosLabel.Text = "Система стадирования злокачественного новообразования:";
            // 
            // EhrRus2hs5m3ssnlLabel
            // 
            this.EhrRus2hs5m3ssnlLabel.AutoSize = true;
            this.EhrRus2hs5m3ssnlLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus2hs5m3ssnlLabel.Location = new System.Drawing.Point(6, 15);
            this.EhrRus2hs5m3ssnlLabel.MaximumSize = new System.Drawing.Size(327, 100);
            this.EhrRus2hs5m3ssnlLabel.Name = "EhrRus2hs5m3ssnlLabel";
            this.EhrRus2hs5m3ssnlLabel.Size = new System.Drawing.Size(308, 26);
            this.EhrRus2hs5m3ssnlLabel.TabIndex = 26;
            this.EhrRus2hs5m3ssnlLabel.Text = "Классификация опухолей гемопоэтической и лимфоидной тканей:";
            // 
            // EhrRus5ghj6na301Label
            // 
            this.EhrRus5ghj6na301Label.AutoSize = true;
            this.EhrRus5ghj6na301Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5ghj6na301Label.Location = new System.Drawing.Point(6, 190);
            this.EhrRus5ghj6na301Label.Name = "EhrRus5ghj6na301Label";
            this.EhrRus5ghj6na301Label.Size = new System.Drawing.Size(190, 13);
            this.EhrRus5ghj6na301Label.TabIndex = 28;
            this.EhrRus5ghj6na301Label.Text = "МКБ(Онко) Морфологические коды:";
            // 
            // EhrRusNk0369Label
            // 
            this.EhrRusNk0369Label.AutoSize = true;
            this.EhrRusNk0369Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0369Label.Location = new System.Drawing.Point(3, 134);
            this.EhrRusNk0369Label.Name = "EhrRusNk0369Label";
            this.EhrRusNk0369Label.Size = new System.Drawing.Size(113, 13);
            this.EhrRusNk0369Label.TabIndex = 30;
            this.EhrRusNk0369Label.Text = "Стороны поражения:";
            // 
            // EhrRusP5SPKC6M8QLabel
            // 
            this.EhrRusP5SPKC6M8QLabel.AutoSize = true;
            this.EhrRusP5SPKC6M8QLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusP5SPKC6M8QLabel.Location = new System.Drawing.Point(6, 239);
            this.EhrRusP5SPKC6M8QLabel.Name = "EhrRusP5SPKC6M8QLabel";
            this.EhrRusP5SPKC6M8QLabel.Size = new System.Drawing.Size(145, 13);
            this.EhrRusP5SPKC6M8QLabel.TabIndex = 34;
            this.EhrRusP5SPKC6M8QLabel.Text = "TNM. Описание категорий:";
            // 
            // EhrRusNk0466Label
            // 
            this.EhrRusNk0466Label.AutoSize = true;
            this.EhrRusNk0466Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0466Label.Location = new System.Drawing.Point(355, 190);
            this.EhrRusNk0466Label.Name = "EhrRusNk0466Label";
            this.EhrRusNk0466Label.Size = new System.Drawing.Size(221, 13);
            this.EhrRusNk0466Label.TabIndex = 44;
            this.EhrRusNk0466Label.Text = "Виды первично-множественных опухолей:";
            // 
            // EhrRusVaerkaoh7mLabel
            // 
            this.EhrRusVaerkaoh7mLabel.AutoSize = true;
            this.EhrRusVaerkaoh7mLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVaerkaoh7mLabel.Location = new System.Drawing.Point(352, 239);
            this.EhrRusVaerkaoh7mLabel.Name = "EhrRusVaerkaoh7mLabel";
            this.EhrRusVaerkaoh7mLabel.Size = new System.Drawing.Size(226, 13);
            this.EhrRusVaerkaoh7mLabel.TabIndex = 46;
            this.EhrRusVaerkaoh7mLabel.Text = "ВИМИС. Состояние опухолевого процесса:";
            // 
            // CdaDgnPatientRiskGroupOnkosLabel
            // 
            this.CdaDgnPatientRiskGroupOnkosLabel.AutoSize = true;
            this.CdaDgnPatientRiskGroupOnkosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnPatientRiskGroupOnkosLabel.Location = new System.Drawing.Point(6, 12);
            this.CdaDgnPatientRiskGroupOnkosLabel.Name = "CdaDgnPatientRiskGroupOnkosLabel";
            this.CdaDgnPatientRiskGroupOnkosLabel.Size = new System.Drawing.Size(128, 13);
            this.CdaDgnPatientRiskGroupOnkosLabel.TabIndex = 48;
            this.CdaDgnPatientRiskGroupOnkosLabel.Text = "Группа риска пациента:";
            // 
            // EhrRusNk0467Label
            // 
            this.EhrRusNk0467Label.AutoSize = true;
            this.EhrRusNk0467Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0467Label.Location = new System.Drawing.Point(6, 124);
            this.EhrRusNk0467Label.MaximumSize = new System.Drawing.Size(327, 100);
            this.EhrRusNk0467Label.Name = "EhrRusNk0467Label";
            this.EhrRusNk0467Label.Size = new System.Drawing.Size(282, 26);
            this.EhrRusNk0467Label.TabIndex = 50;
            this.EhrRusNk0467Label.Text = "РР. Клинические группы больных злокачественными новообразованиями:";
            // 
            // EhrRusOmgv473n1gLabel
            // 
            this.EhrRusOmgv473n1gLabel.AutoSize = true;
            this.EhrRusOmgv473n1gLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusOmgv473n1gLabel.Location = new System.Drawing.Point(6, 186);
            this.EhrRusOmgv473n1gLabel.Name = "EhrRusOmgv473n1gLabel";
            this.EhrRusOmgv473n1gLabel.Size = new System.Drawing.Size(182, 13);
            this.EhrRusOmgv473n1gLabel.TabIndex = 52;
            this.EhrRusOmgv473n1gLabel.Text = "ВИМИС. Формы бластного криза:";
            // 
            // EhrRusKafr0muv26Label
            // 
            this.EhrRusKafr0muv26Label.AutoSize = true;
            this.EhrRusKafr0muv26Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusKafr0muv26Label.Location = new System.Drawing.Point(6, 239);
            this.EhrRusKafr0muv26Label.Name = "EhrRusKafr0muv26Label";
            this.EhrRusKafr0muv26Label.Size = new System.Drawing.Size(235, 13);
            this.EhrRusKafr0muv26Label.TabIndex = 54;
            this.EhrRusKafr0muv26Label.Text = "ВИМИС. Фазы хронического миелолейкоза:";
            // 
            // CdaDgnConfirmationMethodOnkosLabel
            // 
            this.CdaDgnConfirmationMethodOnkosLabel.AutoSize = true;
            this.CdaDgnConfirmationMethodOnkosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnConfirmationMethodOnkosLabel.Location = new System.Drawing.Point(352, 290);
            this.CdaDgnConfirmationMethodOnkosLabel.Name = "CdaDgnConfirmationMethodOnkosLabel";
            this.CdaDgnConfirmationMethodOnkosLabel.Size = new System.Drawing.Size(174, 13);
            this.CdaDgnConfirmationMethodOnkosLabel.TabIndex = 56;
            this.CdaDgnConfirmationMethodOnkosLabel.Text = "Метод подтверждения диагноза:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(9, 39);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 0;
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(98, 238);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(238, 53);
            this.MkbDescDbcTextBox.TabIndex = 3;
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(150, 304);
            this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(186, 20);
            this.EhrRusPrk237VCLibLinkBox.TabIndex = 4;
            // 
            // ClinicalDgnDbcTextBox
            // 
            this.ClinicalDgnDbcTextBox.Location = new System.Drawing.Point(9, 94);
            this.ClinicalDgnDbcTextBox.Multiline = true;
            this.ClinicalDgnDbcTextBox.Name = "ClinicalDgnDbcTextBox";
            this.ClinicalDgnDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ClinicalDgnDbcTextBox.Size = new System.Drawing.Size(327, 56);
            this.ClinicalDgnDbcTextBox.TabIndex = 9;
            // 
            // DgnSetDateVCLibDateBox
            // 
            this.DgnSetDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgnSetDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DgnSetDateVCLibDateBox.Location = new System.Drawing.Point(199, 166);
            this.DgnSetDateVCLibDateBox.Name = "DgnSetDateVCLibDateBox";
            this.DgnSetDateVCLibDateBox.Size = new System.Drawing.Size(137, 20);
            this.DgnSetDateVCLibDateBox.TabIndex = 1;
            // 
            // CdaDgnClarificationDiseaseOnkosDbcListView2
            // 
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.CanOpenObjects = true;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.ForceReadOnly = false;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.FullRowSelect = true;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.GridLines = true;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.HideSelection = false;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.Location = new System.Drawing.Point(6, 366);
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.Name = "CdaDgnClarificationDiseaseOnkosDbcListView2";
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.OwnerDraw = true;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.SelectedObject = null;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.ShowItemToolTips = true;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.Size = new System.Drawing.Size(327, 79);
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.StyleType = null;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.TabIndex = 5;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDgnClarificationDiseaseOnkosDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDgnClarificationDiseaseOnkosDbcListView2_OnAdd);
            // 
            // DateDgnVCLibDateBox
            // 
            this.DateDgnVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateDgnVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateDgnVCLibDateBox.Location = new System.Drawing.Point(354, 111);
            this.DateDgnVCLibDateBox.Name = "DateDgnVCLibDateBox";
            this.DateDgnVCLibDateBox.Size = new System.Drawing.Size(137, 20);
            this.DateDgnVCLibDateBox.TabIndex = 0;
            // 
            // EhrRusKkcvc7gl7oVCLibLinkBox
            // 
            this.EhrRusKkcvc7gl7oVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKkcvc7gl7oVCLibLinkBox.EnteredText = "";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Location = new System.Drawing.Point(354, 39);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Name = "EhrRusKkcvc7gl7oVCLibLinkBox";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Size = new System.Drawing.Size(341, 20);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusBo2nf8pt7nVCLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBo2nf8pt7nVCLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Location = new System.Drawing.Point(354, 169);
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Name = "EhrRusBo2nf8pt7nVCLibLinkBox";
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Size = new System.Drawing.Size(341, 20);
            this.EhrRusBo2nf8pt7nVCLibLinkBox.TabIndex = 2;
            // 
            // PatientAgeAKUZNumBox
            // 
            this.PatientAgeAKUZNumBox.Editing = false;
            this.PatientAgeAKUZNumBox.Location = new System.Drawing.Point(357, 234);
            this.PatientAgeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PatientAgeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PatientAgeAKUZNumBox.Name = "PatientAgeAKUZNumBox";
            this.PatientAgeAKUZNumBox.Size = new System.Drawing.Size(137, 20);
            this.PatientAgeAKUZNumBox.TabIndex = 3;
            // 
            // EhrRusLsbf6mftcsVCLibLinkBox
            // 
            this.EhrRusLsbf6mftcsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusLsbf6mftcsVCLibLinkBox.EnteredText = "";
            this.EhrRusLsbf6mftcsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusLsbf6mftcsVCLibLinkBox.Location = new System.Drawing.Point(354, 304);
            this.EhrRusLsbf6mftcsVCLibLinkBox.Name = "EhrRusLsbf6mftcsVCLibLinkBox";
            this.EhrRusLsbf6mftcsVCLibLinkBox.Size = new System.Drawing.Size(341, 20);
            this.EhrRusLsbf6mftcsVCLibLinkBox.TabIndex = 4;
            // 
            // CdaDgnCancerStagingSystemOnkosDbcListView2
            // 
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.CanOpenObjects = true;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.ForceReadOnly = false;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.FullRowSelect = true;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.GridLines = true;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.HideSelection = false;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.Location = new System.Drawing.Point(357, 366);
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.Name = "CdaDgnCancerStagingSystemOnkosDbcListView2";
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.OwnerDraw = true;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.SelectedObject = null;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.ShowItemToolTips = true;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.Size = new System.Drawing.Size(338, 79);
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.StyleType = null;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.TabIndex = 5;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnCancerStagingSystemOnkosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // EhrRus2hs5m3ssnlVCLibLinkBox
            // 
            this.EhrRus2hs5m3ssnlVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus2hs5m3ssnlVCLibLinkBox.EnteredText = "";
            this.EhrRus2hs5m3ssnlVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus2hs5m3ssnlVCLibLinkBox.Location = new System.Drawing.Point(6, 46);
            this.EhrRus2hs5m3ssnlVCLibLinkBox.Name = "EhrRus2hs5m3ssnlVCLibLinkBox";
            this.EhrRus2hs5m3ssnlVCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRus2hs5m3ssnlVCLibLinkBox.TabIndex = 0;
            // 
            // EhrRus5ghj6na301VCLibLinkBox
            // 
            this.EhrRus5ghj6na301VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5ghj6na301VCLibLinkBox.EnteredText = "";
            this.EhrRus5ghj6na301VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus5ghj6na301VCLibLinkBox.Location = new System.Drawing.Point(9, 210);
            this.EhrRus5ghj6na301VCLibLinkBox.Name = "EhrRus5ghj6na301VCLibLinkBox";
            this.EhrRus5ghj6na301VCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRus5ghj6na301VCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusNk0369VCLibLinkBox
            // 
            this.EhrRusNk0369VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0369VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0369VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusNk0369VCLibLinkBox.Location = new System.Drawing.Point(6, 159);
            this.EhrRusNk0369VCLibLinkBox.Name = "EhrRusNk0369VCLibLinkBox";
            this.EhrRusNk0369VCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRusNk0369VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusP5SPKC6M8QVCLibLinkBox
            // 
            this.EhrRusP5SPKC6M8QVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusP5SPKC6M8QVCLibLinkBox.EnteredText = "";
            this.EhrRusP5SPKC6M8QVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusP5SPKC6M8QVCLibLinkBox.Location = new System.Drawing.Point(9, 262);
            this.EhrRusP5SPKC6M8QVCLibLinkBox.Name = "EhrRusP5SPKC6M8QVCLibLinkBox";
            this.EhrRusP5SPKC6M8QVCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRusP5SPKC6M8QVCLibLinkBox.TabIndex = 3;
            // 
            // CdaDgnLocalizationMetastasisOnkosDbcListView2
            // 
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.CanOpenObjects = true;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.ForceReadOnly = false;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.FullRowSelect = true;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.GridLines = true;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.HideSelection = false;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.Location = new System.Drawing.Point(9, 312);
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.Name = "CdaDgnLocalizationMetastasisOnkosDbcListView2";
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.OwnerDraw = true;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.SelectedObject = null;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.ShowItemToolTips = true;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.Size = new System.Drawing.Size(327, 79);
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.StyleType = null;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.TabIndex = 4;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDgnLocalizationMetastasisOnkosDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDgnLocalizationMetastasisOnkosDbcListView2_OnAdd);
            // 
            // CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2
            // 
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.CanOpenObjects = true;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.ForceReadOnly = false;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.FullRowSelect = true;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.GridLines = true;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.HideSelection = false;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.Location = new System.Drawing.Point(355, 44);
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.Name = "CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2";
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.OwnerDraw = true;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.SelectedObject = null;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.ShowItemToolTips = true;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.Size = new System.Drawing.Size(327, 79);
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.StyleType = null;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.TabIndex = 0;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2_OnAdd);
            // 
            // TumorNumberAKUZNumBox
            // 
            this.TumorNumberAKUZNumBox.Editing = false;
            this.TumorNumberAKUZNumBox.Location = new System.Drawing.Point(6, 103);
            this.TumorNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TumorNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TumorNumberAKUZNumBox.Name = "TumorNumberAKUZNumBox";
            this.TumorNumberAKUZNumBox.Size = new System.Drawing.Size(132, 20);
            this.TumorNumberAKUZNumBox.TabIndex = 1;
            // 
            // UnderlyinTumorSignDbcCheckBox
            // 
            this.UnderlyinTumorSignDbcCheckBox.AutoSize = true;
            this.UnderlyinTumorSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.UnderlyinTumorSignDbcCheckBox.Location = new System.Drawing.Point(358, 159);
            this.UnderlyinTumorSignDbcCheckBox.Name = "UnderlyinTumorSignDbcCheckBox";
            this.UnderlyinTumorSignDbcCheckBox.Size = new System.Drawing.Size(164, 17);
            this.UnderlyinTumorSignDbcCheckBox.TabIndex = 43;
            this.UnderlyinTumorSignDbcCheckBox.Text = "Признак основной опухоли";
            this.UnderlyinTumorSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusNk0466VCLibLinkBox
            // 
            this.EhrRusNk0466VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0466VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0466VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusNk0466VCLibLinkBox.Location = new System.Drawing.Point(355, 210);
            this.EhrRusNk0466VCLibLinkBox.Name = "EhrRusNk0466VCLibLinkBox";
            this.EhrRusNk0466VCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRusNk0466VCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusVaerkaoh7mVCLibLinkBox
            // 
            this.EhrRusVaerkaoh7mVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVaerkaoh7mVCLibLinkBox.EnteredText = "";
            this.EhrRusVaerkaoh7mVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusVaerkaoh7mVCLibLinkBox.Location = new System.Drawing.Point(355, 262);
            this.EhrRusVaerkaoh7mVCLibLinkBox.Name = "EhrRusVaerkaoh7mVCLibLinkBox";
            this.EhrRusVaerkaoh7mVCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRusVaerkaoh7mVCLibLinkBox.TabIndex = 3;
            // 
            // CdaDgnPatientRiskGroupOnkosDbcListView2
            // 
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.CanOpenObjects = true;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.ForceReadOnly = false;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.FullRowSelect = true;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.GridLines = true;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.HideSelection = false;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.Location = new System.Drawing.Point(6, 32);
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.Name = "CdaDgnPatientRiskGroupOnkosDbcListView2";
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.OwnerDraw = true;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.SelectedObject = null;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.ShowItemToolTips = true;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.Size = new System.Drawing.Size(327, 79);
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.StyleType = null;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.TabIndex = 0;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnPatientRiskGroupOnkosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // EhrRusNk0467VCLibLinkBox
            // 
            this.EhrRusNk0467VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0467VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0467VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusNk0467VCLibLinkBox.Location = new System.Drawing.Point(6, 157);
            this.EhrRusNk0467VCLibLinkBox.Name = "EhrRusNk0467VCLibLinkBox";
            this.EhrRusNk0467VCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRusNk0467VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusOmgv473n1gVCLibLinkBox
            // 
            this.EhrRusOmgv473n1gVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusOmgv473n1gVCLibLinkBox.EnteredText = "";
            this.EhrRusOmgv473n1gVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusOmgv473n1gVCLibLinkBox.Location = new System.Drawing.Point(6, 207);
            this.EhrRusOmgv473n1gVCLibLinkBox.Name = "EhrRusOmgv473n1gVCLibLinkBox";
            this.EhrRusOmgv473n1gVCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRusOmgv473n1gVCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusKafr0muv26VCLibLinkBox
            // 
            this.EhrRusKafr0muv26VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKafr0muv26VCLibLinkBox.EnteredText = "";
            this.EhrRusKafr0muv26VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusKafr0muv26VCLibLinkBox.Location = new System.Drawing.Point(6, 260);
            this.EhrRusKafr0muv26VCLibLinkBox.Name = "EhrRusKafr0muv26VCLibLinkBox";
            this.EhrRusKafr0muv26VCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.EhrRusKafr0muv26VCLibLinkBox.TabIndex = 3;
            // 
            // CdaDgnConfirmationMethodOnkosDbcListView2
            // 
            this.CdaDgnConfirmationMethodOnkosDbcListView2.CanOpenObjects = true;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.ForceReadOnly = false;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.FullRowSelect = true;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.GridLines = true;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.HideSelection = false;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.Location = new System.Drawing.Point(355, 312);
            this.CdaDgnConfirmationMethodOnkosDbcListView2.Name = "CdaDgnConfirmationMethodOnkosDbcListView2";
            this.CdaDgnConfirmationMethodOnkosDbcListView2.OwnerDraw = true;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.SelectedObject = null;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.ShowItemToolTips = true;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.Size = new System.Drawing.Size(327, 79);
            this.CdaDgnConfirmationMethodOnkosDbcListView2.StyleType = null;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.TabIndex = 0;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnConfirmationMethodOnkosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(199, 200);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(137, 20);
            this.mkbCodeLinkBox1.TabIndex = 2;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ОсновноеЗаболевание);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(709, 487);
            this.tabControl1.TabIndex = 0;
            // 
            // ОсновноеЗаболевание
            // 
            this.ОсновноеЗаболевание.BackColor = System.Drawing.Color.Transparent;
            this.ОсновноеЗаболевание.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.ОсновноеЗаболевание.Controls.Add(this.EhrRusKkcvc7gl7oLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.DateDgnVCLibDateBox);
            this.ОсновноеЗаболевание.Controls.Add(this.CdaDgnClarificationDiseaseOnkosDbcListView2);
            this.ОсновноеЗаболевание.Controls.Add(this.CdaDgnCancerStagingSystemOnkosLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.ClinicalDgnDbcTextBox);
            this.ОсновноеЗаболевание.Controls.Add(this.EhrRusLsbf6mftcsVCLibLinkBox);
            this.ОсновноеЗаболевание.Controls.Add(this.ClinicalDgnLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.EhrRusKkcvc7gl7oVCLibLinkBox);
            this.ОсновноеЗаболевание.Controls.Add(this.DgnSetDateVCLibDateBox);
            this.ОсновноеЗаболевание.Controls.Add(this.CdaDgnCancerStagingSystemOnkosDbcListView2);
            this.ОсновноеЗаболевание.Controls.Add(this.CdaDgnClarificationDiseaseOnkosLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.EhrRusBo2nf8pt7nLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.DgnSetDateLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.EhrRusBo2nf8pt7nVCLibLinkBox);
            this.ОсновноеЗаболевание.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
            this.ОсновноеЗаболевание.Controls.Add(this.EhrRusLsbf6mftcsLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.EhrRusPrk237Label);
            this.ОсновноеЗаболевание.Controls.Add(this.PatientAgeAKUZNumBox);
            this.ОсновноеЗаболевание.Controls.Add(this.MkbDescDbcTextBox);
            this.ОсновноеЗаболевание.Controls.Add(this.DateDgnLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.MkbDescLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.PatientAgeLabel);
            this.ОсновноеЗаболевание.Controls.Add(this.mkbCodeLinkBox1);
            this.ОсновноеЗаболевание.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.ОсновноеЗаболевание.Controls.Add(this.MkbCodeLabel);
            this.ОсновноеЗаболевание.ForeColor = System.Drawing.Color.Black;
            this.ОсновноеЗаболевание.ImageKey = "(none)";
            this.ОсновноеЗаболевание.Location = new System.Drawing.Point(4, 22);
            this.ОсновноеЗаболевание.Name = "ОсновноеЗаболевание";
            this.ОсновноеЗаболевание.Padding = new System.Windows.Forms.Padding(3);
            this.ОсновноеЗаболевание.Size = new System.Drawing.Size(701, 461);
            this.ОсновноеЗаболевание.TabIndex = 1;
            this.ОсновноеЗаболевание.Text = "ОсновноеЗаболевание";
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage1.Controls.Add(this.CdaDgnConfirmationMethodOnkosDbcListView2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.CdaDgnLocalizationMetastasisOnkosDbcListView2);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.EhrRusNk0369VCLibLinkBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2);
            this.tabPage1.Controls.Add(this.EhrRus5ghj6na301Label);
            this.tabPage1.Controls.Add(this.CdaDgnConfirmationMethodOnkosLabel);
            this.tabPage1.Controls.Add(this.EhrRus5ghj6na301VCLibLinkBox);
            this.tabPage1.Controls.Add(this.TumorNumberAKUZNumBox);
            this.tabPage1.Controls.Add(this.EhrRusP5SPKC6M8QVCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusVaerkaoh7mVCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusP5SPKC6M8QLabel);
            this.tabPage1.Controls.Add(this.UnderlyinTumorSignDbcCheckBox);
            this.tabPage1.Controls.Add(this.EhrRus2hs5m3ssnlLabel);
            this.tabPage1.Controls.Add(this.EhrRusVaerkaoh7mLabel);
            this.tabPage1.Controls.Add(this.EhrRus2hs5m3ssnlVCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusNk0466Label);
            this.tabPage1.Controls.Add(this.EhrRusNk0369Label);
            this.tabPage1.Controls.Add(this.EhrRusNk0466VCLibLinkBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(701, 461);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "КлассификацияОпухоли";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 290);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Локализация метастазов:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(293, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "Порядковый номер данной опухоли у данного больного:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(355, 15);
            this.label2.MaximumSize = new System.Drawing.Size(327, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(282, 26);
            this.label2.TabIndex = 48;
            this.label2.Text = " Локализация отдаленных метастазов (при IV стадии заболевания):";
            // 
            // tabPage3
            // 
            this.tabPage3.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage3.Controls.Add(this.CdaDgnPatientRiskGroupOnkosLabel);
            this.tabPage3.Controls.Add(this.EhrRusKafr0muv26VCLibLinkBox);
            this.tabPage3.Controls.Add(this.EhrRusKafr0muv26Label);
            this.tabPage3.Controls.Add(this.EhrRusOmgv473n1gVCLibLinkBox);
            this.tabPage3.Controls.Add(this.EhrRusOmgv473n1gLabel);
            this.tabPage3.Controls.Add(this.EhrRusNk0467VCLibLinkBox);
            this.tabPage3.Controls.Add(this.EhrRusNk0467Label);
            this.tabPage3.Controls.Add(this.CdaDgnPatientRiskGroupOnkosDbcListView2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(701, 461);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = "ГруппаРиска";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // CdaDgnNosologicalOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaDgnNosologicalOnkoForm";
            this.Size = new System.Drawing.Size(709, 487);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ОсновноеЗаболевание.ResumeLayout(false);
            this.ОсновноеЗаболевание.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
		private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusPrk237VCLibLinkBox;
		private PriteTra.UI.DbcTextBox ClinicalDgnDbcTextBox;
		private PriteTra.UI.VCLibDateBox DgnSetDateVCLibDateBox;
		private PriteTra.UI.DbcListView2 CdaDgnClarificationDiseaseOnkosDbcListView2;
		private PriteTra.UI.VCLibDateBox DateDgnVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusKkcvc7gl7oVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusBo2nf8pt7nVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox PatientAgeAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRusLsbf6mftcsVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaDgnCancerStagingSystemOnkosDbcListView2;
		private PriteTra.UI.VCLibLinkBox EhrRus2hs5m3ssnlVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus5ghj6na301VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNk0369VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusP5SPKC6M8QVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaDgnLocalizationMetastasisOnkosDbcListView2;
		private PriteTra.UI.DbcListView2 CdaDgnLocalizationRemoteMetastasisOnkosDbcListView2;
		private PriteTra.UI.AKUZNumBox TumorNumberAKUZNumBox;
		private PriteTra.UI.DbcCheckBox UnderlyinTumorSignDbcCheckBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNk0466VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusVaerkaoh7mVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaDgnPatientRiskGroupOnkosDbcListView2;
		private PriteTra.UI.VCLibLinkBox EhrRusNk0467VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusOmgv473n1gVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusKafr0muv26VCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaDgnConfirmationMethodOnkosDbcListView2;
		private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
		private System.Windows.Forms.Label MkbCodeLabel;
		private System.Windows.Forms.Label MkbDescLabel;
		private System.Windows.Forms.Label EhrRusPrk237Label;
		private System.Windows.Forms.Label ClinicalDgnLabel;
		private System.Windows.Forms.Label DgnSetDateLabel;
		private System.Windows.Forms.Label CdaDgnClarificationDiseaseOnkosLabel;
		private System.Windows.Forms.Label DateDgnLabel;
		private System.Windows.Forms.Label EhrRusKkcvc7gl7oLabel;
		private System.Windows.Forms.Label EhrRusBo2nf8pt7nLabel;
		private System.Windows.Forms.Label PatientAgeLabel;
		private System.Windows.Forms.Label EhrRusLsbf6mftcsLabel;
		private System.Windows.Forms.Label CdaDgnCancerStagingSystemOnkosLabel;
		private System.Windows.Forms.Label EhrRus2hs5m3ssnlLabel;
		private System.Windows.Forms.Label EhrRus5ghj6na301Label;
		private System.Windows.Forms.Label EhrRusNk0369Label;
		private System.Windows.Forms.Label EhrRusP5SPKC6M8QLabel;
		private System.Windows.Forms.Label EhrRusNk0466Label;
		private System.Windows.Forms.Label EhrRusVaerkaoh7mLabel;
		private System.Windows.Forms.Label CdaDgnPatientRiskGroupOnkosLabel;
		private System.Windows.Forms.Label EhrRusNk0467Label;
		private System.Windows.Forms.Label EhrRusOmgv473n1gLabel;
		private System.Windows.Forms.Label EhrRusKafr0muv26Label;
		private System.Windows.Forms.Label CdaDgnConfirmationMethodOnkosLabel;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage ОсновноеЗаболевание;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
	}
}
