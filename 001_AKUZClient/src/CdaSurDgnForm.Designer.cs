namespace AKUZ.Client
{
    partial class CdaSurDgnForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.DiagnosisDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk237Label = new System.Windows.Forms.Label();
            this.EhrRusKkcvc7gl7oLabel = new System.Windows.Forms.Label();
            this.DiagnosisDiscoveryDateLabel = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nLabel = new System.Windows.Forms.Label();
            this.SymptomsDiscoveryDateLabel = new System.Windows.Forms.Label();
            this.EhrRusD56HPULKCALabel = new System.Windows.Forms.Label();
            this.EhrRus21GJV34OLSLabel = new System.Windows.Forms.Label();
            this.EhrRusKll365Label = new System.Windows.Forms.Label();
            this.CardioDgu0h3gbk1Label = new System.Windows.Forms.Label();
            this.EhrRusKca71iquo3Label = new System.Windows.Forms.Label();
            this.EhrRusJgnghfvhjdLabel = new System.Windows.Forms.Label();
            this.EhrRusQr6dsve9fuLabel = new System.Windows.Forms.Label();
            this.EhrRusPv55htpqojLabel = new System.Windows.Forms.Label();
            this.EhrRus4oali5hgp3Label = new System.Windows.Forms.Label();
            this.EhrRus7ov2o2rbi9Label = new System.Windows.Forms.Label();
            this.EhrRusVddb8tehf8Label = new System.Windows.Forms.Label();
            this.EhrRusJeds208en8Label = new System.Windows.Forms.Label();
            this.EhrRusIn6shid9f6Label = new System.Windows.Forms.Label();
            this.EhrRusR6JR8PINUSLabel = new System.Windows.Forms.Label();
            this.EhrRusFs7oh43l40Label = new System.Windows.Forms.Label();
            this.ONMKDgu0h3gbk1Label = new System.Windows.Forms.Label();
            this.EhrRusStr365Label = new System.Windows.Forms.Label();
            this.ONMKDescriptionLabel = new System.Windows.Forms.Label();
            this.ONMKPeriodLabel = new System.Windows.Forms.Label();
            this.ONMKReasonsLabel = new System.Windows.Forms.Label();
            this.ONMKTreatmentLabel = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMkb308VCLibLinkBox = new EHR.Client.MKB3CodeLinkBox();
            this.DiagnosisDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusPrk237VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusKkcvc7gl7oVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDiscoveryDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusBo2nf8pt7nVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SymptomsDiscoveryDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusD56HPULKCAVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus21GJV34OLSVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusKll365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CardioDgu0h3gbk1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusKca71iquo3VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusJgnghfvhjdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusQr6dsve9fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPv55htpqojVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus4oali5hgp3VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus7ov2o2rbi9VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVddb8tehf8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusJeds208en8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusIn6shid9f6VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusR6JR8PINUSVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ONMKSignsOnWakingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusFs7oh43l40VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ONMKDgu0h3gbk1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusStr365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ONMKDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ONMKPeriodDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ONMKReasonsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ONMKTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaSurDgnLocationLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurDgnCompLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSurDgnOnmkCompLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ProfileTabControl = new System.Windows.Forms.TabControl();
            this.CardioTabPage = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.CdaSurDgnOksTreatmentLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.NeuroTabPage = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.GeneralInfoTabControl = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.CdaSurDgnHtz230LinksDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.ProfileTabControl.SuspendLayout();
            this.CardioTabPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.NeuroTabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.GeneralInfoTabControl.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(7, 11);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(210, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 2;
            this.EhrRusMk291qg5lnLabel.Text = "Виды нозологических единиц диагноза:";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(7, 36);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(80, 13);
            this.EhrRusMkb308Label.TabIndex = 4;
            this.EhrRusMkb308Label.Text = "Шифр МКБ-10:";
            // 
            // DiagnosisDateTimeLabel
            // 
            this.DiagnosisDateTimeLabel.AutoSize = true;
            this.DiagnosisDateTimeLabel.Location = new System.Drawing.Point(7, 61);
            this.DiagnosisDateTimeLabel.Name = "DiagnosisDateTimeLabel";
            this.DiagnosisDateTimeLabel.Size = new System.Drawing.Size(203, 13);
            this.DiagnosisDateTimeLabel.TabIndex = 6;
            this.DiagnosisDateTimeLabel.Text = "Дата и время установления диагноза:";
            // 
            // EhrRusPrk237Label
            // 
            this.EhrRusPrk237Label.AutoSize = true;
            this.EhrRusPrk237Label.Location = new System.Drawing.Point(7, 86);
            this.EhrRusPrk237Label.Name = "EhrRusPrk237Label";
            this.EhrRusPrk237Label.Size = new System.Drawing.Size(127, 13);
            this.EhrRusPrk237Label.TabIndex = 8;
            this.EhrRusPrk237Label.Text = "Характер заболевания:";
            // 
            // EhrRusKkcvc7gl7oLabel
            // 
            this.EhrRusKkcvc7gl7oLabel.AutoSize = true;
            this.EhrRusKkcvc7gl7oLabel.Location = new System.Drawing.Point(7, 106);
            this.EhrRusKkcvc7gl7oLabel.Name = "EhrRusKkcvc7gl7oLabel";
            this.EhrRusKkcvc7gl7oLabel.Size = new System.Drawing.Size(291, 13);
            this.EhrRusKkcvc7gl7oLabel.TabIndex = 10;
            this.EhrRusKkcvc7gl7oLabel.Text = "Достоверность подтверждения установления диагноза";
            // 
            // DiagnosisDiscoveryDateLabel
            // 
            this.DiagnosisDiscoveryDateLabel.AutoSize = true;
            this.DiagnosisDiscoveryDateLabel.Location = new System.Drawing.Point(7, 131);
            this.DiagnosisDiscoveryDateLabel.Name = "DiagnosisDiscoveryDateLabel";
            this.DiagnosisDiscoveryDateLabel.Size = new System.Drawing.Size(250, 13);
            this.DiagnosisDiscoveryDateLabel.TabIndex = 12;
            this.DiagnosisDiscoveryDateLabel.Text = "Дата установления диагноза впервые в жизни:";
            // 
            // EhrRusBo2nf8pt7nLabel
            // 
            this.EhrRusBo2nf8pt7nLabel.AutoSize = true;
            this.EhrRusBo2nf8pt7nLabel.Location = new System.Drawing.Point(7, 156);
            this.EhrRusBo2nf8pt7nLabel.Name = "EhrRusBo2nf8pt7nLabel";
            this.EhrRusBo2nf8pt7nLabel.Size = new System.Drawing.Size(171, 13);
            this.EhrRusBo2nf8pt7nLabel.TabIndex = 14;
            this.EhrRusBo2nf8pt7nLabel.Text = "Профили медицинской помощи:";
            // 
            // SymptomsDiscoveryDateLabel
            // 
            this.SymptomsDiscoveryDateLabel.AutoSize = true;
            this.SymptomsDiscoveryDateLabel.Location = new System.Drawing.Point(7, 181);
            this.SymptomsDiscoveryDateLabel.Name = "SymptomsDiscoveryDateLabel";
            this.SymptomsDiscoveryDateLabel.Size = new System.Drawing.Size(328, 13);
            this.SymptomsDiscoveryDateLabel.TabIndex = 16;
            this.SymptomsDiscoveryDateLabel.Text = "Дата и время возникновения первых клинических симптомов:";
            // 
            // EhrRusD56HPULKCALabel
            // 
            this.EhrRusD56HPULKCALabel.AutoSize = true;
            this.EhrRusD56HPULKCALabel.Location = new System.Drawing.Point(6, 15);
            this.EhrRusD56HPULKCALabel.Name = "EhrRusD56HPULKCALabel";
            this.EhrRusD56HPULKCALabel.Size = new System.Drawing.Size(72, 13);
            this.EhrRusD56HPULKCALabel.TabIndex = 18;
            this.EhrRusD56HPULKCALabel.Text = "Форма ОКС:";
            // 
            // EhrRus21GJV34OLSLabel
            // 
            this.EhrRus21GJV34OLSLabel.AutoSize = true;
            this.EhrRus21GJV34OLSLabel.Location = new System.Drawing.Point(6, 40);
            this.EhrRus21GJV34OLSLabel.Name = "EhrRus21GJV34OLSLabel";
            this.EhrRus21GJV34OLSLabel.Size = new System.Drawing.Size(543, 13);
            this.EhrRus21GJV34OLSLabel.TabIndex = 20;
            this.EhrRus21GJV34OLSLabel.Text = "Категория риска неблагоприятного исхода при остром коронарном синдроме без подъема сегмента ST";
            // 
            // EhrRusKll365Label
            // 
            this.EhrRusKll365Label.AutoSize = true;
            this.EhrRusKll365Label.Location = new System.Drawing.Point(6, 65);
            this.EhrRusKll365Label.Name = "EhrRusKll365Label";
            this.EhrRusKll365Label.Size = new System.Drawing.Size(359, 13);
            this.EhrRusKll365Label.TabIndex = 22;
            this.EhrRusKll365Label.Text = "Классификация острой сердечной недостаточности по Киллип (Killip):";
            // 
            // CardioDgu0h3gbk1Label
            // 
            this.CardioDgu0h3gbk1Label.AutoSize = true;
            this.CardioDgu0h3gbk1Label.Location = new System.Drawing.Point(6, 90);
            this.CardioDgu0h3gbk1Label.Name = "CardioDgu0h3gbk1Label";
            this.CardioDgu0h3gbk1Label.Size = new System.Drawing.Size(410, 13);
            this.CardioDgu0h3gbk1Label.TabIndex = 24;
            this.CardioDgu0h3gbk1Label.Text = "Классификация инфаркта миокарда на основании локализации очага некроза";
            // 
            // EhrRusKca71iquo3Label
            // 
            this.EhrRusKca71iquo3Label.AutoSize = true;
            this.EhrRusKca71iquo3Label.Location = new System.Drawing.Point(6, 115);
            this.EhrRusKca71iquo3Label.Name = "EhrRusKca71iquo3Label";
            this.EhrRusKca71iquo3Label.Size = new System.Drawing.Size(419, 13);
            this.EhrRusKca71iquo3Label.TabIndex = 26;
            this.EhrRusKca71iquo3Label.Text = "Классификация инфаркта миокарда на основании последующих изменений ЭКГ";
            // 
            // EhrRusJgnghfvhjdLabel
            // 
            this.EhrRusJgnghfvhjdLabel.AutoSize = true;
            this.EhrRusJgnghfvhjdLabel.Location = new System.Drawing.Point(6, 140);
            this.EhrRusJgnghfvhjdLabel.Name = "EhrRusJgnghfvhjdLabel";
            this.EhrRusJgnghfvhjdLabel.Size = new System.Drawing.Size(391, 13);
            this.EhrRusJgnghfvhjdLabel.TabIndex = 28;
            this.EhrRusJgnghfvhjdLabel.Text = "Классификация инфаркта миокарда на основании наличия ИМ в анамнезе";
            // 
            // EhrRusQr6dsve9fuLabel
            // 
            this.EhrRusQr6dsve9fuLabel.AutoSize = true;
            this.EhrRusQr6dsve9fuLabel.Location = new System.Drawing.Point(6, 170);
            this.EhrRusQr6dsve9fuLabel.Name = "EhrRusQr6dsve9fuLabel";
            this.EhrRusQr6dsve9fuLabel.Size = new System.Drawing.Size(131, 13);
            this.EhrRusQr6dsve9fuLabel.TabIndex = 30;
            this.EhrRusQr6dsve9fuLabel.Text = "Тип инфаркта миокарда";
            // 
            // EhrRusPv55htpqojLabel
            // 
            this.EhrRusPv55htpqojLabel.AutoSize = true;
            this.EhrRusPv55htpqojLabel.Location = new System.Drawing.Point(6, 190);
            this.EhrRusPv55htpqojLabel.Name = "EhrRusPv55htpqojLabel";
            this.EhrRusPv55htpqojLabel.Size = new System.Drawing.Size(224, 13);
            this.EhrRusPv55htpqojLabel.TabIndex = 32;
            this.EhrRusPv55htpqojLabel.Text = "Клиническая классификация стенокардии";
            // 
            // EhrRus4oali5hgp3Label
            // 
            this.EhrRus4oali5hgp3Label.AutoSize = true;
            this.EhrRus4oali5hgp3Label.Location = new System.Drawing.Point(6, 215);
            this.EhrRus4oali5hgp3Label.Name = "EhrRus4oali5hgp3Label";
            this.EhrRus4oali5hgp3Label.Size = new System.Drawing.Size(325, 13);
            this.EhrRus4oali5hgp3Label.TabIndex = 34;
            this.EhrRus4oali5hgp3Label.Text = "Функциональный класс стабильной стенокардии напряжения";
            // 
            // EhrRus7ov2o2rbi9Label
            // 
            this.EhrRus7ov2o2rbi9Label.AutoSize = true;
            this.EhrRus7ov2o2rbi9Label.Location = new System.Drawing.Point(6, 240);
            this.EhrRus7ov2o2rbi9Label.Name = "EhrRus7ov2o2rbi9Label";
            this.EhrRus7ov2o2rbi9Label.Size = new System.Drawing.Size(160, 13);
            this.EhrRus7ov2o2rbi9Label.TabIndex = 36;
            this.EhrRus7ov2o2rbi9Label.Text = "Вид фибрилляции предсердий";
            // 
            // EhrRusVddb8tehf8Label
            // 
            this.EhrRusVddb8tehf8Label.AutoSize = true;
            this.EhrRusVddb8tehf8Label.Location = new System.Drawing.Point(6, 265);
            this.EhrRusVddb8tehf8Label.Name = "EhrRusVddb8tehf8Label";
            this.EhrRusVddb8tehf8Label.Size = new System.Drawing.Size(178, 13);
            this.EhrRusVddb8tehf8Label.TabIndex = 38;
            this.EhrRusVddb8tehf8Label.Text = "Форма фибрилляции предсердий";
            // 
            // EhrRusJeds208en8Label
            // 
            this.EhrRusJeds208en8Label.AutoSize = true;
            this.EhrRusJeds208en8Label.Location = new System.Drawing.Point(6, 290);
            this.EhrRusJeds208en8Label.Name = "EhrRusJeds208en8Label";
            this.EhrRusJeds208en8Label.Size = new System.Drawing.Size(258, 13);
            this.EhrRusJeds208en8Label.TabIndex = 40;
            this.EhrRusJeds208en8Label.Text = " Стадия хронической сердечной недостаточности";
            // 
            // EhrRusIn6shid9f6Label
            // 
            this.EhrRusIn6shid9f6Label.AutoSize = true;
            this.EhrRusIn6shid9f6Label.Location = new System.Drawing.Point(6, 315);
            this.EhrRusIn6shid9f6Label.Name = "EhrRusIn6shid9f6Label";
            this.EhrRusIn6shid9f6Label.Size = new System.Drawing.Size(442, 13);
            this.EhrRusIn6shid9f6Label.TabIndex = 42;
            this.EhrRusIn6shid9f6Label.Text = "Вид хронической сердечной недостаточности по фракции выброса левого желудочка";
            // 
            // EhrRusR6JR8PINUSLabel
            // 
            this.EhrRusR6JR8PINUSLabel.AutoSize = true;
            this.EhrRusR6JR8PINUSLabel.Location = new System.Drawing.Point(6, 340);
            this.EhrRusR6JR8PINUSLabel.Name = "EhrRusR6JR8PINUSLabel";
            this.EhrRusR6JR8PINUSLabel.Size = new System.Drawing.Size(342, 13);
            this.EhrRusR6JR8PINUSLabel.TabIndex = 44;
            this.EhrRusR6JR8PINUSLabel.Text = "Функциональный класс хронической сердечной недостаточности";
            // 
            // EhrRusFs7oh43l40Label
            // 
            this.EhrRusFs7oh43l40Label.AutoSize = true;
            this.EhrRusFs7oh43l40Label.Location = new System.Drawing.Point(18, 43);
            this.EhrRusFs7oh43l40Label.Name = "EhrRusFs7oh43l40Label";
            this.EhrRusFs7oh43l40Label.Size = new System.Drawing.Size(356, 13);
            this.EhrRusFs7oh43l40Label.TabIndex = 48;
            this.EhrRusFs7oh43l40Label.Text = "ВИМИС. Кратность острого нарушения мозгового кровообращения:";
            // 
            // ONMKDgu0h3gbk1Label
            // 
            this.ONMKDgu0h3gbk1Label.AutoSize = true;
            this.ONMKDgu0h3gbk1Label.Location = new System.Drawing.Point(18, 68);
            this.ONMKDgu0h3gbk1Label.Name = "ONMKDgu0h3gbk1Label";
            this.ONMKDgu0h3gbk1Label.Size = new System.Drawing.Size(189, 13);
            this.ONMKDgu0h3gbk1Label.TabIndex = 50;
            this.ONMKDgu0h3gbk1Label.Text = "Локализация гематомы при ОНМК:";
            // 
            // EhrRusStr365Label
            // 
            this.EhrRusStr365Label.AutoSize = true;
            this.EhrRusStr365Label.Location = new System.Drawing.Point(18, 93);
            this.EhrRusStr365Label.Name = "EhrRusStr365Label";
            this.EhrRusStr365Label.Size = new System.Drawing.Size(201, 13);
            this.EhrRusStr365Label.TabIndex = 52;
            this.EhrRusStr365Label.Text = "Подтип ОНМК по ишемическому типу:";
            // 
            // ONMKDescriptionLabel
            // 
            this.ONMKDescriptionLabel.AutoSize = true;
            this.ONMKDescriptionLabel.Location = new System.Drawing.Point(18, 118);
            this.ONMKDescriptionLabel.Name = "ONMKDescriptionLabel";
            this.ONMKDescriptionLabel.Size = new System.Drawing.Size(285, 13);
            this.ONMKDescriptionLabel.TabIndex = 54;
            this.ONMKDescriptionLabel.Text = "Краткая характеристика клинической картины ОНМК:";
            // 
            // ONMKPeriodLabel
            // 
            this.ONMKPeriodLabel.AutoSize = true;
            this.ONMKPeriodLabel.Location = new System.Drawing.Point(18, 143);
            this.ONMKPeriodLabel.Name = "ONMKPeriodLabel";
            this.ONMKPeriodLabel.Size = new System.Drawing.Size(83, 13);
            this.ONMKPeriodLabel.TabIndex = 56;
            this.ONMKPeriodLabel.Text = "Период ОНМК:";
            // 
            // ONMKReasonsLabel
            // 
            this.ONMKReasonsLabel.AutoSize = true;
            this.ONMKReasonsLabel.Location = new System.Drawing.Point(18, 168);
            this.ONMKReasonsLabel.Name = "ONMKReasonsLabel";
            this.ONMKReasonsLabel.Size = new System.Drawing.Size(286, 13);
            this.ONMKReasonsLabel.TabIndex = 58;
            this.ONMKReasonsLabel.Text = "Непосредственные причины, которые вызвали ОНМК:";
            // 
            // ONMKTreatmentLabel
            // 
            this.ONMKTreatmentLabel.AutoSize = true;
            this.ONMKTreatmentLabel.Location = new System.Drawing.Point(18, 193);
            this.ONMKTreatmentLabel.Name = "ONMKTreatmentLabel";
            this.ONMKTreatmentLabel.Size = new System.Drawing.Size(225, 13);
            this.ONMKTreatmentLabel.TabIndex = 60;
            this.ONMKTreatmentLabel.Text = "Выполненное лечение у пациента с ОНМК:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(568, 11);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusMkb308VCLibLinkBox
            // 
            this.EhrRusMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMkb308VCLibLinkBox.EnteredText = "";
            this.EhrRusMkb308VCLibLinkBox.Location = new System.Drawing.Point(568, 36);
            this.EhrRusMkb308VCLibLinkBox.Name = "EhrRusMkb308VCLibLinkBox";
            this.EhrRusMkb308VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusMkb308VCLibLinkBox.TabIndex = 5;
            // 
            // DiagnosisDateTimeVCLibDateBox
            // 
            this.DiagnosisDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateTimeVCLibDateBox.Location = new System.Drawing.Point(568, 61);
            this.DiagnosisDateTimeVCLibDateBox.Name = "DiagnosisDateTimeVCLibDateBox";
            this.DiagnosisDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DiagnosisDateTimeVCLibDateBox.TabIndex = 7;
            // 
            // EhrRusPrk237VCLibLinkBox
            // 
            this.EhrRusPrk237VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk237VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VCLibLinkBox.Location = new System.Drawing.Point(568, 86);
            this.EhrRusPrk237VCLibLinkBox.Name = "EhrRusPrk237VCLibLinkBox";
            this.EhrRusPrk237VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusPrk237VCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusKkcvc7gl7oVCLibLinkBox
            // 
            this.EhrRusKkcvc7gl7oVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKkcvc7gl7oVCLibLinkBox.EnteredText = "";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Location = new System.Drawing.Point(568, 106);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Name = "EhrRusKkcvc7gl7oVCLibLinkBox";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.TabIndex = 11;
            // 
            // DiagnosisDiscoveryDateVCLibDateBox
            // 
            this.DiagnosisDiscoveryDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisDiscoveryDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDiscoveryDateVCLibDateBox.Location = new System.Drawing.Point(568, 131);
            this.DiagnosisDiscoveryDateVCLibDateBox.Name = "DiagnosisDiscoveryDateVCLibDateBox";
            this.DiagnosisDiscoveryDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DiagnosisDiscoveryDateVCLibDateBox.TabIndex = 13;
            // 
            // EhrRusBo2nf8pt7nVCLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBo2nf8pt7nVCLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Location = new System.Drawing.Point(568, 156);
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Name = "EhrRusBo2nf8pt7nVCLibLinkBox";
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusBo2nf8pt7nVCLibLinkBox.TabIndex = 15;
            this.EhrRusBo2nf8pt7nVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusBo2nf8pt7nVCLibLinkBox_OnEdited);
            // 
            // SymptomsDiscoveryDateVCLibDateBox
            // 
            this.SymptomsDiscoveryDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SymptomsDiscoveryDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SymptomsDiscoveryDateVCLibDateBox.Location = new System.Drawing.Point(568, 181);
            this.SymptomsDiscoveryDateVCLibDateBox.Name = "SymptomsDiscoveryDateVCLibDateBox";
            this.SymptomsDiscoveryDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.SymptomsDiscoveryDateVCLibDateBox.TabIndex = 17;
            // 
            // EhrRusD56HPULKCAVCLibLinkBox
            // 
            this.EhrRusD56HPULKCAVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusD56HPULKCAVCLibLinkBox.EnteredText = "";
            this.EhrRusD56HPULKCAVCLibLinkBox.Location = new System.Drawing.Point(571, 11);
            this.EhrRusD56HPULKCAVCLibLinkBox.Name = "EhrRusD56HPULKCAVCLibLinkBox";
            this.EhrRusD56HPULKCAVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusD56HPULKCAVCLibLinkBox.TabIndex = 19;
            // 
            // EhrRus21GJV34OLSVCLibLinkBox
            // 
            this.EhrRus21GJV34OLSVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus21GJV34OLSVCLibLinkBox.EnteredText = "";
            this.EhrRus21GJV34OLSVCLibLinkBox.Location = new System.Drawing.Point(571, 36);
            this.EhrRus21GJV34OLSVCLibLinkBox.Name = "EhrRus21GJV34OLSVCLibLinkBox";
            this.EhrRus21GJV34OLSVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus21GJV34OLSVCLibLinkBox.TabIndex = 21;
            // 
            // EhrRusKll365VCLibLinkBox
            // 
            this.EhrRusKll365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKll365VCLibLinkBox.EnteredText = "";
            this.EhrRusKll365VCLibLinkBox.Location = new System.Drawing.Point(571, 61);
            this.EhrRusKll365VCLibLinkBox.Name = "EhrRusKll365VCLibLinkBox";
            this.EhrRusKll365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusKll365VCLibLinkBox.TabIndex = 23;
            // 
            // CardioDgu0h3gbk1VCLibLinkBox
            // 
            this.CardioDgu0h3gbk1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CardioDgu0h3gbk1VCLibLinkBox.EnteredText = "";
            this.CardioDgu0h3gbk1VCLibLinkBox.Location = new System.Drawing.Point(571, 86);
            this.CardioDgu0h3gbk1VCLibLinkBox.Name = "CardioDgu0h3gbk1VCLibLinkBox";
            this.CardioDgu0h3gbk1VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.CardioDgu0h3gbk1VCLibLinkBox.TabIndex = 25;
            // 
            // EhrRusKca71iquo3VCLibLinkBox
            // 
            this.EhrRusKca71iquo3VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKca71iquo3VCLibLinkBox.EnteredText = "";
            this.EhrRusKca71iquo3VCLibLinkBox.Location = new System.Drawing.Point(571, 111);
            this.EhrRusKca71iquo3VCLibLinkBox.Name = "EhrRusKca71iquo3VCLibLinkBox";
            this.EhrRusKca71iquo3VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusKca71iquo3VCLibLinkBox.TabIndex = 27;
            // 
            // EhrRusJgnghfvhjdVCLibLinkBox
            // 
            this.EhrRusJgnghfvhjdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusJgnghfvhjdVCLibLinkBox.EnteredText = "";
            this.EhrRusJgnghfvhjdVCLibLinkBox.Location = new System.Drawing.Point(571, 136);
            this.EhrRusJgnghfvhjdVCLibLinkBox.Name = "EhrRusJgnghfvhjdVCLibLinkBox";
            this.EhrRusJgnghfvhjdVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusJgnghfvhjdVCLibLinkBox.TabIndex = 29;
            // 
            // EhrRusQr6dsve9fuVCLibLinkBox
            // 
            this.EhrRusQr6dsve9fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQr6dsve9fuVCLibLinkBox.EnteredText = "";
            this.EhrRusQr6dsve9fuVCLibLinkBox.Location = new System.Drawing.Point(571, 161);
            this.EhrRusQr6dsve9fuVCLibLinkBox.Name = "EhrRusQr6dsve9fuVCLibLinkBox";
            this.EhrRusQr6dsve9fuVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusQr6dsve9fuVCLibLinkBox.TabIndex = 31;
            // 
            // EhrRusPv55htpqojVCLibLinkBox
            // 
            this.EhrRusPv55htpqojVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPv55htpqojVCLibLinkBox.EnteredText = "";
            this.EhrRusPv55htpqojVCLibLinkBox.Location = new System.Drawing.Point(571, 186);
            this.EhrRusPv55htpqojVCLibLinkBox.Name = "EhrRusPv55htpqojVCLibLinkBox";
            this.EhrRusPv55htpqojVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusPv55htpqojVCLibLinkBox.TabIndex = 33;
            // 
            // EhrRus4oali5hgp3VCLibLinkBox
            // 
            this.EhrRus4oali5hgp3VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus4oali5hgp3VCLibLinkBox.EnteredText = "";
            this.EhrRus4oali5hgp3VCLibLinkBox.Location = new System.Drawing.Point(571, 211);
            this.EhrRus4oali5hgp3VCLibLinkBox.Name = "EhrRus4oali5hgp3VCLibLinkBox";
            this.EhrRus4oali5hgp3VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus4oali5hgp3VCLibLinkBox.TabIndex = 35;
            // 
            // EhrRus7ov2o2rbi9VCLibLinkBox
            // 
            this.EhrRus7ov2o2rbi9VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus7ov2o2rbi9VCLibLinkBox.EnteredText = "";
            this.EhrRus7ov2o2rbi9VCLibLinkBox.Location = new System.Drawing.Point(571, 236);
            this.EhrRus7ov2o2rbi9VCLibLinkBox.Name = "EhrRus7ov2o2rbi9VCLibLinkBox";
            this.EhrRus7ov2o2rbi9VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus7ov2o2rbi9VCLibLinkBox.TabIndex = 37;
            // 
            // EhrRusVddb8tehf8VCLibLinkBox
            // 
            this.EhrRusVddb8tehf8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVddb8tehf8VCLibLinkBox.EnteredText = "";
            this.EhrRusVddb8tehf8VCLibLinkBox.Location = new System.Drawing.Point(571, 261);
            this.EhrRusVddb8tehf8VCLibLinkBox.Name = "EhrRusVddb8tehf8VCLibLinkBox";
            this.EhrRusVddb8tehf8VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusVddb8tehf8VCLibLinkBox.TabIndex = 39;
            // 
            // EhrRusJeds208en8VCLibLinkBox
            // 
            this.EhrRusJeds208en8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusJeds208en8VCLibLinkBox.EnteredText = "";
            this.EhrRusJeds208en8VCLibLinkBox.Location = new System.Drawing.Point(571, 286);
            this.EhrRusJeds208en8VCLibLinkBox.Name = "EhrRusJeds208en8VCLibLinkBox";
            this.EhrRusJeds208en8VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusJeds208en8VCLibLinkBox.TabIndex = 41;
            // 
            // EhrRusIn6shid9f6VCLibLinkBox
            // 
            this.EhrRusIn6shid9f6VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusIn6shid9f6VCLibLinkBox.EnteredText = "";
            this.EhrRusIn6shid9f6VCLibLinkBox.Location = new System.Drawing.Point(571, 311);
            this.EhrRusIn6shid9f6VCLibLinkBox.Name = "EhrRusIn6shid9f6VCLibLinkBox";
            this.EhrRusIn6shid9f6VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusIn6shid9f6VCLibLinkBox.TabIndex = 43;
            // 
            // EhrRusR6JR8PINUSVCLibLinkBox
            // 
            this.EhrRusR6JR8PINUSVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusR6JR8PINUSVCLibLinkBox.EnteredText = "";
            this.EhrRusR6JR8PINUSVCLibLinkBox.Location = new System.Drawing.Point(571, 336);
            this.EhrRusR6JR8PINUSVCLibLinkBox.Name = "EhrRusR6JR8PINUSVCLibLinkBox";
            this.EhrRusR6JR8PINUSVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusR6JR8PINUSVCLibLinkBox.TabIndex = 45;
            // 
            // ONMKSignsOnWakingDbcCheckBox
            // 
            this.ONMKSignsOnWakingDbcCheckBox.AutoSize = true;
            this.ONMKSignsOnWakingDbcCheckBox.Location = new System.Drawing.Point(25, 16);
            this.ONMKSignsOnWakingDbcCheckBox.Name = "ONMKSignsOnWakingDbcCheckBox";
            this.ONMKSignsOnWakingDbcCheckBox.Size = new System.Drawing.Size(268, 17);
            this.ONMKSignsOnWakingDbcCheckBox.TabIndex = 47;
            this.ONMKSignsOnWakingDbcCheckBox.Text = "Признаки ОНМК обнаружены при пробуждении";
            this.ONMKSignsOnWakingDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // EhrRusFs7oh43l40VCLibLinkBox
            // 
            this.EhrRusFs7oh43l40VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusFs7oh43l40VCLibLinkBox.EnteredText = "";
            this.EhrRusFs7oh43l40VCLibLinkBox.Location = new System.Drawing.Point(587, 39);
            this.EhrRusFs7oh43l40VCLibLinkBox.Name = "EhrRusFs7oh43l40VCLibLinkBox";
            this.EhrRusFs7oh43l40VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusFs7oh43l40VCLibLinkBox.TabIndex = 49;
            // 
            // ONMKDgu0h3gbk1VCLibLinkBox
            // 
            this.ONMKDgu0h3gbk1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ONMKDgu0h3gbk1VCLibLinkBox.EnteredText = "";
            this.ONMKDgu0h3gbk1VCLibLinkBox.Location = new System.Drawing.Point(587, 64);
            this.ONMKDgu0h3gbk1VCLibLinkBox.Name = "ONMKDgu0h3gbk1VCLibLinkBox";
            this.ONMKDgu0h3gbk1VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.ONMKDgu0h3gbk1VCLibLinkBox.TabIndex = 51;
            // 
            // EhrRusStr365VCLibLinkBox
            // 
            this.EhrRusStr365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusStr365VCLibLinkBox.EnteredText = "";
            this.EhrRusStr365VCLibLinkBox.Location = new System.Drawing.Point(587, 89);
            this.EhrRusStr365VCLibLinkBox.Name = "EhrRusStr365VCLibLinkBox";
            this.EhrRusStr365VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusStr365VCLibLinkBox.TabIndex = 53;
            // 
            // ONMKDescriptionDbcTextBox
            // 
            this.ONMKDescriptionDbcTextBox.Location = new System.Drawing.Point(587, 114);
            this.ONMKDescriptionDbcTextBox.Name = "ONMKDescriptionDbcTextBox";
            this.ONMKDescriptionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ONMKDescriptionDbcTextBox.TabIndex = 55;
            // 
            // ONMKPeriodDbcTextBox
            // 
            this.ONMKPeriodDbcTextBox.Location = new System.Drawing.Point(587, 139);
            this.ONMKPeriodDbcTextBox.Name = "ONMKPeriodDbcTextBox";
            this.ONMKPeriodDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ONMKPeriodDbcTextBox.TabIndex = 57;
            // 
            // ONMKReasonsDbcTextBox
            // 
            this.ONMKReasonsDbcTextBox.Location = new System.Drawing.Point(587, 164);
            this.ONMKReasonsDbcTextBox.Name = "ONMKReasonsDbcTextBox";
            this.ONMKReasonsDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ONMKReasonsDbcTextBox.TabIndex = 59;
            // 
            // ONMKTreatmentDbcTextBox
            // 
            this.ONMKTreatmentDbcTextBox.Location = new System.Drawing.Point(587, 189);
            this.ONMKTreatmentDbcTextBox.Name = "ONMKTreatmentDbcTextBox";
            this.ONMKTreatmentDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ONMKTreatmentDbcTextBox.TabIndex = 61;
            // 
            // CdaSurDgnLocationLinksDbcListView2
            // 
            this.CdaSurDgnLocationLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurDgnLocationLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurDgnLocationLinksDbcListView2.FullRowSelect = true;
            this.CdaSurDgnLocationLinksDbcListView2.GridLines = true;
            this.CdaSurDgnLocationLinksDbcListView2.HideSelection = false;
            this.CdaSurDgnLocationLinksDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaSurDgnLocationLinksDbcListView2.Name = "CdaSurDgnLocationLinksDbcListView2";
            this.CdaSurDgnLocationLinksDbcListView2.OwnerDraw = true;
            this.CdaSurDgnLocationLinksDbcListView2.SelectedObject = null;
            this.CdaSurDgnLocationLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurDgnLocationLinksDbcListView2.Size = new System.Drawing.Size(812, 201);
            this.CdaSurDgnLocationLinksDbcListView2.StyleType = null;
            this.CdaSurDgnLocationLinksDbcListView2.TabIndex = 63;
            this.CdaSurDgnLocationLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurDgnLocationLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurDgnLocationLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurDgnLocationLinksDbcListView2_OnAdd);
            // 
            // CdaSurDgnCompLinksDbcListView2
            // 
            this.CdaSurDgnCompLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurDgnCompLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurDgnCompLinksDbcListView2.FullRowSelect = true;
            this.CdaSurDgnCompLinksDbcListView2.GridLines = true;
            this.CdaSurDgnCompLinksDbcListView2.HideSelection = false;
            this.CdaSurDgnCompLinksDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaSurDgnCompLinksDbcListView2.Name = "CdaSurDgnCompLinksDbcListView2";
            this.CdaSurDgnCompLinksDbcListView2.OwnerDraw = true;
            this.CdaSurDgnCompLinksDbcListView2.SelectedObject = null;
            this.CdaSurDgnCompLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurDgnCompLinksDbcListView2.Size = new System.Drawing.Size(812, 201);
            this.CdaSurDgnCompLinksDbcListView2.StyleType = null;
            this.CdaSurDgnCompLinksDbcListView2.TabIndex = 65;
            this.CdaSurDgnCompLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurDgnCompLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurDgnCompLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurDgnCompLinksDbcListView2_OnAdd);
            // 
            // CdaSurDgnOnmkCompLinksDbcListView2
            // 
            this.CdaSurDgnOnmkCompLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurDgnOnmkCompLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurDgnOnmkCompLinksDbcListView2.FullRowSelect = true;
            this.CdaSurDgnOnmkCompLinksDbcListView2.GridLines = true;
            this.CdaSurDgnOnmkCompLinksDbcListView2.HideSelection = false;
            this.CdaSurDgnOnmkCompLinksDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.CdaSurDgnOnmkCompLinksDbcListView2.Name = "CdaSurDgnOnmkCompLinksDbcListView2";
            this.CdaSurDgnOnmkCompLinksDbcListView2.OwnerDraw = true;
            this.CdaSurDgnOnmkCompLinksDbcListView2.SelectedObject = null;
            this.CdaSurDgnOnmkCompLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurDgnOnmkCompLinksDbcListView2.Size = new System.Drawing.Size(801, 252);
            this.CdaSurDgnOnmkCompLinksDbcListView2.StyleType = null;
            this.CdaSurDgnOnmkCompLinksDbcListView2.TabIndex = 67;
            this.CdaSurDgnOnmkCompLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurDgnOnmkCompLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurDgnOnmkCompLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurDgnOnmkCompLinksDbcListView2_OnAdd);
            // 
            // ProfileTabControl
            // 
            this.ProfileTabControl.Controls.Add(this.CardioTabPage);
            this.ProfileTabControl.Controls.Add(this.NeuroTabPage);
            this.ProfileTabControl.Location = new System.Drawing.Point(0, 255);
            this.ProfileTabControl.Name = "ProfileTabControl";
            this.ProfileTabControl.SelectedIndex = 0;
            this.ProfileTabControl.Size = new System.Drawing.Size(830, 520);
            this.ProfileTabControl.TabIndex = 69;
            // 
            // CardioTabPage
            // 
            this.CardioTabPage.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.CardioTabPage.Controls.Add(this.groupBox5);
            this.CardioTabPage.Controls.Add(this.EhrRusKca71iquo3Label);
            this.CardioTabPage.Controls.Add(this.EhrRusR6JR8PINUSVCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRusD56HPULKCALabel);
            this.CardioTabPage.Controls.Add(this.EhrRusR6JR8PINUSLabel);
            this.CardioTabPage.Controls.Add(this.EhrRusD56HPULKCAVCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRusIn6shid9f6VCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRus21GJV34OLSLabel);
            this.CardioTabPage.Controls.Add(this.EhrRusIn6shid9f6Label);
            this.CardioTabPage.Controls.Add(this.EhrRus21GJV34OLSVCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRusJeds208en8VCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRusKll365Label);
            this.CardioTabPage.Controls.Add(this.EhrRusJeds208en8Label);
            this.CardioTabPage.Controls.Add(this.EhrRusKll365VCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRusVddb8tehf8VCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.CardioDgu0h3gbk1Label);
            this.CardioTabPage.Controls.Add(this.EhrRusVddb8tehf8Label);
            this.CardioTabPage.Controls.Add(this.CardioDgu0h3gbk1VCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRus7ov2o2rbi9VCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRus7ov2o2rbi9Label);
            this.CardioTabPage.Controls.Add(this.EhrRusKca71iquo3VCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRus4oali5hgp3VCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRusJgnghfvhjdLabel);
            this.CardioTabPage.Controls.Add(this.EhrRus4oali5hgp3Label);
            this.CardioTabPage.Controls.Add(this.EhrRusJgnghfvhjdVCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRusPv55htpqojVCLibLinkBox);
            this.CardioTabPage.Controls.Add(this.EhrRusQr6dsve9fuLabel);
            this.CardioTabPage.Controls.Add(this.EhrRusPv55htpqojLabel);
            this.CardioTabPage.Controls.Add(this.EhrRusQr6dsve9fuVCLibLinkBox);
            this.CardioTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardioTabPage.Name = "CardioTabPage";
            this.CardioTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CardioTabPage.Size = new System.Drawing.Size(822, 494);
            this.CardioTabPage.TabIndex = 0;
            this.CardioTabPage.Text = "Кардиология";
            this.CardioTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.CdaSurDgnOksTreatmentLinksDbcListView2);
            this.groupBox5.Location = new System.Drawing.Point(9, 365);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(807, 123);
            this.groupBox5.TabIndex = 71;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Выполненное хирургическое лечение при ОКС";
            // 
            // CdaSurDgnOksTreatmentLinksDbcListView2
            // 
            this.CdaSurDgnOksTreatmentLinksDbcListView2.CanOpenObjects = true;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.ForceReadOnly = false;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.FullRowSelect = true;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.GridLines = true;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.HideSelection = false;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.CdaSurDgnOksTreatmentLinksDbcListView2.Name = "CdaSurDgnOksTreatmentLinksDbcListView2";
            this.CdaSurDgnOksTreatmentLinksDbcListView2.OwnerDraw = true;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.SelectedObject = null;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.Size = new System.Drawing.Size(801, 104);
            this.CdaSurDgnOksTreatmentLinksDbcListView2.StyleType = null;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.TabIndex = 65;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurDgnOksTreatmentLinksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // NeuroTabPage
            // 
            this.NeuroTabPage.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.NeuroTabPage.Controls.Add(this.groupBox3);
            this.NeuroTabPage.Controls.Add(this.ONMKDgu0h3gbk1VCLibLinkBox);
            this.NeuroTabPage.Controls.Add(this.ONMKTreatmentDbcTextBox);
            this.NeuroTabPage.Controls.Add(this.ONMKTreatmentLabel);
            this.NeuroTabPage.Controls.Add(this.ONMKSignsOnWakingDbcCheckBox);
            this.NeuroTabPage.Controls.Add(this.ONMKReasonsDbcTextBox);
            this.NeuroTabPage.Controls.Add(this.EhrRusFs7oh43l40Label);
            this.NeuroTabPage.Controls.Add(this.ONMKReasonsLabel);
            this.NeuroTabPage.Controls.Add(this.EhrRusFs7oh43l40VCLibLinkBox);
            this.NeuroTabPage.Controls.Add(this.ONMKPeriodDbcTextBox);
            this.NeuroTabPage.Controls.Add(this.ONMKDgu0h3gbk1Label);
            this.NeuroTabPage.Controls.Add(this.ONMKPeriodLabel);
            this.NeuroTabPage.Controls.Add(this.ONMKDescriptionDbcTextBox);
            this.NeuroTabPage.Controls.Add(this.EhrRusStr365Label);
            this.NeuroTabPage.Controls.Add(this.ONMKDescriptionLabel);
            this.NeuroTabPage.Controls.Add(this.EhrRusStr365VCLibLinkBox);
            this.NeuroTabPage.Location = new System.Drawing.Point(4, 22);
            this.NeuroTabPage.Name = "NeuroTabPage";
            this.NeuroTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NeuroTabPage.Size = new System.Drawing.Size(822, 494);
            this.NeuroTabPage.TabIndex = 1;
            this.NeuroTabPage.Text = "Неврология";
            this.NeuroTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CdaSurDgnOnmkCompLinksDbcListView2);
            this.groupBox3.Location = new System.Drawing.Point(9, 217);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(807, 271);
            this.groupBox3.TabIndex = 71;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Связь диагноза операции с сложнением лечения у пациента с ОНМК";
            // 
            // GeneralInfoTabControl
            // 
            this.GeneralInfoTabControl.Controls.Add(this.tabPage3);
            this.GeneralInfoTabControl.Controls.Add(this.tabPage4);
            this.GeneralInfoTabControl.Controls.Add(this.tabPage5);
            this.GeneralInfoTabControl.Controls.Add(this.tabPage6);
            this.GeneralInfoTabControl.Location = new System.Drawing.Point(0, 0);
            this.GeneralInfoTabControl.Multiline = true;
            this.GeneralInfoTabControl.Name = "GeneralInfoTabControl";
            this.GeneralInfoTabControl.SelectedIndex = 0;
            this.GeneralInfoTabControl.Size = new System.Drawing.Size(826, 251);
            this.GeneralInfoTabControl.TabIndex = 72;
            // 
            // tabPage3
            // 
            this.tabPage3.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage3.Controls.Add(this.EhrRusPrk237VCLibLinkBox);
            this.tabPage3.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.tabPage3.Controls.Add(this.EhrRusPrk237Label);
            this.tabPage3.Controls.Add(this.EhrRusMkb308VCLibLinkBox);
            this.tabPage3.Controls.Add(this.EhrRusBo2nf8pt7nLabel);
            this.tabPage3.Controls.Add(this.EhrRusMkb308Label);
            this.tabPage3.Controls.Add(this.EhrRusKkcvc7gl7oLabel);
            this.tabPage3.Controls.Add(this.DiagnosisDateTimeLabel);
            this.tabPage3.Controls.Add(this.EhrRusBo2nf8pt7nVCLibLinkBox);
            this.tabPage3.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.tabPage3.Controls.Add(this.DiagnosisDiscoveryDateVCLibDateBox);
            this.tabPage3.Controls.Add(this.SymptomsDiscoveryDateLabel);
            this.tabPage3.Controls.Add(this.DiagnosisDiscoveryDateLabel);
            this.tabPage3.Controls.Add(this.SymptomsDiscoveryDateVCLibDateBox);
            this.tabPage3.Controls.Add(this.DiagnosisDateTimeVCLibDateBox);
            this.tabPage3.Controls.Add(this.EhrRusKkcvc7gl7oVCLibLinkBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(818, 207);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Основные сведения о диагнозе";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage4.Controls.Add(this.CdaSurDgnCompLinksDbcListView2);
            this.tabPage4.Location = new System.Drawing.Point(4, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(818, 207);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Связь диагноза операции с осложнениями лечения";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage5.Controls.Add(this.CdaSurDgnLocationLinksDbcListView2);
            this.tabPage5.Location = new System.Drawing.Point(4, 40);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(818, 207);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Связь диагноза операции с анатомическим локациями:";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage6.Controls.Add(this.CdaSurDgnHtz230LinksDbcListView2);
            this.tabPage6.Location = new System.Drawing.Point(4, 40);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(818, 207);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "Связь диагноза оперативного вмешательства с уточнением характера течения заболевания";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // CdaSurDgnHtz230LinksDbcListView2
            // 
            this.CdaSurDgnHtz230LinksDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaSurDgnHtz230LinksDbcListView2.ForceReadOnly = false;
            this.CdaSurDgnHtz230LinksDbcListView2.FullRowSelect = true;
            this.CdaSurDgnHtz230LinksDbcListView2.GridLines = true;
            this.CdaSurDgnHtz230LinksDbcListView2.HideSelection = false;
            this.CdaSurDgnHtz230LinksDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.CdaSurDgnHtz230LinksDbcListView2.Name = "CdaSurDgnHtz230LinksDbcListView2";
            this.CdaSurDgnHtz230LinksDbcListView2.OwnerDraw = true;
            this.CdaSurDgnHtz230LinksDbcListView2.SelectedObject = null;
            this.CdaSurDgnHtz230LinksDbcListView2.ShowItemToolTips = true;
            this.CdaSurDgnHtz230LinksDbcListView2.Size = new System.Drawing.Size(812, 201);
            this.CdaSurDgnHtz230LinksDbcListView2.StyleType = null;
            this.CdaSurDgnHtz230LinksDbcListView2.TabIndex = 64;
            this.CdaSurDgnHtz230LinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSurDgnHtz230LinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSurDgnHtz230LinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurDgnHtz230LinksDbcListView2_OnAdd);
            // 
            // CdaSurDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.GeneralInfoTabControl);
            this.Controls.Add(this.ProfileTabControl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(831, 772);
            this.MinimumSize = new System.Drawing.Size(831, 772);
            this.Name = "CdaSurDgnForm";
            this.Size = new System.Drawing.Size(831, 772);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ProfileTabControl.ResumeLayout(false);
            this.CardioTabPage.ResumeLayout(false);
            this.CardioTabPage.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.NeuroTabPage.ResumeLayout(false);
            this.NeuroTabPage.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.GeneralInfoTabControl.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private EHR.Client.MKB3CodeLinkBox EhrRusMkb308VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DiagnosisDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusKkcvc7gl7oVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DiagnosisDiscoveryDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBo2nf8pt7nVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox SymptomsDiscoveryDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusD56HPULKCAVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus21GJV34OLSVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusKll365VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox CardioDgu0h3gbk1VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusKca71iquo3VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusJgnghfvhjdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusQr6dsve9fuVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPv55htpqojVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus4oali5hgp3VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus7ov2o2rbi9VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVddb8tehf8VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusJeds208en8VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusIn6shid9f6VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusR6JR8PINUSVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox ONMKSignsOnWakingDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusFs7oh43l40VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox ONMKDgu0h3gbk1VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusStr365VCLibLinkBox;
        private PriteTra.UI.DbcTextBox ONMKDescriptionDbcTextBox;
        private PriteTra.UI.DbcTextBox ONMKPeriodDbcTextBox;
        private PriteTra.UI.DbcTextBox ONMKReasonsDbcTextBox;
        private PriteTra.UI.DbcTextBox ONMKTreatmentDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaSurDgnLocationLinksDbcListView2;
        private PriteTra.UI.DbcListView2 CdaSurDgnCompLinksDbcListView2;
        private PriteTra.UI.DbcListView2 CdaSurDgnOnmkCompLinksDbcListView2;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.Label DiagnosisDateTimeLabel;
        private System.Windows.Forms.Label EhrRusPrk237Label;
        private System.Windows.Forms.Label EhrRusKkcvc7gl7oLabel;
        private System.Windows.Forms.Label DiagnosisDiscoveryDateLabel;
        private System.Windows.Forms.Label EhrRusBo2nf8pt7nLabel;
        private System.Windows.Forms.Label SymptomsDiscoveryDateLabel;
        private System.Windows.Forms.Label EhrRusD56HPULKCALabel;
        private System.Windows.Forms.Label EhrRus21GJV34OLSLabel;
        private System.Windows.Forms.Label EhrRusKll365Label;
        private System.Windows.Forms.Label CardioDgu0h3gbk1Label;
        private System.Windows.Forms.Label EhrRusKca71iquo3Label;
        private System.Windows.Forms.Label EhrRusJgnghfvhjdLabel;
        private System.Windows.Forms.Label EhrRusQr6dsve9fuLabel;
        private System.Windows.Forms.Label EhrRusPv55htpqojLabel;
        private System.Windows.Forms.Label EhrRus4oali5hgp3Label;
        private System.Windows.Forms.Label EhrRus7ov2o2rbi9Label;
        private System.Windows.Forms.Label EhrRusVddb8tehf8Label;
        private System.Windows.Forms.Label EhrRusJeds208en8Label;
        private System.Windows.Forms.Label EhrRusIn6shid9f6Label;
        private System.Windows.Forms.Label EhrRusR6JR8PINUSLabel;
        private System.Windows.Forms.Label EhrRusFs7oh43l40Label;
        private System.Windows.Forms.Label ONMKDgu0h3gbk1Label;
        private System.Windows.Forms.Label EhrRusStr365Label;
        private System.Windows.Forms.Label ONMKDescriptionLabel;
        private System.Windows.Forms.Label ONMKPeriodLabel;
        private System.Windows.Forms.Label ONMKReasonsLabel;
        private System.Windows.Forms.Label ONMKTreatmentLabel;
        private System.Windows.Forms.TabControl ProfileTabControl;
        private System.Windows.Forms.TabPage CardioTabPage;
        private System.Windows.Forms.TabPage NeuroTabPage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private PriteTra.UI.DbcListView2 CdaSurDgnOksTreatmentLinksDbcListView2;
        private System.Windows.Forms.TabControl GeneralInfoTabControl;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private PriteTra.UI.DbcListView2 CdaSurDgnHtz230LinksDbcListView2;
    }
}
