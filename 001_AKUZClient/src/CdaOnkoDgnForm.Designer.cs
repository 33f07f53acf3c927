namespace AKUZ.Client
{
    partial class CdaOnkoDgnForm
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
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.EhrRusPrk237Label = new System.Windows.Forms.Label();
            this.EhrRusNk0466Label = new System.Windows.Forms.Label();
            this.TumorLabel = new System.Windows.Forms.Label();
            this.NodusLabel = new System.Windows.Forms.Label();
            this.MetastasisLabel = new System.Windows.Forms.Label();
            this.AdditionLabel = new System.Windows.Forms.Label();
            this.EhrRusLsbf6mftcsLabel = new System.Windows.Forms.Label();
            this.EhrRusNk0369Label = new System.Windows.Forms.Label();
            this.EhrRus5ghj6na301Label = new System.Windows.Forms.Label();
            this.EhrRusM9ju40c9ncLabel = new System.Windows.Forms.Label();
            this.EhrRusStm365Label = new System.Windows.Forms.Label();
            this.CdaOnkoDgnDgu0h3gbk1LinksLabel = new System.Windows.Forms.Label();
            this.CdaOnkDgnNk0444LinksLabel = new System.Windows.Forms.Label();
            this.EhrRusNk0445Label = new System.Windows.Forms.Label();
            this.orderNumberLabel = new System.Windows.Forms.Label();
            this.EhrRusNk0467Label = new System.Windows.Forms.Label();
            this.EhrRusNk0430Label = new System.Windows.Forms.Label();
            this.EhrRusKafr0muv26Label = new System.Windows.Forms.Label();
            this.EhrRusOmgv473n1gLabel = new System.Windows.Forms.Label();
            this.PatientAgeLabel = new System.Windows.Forms.Label();
            this.SuspicionDateLabel = new System.Windows.Forms.Label();
            this.FirstDiagnosisDateLabel = new System.Windows.Forms.Label();
            this.EhrRusKkcvc7gl7oLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMkb308VCLibLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNk0466VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TumorVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NodusVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MetastasisVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AdditionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusLsbf6mftcsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNk0369VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus5ghj6na301VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusM9ju40c9ncVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusStm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaOnkDgnNk0444LinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRusNk0445VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.orderNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.mainSymptomDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusNk0467VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNk0430VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusKafr0muv26VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusOmgv473n1gVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PatientAgeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SuspicionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsSuspicionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusKkcvc7gl7oVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SusDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SusMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.FirstDiagnosisDate = new PriteTra.UI.VCLibDateBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ClinicalDgnDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DgnSetDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(6, 22);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(207, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 0;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(6, 48);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(192, 13);
            this.EhrRusMkb308Label.TabIndex = 2;
            this.EhrRusMkb308Label.Text = "Заболевание (состояние) по МКБ-10";
            // 
            // EhrRusPrk237Label
            // 
            this.EhrRusPrk237Label.AutoSize = true;
            this.EhrRusPrk237Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk237Label.Location = new System.Drawing.Point(6, 149);
            this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            this.EhrRusPrk237Label.Size = new System.Drawing.Size(124, 13);
            this.EhrRusPrk237Label.TabIndex = 8;
            this.EhrRusPrk237Label.Text = "Характер заболевания";
            // 
            // EhrRusNk0466Label
            // 
            this.EhrRusNk0466Label.AutoSize = true;
            this.EhrRusNk0466Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0466Label.Location = new System.Drawing.Point(6, 22);
            this.EhrRusNk0466Label.Name = "EhrRusNk0466Label";
            this.EhrRusNk0466Label.Size = new System.Drawing.Size(218, 13);
            this.EhrRusNk0466Label.TabIndex = 0;
            this.EhrRusNk0466Label.Text = "Виды первично-множественных опухолей";
            // 
            // TumorLabel
            // 
            this.TumorLabel.AutoSize = true;
            this.TumorLabel.BackColor = System.Drawing.Color.Transparent;
            this.TumorLabel.Location = new System.Drawing.Point(6, 126);
            this.TumorLabel.Name = "TumorLabel";
            this.TumorLabel.Size = new System.Drawing.Size(37, 13);
            this.TumorLabel.TabIndex = 8;
            this.TumorLabel.Text = "Tumor";
            // 
            // NodusLabel
            // 
            this.NodusLabel.AutoSize = true;
            this.NodusLabel.BackColor = System.Drawing.Color.Transparent;
            this.NodusLabel.Location = new System.Drawing.Point(6, 152);
            this.NodusLabel.Name = "NodusLabel";
            this.NodusLabel.Size = new System.Drawing.Size(38, 13);
            this.NodusLabel.TabIndex = 10;
            this.NodusLabel.Text = "Nodus";
            // 
            // MetastasisLabel
            // 
            this.MetastasisLabel.AutoSize = true;
            this.MetastasisLabel.BackColor = System.Drawing.Color.Transparent;
            this.MetastasisLabel.Location = new System.Drawing.Point(6, 178);
            this.MetastasisLabel.Name = "MetastasisLabel";
            this.MetastasisLabel.Size = new System.Drawing.Size(57, 13);
            this.MetastasisLabel.TabIndex = 12;
            this.MetastasisLabel.Text = "Metastasis";
            // 
            // AdditionLabel
            // 
            this.AdditionLabel.AutoSize = true;
            this.AdditionLabel.BackColor = System.Drawing.Color.Transparent;
            this.AdditionLabel.Location = new System.Drawing.Point(6, 204);
            this.AdditionLabel.Name = "AdditionLabel";
            this.AdditionLabel.Size = new System.Drawing.Size(129, 13);
            this.AdditionLabel.TabIndex = 14;
            this.AdditionLabel.Text = "Описание категорий (G)";
            // 
            // EhrRusLsbf6mftcsLabel
            // 
            this.EhrRusLsbf6mftcsLabel.AutoSize = true;
            this.EhrRusLsbf6mftcsLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusLsbf6mftcsLabel.Location = new System.Drawing.Point(6, 230);
            this.EhrRusLsbf6mftcsLabel.Name = "EhrRusLsbf6mftcsLabel";
            this.EhrRusLsbf6mftcsLabel.Size = new System.Drawing.Size(105, 13);
            this.EhrRusLsbf6mftcsLabel.TabIndex = 16;
            this.EhrRusLsbf6mftcsLabel.Text = "Стадирование ЗНО";
            // 
            // EhrRusNk0369Label
            // 
            this.EhrRusNk0369Label.AutoSize = true;
            this.EhrRusNk0369Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0369Label.Location = new System.Drawing.Point(6, 48);
            this.EhrRusNk0369Label.Name = "EhrRusNk0369Label";
            this.EhrRusNk0369Label.Size = new System.Drawing.Size(108, 13);
            this.EhrRusNk0369Label.TabIndex = 2;
            this.EhrRusNk0369Label.Text = "Сторона поражения";
            // 
            // EhrRus5ghj6na301Label
            // 
            this.EhrRus5ghj6na301Label.AutoSize = true;
            this.EhrRus5ghj6na301Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5ghj6na301Label.Location = new System.Drawing.Point(6, 100);
            this.EhrRus5ghj6na301Label.Name = "EhrRus5ghj6na301Label";
            this.EhrRus5ghj6na301Label.Size = new System.Drawing.Size(163, 13);
            this.EhrRus5ghj6na301Label.TabIndex = 6;
            this.EhrRus5ghj6na301Label.Text = "Морфологический тип опухоли";
            // 
            // EhrRusM9ju40c9ncLabel
            // 
            this.EhrRusM9ju40c9ncLabel.AutoSize = true;
            this.EhrRusM9ju40c9ncLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusM9ju40c9ncLabel.Location = new System.Drawing.Point(6, 74);
            this.EhrRusM9ju40c9ncLabel.Name = "EhrRusM9ju40c9ncLabel";
            this.EhrRusM9ju40c9ncLabel.Size = new System.Drawing.Size(112, 13);
            this.EhrRusM9ju40c9ncLabel.TabIndex = 4;
            this.EhrRusM9ju40c9ncLabel.Text = "Топография опухоли";
            // 
            // EhrRusStm365Label
            // 
            this.EhrRusStm365Label.AutoSize = true;
            this.EhrRusStm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusStm365Label.Location = new System.Drawing.Point(6, 256);
            this.EhrRusStm365Label.Name = "EhrRusStm365Label";
            this.EhrRusStm365Label.Size = new System.Drawing.Size(160, 13);
            this.EhrRusStm365Label.TabIndex = 18;
            this.EhrRusStm365Label.Text = "Стадия опухолевого процесса";
            // 
            // CdaOnkoDgnDgu0h3gbk1LinksLabel
            // 
            this.CdaOnkoDgnDgu0h3gbk1LinksLabel.AutoSize = true;
            this.CdaOnkoDgnDgu0h3gbk1LinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkoDgnDgu0h3gbk1LinksLabel.Location = new System.Drawing.Point(6, 175);
            this.CdaOnkoDgnDgu0h3gbk1LinksLabel.Name = "CdaOnkoDgnDgu0h3gbk1LinksLabel";
            this.CdaOnkoDgnDgu0h3gbk1LinksLabel.Size = new System.Drawing.Size(141, 13);
            this.CdaOnkoDgnDgu0h3gbk1LinksLabel.TabIndex = 10;
            this.CdaOnkoDgnDgu0h3gbk1LinksLabel.Text = "Локализация метастазов:";
            // 
            // CdaOnkDgnNk0444LinksLabel
            // 
            this.CdaOnkDgnNk0444LinksLabel.AutoSize = true;
            this.CdaOnkDgnNk0444LinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOnkDgnNk0444LinksLabel.Location = new System.Drawing.Point(6, 305);
            this.CdaOnkDgnNk0444LinksLabel.Name = "CdaOnkDgnNk0444LinksLabel";
            this.CdaOnkDgnNk0444LinksLabel.Size = new System.Drawing.Size(351, 13);
            this.CdaOnkDgnNk0444LinksLabel.TabIndex = 12;
            this.CdaOnkDgnNk0444LinksLabel.Text = "Локализация отдаленных метастазов (при IV стадии заболевания):";
            // 
            // EhrRusNk0445Label
            // 
            this.EhrRusNk0445Label.AutoSize = true;
            this.EhrRusNk0445Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0445Label.Location = new System.Drawing.Point(6, 435);
            this.EhrRusNk0445Label.Name = "EhrRusNk0445Label";
            this.EhrRusNk0445Label.Size = new System.Drawing.Size(179, 13);
            this.EhrRusNk0445Label.TabIndex = 14;
            this.EhrRusNk0445Label.Text = "Методы подтверждения диагноза";
            // 
            // orderNumberLabel
            // 
            this.orderNumberLabel.AutoSize = true;
            this.orderNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.orderNumberLabel.Location = new System.Drawing.Point(6, 282);
            this.orderNumberLabel.Name = "orderNumberLabel";
            this.orderNumberLabel.Size = new System.Drawing.Size(149, 13);
            this.orderNumberLabel.TabIndex = 20;
            this.orderNumberLabel.Text = "Порядковый номер опухоли";
            // 
            // EhrRusNk0467Label
            // 
            this.EhrRusNk0467Label.AutoSize = true;
            this.EhrRusNk0467Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0467Label.Location = new System.Drawing.Point(6, 513);
            this.EhrRusNk0467Label.Name = "EhrRusNk0467Label";
            this.EhrRusNk0467Label.Size = new System.Drawing.Size(110, 13);
            this.EhrRusNk0467Label.TabIndex = 20;
            this.EhrRusNk0467Label.Text = "Клиническая группа";
            // 
            // EhrRusNk0430Label
            // 
            this.EhrRusNk0430Label.AutoSize = true;
            this.EhrRusNk0430Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNk0430Label.Location = new System.Drawing.Point(6, 487);
            this.EhrRusNk0430Label.Name = "EhrRusNk0430Label";
            this.EhrRusNk0430Label.Size = new System.Drawing.Size(192, 13);
            this.EhrRusNk0430Label.TabIndex = 18;
            this.EhrRusNk0430Label.Text = "Обстоятельства выявления опухоли";
            // 
            // EhrRusKafr0muv26Label
            // 
            this.EhrRusKafr0muv26Label.AutoSize = true;
            this.EhrRusKafr0muv26Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusKafr0muv26Label.Location = new System.Drawing.Point(6, 539);
            this.EhrRusKafr0muv26Label.Name = "EhrRusKafr0muv26Label";
            this.EhrRusKafr0muv26Label.Size = new System.Drawing.Size(187, 13);
            this.EhrRusKafr0muv26Label.TabIndex = 22;
            this.EhrRusKafr0muv26Label.Text = "Фазы хронического миелолейкоза";
            // 
            // EhrRusOmgv473n1gLabel
            // 
            this.EhrRusOmgv473n1gLabel.AutoSize = true;
            this.EhrRusOmgv473n1gLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusOmgv473n1gLabel.Location = new System.Drawing.Point(6, 565);
            this.EhrRusOmgv473n1gLabel.Name = "EhrRusOmgv473n1gLabel";
            this.EhrRusOmgv473n1gLabel.Size = new System.Drawing.Size(134, 13);
            this.EhrRusOmgv473n1gLabel.TabIndex = 24;
            this.EhrRusOmgv473n1gLabel.Text = "Формы бластного криза";
            // 
            // PatientAgeLabel
            // 
            this.PatientAgeLabel.AutoSize = true;
            this.PatientAgeLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientAgeLabel.Location = new System.Drawing.Point(6, 461);
            this.PatientAgeLabel.Name = "PatientAgeLabel";
            this.PatientAgeLabel.Size = new System.Drawing.Size(189, 13);
            this.PatientAgeLabel.TabIndex = 16;
            this.PatientAgeLabel.Text = "Возраст пациента на дату диагноза";
            // 
            // SuspicionDateLabel
            // 
            this.SuspicionDateLabel.AutoSize = true;
            this.SuspicionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.SuspicionDateLabel.Location = new System.Drawing.Point(6, 45);
            this.SuspicionDateLabel.Name = "SuspicionDateLabel";
            this.SuspicionDateLabel.Size = new System.Drawing.Size(106, 13);
            this.SuspicionDateLabel.TabIndex = 3;
            this.SuspicionDateLabel.Text = "Дата установления";
            // 
            // FirstDiagnosisDateLabel
            // 
            this.FirstDiagnosisDateLabel.AutoSize = true;
            this.FirstDiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.FirstDiagnosisDateLabel.Location = new System.Drawing.Point(6, 22);
            this.FirstDiagnosisDateLabel.Name = "FirstDiagnosisDateLabel";
            this.FirstDiagnosisDateLabel.Size = new System.Drawing.Size(106, 13);
            this.FirstDiagnosisDateLabel.TabIndex = 0;
            this.FirstDiagnosisDateLabel.Text = "Дата установления";
            // 
            // EhrRusKkcvc7gl7oLabel
            // 
            this.EhrRusKkcvc7gl7oLabel.AutoSize = true;
            this.EhrRusKkcvc7gl7oLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusKkcvc7gl7oLabel.Location = new System.Drawing.Point(6, 48);
            this.EhrRusKkcvc7gl7oLabel.Name = "EhrRusKkcvc7gl7oLabel";
            this.EhrRusKkcvc7gl7oLabel.Size = new System.Drawing.Size(145, 13);
            this.EhrRusKkcvc7gl7oLabel.TabIndex = 2;
            this.EhrRusKkcvc7gl7oLabel.Text = "Источник мед информации";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(231, 19);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusMkb308VCLibLinkBox
            // 
            this.EhrRusMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
            this.EhrRusMkb308VCLibLinkBox.Location = new System.Drawing.Point(231, 45);
            this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
            this.EhrRusMkb308VCLibLinkBox.Size = new System.Drawing.Size(106, 20);
            this.EhrRusMkb308VCLibLinkBox.TabIndex = 3;
            this.EhrRusMkb308VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusMkb308VCLibLinkBox_OnEdited);
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(231, 146);
            this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusPrk237VCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusNk0466VCLibLinkBox
            // 
            this.EhrRusNk0466VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0466VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0466VCLibLinkBox.Location = new System.Drawing.Point(231, 19);
            this.EhrRusNk0466VCLibLinkBox.Name = "EhrRusNk0466VCLibLinkBox";
            this.EhrRusNk0466VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusNk0466VCLibLinkBox.TabIndex = 1;
            // 
            // TumorVCLibLinkBox
            // 
            this.TumorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TumorVCLibLinkBox.EnteredText = "";
            this.TumorVCLibLinkBox.Location = new System.Drawing.Point(231, 123);
            this.TumorVCLibLinkBox.Name = "TumorVCLibLinkBox";
            this.TumorVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.TumorVCLibLinkBox.TabIndex = 9;
            this.TumorVCLibLinkBox.OnSelecting += new System.EventHandler(this.TNMVCLibLinkBox_OnSelecting);
            // 
            // NodusVCLibLinkBox
            // 
            this.NodusVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NodusVCLibLinkBox.EnteredText = "";
            this.NodusVCLibLinkBox.Location = new System.Drawing.Point(231, 149);
            this.NodusVCLibLinkBox.Name = "NodusVCLibLinkBox";
            this.NodusVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.NodusVCLibLinkBox.TabIndex = 11;
            this.NodusVCLibLinkBox.OnSelecting += new System.EventHandler(this.TNMVCLibLinkBox_OnSelecting);
            // 
            // MetastasisVCLibLinkBox
            // 
            this.MetastasisVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MetastasisVCLibLinkBox.EnteredText = "";
            this.MetastasisVCLibLinkBox.Location = new System.Drawing.Point(231, 175);
            this.MetastasisVCLibLinkBox.Name = "MetastasisVCLibLinkBox";
            this.MetastasisVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.MetastasisVCLibLinkBox.TabIndex = 13;
            this.MetastasisVCLibLinkBox.OnSelecting += new System.EventHandler(this.TNMVCLibLinkBox_OnSelecting);
            // 
            // AdditionVCLibLinkBox
            // 
            this.AdditionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AdditionVCLibLinkBox.EnteredText = "";
            this.AdditionVCLibLinkBox.Location = new System.Drawing.Point(231, 201);
            this.AdditionVCLibLinkBox.Name = "AdditionVCLibLinkBox";
            this.AdditionVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.AdditionVCLibLinkBox.TabIndex = 15;
            this.AdditionVCLibLinkBox.OnSelecting += new System.EventHandler(this.TNMVCLibLinkBox_OnSelecting);
            // 
            // EhrRusLsbf6mftcsVCLibLinkBox
            // 
            this.EhrRusLsbf6mftcsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusLsbf6mftcsVCLibLinkBox.EnteredText = "";
            this.EhrRusLsbf6mftcsVCLibLinkBox.Location = new System.Drawing.Point(231, 227);
            this.EhrRusLsbf6mftcsVCLibLinkBox.Name = "EhrRusLsbf6mftcsVCLibLinkBox";
            this.EhrRusLsbf6mftcsVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusLsbf6mftcsVCLibLinkBox.TabIndex = 17;
            this.EhrRusLsbf6mftcsVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusLsbf6mftcsVCLibLinkBox_OnEdited);
            this.EhrRusLsbf6mftcsVCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusLsbf6mftcsVCLibLinkBox_OnSelecting);
            // 
            // EhrRusNk0369VCLibLinkBox
            // 
            this.EhrRusNk0369VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0369VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0369VCLibLinkBox.Location = new System.Drawing.Point(231, 45);
            this.EhrRusNk0369VCLibLinkBox.Name = "EhrRusNk0369VCLibLinkBox";
            this.EhrRusNk0369VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusNk0369VCLibLinkBox.TabIndex = 3;
            // 
            // EhrRus5ghj6na301VCLibLinkBox
            // 
            this.EhrRus5ghj6na301VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5ghj6na301VCLibLinkBox.EnteredText = "";
            this.EhrRus5ghj6na301VCLibLinkBox.Location = new System.Drawing.Point(231, 97);
            this.EhrRus5ghj6na301VCLibLinkBox.Name = "EhrRus5ghj6na301VCLibLinkBox";
            this.EhrRus5ghj6na301VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus5ghj6na301VCLibLinkBox.TabIndex = 7;
            this.EhrRus5ghj6na301VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus5ghj6na301VCLibLinkBox_OnSelecting);
            // 
            // EhrRusM9ju40c9ncVCLibLinkBox
            // 
            this.EhrRusM9ju40c9ncVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusM9ju40c9ncVCLibLinkBox.EnteredText = "";
            this.EhrRusM9ju40c9ncVCLibLinkBox.Location = new System.Drawing.Point(231, 71);
            this.EhrRusM9ju40c9ncVCLibLinkBox.Name = "EhrRusM9ju40c9ncVCLibLinkBox";
            this.EhrRusM9ju40c9ncVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusM9ju40c9ncVCLibLinkBox.TabIndex = 5;
            this.EhrRusM9ju40c9ncVCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRusM9ju40c9ncVCLibLinkBox_OnSelecting);
            // 
            // EhrRusStm365VCLibLinkBox
            // 
            this.EhrRusStm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusStm365VCLibLinkBox.EnteredText = "";
            this.EhrRusStm365VCLibLinkBox.Location = new System.Drawing.Point(231, 253);
            this.EhrRusStm365VCLibLinkBox.Name = "EhrRusStm365VCLibLinkBox";
            this.EhrRusStm365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusStm365VCLibLinkBox.TabIndex = 19;
            // 
            // CdaOnkoDgnDgu0h3gbk1LinksDbcListView2
            // 
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.ForceReadOnly = false;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.FullRowSelect = true;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.GridLines = true;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.HideSelection = false;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.Location = new System.Drawing.Point(6, 191);
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.Name = "CdaOnkoDgnDgu0h3gbk1LinksDbcListView2";
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.OwnerDraw = true;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.SelectedObject = null;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.Size = new System.Drawing.Size(449, 105);
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.StyleType = null;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.TabIndex = 11;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2_OnAdd);
            // 
            // CdaOnkDgnNk0444LinksDbcListView2
            // 
            this.CdaOnkDgnNk0444LinksDbcListView2.ForceReadOnly = false;
            this.CdaOnkDgnNk0444LinksDbcListView2.FullRowSelect = true;
            this.CdaOnkDgnNk0444LinksDbcListView2.GridLines = true;
            this.CdaOnkDgnNk0444LinksDbcListView2.HideSelection = false;
            this.CdaOnkDgnNk0444LinksDbcListView2.Location = new System.Drawing.Point(6, 321);
            this.CdaOnkDgnNk0444LinksDbcListView2.Name = "CdaOnkDgnNk0444LinksDbcListView2";
            this.CdaOnkDgnNk0444LinksDbcListView2.OwnerDraw = true;
            this.CdaOnkDgnNk0444LinksDbcListView2.SelectedObject = null;
            this.CdaOnkDgnNk0444LinksDbcListView2.ShowItemToolTips = true;
            this.CdaOnkDgnNk0444LinksDbcListView2.Size = new System.Drawing.Size(449, 105);
            this.CdaOnkDgnNk0444LinksDbcListView2.StyleType = null;
            this.CdaOnkDgnNk0444LinksDbcListView2.TabIndex = 13;
            this.CdaOnkDgnNk0444LinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkDgnNk0444LinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaOnkDgnNk0444LinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkDgnNk0444LinksDbcListView2_OnAdd);
            // 
            // EhrRusNk0445VCLibLinkBox
            // 
            this.EhrRusNk0445VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0445VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0445VCLibLinkBox.Location = new System.Drawing.Point(231, 432);
            this.EhrRusNk0445VCLibLinkBox.Name = "EhrRusNk0445VCLibLinkBox";
            this.EhrRusNk0445VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusNk0445VCLibLinkBox.TabIndex = 15;
            // 
            // orderNumberAKUZNumBox
            // 
            this.orderNumberAKUZNumBox.Editing = false;
            this.orderNumberAKUZNumBox.Location = new System.Drawing.Point(231, 279);
            this.orderNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.orderNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.orderNumberAKUZNumBox.Name = "orderNumberAKUZNumBox";
            this.orderNumberAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.orderNumberAKUZNumBox.TabIndex = 21;
            // 
            // mainSymptomDbcCheckBox
            // 
            this.mainSymptomDbcCheckBox.AutoSize = true;
            this.mainSymptomDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.mainSymptomDbcCheckBox.Location = new System.Drawing.Point(319, 282);
            this.mainSymptomDbcCheckBox.Name = "mainSymptomDbcCheckBox";
            this.mainSymptomDbcCheckBox.Size = new System.Drawing.Size(74, 17);
            this.mainSymptomDbcCheckBox.TabIndex = 22;
            this.mainSymptomDbcCheckBox.Text = "основная";
            this.mainSymptomDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusNk0467VCLibLinkBox
            // 
            this.EhrRusNk0467VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0467VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0467VCLibLinkBox.Location = new System.Drawing.Point(231, 510);
            this.EhrRusNk0467VCLibLinkBox.Name = "EhrRusNk0467VCLibLinkBox";
            this.EhrRusNk0467VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusNk0467VCLibLinkBox.TabIndex = 21;
            // 
            // EhrRusNk0430VCLibLinkBox
            // 
            this.EhrRusNk0430VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0430VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0430VCLibLinkBox.Location = new System.Drawing.Point(231, 484);
            this.EhrRusNk0430VCLibLinkBox.Name = "EhrRusNk0430VCLibLinkBox";
            this.EhrRusNk0430VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusNk0430VCLibLinkBox.TabIndex = 19;
            // 
            // EhrRusKafr0muv26VCLibLinkBox
            // 
            this.EhrRusKafr0muv26VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKafr0muv26VCLibLinkBox.EnteredText = "";
            this.EhrRusKafr0muv26VCLibLinkBox.Location = new System.Drawing.Point(231, 536);
            this.EhrRusKafr0muv26VCLibLinkBox.Name = "EhrRusKafr0muv26VCLibLinkBox";
            this.EhrRusKafr0muv26VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusKafr0muv26VCLibLinkBox.TabIndex = 23;
            // 
            // EhrRusOmgv473n1gVCLibLinkBox
            // 
            this.EhrRusOmgv473n1gVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusOmgv473n1gVCLibLinkBox.EnteredText = "";
            this.EhrRusOmgv473n1gVCLibLinkBox.Location = new System.Drawing.Point(231, 562);
            this.EhrRusOmgv473n1gVCLibLinkBox.Name = "EhrRusOmgv473n1gVCLibLinkBox";
            this.EhrRusOmgv473n1gVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusOmgv473n1gVCLibLinkBox.TabIndex = 25;
            // 
            // PatientAgeAKUZNumBox
            // 
            this.PatientAgeAKUZNumBox.Editing = false;
            this.PatientAgeAKUZNumBox.Location = new System.Drawing.Point(231, 458);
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
            this.PatientAgeAKUZNumBox.Size = new System.Drawing.Size(62, 20);
            this.PatientAgeAKUZNumBox.TabIndex = 17;
            // 
            // SuspicionDateVCLibDateBox
            // 
            this.SuspicionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SuspicionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SuspicionDateVCLibDateBox.Location = new System.Drawing.Point(231, 42);
            this.SuspicionDateVCLibDateBox.Name = "SuspicionDateVCLibDateBox";
            this.SuspicionDateVCLibDateBox.Size = new System.Drawing.Size(106, 20);
            this.SuspicionDateVCLibDateBox.TabIndex = 4;
            // 
            // IsSuspicionDbcCheckBox
            // 
            this.IsSuspicionDbcCheckBox.AutoSize = true;
            this.IsSuspicionDbcCheckBox.Location = new System.Drawing.Point(9, 19);
            this.IsSuspicionDbcCheckBox.Name = "IsSuspicionDbcCheckBox";
            this.IsSuspicionDbcCheckBox.Size = new System.Drawing.Size(337, 17);
            this.IsSuspicionDbcCheckBox.TabIndex = 0;
            this.IsSuspicionDbcCheckBox.Text = "Наличие подозрения на злокачественнное новообразование\t";
            this.IsSuspicionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // EhrRusKkcvc7gl7oVCLibLinkBox
            // 
            this.EhrRusKkcvc7gl7oVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKkcvc7gl7oVCLibLinkBox.EnteredText = "";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Location = new System.Drawing.Point(231, 45);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Name = "EhrRusKkcvc7gl7oVCLibLinkBox";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SusDiagnosisDbcTextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.SusMkbLinkBox);
            this.groupBox1.Controls.Add(this.SuspicionDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.SuspicionDateLabel);
            this.groupBox1.Controls.Add(this.IsSuspicionDbcCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(470, 314);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 141);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Признак подозрения на ЗНО";
            // 
            // SusDiagnosisDbcTextBox
            // 
            this.SusDiagnosisDbcTextBox.Location = new System.Drawing.Point(231, 94);
            this.SusDiagnosisDbcTextBox.Multiline = true;
            this.SusDiagnosisDbcTextBox.Name = "SusDiagnosisDbcTextBox";
            this.SusDiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.SusDiagnosisDbcTextBox.Size = new System.Drawing.Size(224, 40);
            this.SusDiagnosisDbcTextBox.TabIndex = 29;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "Описание клинического диагноза";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(6, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(192, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Заболевание (состояние) по МКБ-10";
            // 
            // SusMkbLinkBox
            // 
            this.SusMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SusMkbLinkBox.EnteredText = "";
            this.SusMkbLinkBox.Location = new System.Drawing.Point(231, 68);
            this.SusMkbLinkBox.Name = "SusMkbLinkBox";
            this.SusMkbLinkBox.Size = new System.Drawing.Size(106, 20);
            this.SusMkbLinkBox.TabIndex = 27;
            this.SusMkbLinkBox.OnEdited += new System.EventHandler(this.SusMkbLinkBox_OnEdited);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.EhrRusKkcvc7gl7oVCLibLinkBox);
            this.groupBox2.Controls.Add(this.EhrRusKkcvc7gl7oLabel);
            this.groupBox2.Controls.Add(this.FirstDiagnosisDate);
            this.groupBox2.Controls.Add(this.FirstDiagnosisDateLabel);
            this.groupBox2.Location = new System.Drawing.Point(470, 461);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(461, 71);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Впервые в жизни установленный диагноз";
            // 
            // FirstDiagnosisDate
            // 
            this.FirstDiagnosisDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FirstDiagnosisDate.EditTextInShortDateFromat = true;
            this.FirstDiagnosisDate.Location = new System.Drawing.Point(335, 19);
            this.FirstDiagnosisDate.Name = "FirstDiagnosisDate";
            this.FirstDiagnosisDate.Size = new System.Drawing.Size(120, 20);
            this.FirstDiagnosisDate.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.EhrRusNk0466VCLibLinkBox);
            this.groupBox3.Controls.Add(this.EhrRus5ghj6na301VCLibLinkBox);
            this.groupBox3.Controls.Add(this.EhrRusStm365VCLibLinkBox);
            this.groupBox3.Controls.Add(this.EhrRusStm365Label);
            this.groupBox3.Controls.Add(this.EhrRus5ghj6na301Label);
            this.groupBox3.Controls.Add(this.EhrRusLsbf6mftcsVCLibLinkBox);
            this.groupBox3.Controls.Add(this.EhrRusLsbf6mftcsLabel);
            this.groupBox3.Controls.Add(this.AdditionVCLibLinkBox);
            this.groupBox3.Controls.Add(this.AdditionLabel);
            this.groupBox3.Controls.Add(this.MetastasisVCLibLinkBox);
            this.groupBox3.Controls.Add(this.MetastasisLabel);
            this.groupBox3.Controls.Add(this.NodusVCLibLinkBox);
            this.groupBox3.Controls.Add(this.NodusLabel);
            this.groupBox3.Controls.Add(this.TumorLabel);
            this.groupBox3.Controls.Add(this.TumorVCLibLinkBox);
            this.groupBox3.Controls.Add(this.EhrRusM9ju40c9ncLabel);
            this.groupBox3.Controls.Add(this.orderNumberLabel);
            this.groupBox3.Controls.Add(this.EhrRusNk0369VCLibLinkBox);
            this.groupBox3.Controls.Add(this.EhrRusM9ju40c9ncVCLibLinkBox);
            this.groupBox3.Controls.Add(this.orderNumberAKUZNumBox);
            this.groupBox3.Controls.Add(this.EhrRusNk0369Label);
            this.groupBox3.Controls.Add(this.mainSymptomDbcCheckBox);
            this.groupBox3.Controls.Add(this.EhrRusNk0466Label);
            this.groupBox3.Location = new System.Drawing.Point(470, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(461, 305);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Опухоль";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ClinicalDgnDescDbcTextBox);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.DgnSetDateVcLibDateBox);
            this.groupBox4.Controls.Add(this.CdaOnkDgnNk0444LinksDbcListView2);
            this.groupBox4.Controls.Add(this.CdaOnkoDgnDgu0h3gbk1LinksDbcListView2);
            this.groupBox4.Controls.Add(this.PatientAgeAKUZNumBox);
            this.groupBox4.Controls.Add(this.EhrRusNk0430VCLibLinkBox);
            this.groupBox4.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.groupBox4.Controls.Add(this.EhrRusNk0430Label);
            this.groupBox4.Controls.Add(this.PatientAgeLabel);
            this.groupBox4.Controls.Add(this.EhrRusNk0445VCLibLinkBox);
            this.groupBox4.Controls.Add(this.EhrRusNk0467VCLibLinkBox);
            this.groupBox4.Controls.Add(this.EhrRusNk0445Label);
            this.groupBox4.Controls.Add(this.EhrRusNk0467Label);
            this.groupBox4.Controls.Add(this.CdaOnkDgnNk0444LinksLabel);
            this.groupBox4.Controls.Add(this.EhrRusKafr0muv26Label);
            this.groupBox4.Controls.Add(this.EhrRusKafr0muv26VCLibLinkBox);
            this.groupBox4.Controls.Add(this.CdaOnkoDgnDgu0h3gbk1LinksLabel);
            this.groupBox4.Controls.Add(this.EhrRusOmgv473n1gLabel);
            this.groupBox4.Controls.Add(this.EhrRusOmgv473n1gVCLibLinkBox);
            this.groupBox4.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.groupBox4.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
            this.groupBox4.Controls.Add(this.EhrRusMkb308Label);
            this.groupBox4.Controls.Add(this.EhrRusPrk237Label);
            this.groupBox4.Controls.Add(this.EhrRusMkb308VCLibLinkBox);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.MinimumSize = new System.Drawing.Size(461, 588);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(461, 588);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Общие данные";
            // 
            // ClinicalDgnDescDbcTextBox
            // 
            this.ClinicalDgnDescDbcTextBox.Location = new System.Drawing.Point(231, 71);
            this.ClinicalDgnDescDbcTextBox.Multiline = true;
            this.ClinicalDgnDescDbcTextBox.Name = "ClinicalDgnDescDbcTextBox";
            this.ClinicalDgnDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ClinicalDgnDescDbcTextBox.Size = new System.Drawing.Size(224, 40);
            this.ClinicalDgnDescDbcTextBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Описание клинического диагноза";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Дата установления диагноза";
            // 
            // DgnSetDateVcLibDateBox
            // 
            this.DgnSetDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DgnSetDateVcLibDateBox.Location = new System.Drawing.Point(231, 120);
            this.DgnSetDateVcLibDateBox.Name = "DgnSetDateVcLibDateBox";
            this.DgnSetDateVcLibDateBox.Size = new System.Drawing.Size(106, 20);
            this.DgnSetDateVcLibDateBox.TabIndex = 7;
            // 
            // CdaOnkoDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(934, 594);
            this.MinimumSize = new System.Drawing.Size(934, 594);
            this.Name = "CdaOnkoDgnForm";
            this.Size = new System.Drawing.Size(934, 594);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private PriteTra.UI.MKBCodeLinkBox EhrRusMkb308VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0466VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TumorVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox NodusVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MetastasisVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox AdditionVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusLsbf6mftcsVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0369VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5ghj6na301VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusM9ju40c9ncVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusStm365VCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaOnkoDgnDgu0h3gbk1LinksDbcListView2;
        private PriteTra.UI.DbcListView2 CdaOnkDgnNk0444LinksDbcListView2;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0445VCLibLinkBox;
        private PriteTra.UI.AKUZNumBox orderNumberAKUZNumBox;
        private PriteTra.UI.DbcCheckBox mainSymptomDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0467VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0430VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusKafr0muv26VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusOmgv473n1gVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox PatientAgeAKUZNumBox;
        private PriteTra.UI.VCLibDateBox SuspicionDateVCLibDateBox;
        private PriteTra.UI.DbcCheckBox IsSuspicionDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusKkcvc7gl7oVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.Label EhrRusPrk237Label;
        private System.Windows.Forms.Label EhrRusNk0466Label;
        private System.Windows.Forms.Label TumorLabel;
        private System.Windows.Forms.Label NodusLabel;
        private System.Windows.Forms.Label MetastasisLabel;
        private System.Windows.Forms.Label AdditionLabel;
        private System.Windows.Forms.Label EhrRusLsbf6mftcsLabel;
        private System.Windows.Forms.Label EhrRusNk0369Label;
        private System.Windows.Forms.Label EhrRus5ghj6na301Label;
        private System.Windows.Forms.Label EhrRusM9ju40c9ncLabel;
        private System.Windows.Forms.Label EhrRusStm365Label;
        private System.Windows.Forms.Label CdaOnkoDgnDgu0h3gbk1LinksLabel;
        private System.Windows.Forms.Label CdaOnkDgnNk0444LinksLabel;
        private System.Windows.Forms.Label EhrRusNk0445Label;
        private System.Windows.Forms.Label orderNumberLabel;
        private System.Windows.Forms.Label EhrRusNk0467Label;
        private System.Windows.Forms.Label EhrRusNk0430Label;
        private System.Windows.Forms.Label EhrRusKafr0muv26Label;
        private System.Windows.Forms.Label EhrRusOmgv473n1gLabel;
        private System.Windows.Forms.Label PatientAgeLabel;
        private System.Windows.Forms.Label SuspicionDateLabel;
        private System.Windows.Forms.Label FirstDiagnosisDateLabel;
        private System.Windows.Forms.Label EhrRusKkcvc7gl7oLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibDateBox FirstDiagnosisDate;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox DgnSetDateVcLibDateBox;
        private PriteTra.UI.DbcTextBox ClinicalDgnDescDbcTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox SusDiagnosisDbcTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.MKBCodeLinkBox SusMkbLinkBox;
    }
}
