namespace AKUZ.Client
{
    partial class CdaSectionExaminationSpecialistDoctorsForm
    {
        /// <summary>
        /// Метод для генерации кода конструктора формы. Выполняет инициализацию всех внутренних объектов формы
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.EhrRusC42010Label = new System.Windows.Forms.Label();
            this.InspectionDataLabel = new System.Windows.Forms.Label();
            this.EhrRus56K0JEA0JCLabel = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nLabel = new System.Windows.Forms.Label();
            this.DocDescrLabel = new System.Windows.Forms.Label();
            this.DocDescrEmoLabel = new System.Windows.Forms.Label();
            this.DocDescrMeninLabel = new System.Windows.Forms.Label();
            this.DocDescSpeechLabel = new System.Windows.Forms.Label();
            this.DocDescrSkullNervesLabel = new System.Windows.Forms.Label();
            this.DocDescrSensLabel = new System.Windows.Forms.Label();
            this.DocDescrSpinalLabel = new System.Windows.Forms.Label();
            this.DocDescrPolLabel = new System.Windows.Forms.Label();
            this.DocDescrpPropulsionLabel = new System.Windows.Forms.Label();
            this.DocDescrCoordLabel = new System.Windows.Forms.Label();
            this.DocDescrExtraLabel = new System.Windows.Forms.Label();
            this.DocDescrVegSystLabel = new System.Windows.Forms.Label();
            this.DocDesrPelvicLabel = new System.Windows.Forms.Label();
            this.DocDescrVertebralLabel = new System.Windows.Forms.Label();
            this.EhrRusRhgir2k661Label = new System.Windows.Forms.Label();
            this.EhrRusTaho571hetLabel = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nMedLabel = new System.Windows.Forms.Label();
            this.CdaEdemaLocalizationsLabel = new System.Windows.Forms.Label();
            this.CdaSkinAssessmentsLabel = new System.Windows.Forms.Label();
            this.CdaBreathAssessmentsLabel = new System.Windows.Forms.Label();
            this.CdaPatientHeartSoundsAssessmentsLabel = new System.Windows.Forms.Label();
            this.CdaPulseDescriptionsLabel = new System.Windows.Forms.Label();
            this.CdaTongueDescriptionsLabel = new System.Windows.Forms.Label();
            this.CdaAbdomenDescriptionsLabel = new System.Windows.Forms.Label();
            this.EhrRusG5LN2G7PTBLabel = new System.Windows.Forms.Label();
            this.CdaCharacteristicsPulsationsLabel = new System.Windows.Forms.Label();
            this.DocDescrLocalLabel = new System.Windows.Forms.Label();
            this.EhrRusJgnghfvhjdLabel = new System.Windows.Forms.Label();
            this.DescNaturePainLabel = new System.Windows.Forms.Label();
            this.CdaCharacteristicsWheezingsLabel = new System.Windows.Forms.Label();
            this.DocDescrECGLabel = new System.Windows.Forms.Label();
            this.EhrRus527HJFU6OJLabel = new System.Windows.Forms.Label();
            this.EhrRusJluh4f78s3Label = new System.Windows.Forms.Label();
            this.EhrRusUe9843jmmgLabel = new System.Windows.Forms.Label();
            this.DateReliefLabel = new System.Windows.Forms.Label();
            this.EhrRus94FEOPJI3FLabel = new System.Windows.Forms.Label();
            this.EhrRusKggb29600eLabel = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nOnkoLabel = new System.Windows.Forms.Label();
            this.EhrRusGvrblihu3bLabel = new System.Windows.Forms.Label();
            this.EhrRusAivq61h6kbLabel = new System.Windows.Forms.Label();
            this.EhrRusSqg9sfek5lLabel = new System.Windows.Forms.Label();
            this.EhrRusS34V9KPD7GLabel = new System.Windows.Forms.Label();
            this.EhrRusGrpl9dnvg8Label = new System.Windows.Forms.Label();
            this.EhrRusHmntmack08Label = new System.Windows.Forms.Label();
            this.EhrRusBo2nf8pt7nObstLabel = new System.Windows.Forms.Label();
            this.EhrRusKc9p8v2hfnLabel = new System.Windows.Forms.Label();
            this.EhrRusFrn430Label = new System.Windows.Forms.Label();
            this.EhrRusIdvajkhmckLabel = new System.Windows.Forms.Label();
            this.EhrRusBcvqu912p4Label = new System.Windows.Forms.Label();
            this.EhrRusVcnvg4b5fgLabel = new System.Windows.Forms.Label();
            this.PresenceContrTranspLabel = new System.Windows.Forms.Label();
            this.CdaDescriptionHeartMurmursLabel = new System.Windows.Forms.Label();
            this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InspectionDataDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus56K0JEA0JCVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBo2nf8pt7nVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrEmoDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrMeninDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescSpeechDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrSkullNervesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrSensDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrSpinalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrPolDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrpPropulsionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrCoordDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrExtraDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrVegSystDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDesrPelvicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocDescrVertebralDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusRhgir2k661VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusTaho571hetVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBo2nf8pt7nMedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PresenceEdemaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaEdemaLocalizationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaSkinAssessmentsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaBreathAssessmentsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaPatientHeartSoundsAssessmentsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.HeartNoiseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaPulseDescriptionsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaTongueDescriptionsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaAbdomenDescriptionsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRusG5LN2G7PTBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaCharacteristicsPulsationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DocDescrLocalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusJgnghfvhjdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PainSyndrDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DescNaturePainDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ShortnessBreathDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.WheezingPresenceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaCharacteristicsWheezingsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.PresenceSwellingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DocDescrECGDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PresenceCardioSchockDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PresenceNecrozDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PresenceOperationAortDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PresencePercutaneousDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRus527HJFU6OJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusJluh4f78s3VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PresenceDisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusUe9843jmmgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateReliefVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus94FEOPJI3FVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusKggb29600eVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBo2nf8pt7nOnkoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusGvrblihu3bVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusAivq61h6kbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusSqg9sfek5lVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS34V9KPD7GVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusGrpl9dnvg8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusHmntmack08VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBo2nf8pt7nObstVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusKc9p8v2hfnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FetalMovDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HeartbeatFetalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PrenatalScreeningDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PresenceContraindicationsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusFrn430VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusIdvajkhmckVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBcvqu912p4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IndicationsHospitalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LifeConditionsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusVcnvg4b5fgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RefusalHospDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PresenceContrTranspDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaDescriptionHeartMurmursDbcListView2 = new PriteTra.UI.DbcListView2();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.CdaEdemaTypessLabel = new System.Windows.Forms.Label();
            this.CdaEdemaTypessDbcListView2 = new PriteTra.UI.DbcListView2();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;
            this.EhrRusC42010Label.Location = new System.Drawing.Point(6, 10);
            this.EhrRusC42010Label.Name = "EhrRusC42010Label";
            this.EhrRusC42010Label.Size = new System.Drawing.Size(203, 13);
            this.EhrRusC42010Label.TabIndex = 4;
            this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента:";
            // 
            // InspectionDataLabel
            // 
            this.InspectionDataLabel.AutoSize = true;
            this.InspectionDataLabel.BackColor = System.Drawing.Color.Transparent;
            this.InspectionDataLabel.Location = new System.Drawing.Point(6, 35);
            this.InspectionDataLabel.Name = "InspectionDataLabel";
            this.InspectionDataLabel.Size = new System.Drawing.Size(97, 13);
            this.InspectionDataLabel.TabIndex = 6;
            this.InspectionDataLabel.Text = "Данные осмотра:";
            // 
            // EhrRus56K0JEA0JCLabel
            // 
            this.EhrRus56K0JEA0JCLabel.AutoSize = true;
            this.EhrRus56K0JEA0JCLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus56K0JEA0JCLabel.Location = new System.Drawing.Point(6, 59);
            this.EhrRus56K0JEA0JCLabel.Name = "EhrRus56K0JEA0JCLabel";
            this.EhrRus56K0JEA0JCLabel.Size = new System.Drawing.Size(353, 13);
            this.EhrRus56K0JEA0JCLabel.TabIndex = 8;
            this.EhrRus56K0JEA0JCLabel.Text = "Оценка сознания пациента бригадой скорой медицинской помощи:";
            // 
            // EhrRusBo2nf8pt7nLabel
            // 
            this.EhrRusBo2nf8pt7nLabel.AutoSize = true;
            this.EhrRusBo2nf8pt7nLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBo2nf8pt7nLabel.Location = new System.Drawing.Point(6, 94);
            this.EhrRusBo2nf8pt7nLabel.Name = "EhrRusBo2nf8pt7nLabel";
            this.EhrRusBo2nf8pt7nLabel.Size = new System.Drawing.Size(171, 13);
            this.EhrRusBo2nf8pt7nLabel.TabIndex = 10;
            this.EhrRusBo2nf8pt7nLabel.Text = "Профили медицинской помощи:";
            // 
            // DocDescrLabel
            // 
            this.DocDescrLabel.AutoSize = true;
            this.DocDescrLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrLabel.Location = new System.Drawing.Point(6, 126);
            this.DocDescrLabel.Name = "DocDescrLabel";
            this.DocDescrLabel.Size = new System.Drawing.Size(254, 13);
            this.DocDescrLabel.TabIndex = 12;
            this.DocDescrLabel.Text = "Врачебное описание.Общемозговые симптомы:";
            // 
            // DocDescrEmoLabel
            // 
            this.DocDescrEmoLabel.AutoSize = true;
            this.DocDescrEmoLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrEmoLabel.Location = new System.Drawing.Point(6, 160);
            this.DocDescrEmoLabel.Name = "DocDescrEmoLabel";
            this.DocDescrEmoLabel.Size = new System.Drawing.Size(442, 13);
            this.DocDescrEmoLabel.TabIndex = 14;
            this.DocDescrEmoLabel.Text = "Врачебное описание. Высшая корковая деятельность и психоэмоциональная сфера:";
            // 
            // DocDescrMeninLabel
            // 
            this.DocDescrMeninLabel.AutoSize = true;
            this.DocDescrMeninLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrMeninLabel.Location = new System.Drawing.Point(3, 229);
            this.DocDescrMeninLabel.Name = "DocDescrMeninLabel";
            this.DocDescrMeninLabel.Size = new System.Drawing.Size(250, 13);
            this.DocDescrMeninLabel.TabIndex = 16;
            this.DocDescrMeninLabel.Text = "Врачебное описание. Менингеальный синдром:";
            // 
            // DocDescSpeechLabel
            // 
            this.DocDescSpeechLabel.AutoSize = true;
            this.DocDescSpeechLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescSpeechLabel.Location = new System.Drawing.Point(7, 257);
            this.DocDescSpeechLabel.Name = "DocDescSpeechLabel";
            this.DocDescSpeechLabel.Size = new System.Drawing.Size(148, 13);
            this.DocDescSpeechLabel.TabIndex = 18;
            this.DocDescSpeechLabel.Text = "Врачебное описание . Речь:";
            // 
            // DocDescrSkullNervesLabel
            // 
            this.DocDescrSkullNervesLabel.AutoSize = true;
            this.DocDescrSkullNervesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrSkullNervesLabel.Location = new System.Drawing.Point(7, 283);
            this.DocDescrSkullNervesLabel.Name = "DocDescrSkullNervesLabel";
            this.DocDescrSkullNervesLabel.Size = new System.Drawing.Size(214, 13);
            this.DocDescrSkullNervesLabel.TabIndex = 20;
            this.DocDescrSkullNervesLabel.Text = "Врачебное описание . Черепные нервы :";
            // 
            // DocDescrSensLabel
            // 
            this.DocDescrSensLabel.AutoSize = true;
            this.DocDescrSensLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrSensLabel.Location = new System.Drawing.Point(6, 312);
            this.DocDescrSensLabel.Name = "DocDescrSensLabel";
            this.DocDescrSensLabel.Size = new System.Drawing.Size(215, 13);
            this.DocDescrSensLabel.TabIndex = 22;
            this.DocDescrSensLabel.Text = "Врачебное описание. Чувствительность:";
            // 
            // DocDescrSpinalLabel
            // 
            this.DocDescrSpinalLabel.AutoSize = true;
            this.DocDescrSpinalLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrSpinalLabel.Location = new System.Drawing.Point(6, 342);
            this.DocDescrSpinalLabel.Name = "DocDescrSpinalLabel";
            this.DocDescrSpinalLabel.Size = new System.Drawing.Size(241, 13);
            this.DocDescrSpinalLabel.TabIndex = 24;
            this.DocDescrSpinalLabel.Text = "Врачебное описание. Спинальное поражение:";
            // 
            // DocDescrPolLabel
            // 
            this.DocDescrPolLabel.AutoSize = true;
            this.DocDescrPolLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrPolLabel.Location = new System.Drawing.Point(5, 372);
            this.DocDescrPolLabel.Name = "DocDescrPolLabel";
            this.DocDescrPolLabel.Size = new System.Drawing.Size(282, 13);
            this.DocDescrPolLabel.TabIndex = 26;
            this.DocDescrPolLabel.Text = "Врачебное описание.Полиневритическое поражение :";
            // 
            // DocDescrpPropulsionLabel
            // 
            this.DocDescrpPropulsionLabel.AutoSize = true;
            this.DocDescrpPropulsionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrpPropulsionLabel.Location = new System.Drawing.Point(5, 397);
            this.DocDescrpPropulsionLabel.Name = "DocDescrpPropulsionLabel";
            this.DocDescrpPropulsionLabel.Size = new System.Drawing.Size(240, 13);
            this.DocDescrpPropulsionLabel.TabIndex = 28;
            this.DocDescrpPropulsionLabel.Text = "Врачебное описание. Двигательная система:";
            // 
            // DocDescrCoordLabel
            // 
            this.DocDescrCoordLabel.AutoSize = true;
            this.DocDescrCoordLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrCoordLabel.Location = new System.Drawing.Point(6, 426);
            this.DocDescrCoordLabel.Name = "DocDescrCoordLabel";
            this.DocDescrCoordLabel.Size = new System.Drawing.Size(258, 13);
            this.DocDescrCoordLabel.TabIndex = 30;
            this.DocDescrCoordLabel.Text = "Врачебное описание. Координационная система:";
            // 
            // DocDescrExtraLabel
            // 
            this.DocDescrExtraLabel.AutoSize = true;
            this.DocDescrExtraLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrExtraLabel.Location = new System.Drawing.Point(6, 453);
            this.DocDescrExtraLabel.Name = "DocDescrExtraLabel";
            this.DocDescrExtraLabel.Size = new System.Drawing.Size(265, 13);
            this.DocDescrExtraLabel.TabIndex = 32;
            this.DocDescrExtraLabel.Text = "Врачебное описание. Экстрапирамидная система:";
            // 
            // DocDescrVegSystLabel
            // 
            this.DocDescrVegSystLabel.AutoSize = true;
            this.DocDescrVegSystLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrVegSystLabel.Location = new System.Drawing.Point(6, 477);
            this.DocDescrVegSystLabel.Name = "DocDescrVegSystLabel";
            this.DocDescrVegSystLabel.Size = new System.Drawing.Size(282, 13);
            this.DocDescrVegSystLabel.TabIndex = 34;
            this.DocDescrVegSystLabel.Text = "Врачебное описание. Вегетативная нервная система:";
            // 
            // DocDesrPelvicLabel
            // 
            this.DocDesrPelvicLabel.AutoSize = true;
            this.DocDesrPelvicLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDesrPelvicLabel.Location = new System.Drawing.Point(6, 503);
            this.DocDesrPelvicLabel.Name = "DocDesrPelvicLabel";
            this.DocDesrPelvicLabel.Size = new System.Drawing.Size(212, 13);
            this.DocDesrPelvicLabel.TabIndex = 36;
            this.DocDesrPelvicLabel.Text = "Врачебное описание. Тазовые функции:";
            // 
            // DocDescrVertebralLabel
            // 
            this.DocDescrVertebralLabel.AutoSize = true;
            this.DocDescrVertebralLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrVertebralLabel.Location = new System.Drawing.Point(5, 530);
            this.DocDescrVertebralLabel.Name = "DocDescrVertebralLabel";
            this.DocDescrVertebralLabel.Size = new System.Drawing.Size(248, 13);
            this.DocDescrVertebralLabel.TabIndex = 38;
            this.DocDescrVertebralLabel.Text = "Врачебное описание. Вертебральный синдром:";
            // 
            // EhrRusRhgir2k661Label
            // 
            this.EhrRusRhgir2k661Label.AutoSize = true;
            this.EhrRusRhgir2k661Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusRhgir2k661Label.Location = new System.Drawing.Point(6, 12);
            this.EhrRusRhgir2k661Label.Name = "EhrRusRhgir2k661Label";
            this.EhrRusRhgir2k661Label.Size = new System.Drawing.Size(484, 13);
            this.EhrRusRhgir2k661Label.TabIndex = 40;
            this.EhrRusRhgir2k661Label.Text = "ВИМИС. Объем и расположение внутримозговой гематомы относительно намета мозжечка:" +
    "";
            // 
            // EhrRusTaho571hetLabel
            // 
            this.EhrRusTaho571hetLabel.AutoSize = true;
            this.EhrRusTaho571hetLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTaho571hetLabel.Location = new System.Drawing.Point(6, 61);
            this.EhrRusTaho571hetLabel.Name = "EhrRusTaho571hetLabel";
            this.EhrRusTaho571hetLabel.Size = new System.Drawing.Size(353, 13);
            this.EhrRusTaho571hetLabel.TabIndex = 42;
            this.EhrRusTaho571hetLabel.Text = "ВИМИС. Время от появления первых симптомов до начала лечения";
            // 
            // EhrRusBo2nf8pt7nMedLabel
            // 
            this.EhrRusBo2nf8pt7nMedLabel.AutoSize = true;
            this.EhrRusBo2nf8pt7nMedLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBo2nf8pt7nMedLabel.Location = new System.Drawing.Point(6, 115);
            this.EhrRusBo2nf8pt7nMedLabel.Name = "EhrRusBo2nf8pt7nMedLabel";
            this.EhrRusBo2nf8pt7nMedLabel.Size = new System.Drawing.Size(171, 13);
            this.EhrRusBo2nf8pt7nMedLabel.TabIndex = 44;
            this.EhrRusBo2nf8pt7nMedLabel.Text = "Профили медицинской помощи:";
            // 
            // CdaEdemaLocalizationsLabel
            // 
            this.CdaEdemaLocalizationsLabel.AutoSize = true;
            this.CdaEdemaLocalizationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaEdemaLocalizationsLabel.Location = new System.Drawing.Point(8, 323);
            this.CdaEdemaLocalizationsLabel.Name = "CdaEdemaLocalizationsLabel";
            this.CdaEdemaLocalizationsLabel.Size = new System.Drawing.Size(116, 13);
            this.CdaEdemaLocalizationsLabel.TabIndex = 48;
            this.CdaEdemaLocalizationsLabel.Text = "Локализация отеков:";
            // 
            // CdaSkinAssessmentsLabel
            // 
            this.CdaSkinAssessmentsLabel.AutoSize = true;
            this.CdaSkinAssessmentsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSkinAssessmentsLabel.Location = new System.Drawing.Point(8, 399);
            this.CdaSkinAssessmentsLabel.Name = "CdaSkinAssessmentsLabel";
            this.CdaSkinAssessmentsLabel.Size = new System.Drawing.Size(141, 13);
            this.CdaSkinAssessmentsLabel.TabIndex = 50;
            this.CdaSkinAssessmentsLabel.Text = "Оценка кожных покровов:";
            // 
            // CdaBreathAssessmentsLabel
            // 
            this.CdaBreathAssessmentsLabel.AutoSize = true;
            this.CdaBreathAssessmentsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaBreathAssessmentsLabel.Location = new System.Drawing.Point(8, 479);
            this.CdaBreathAssessmentsLabel.Name = "CdaBreathAssessmentsLabel";
            this.CdaBreathAssessmentsLabel.Size = new System.Drawing.Size(94, 13);
            this.CdaBreathAssessmentsLabel.TabIndex = 52;
            this.CdaBreathAssessmentsLabel.Text = "Оценка дыхания:";
            // 
            // CdaPatientHeartSoundsAssessmentsLabel
            // 
            this.CdaPatientHeartSoundsAssessmentsLabel.AutoSize = true;
            this.CdaPatientHeartSoundsAssessmentsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPatientHeartSoundsAssessmentsLabel.Location = new System.Drawing.Point(8, 575);
            this.CdaPatientHeartSoundsAssessmentsLabel.Name = "CdaPatientHeartSoundsAssessmentsLabel";
            this.CdaPatientHeartSoundsAssessmentsLabel.Size = new System.Drawing.Size(169, 13);
            this.CdaPatientHeartSoundsAssessmentsLabel.TabIndex = 54;
            this.CdaPatientHeartSoundsAssessmentsLabel.Text = "Оценка тонов сердца пациента:";
            // 
            // CdaPulseDescriptionsLabel
            // 
            this.CdaPulseDescriptionsLabel.AutoSize = true;
            this.CdaPulseDescriptionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPulseDescriptionsLabel.Location = new System.Drawing.Point(11, 197);
            this.CdaPulseDescriptionsLabel.Name = "CdaPulseDescriptionsLabel";
            this.CdaPulseDescriptionsLabel.Size = new System.Drawing.Size(98, 13);
            this.CdaPulseDescriptionsLabel.TabIndex = 58;
            this.CdaPulseDescriptionsLabel.Text = "Описание пульса:";
            // 
            // CdaTongueDescriptionsLabel
            // 
            this.CdaTongueDescriptionsLabel.AutoSize = true;
            this.CdaTongueDescriptionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaTongueDescriptionsLabel.Location = new System.Drawing.Point(11, 263);
            this.CdaTongueDescriptionsLabel.Name = "CdaTongueDescriptionsLabel";
            this.CdaTongueDescriptionsLabel.Size = new System.Drawing.Size(98, 13);
            this.CdaTongueDescriptionsLabel.TabIndex = 60;
            this.CdaTongueDescriptionsLabel.Text = "Описание языка :";
            // 
            // CdaAbdomenDescriptionsLabel
            // 
            this.CdaAbdomenDescriptionsLabel.AutoSize = true;
            this.CdaAbdomenDescriptionsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaAbdomenDescriptionsLabel.Location = new System.Drawing.Point(11, 334);
            this.CdaAbdomenDescriptionsLabel.Name = "CdaAbdomenDescriptionsLabel";
            this.CdaAbdomenDescriptionsLabel.Size = new System.Drawing.Size(100, 13);
            this.CdaAbdomenDescriptionsLabel.TabIndex = 62;
            this.CdaAbdomenDescriptionsLabel.Text = "Описание живота:";
            // 
            // EhrRusG5LN2G7PTBLabel
            // 
            this.EhrRusG5LN2G7PTBLabel.AutoSize = true;
            this.EhrRusG5LN2G7PTBLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusG5LN2G7PTBLabel.Location = new System.Drawing.Point(11, 383);
            this.EhrRusG5LN2G7PTBLabel.Name = "EhrRusG5LN2G7PTBLabel";
            this.EhrRusG5LN2G7PTBLabel.Size = new System.Drawing.Size(393, 13);
            this.EhrRusG5LN2G7PTBLabel.TabIndex = 64;
            this.EhrRusG5LN2G7PTBLabel.Text = "Оценка размеров печени пациента бригадой скорой медицинской помощи:";
            // 
            // CdaCharacteristicsPulsationsLabel
            // 
            this.CdaCharacteristicsPulsationsLabel.AutoSize = true;
            this.CdaCharacteristicsPulsationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaCharacteristicsPulsationsLabel.Location = new System.Drawing.Point(11, 438);
            this.CdaCharacteristicsPulsationsLabel.Name = "CdaCharacteristicsPulsationsLabel";
            this.CdaCharacteristicsPulsationsLabel.Size = new System.Drawing.Size(320, 13);
            this.CdaCharacteristicsPulsationsLabel.TabIndex = 66;
            this.CdaCharacteristicsPulsationsLabel.Text = "Характеристика пульсации на артериях нижних конечностей:";
            // 
            // DocDescrLocalLabel
            // 
            this.DocDescrLocalLabel.AutoSize = true;
            this.DocDescrLocalLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrLocalLabel.Location = new System.Drawing.Point(11, 485);
            this.DocDescrLocalLabel.Name = "DocDescrLocalLabel";
            this.DocDescrLocalLabel.Size = new System.Drawing.Size(474, 13);
            this.DocDescrLocalLabel.TabIndex = 68;
            this.DocDescrLocalLabel.Text = "Врачебное описание. Локализация нарушения пульсации на артериях нижних конечности" +
    "й:";
            // 
            // EhrRusJgnghfvhjdLabel
            // 
            this.EhrRusJgnghfvhjdLabel.AutoSize = true;
            this.EhrRusJgnghfvhjdLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusJgnghfvhjdLabel.Location = new System.Drawing.Point(8, 549);
            this.EhrRusJgnghfvhjdLabel.Name = "EhrRusJgnghfvhjdLabel";
            this.EhrRusJgnghfvhjdLabel.Size = new System.Drawing.Size(470, 13);
            this.EhrRusJgnghfvhjdLabel.TabIndex = 70;
            this.EhrRusJgnghfvhjdLabel.Text = "ВИМИС. Виды инфаркта миокарда на основании наличия инфаркта миокарда в анамнезе:" +
    "";
            // 
            // DescNaturePainLabel
            // 
            this.DescNaturePainLabel.AutoSize = true;
            this.DescNaturePainLabel.BackColor = System.Drawing.Color.Transparent;
            this.DescNaturePainLabel.Location = new System.Drawing.Point(3, 13);
            this.DescNaturePainLabel.Name = "DescNaturePainLabel";
            this.DescNaturePainLabel.Size = new System.Drawing.Size(218, 13);
            this.DescNaturePainLabel.TabIndex = 74;
            this.DescNaturePainLabel.Text = "Описание характера болевого синдрома:";
            // 
            // CdaCharacteristicsWheezingsLabel
            // 
            this.CdaCharacteristicsWheezingsLabel.AutoSize = true;
            this.CdaCharacteristicsWheezingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaCharacteristicsWheezingsLabel.Location = new System.Drawing.Point(3, 78);
            this.CdaCharacteristicsWheezingsLabel.Name = "CdaCharacteristicsWheezingsLabel";
            this.CdaCharacteristicsWheezingsLabel.Size = new System.Drawing.Size(177, 13);
            this.CdaCharacteristicsWheezingsLabel.TabIndex = 4;
            this.CdaCharacteristicsWheezingsLabel.Text = "Характеристика хрипов в легких:";
            // 
            // DocDescrECGLabel
            // 
            this.DocDescrECGLabel.AutoSize = true;
            this.DocDescrECGLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescrECGLabel.Location = new System.Drawing.Point(218, 146);
            this.DocDescrECGLabel.Name = "DocDescrECGLabel";
            this.DocDescrECGLabel.Size = new System.Drawing.Size(138, 13);
            this.DocDescrECGLabel.TabIndex = 84;
            this.DocDescrECGLabel.Text = "Врачебное описание ЭКГ:";
            // 
            // EhrRus527HJFU6OJLabel
            // 
            this.EhrRus527HJFU6OJLabel.AutoSize = true;
            this.EhrRus527HJFU6OJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus527HJFU6OJLabel.Location = new System.Drawing.Point(5, 266);
            this.EhrRus527HJFU6OJLabel.Name = "EhrRus527HJFU6OJLabel";
            this.EhrRus527HJFU6OJLabel.Size = new System.Drawing.Size(298, 13);
            this.EhrRus527HJFU6OJLabel.TabIndex = 94;
            this.EhrRus527HJFU6OJLabel.Text = "ВИМИС. Интерпретация предтестовой вероятности ИБС:";
            // 
            // EhrRusJluh4f78s3Label
            // 
            this.EhrRusJluh4f78s3Label.AutoSize = true;
            this.EhrRusJluh4f78s3Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusJluh4f78s3Label.Location = new System.Drawing.Point(3, 301);
            this.EhrRusJluh4f78s3Label.Name = "EhrRusJluh4f78s3Label";
            this.EhrRusJluh4f78s3Label.Size = new System.Drawing.Size(332, 13);
            this.EhrRusJluh4f78s3Label.TabIndex = 96;
            this.EhrRusJluh4f78s3Label.Text = "Стратификация риска осложнений и неблагоприятных исходов:";
            // 
            // EhrRusUe9843jmmgLabel
            // 
            this.EhrRusUe9843jmmgLabel.AutoSize = true;
            this.EhrRusUe9843jmmgLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUe9843jmmgLabel.Location = new System.Drawing.Point(3, 360);
            this.EhrRusUe9843jmmgLabel.Name = "EhrRusUe9843jmmgLabel";
            this.EhrRusUe9843jmmgLabel.Size = new System.Drawing.Size(389, 13);
            this.EhrRusUe9843jmmgLabel.TabIndex = 100;
            this.EhrRusUe9843jmmgLabel.Text = "ВИМИС. Стадии хронической болезни почек и клинический план действий:";
            // 
            // DateReliefLabel
            // 
            this.DateReliefLabel.AutoSize = true;
            this.DateReliefLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateReliefLabel.Location = new System.Drawing.Point(5, 392);
            this.DateReliefLabel.Name = "DateReliefLabel";
            this.DateReliefLabel.Size = new System.Drawing.Size(197, 13);
            this.DateReliefLabel.TabIndex = 102;
            this.DateReliefLabel.Text = "Дата и время купирования приступа:";
            // 
            // EhrRus94FEOPJI3FLabel
            // 
            this.EhrRus94FEOPJI3FLabel.AutoSize = true;
            this.EhrRus94FEOPJI3FLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus94FEOPJI3FLabel.Location = new System.Drawing.Point(5, 426);
            this.EhrRus94FEOPJI3FLabel.Name = "EhrRus94FEOPJI3FLabel";
            this.EhrRus94FEOPJI3FLabel.Size = new System.Drawing.Size(351, 13);
            this.EhrRus94FEOPJI3FLabel.TabIndex = 104;
            this.EhrRus94FEOPJI3FLabel.Text = "ВИМИС. Способы купирования приступа фибрилляции предсердий:";
            // 
            // EhrRusKggb29600eLabel
            // 
            this.EhrRusKggb29600eLabel.AutoSize = true;
            this.EhrRusKggb29600eLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusKggb29600eLabel.Location = new System.Drawing.Point(3, 457);
            this.EhrRusKggb29600eLabel.Name = "EhrRusKggb29600eLabel";
            this.EhrRusKggb29600eLabel.Size = new System.Drawing.Size(450, 13);
            this.EhrRusKggb29600eLabel.TabIndex = 106;
            this.EhrRusKggb29600eLabel.Text = "ВИМИС. Оценка гемодинамического профиля при острой сердечной недостаточности:";
            // 
            // EhrRusBo2nf8pt7nOnkoLabel
            // 
            this.EhrRusBo2nf8pt7nOnkoLabel.AutoSize = true;
            this.EhrRusBo2nf8pt7nOnkoLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBo2nf8pt7nOnkoLabel.Location = new System.Drawing.Point(14, 23);
            this.EhrRusBo2nf8pt7nOnkoLabel.Name = "EhrRusBo2nf8pt7nOnkoLabel";
            this.EhrRusBo2nf8pt7nOnkoLabel.Size = new System.Drawing.Size(171, 13);
            this.EhrRusBo2nf8pt7nOnkoLabel.TabIndex = 108;
            this.EhrRusBo2nf8pt7nOnkoLabel.Text = "Профили медицинской помощи:";
            // 
            // EhrRusGvrblihu3bLabel
            // 
            this.EhrRusGvrblihu3bLabel.AutoSize = true;
            this.EhrRusGvrblihu3bLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGvrblihu3bLabel.Location = new System.Drawing.Point(14, 66);
            this.EhrRusGvrblihu3bLabel.Name = "EhrRusGvrblihu3bLabel";
            this.EhrRusGvrblihu3bLabel.Size = new System.Drawing.Size(330, 13);
            this.EhrRusGvrblihu3bLabel.TabIndex = 110;
            this.EhrRusGvrblihu3bLabel.Text = "Факторы риска развития злокачественного новообразования:";
            // 
            // EhrRusAivq61h6kbLabel
            // 
            this.EhrRusAivq61h6kbLabel.AutoSize = true;
            this.EhrRusAivq61h6kbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusAivq61h6kbLabel.Location = new System.Drawing.Point(14, 123);
            this.EhrRusAivq61h6kbLabel.Name = "EhrRusAivq61h6kbLabel";
            this.EhrRusAivq61h6kbLabel.Size = new System.Drawing.Size(347, 13);
            this.EhrRusAivq61h6kbLabel.TabIndex = 112;
            this.EhrRusAivq61h6kbLabel.Text = "Симптомы при подозрении на злокачественное новообразование:";
            // 
            // EhrRusSqg9sfek5lLabel
            // 
            this.EhrRusSqg9sfek5lLabel.AutoSize = true;
            this.EhrRusSqg9sfek5lLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSqg9sfek5lLabel.Location = new System.Drawing.Point(14, 192);
            this.EhrRusSqg9sfek5lLabel.Name = "EhrRusSqg9sfek5lLabel";
            this.EhrRusSqg9sfek5lLabel.Size = new System.Drawing.Size(289, 13);
            this.EhrRusSqg9sfek5lLabel.TabIndex = 114;
            this.EhrRusSqg9sfek5lLabel.Text = "Поводы обращения при онкологических заболеваниях:";
            // 
            // EhrRusS34V9KPD7GLabel
            // 
            this.EhrRusS34V9KPD7GLabel.AutoSize = true;
            this.EhrRusS34V9KPD7GLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS34V9KPD7GLabel.Location = new System.Drawing.Point(14, 260);
            this.EhrRusS34V9KPD7GLabel.Name = "EhrRusS34V9KPD7GLabel";
            this.EhrRusS34V9KPD7GLabel.Size = new System.Drawing.Size(310, 13);
            this.EhrRusS34V9KPD7GLabel.TabIndex = 116;
            this.EhrRusS34V9KPD7GLabel.Text = "ВИМИС. Общее состояние пациента - индекс Карновского:";
            // 
            // EhrRusGrpl9dnvg8Label
            // 
            this.EhrRusGrpl9dnvg8Label.AutoSize = true;
            this.EhrRusGrpl9dnvg8Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGrpl9dnvg8Label.Location = new System.Drawing.Point(14, 344);
            this.EhrRusGrpl9dnvg8Label.Name = "EhrRusGrpl9dnvg8Label";
            this.EhrRusGrpl9dnvg8Label.Size = new System.Drawing.Size(270, 13);
            this.EhrRusGrpl9dnvg8Label.TabIndex = 118;
            this.EhrRusGrpl9dnvg8Label.Text = "ВИМИС. Общее состояние пациента - шкала ECOG:";
            // 
            // EhrRusHmntmack08Label
            // 
            this.EhrRusHmntmack08Label.AutoSize = true;
            this.EhrRusHmntmack08Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHmntmack08Label.Location = new System.Drawing.Point(14, 424);
            this.EhrRusHmntmack08Label.Name = "EhrRusHmntmack08Label";
            this.EhrRusHmntmack08Label.Size = new System.Drawing.Size(295, 13);
            this.EhrRusHmntmack08Label.TabIndex = 120;
            this.EhrRusHmntmack08Label.Text = "ВИМИС. Общее состояние пациента – индекс Ланского:";
            // 
            // EhrRusBo2nf8pt7nObstLabel
            // 
            this.EhrRusBo2nf8pt7nObstLabel.AutoSize = true;
            this.EhrRusBo2nf8pt7nObstLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBo2nf8pt7nObstLabel.Location = new System.Drawing.Point(12, 18);
            this.EhrRusBo2nf8pt7nObstLabel.Name = "EhrRusBo2nf8pt7nObstLabel";
            this.EhrRusBo2nf8pt7nObstLabel.Size = new System.Drawing.Size(171, 13);
            this.EhrRusBo2nf8pt7nObstLabel.TabIndex = 122;
            this.EhrRusBo2nf8pt7nObstLabel.Text = "Профили медицинской помощи:";
            // 
            // EhrRusKc9p8v2hfnLabel
            // 
            this.EhrRusKc9p8v2hfnLabel.AutoSize = true;
            this.EhrRusKc9p8v2hfnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusKc9p8v2hfnLabel.Location = new System.Drawing.Point(12, 54);
            this.EhrRusKc9p8v2hfnLabel.Name = "EhrRusKc9p8v2hfnLabel";
            this.EhrRusKc9p8v2hfnLabel.Size = new System.Drawing.Size(217, 13);
            this.EhrRusKc9p8v2hfnLabel.TabIndex = 124;
            this.EhrRusKc9p8v2hfnLabel.Text = "ВИМИС. Место наблюдения беременной:";
            // 
            // EhrRusFrn430Label
            // 
            this.EhrRusFrn430Label.AutoSize = true;
            this.EhrRusFrn430Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusFrn430Label.Location = new System.Drawing.Point(12, 175);
            this.EhrRusFrn430Label.Name = "EhrRusFrn430Label";
            this.EhrRusFrn430Label.Size = new System.Drawing.Size(144, 13);
            this.EhrRusFrn430Label.TabIndex = 134;
            this.EhrRusFrn430Label.Text = "Способы родоразрешения:";
            // 
            // EhrRusIdvajkhmckLabel
            // 
            this.EhrRusIdvajkhmckLabel.AutoSize = true;
            this.EhrRusIdvajkhmckLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusIdvajkhmckLabel.Location = new System.Drawing.Point(12, 225);
            this.EhrRusIdvajkhmckLabel.Name = "EhrRusIdvajkhmckLabel";
            this.EhrRusIdvajkhmckLabel.Size = new System.Drawing.Size(203, 13);
            this.EhrRusIdvajkhmckLabel.TabIndex = 136;
            this.EhrRusIdvajkhmckLabel.Text = "ВИМИС. Степень риска у беременной:";
            // 
            // EhrRusBcvqu912p4Label
            // 
            this.EhrRusBcvqu912p4Label.AutoSize = true;
            this.EhrRusBcvqu912p4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBcvqu912p4Label.Location = new System.Drawing.Point(12, 275);
            this.EhrRusBcvqu912p4Label.Name = "EhrRusBcvqu912p4Label";
            this.EhrRusBcvqu912p4Label.Size = new System.Drawing.Size(280, 13);
            this.EhrRusBcvqu912p4Label.TabIndex = 138;
            this.EhrRusBcvqu912p4Label.Text = "ФРМО. Справочник специализированных признаков:";
            // 
            // EhrRusVcnvg4b5fgLabel
            // 
            this.EhrRusVcnvg4b5fgLabel.AutoSize = true;
            this.EhrRusVcnvg4b5fgLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVcnvg4b5fgLabel.Location = new System.Drawing.Point(12, 446);
            this.EhrRusVcnvg4b5fgLabel.Name = "EhrRusVcnvg4b5fgLabel";
            this.EhrRusVcnvg4b5fgLabel.Size = new System.Drawing.Size(148, 13);
            this.EhrRusVcnvg4b5fgLabel.TabIndex = 144;
            this.EhrRusVcnvg4b5fgLabel.Text = "Срочность госпитализации:";
            // 
            // PresenceContrTranspLabel
            // 
            this.PresenceContrTranspLabel.AutoSize = true;
            this.PresenceContrTranspLabel.BackColor = System.Drawing.Color.Transparent;
            this.PresenceContrTranspLabel.Location = new System.Drawing.Point(5, 496);
            this.PresenceContrTranspLabel.Name = "PresenceContrTranspLabel";
            this.PresenceContrTranspLabel.Size = new System.Drawing.Size(251, 13);
            this.PresenceContrTranspLabel.TabIndex = 148;
            this.PresenceContrTranspLabel.Text = "Наличие противопоказаний к транспортировке:";
            // 
            // CdaDescriptionHeartMurmursLabel
            // 
            this.CdaDescriptionHeartMurmursLabel.AutoSize = true;
            this.CdaDescriptionHeartMurmursLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDescriptionHeartMurmursLabel.Location = new System.Drawing.Point(11, 114);
            this.CdaDescriptionHeartMurmursLabel.Name = "CdaDescriptionHeartMurmursLabel";
            this.CdaDescriptionHeartMurmursLabel.Size = new System.Drawing.Size(129, 13);
            this.CdaDescriptionHeartMurmursLabel.TabIndex = 152;
            this.CdaDescriptionHeartMurmursLabel.Text = "Описание шума сердца:";
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42010VCLibLinkBox.EnteredText = "";
            this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(303, 10);
            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(329, 20);
            this.EhrRusC42010VCLibLinkBox.TabIndex = 0;
            // 
            // InspectionDataDbcTextBox
            // 
            this.InspectionDataDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InspectionDataDbcTextBox.Location = new System.Drawing.Point(303, 32);
            this.InspectionDataDbcTextBox.Name = "InspectionDataDbcTextBox";
            this.InspectionDataDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.InspectionDataDbcTextBox.TabIndex = 1;
            // 
            // EhrRus56K0JEA0JCVCLibLinkBox
            // 
            this.EhrRus56K0JEA0JCVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus56K0JEA0JCVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus56K0JEA0JCVCLibLinkBox.EnteredText = "";
            this.EhrRus56K0JEA0JCVCLibLinkBox.Location = new System.Drawing.Point(365, 59);
            this.EhrRus56K0JEA0JCVCLibLinkBox.Name = "EhrRus56K0JEA0JCVCLibLinkBox";
            this.EhrRus56K0JEA0JCVCLibLinkBox.Size = new System.Drawing.Size(267, 20);
            this.EhrRus56K0JEA0JCVCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusBo2nf8pt7nVCLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusBo2nf8pt7nVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBo2nf8pt7nVCLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Location = new System.Drawing.Point(301, 94);
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Name = "EhrRusBo2nf8pt7nVCLibLinkBox";
            this.EhrRusBo2nf8pt7nVCLibLinkBox.Size = new System.Drawing.Size(331, 20);
            this.EhrRusBo2nf8pt7nVCLibLinkBox.TabIndex = 3;
            // 
            // DocDescrDbcTextBox
            // 
            this.DocDescrDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrDbcTextBox.Location = new System.Drawing.Point(301, 126);
            this.DocDescrDbcTextBox.Multiline = true;
            this.DocDescrDbcTextBox.Name = "DocDescrDbcTextBox";
            this.DocDescrDbcTextBox.Size = new System.Drawing.Size(331, 20);
            this.DocDescrDbcTextBox.TabIndex = 4;
            // 
            // DocDescrEmoDbcTextBox
            // 
            this.DocDescrEmoDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrEmoDbcTextBox.Location = new System.Drawing.Point(8, 185);
            this.DocDescrEmoDbcTextBox.Name = "DocDescrEmoDbcTextBox";
            this.DocDescrEmoDbcTextBox.Size = new System.Drawing.Size(623, 20);
            this.DocDescrEmoDbcTextBox.TabIndex = 5;
            // 
            // DocDescrMeninDbcTextBox
            // 
            this.DocDescrMeninDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrMeninDbcTextBox.Location = new System.Drawing.Point(301, 222);
            this.DocDescrMeninDbcTextBox.Name = "DocDescrMeninDbcTextBox";
            this.DocDescrMeninDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescrMeninDbcTextBox.TabIndex = 6;
            // 
            // DocDescSpeechDbcTextBox
            // 
            this.DocDescSpeechDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescSpeechDbcTextBox.Location = new System.Drawing.Point(301, 250);
            this.DocDescSpeechDbcTextBox.Name = "DocDescSpeechDbcTextBox";
            this.DocDescSpeechDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescSpeechDbcTextBox.TabIndex = 7;
            // 
            // DocDescrSkullNervesDbcTextBox
            // 
            this.DocDescrSkullNervesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrSkullNervesDbcTextBox.Location = new System.Drawing.Point(301, 276);
            this.DocDescrSkullNervesDbcTextBox.Name = "DocDescrSkullNervesDbcTextBox";
            this.DocDescrSkullNervesDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescrSkullNervesDbcTextBox.TabIndex = 8;
            // 
            // DocDescrSensDbcTextBox
            // 
            this.DocDescrSensDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrSensDbcTextBox.Location = new System.Drawing.Point(301, 305);
            this.DocDescrSensDbcTextBox.Name = "DocDescrSensDbcTextBox";
            this.DocDescrSensDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescrSensDbcTextBox.TabIndex = 9;
            // 
            // DocDescrSpinalDbcTextBox
            // 
            this.DocDescrSpinalDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrSpinalDbcTextBox.Location = new System.Drawing.Point(301, 338);
            this.DocDescrSpinalDbcTextBox.Name = "DocDescrSpinalDbcTextBox";
            this.DocDescrSpinalDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescrSpinalDbcTextBox.TabIndex = 10;
            // 
            // DocDescrPolDbcTextBox
            // 
            this.DocDescrPolDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrPolDbcTextBox.Location = new System.Drawing.Point(301, 364);
            this.DocDescrPolDbcTextBox.Name = "DocDescrPolDbcTextBox";
            this.DocDescrPolDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescrPolDbcTextBox.TabIndex = 11;
            // 
            // DocDescrpPropulsionDbcTextBox
            // 
            this.DocDescrpPropulsionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrpPropulsionDbcTextBox.Location = new System.Drawing.Point(301, 390);
            this.DocDescrpPropulsionDbcTextBox.Name = "DocDescrpPropulsionDbcTextBox";
            this.DocDescrpPropulsionDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescrpPropulsionDbcTextBox.TabIndex = 12;
            // 
            // DocDescrCoordDbcTextBox
            // 
            this.DocDescrCoordDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrCoordDbcTextBox.Location = new System.Drawing.Point(301, 419);
            this.DocDescrCoordDbcTextBox.Name = "DocDescrCoordDbcTextBox";
            this.DocDescrCoordDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescrCoordDbcTextBox.TabIndex = 13;
            // 
            // DocDescrExtraDbcTextBox
            // 
            this.DocDescrExtraDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrExtraDbcTextBox.Location = new System.Drawing.Point(301, 446);
            this.DocDescrExtraDbcTextBox.Name = "DocDescrExtraDbcTextBox";
            this.DocDescrExtraDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescrExtraDbcTextBox.TabIndex = 14;
            // 
            // DocDescrVegSystDbcTextBox
            // 
            this.DocDescrVegSystDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrVegSystDbcTextBox.Location = new System.Drawing.Point(301, 470);
            this.DocDescrVegSystDbcTextBox.Name = "DocDescrVegSystDbcTextBox";
            this.DocDescrVegSystDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescrVegSystDbcTextBox.TabIndex = 15;
            // 
            // DocDesrPelvicDbcTextBox
            // 
            this.DocDesrPelvicDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDesrPelvicDbcTextBox.Location = new System.Drawing.Point(301, 500);
            this.DocDesrPelvicDbcTextBox.Name = "DocDesrPelvicDbcTextBox";
            this.DocDesrPelvicDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDesrPelvicDbcTextBox.TabIndex = 16;
            // 
            // DocDescrVertebralDbcTextBox
            // 
            this.DocDescrVertebralDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrVertebralDbcTextBox.Location = new System.Drawing.Point(301, 535);
            this.DocDescrVertebralDbcTextBox.Name = "DocDescrVertebralDbcTextBox";
            this.DocDescrVertebralDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.DocDescrVertebralDbcTextBox.TabIndex = 17;
            // 
            // EhrRusRhgir2k661VCLibLinkBox
            // 
            this.EhrRusRhgir2k661VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusRhgir2k661VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusRhgir2k661VCLibLinkBox.EnteredText = "";
            this.EhrRusRhgir2k661VCLibLinkBox.Location = new System.Drawing.Point(9, 28);
            this.EhrRusRhgir2k661VCLibLinkBox.Name = "EhrRusRhgir2k661VCLibLinkBox";
            this.EhrRusRhgir2k661VCLibLinkBox.Size = new System.Drawing.Size(623, 20);
            this.EhrRusRhgir2k661VCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusTaho571hetVCLibLinkBox
            // 
            this.EhrRusTaho571hetVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusTaho571hetVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTaho571hetVCLibLinkBox.EnteredText = "";
            this.EhrRusTaho571hetVCLibLinkBox.Location = new System.Drawing.Point(9, 77);
            this.EhrRusTaho571hetVCLibLinkBox.Name = "EhrRusTaho571hetVCLibLinkBox";
            this.EhrRusTaho571hetVCLibLinkBox.Size = new System.Drawing.Size(623, 20);
            this.EhrRusTaho571hetVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusBo2nf8pt7nMedVCLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nMedVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusBo2nf8pt7nMedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBo2nf8pt7nMedVCLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nMedVCLibLinkBox.Location = new System.Drawing.Point(198, 108);
            this.EhrRusBo2nf8pt7nMedVCLibLinkBox.Name = "EhrRusBo2nf8pt7nMedVCLibLinkBox";
            this.EhrRusBo2nf8pt7nMedVCLibLinkBox.Size = new System.Drawing.Size(434, 20);
            this.EhrRusBo2nf8pt7nMedVCLibLinkBox.TabIndex = 2;
            // 
            // PresenceEdemaDbcCheckBox
            // 
            this.PresenceEdemaDbcCheckBox.AutoSize = true;
            this.PresenceEdemaDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PresenceEdemaDbcCheckBox.Location = new System.Drawing.Point(11, 152);
            this.PresenceEdemaDbcCheckBox.Name = "PresenceEdemaDbcCheckBox";
            this.PresenceEdemaDbcCheckBox.Size = new System.Drawing.Size(106, 17);
            this.PresenceEdemaDbcCheckBox.TabIndex = 3;
            this.PresenceEdemaDbcCheckBox.Text = "НаличиеОтеков";
            this.PresenceEdemaDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaEdemaLocalizationsDbcListView2
            // 
            this.CdaEdemaLocalizationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaEdemaLocalizationsDbcListView2.CanOpenObjects = true;
            this.CdaEdemaLocalizationsDbcListView2.ForceReadOnly = false;
            this.CdaEdemaLocalizationsDbcListView2.FullRowSelect = true;
            this.CdaEdemaLocalizationsDbcListView2.GridLines = true;
            this.CdaEdemaLocalizationsDbcListView2.HideSelection = false;
            this.CdaEdemaLocalizationsDbcListView2.Location = new System.Drawing.Point(198, 306);
            this.CdaEdemaLocalizationsDbcListView2.Name = "CdaEdemaLocalizationsDbcListView2";
            this.CdaEdemaLocalizationsDbcListView2.OwnerDraw = true;
            this.CdaEdemaLocalizationsDbcListView2.SelectedObject = null;
            this.CdaEdemaLocalizationsDbcListView2.ShowItemToolTips = true;
            this.CdaEdemaLocalizationsDbcListView2.Size = new System.Drawing.Size(434, 56);
            this.CdaEdemaLocalizationsDbcListView2.StyleType = null;
            this.CdaEdemaLocalizationsDbcListView2.TabIndex = 4;
            this.CdaEdemaLocalizationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaEdemaLocalizationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaEdemaLocalizationsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaEdemaLocalizationsDbcListView2_OnAdd);
            // 
            // CdaSkinAssessmentsDbcListView2
            // 
            this.CdaSkinAssessmentsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaSkinAssessmentsDbcListView2.CanOpenObjects = true;
            this.CdaSkinAssessmentsDbcListView2.ForceReadOnly = false;
            this.CdaSkinAssessmentsDbcListView2.FullRowSelect = true;
            this.CdaSkinAssessmentsDbcListView2.GridLines = true;
            this.CdaSkinAssessmentsDbcListView2.HideSelection = false;
            this.CdaSkinAssessmentsDbcListView2.Location = new System.Drawing.Point(198, 378);
            this.CdaSkinAssessmentsDbcListView2.Name = "CdaSkinAssessmentsDbcListView2";
            this.CdaSkinAssessmentsDbcListView2.OwnerDraw = true;
            this.CdaSkinAssessmentsDbcListView2.SelectedObject = null;
            this.CdaSkinAssessmentsDbcListView2.ShowItemToolTips = true;
            this.CdaSkinAssessmentsDbcListView2.Size = new System.Drawing.Size(434, 62);
            this.CdaSkinAssessmentsDbcListView2.StyleType = null;
            this.CdaSkinAssessmentsDbcListView2.TabIndex = 5;
            this.CdaSkinAssessmentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSkinAssessmentsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSkinAssessmentsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSkinAssessmentsDbcListView2_OnAdd);
            // 
            // CdaBreathAssessmentsDbcListView2
            // 
            this.CdaBreathAssessmentsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaBreathAssessmentsDbcListView2.ForceReadOnly = false;
            this.CdaBreathAssessmentsDbcListView2.FullRowSelect = true;
            this.CdaBreathAssessmentsDbcListView2.GridLines = true;
            this.CdaBreathAssessmentsDbcListView2.HideSelection = false;
            this.CdaBreathAssessmentsDbcListView2.Location = new System.Drawing.Point(198, 457);
            this.CdaBreathAssessmentsDbcListView2.Name = "CdaBreathAssessmentsDbcListView2";
            this.CdaBreathAssessmentsDbcListView2.OwnerDraw = true;
            this.CdaBreathAssessmentsDbcListView2.SelectedObject = null;
            this.CdaBreathAssessmentsDbcListView2.ShowItemToolTips = true;
            this.CdaBreathAssessmentsDbcListView2.Size = new System.Drawing.Size(434, 62);
            this.CdaBreathAssessmentsDbcListView2.StyleType = null;
            this.CdaBreathAssessmentsDbcListView2.TabIndex = 6;
            this.CdaBreathAssessmentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaBreathAssessmentsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaBreathAssessmentsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaBreathAssessmentsDbcListView2_OnAdd);
            // 
            // CdaPatientHeartSoundsAssessmentsDbcListView2
            // 
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.ForceReadOnly = false;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.FullRowSelect = true;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.GridLines = true;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.HideSelection = false;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.Location = new System.Drawing.Point(198, 549);
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.Name = "CdaPatientHeartSoundsAssessmentsDbcListView2";
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.OwnerDraw = true;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.SelectedObject = null;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.ShowItemToolTips = true;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.Size = new System.Drawing.Size(434, 65);
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.StyleType = null;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.TabIndex = 7;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaPatientHeartSoundsAssessmentsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPatientHeartSoundsAssessmentsDbcListView2_OnAdd);
            // 
            // HeartNoiseDbcCheckBox
            // 
            this.HeartNoiseDbcCheckBox.AutoSize = true;
            this.HeartNoiseDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.HeartNoiseDbcCheckBox.Location = new System.Drawing.Point(11, 31);
            this.HeartNoiseDbcCheckBox.Name = "HeartNoiseDbcCheckBox";
            this.HeartNoiseDbcCheckBox.Size = new System.Drawing.Size(138, 17);
            this.HeartNoiseDbcCheckBox.TabIndex = 57;
            this.HeartNoiseDbcCheckBox.Text = "Наличие шума сердца";
            this.HeartNoiseDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaPulseDescriptionsDbcListView2
            // 
            this.CdaPulseDescriptionsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaPulseDescriptionsDbcListView2.CanOpenObjects = true;
            this.CdaPulseDescriptionsDbcListView2.ForceReadOnly = false;
            this.CdaPulseDescriptionsDbcListView2.FullRowSelect = true;
            this.CdaPulseDescriptionsDbcListView2.GridLines = true;
            this.CdaPulseDescriptionsDbcListView2.HideSelection = false;
            this.CdaPulseDescriptionsDbcListView2.Location = new System.Drawing.Point(154, 157);
            this.CdaPulseDescriptionsDbcListView2.Name = "CdaPulseDescriptionsDbcListView2";
            this.CdaPulseDescriptionsDbcListView2.OwnerDraw = true;
            this.CdaPulseDescriptionsDbcListView2.SelectedObject = null;
            this.CdaPulseDescriptionsDbcListView2.ShowItemToolTips = true;
            this.CdaPulseDescriptionsDbcListView2.Size = new System.Drawing.Size(473, 63);
            this.CdaPulseDescriptionsDbcListView2.StyleType = null;
            this.CdaPulseDescriptionsDbcListView2.TabIndex = 0;
            this.CdaPulseDescriptionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPulseDescriptionsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaPulseDescriptionsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaPulseDescriptionsDbcListView2_OnAdd);
            // 
            // CdaTongueDescriptionsDbcListView2
            // 
            this.CdaTongueDescriptionsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaTongueDescriptionsDbcListView2.CanOpenObjects = true;
            this.CdaTongueDescriptionsDbcListView2.ForceReadOnly = false;
            this.CdaTongueDescriptionsDbcListView2.FullRowSelect = true;
            this.CdaTongueDescriptionsDbcListView2.GridLines = true;
            this.CdaTongueDescriptionsDbcListView2.HideSelection = false;
            this.CdaTongueDescriptionsDbcListView2.Location = new System.Drawing.Point(154, 237);
            this.CdaTongueDescriptionsDbcListView2.Name = "CdaTongueDescriptionsDbcListView2";
            this.CdaTongueDescriptionsDbcListView2.OwnerDraw = true;
            this.CdaTongueDescriptionsDbcListView2.SelectedObject = null;
            this.CdaTongueDescriptionsDbcListView2.ShowItemToolTips = true;
            this.CdaTongueDescriptionsDbcListView2.Size = new System.Drawing.Size(477, 57);
            this.CdaTongueDescriptionsDbcListView2.StyleType = null;
            this.CdaTongueDescriptionsDbcListView2.TabIndex = 1;
            this.CdaTongueDescriptionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaTongueDescriptionsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaTongueDescriptionsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaTongueDescriptionsDbcListView2_OnAdd);
            // 
            // CdaAbdomenDescriptionsDbcListView2
            // 
            this.CdaAbdomenDescriptionsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaAbdomenDescriptionsDbcListView2.CanOpenObjects = true;
            this.CdaAbdomenDescriptionsDbcListView2.ForceReadOnly = false;
            this.CdaAbdomenDescriptionsDbcListView2.FullRowSelect = true;
            this.CdaAbdomenDescriptionsDbcListView2.GridLines = true;
            this.CdaAbdomenDescriptionsDbcListView2.HideSelection = false;
            this.CdaAbdomenDescriptionsDbcListView2.Location = new System.Drawing.Point(154, 307);
            this.CdaAbdomenDescriptionsDbcListView2.Name = "CdaAbdomenDescriptionsDbcListView2";
            this.CdaAbdomenDescriptionsDbcListView2.OwnerDraw = true;
            this.CdaAbdomenDescriptionsDbcListView2.SelectedObject = null;
            this.CdaAbdomenDescriptionsDbcListView2.ShowItemToolTips = true;
            this.CdaAbdomenDescriptionsDbcListView2.Size = new System.Drawing.Size(477, 57);
            this.CdaAbdomenDescriptionsDbcListView2.StyleType = null;
            this.CdaAbdomenDescriptionsDbcListView2.TabIndex = 2;
            this.CdaAbdomenDescriptionsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaAbdomenDescriptionsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaAbdomenDescriptionsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaAbdomenDescriptionsDbcListView2_OnAdd);
            // 
            // EhrRusG5LN2G7PTBVCLibLinkBox
            // 
            this.EhrRusG5LN2G7PTBVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusG5LN2G7PTBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusG5LN2G7PTBVCLibLinkBox.EnteredText = "";
            this.EhrRusG5LN2G7PTBVCLibLinkBox.Location = new System.Drawing.Point(430, 383);
            this.EhrRusG5LN2G7PTBVCLibLinkBox.Name = "EhrRusG5LN2G7PTBVCLibLinkBox";
            this.EhrRusG5LN2G7PTBVCLibLinkBox.Size = new System.Drawing.Size(201, 20);
            this.EhrRusG5LN2G7PTBVCLibLinkBox.TabIndex = 3;
            // 
            // CdaCharacteristicsPulsationsDbcListView2
            // 
            this.CdaCharacteristicsPulsationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaCharacteristicsPulsationsDbcListView2.CanOpenObjects = true;
            this.CdaCharacteristicsPulsationsDbcListView2.ForceReadOnly = false;
            this.CdaCharacteristicsPulsationsDbcListView2.FullRowSelect = true;
            this.CdaCharacteristicsPulsationsDbcListView2.GridLines = true;
            this.CdaCharacteristicsPulsationsDbcListView2.HideSelection = false;
            this.CdaCharacteristicsPulsationsDbcListView2.Location = new System.Drawing.Point(403, 412);
            this.CdaCharacteristicsPulsationsDbcListView2.Name = "CdaCharacteristicsPulsationsDbcListView2";
            this.CdaCharacteristicsPulsationsDbcListView2.OwnerDraw = true;
            this.CdaCharacteristicsPulsationsDbcListView2.SelectedObject = null;
            this.CdaCharacteristicsPulsationsDbcListView2.ShowItemToolTips = true;
            this.CdaCharacteristicsPulsationsDbcListView2.Size = new System.Drawing.Size(228, 60);
            this.CdaCharacteristicsPulsationsDbcListView2.StyleType = null;
            this.CdaCharacteristicsPulsationsDbcListView2.TabIndex = 4;
            this.CdaCharacteristicsPulsationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaCharacteristicsPulsationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaCharacteristicsPulsationsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaCharacteristicsPulsationsDbcListView2_OnAdd);
            // 
            // DocDescrLocalDbcTextBox
            // 
            this.DocDescrLocalDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrLocalDbcTextBox.Location = new System.Drawing.Point(14, 515);
            this.DocDescrLocalDbcTextBox.Name = "DocDescrLocalDbcTextBox";
            this.DocDescrLocalDbcTextBox.Size = new System.Drawing.Size(617, 20);
            this.DocDescrLocalDbcTextBox.TabIndex = 5;
            // 
            // EhrRusJgnghfvhjdVCLibLinkBox
            // 
            this.EhrRusJgnghfvhjdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusJgnghfvhjdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusJgnghfvhjdVCLibLinkBox.EnteredText = "";
            this.EhrRusJgnghfvhjdVCLibLinkBox.Location = new System.Drawing.Point(14, 575);
            this.EhrRusJgnghfvhjdVCLibLinkBox.Name = "EhrRusJgnghfvhjdVCLibLinkBox";
            this.EhrRusJgnghfvhjdVCLibLinkBox.Size = new System.Drawing.Size(470, 20);
            this.EhrRusJgnghfvhjdVCLibLinkBox.TabIndex = 6;
            // 
            // PainSyndrDbcCheckBox
            // 
            this.PainSyndrDbcCheckBox.AutoSize = true;
            this.PainSyndrDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PainSyndrDbcCheckBox.Location = new System.Drawing.Point(14, 601);
            this.PainSyndrDbcCheckBox.Name = "PainSyndrDbcCheckBox";
            this.PainSyndrDbcCheckBox.Size = new System.Drawing.Size(172, 17);
            this.PainSyndrDbcCheckBox.TabIndex = 7;
            this.PainSyndrDbcCheckBox.Text = "Наличие болевого синдрома";
            this.PainSyndrDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // DescNaturePainDbcTextBox
            // 
            this.DescNaturePainDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescNaturePainDbcTextBox.Location = new System.Drawing.Point(249, 13);
            this.DescNaturePainDbcTextBox.Name = "DescNaturePainDbcTextBox";
            this.DescNaturePainDbcTextBox.Size = new System.Drawing.Size(386, 20);
            this.DescNaturePainDbcTextBox.TabIndex = 0;
            // 
            // ShortnessBreathDbcCheckBox
            // 
            this.ShortnessBreathDbcCheckBox.AutoSize = true;
            this.ShortnessBreathDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ShortnessBreathDbcCheckBox.Location = new System.Drawing.Point(6, 43);
            this.ShortnessBreathDbcCheckBox.Name = "ShortnessBreathDbcCheckBox";
            this.ShortnessBreathDbcCheckBox.Size = new System.Drawing.Size(112, 17);
            this.ShortnessBreathDbcCheckBox.TabIndex = 1;
            this.ShortnessBreathDbcCheckBox.Text = "Наличие одышки";
            this.ShortnessBreathDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // WheezingPresenceDbcCheckBox
            // 
            this.WheezingPresenceDbcCheckBox.AutoSize = true;
            this.WheezingPresenceDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.WheezingPresenceDbcCheckBox.Location = new System.Drawing.Point(137, 43);
            this.WheezingPresenceDbcCheckBox.Name = "WheezingPresenceDbcCheckBox";
            this.WheezingPresenceDbcCheckBox.Size = new System.Drawing.Size(107, 17);
            this.WheezingPresenceDbcCheckBox.TabIndex = 2;
            this.WheezingPresenceDbcCheckBox.Text = "Наличие хрипов";
            this.WheezingPresenceDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaCharacteristicsWheezingsDbcListView2
            // 
            this.CdaCharacteristicsWheezingsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaCharacteristicsWheezingsDbcListView2.CanOpenObjects = true;
            this.CdaCharacteristicsWheezingsDbcListView2.ForceReadOnly = false;
            this.CdaCharacteristicsWheezingsDbcListView2.FullRowSelect = true;
            this.CdaCharacteristicsWheezingsDbcListView2.GridLines = true;
            this.CdaCharacteristicsWheezingsDbcListView2.HideSelection = false;
            this.CdaCharacteristicsWheezingsDbcListView2.Location = new System.Drawing.Point(249, 78);
            this.CdaCharacteristicsWheezingsDbcListView2.Name = "CdaCharacteristicsWheezingsDbcListView2";
            this.CdaCharacteristicsWheezingsDbcListView2.OwnerDraw = true;
            this.CdaCharacteristicsWheezingsDbcListView2.SelectedObject = null;
            this.CdaCharacteristicsWheezingsDbcListView2.ShowItemToolTips = true;
            this.CdaCharacteristicsWheezingsDbcListView2.Size = new System.Drawing.Size(386, 53);
            this.CdaCharacteristicsWheezingsDbcListView2.StyleType = null;
            this.CdaCharacteristicsWheezingsDbcListView2.TabIndex = 3;
            this.CdaCharacteristicsWheezingsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaCharacteristicsWheezingsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaCharacteristicsWheezingsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaCharacteristicsWheezingsDbcListView2_OnAdd);
            // 
            // PresenceSwellingDbcCheckBox
            // 
            this.PresenceSwellingDbcCheckBox.AutoSize = true;
            this.PresenceSwellingDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PresenceSwellingDbcCheckBox.Location = new System.Drawing.Point(6, 145);
            this.PresenceSwellingDbcCheckBox.Name = "PresenceSwellingDbcCheckBox";
            this.PresenceSwellingDbcCheckBox.Size = new System.Drawing.Size(187, 17);
            this.PresenceSwellingDbcCheckBox.TabIndex = 4;
            this.PresenceSwellingDbcCheckBox.Text = "Наличие набухания шейных вен";
            this.PresenceSwellingDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // DocDescrECGDbcTextBox
            // 
            this.DocDescrECGDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocDescrECGDbcTextBox.Location = new System.Drawing.Point(375, 142);
            this.DocDescrECGDbcTextBox.Name = "DocDescrECGDbcTextBox";
            this.DocDescrECGDbcTextBox.Size = new System.Drawing.Size(260, 20);
            this.DocDescrECGDbcTextBox.TabIndex = 5;
            // 
            // PresenceCardioSchockDbcCheckBox
            // 
            this.PresenceCardioSchockDbcCheckBox.AutoSize = true;
            this.PresenceCardioSchockDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PresenceCardioSchockDbcCheckBox.Location = new System.Drawing.Point(6, 177);
            this.PresenceCardioSchockDbcCheckBox.Name = "PresenceCardioSchockDbcCheckBox";
            this.PresenceCardioSchockDbcCheckBox.Size = new System.Drawing.Size(177, 17);
            this.PresenceCardioSchockDbcCheckBox.TabIndex = 6;
            this.PresenceCardioSchockDbcCheckBox.Text = "Наличие кардиогенного шока";
            this.PresenceCardioSchockDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // PresenceNecrozDbcCheckBox
            // 
            this.PresenceNecrozDbcCheckBox.AutoSize = true;
            this.PresenceNecrozDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PresenceNecrozDbcCheckBox.Location = new System.Drawing.Point(221, 177);
            this.PresenceNecrozDbcCheckBox.Name = "PresenceNecrozDbcCheckBox";
            this.PresenceNecrozDbcCheckBox.Size = new System.Drawing.Size(330, 17);
            this.PresenceNecrozDbcCheckBox.TabIndex = 7;
            this.PresenceNecrozDbcCheckBox.Text = "Наличие повышенного уровня маркеров некроза миокарда";
            this.PresenceNecrozDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // PresenceOperationAortDbcCheckBox
            // 
            this.PresenceOperationAortDbcCheckBox.AutoSize = true;
            this.PresenceOperationAortDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PresenceOperationAortDbcCheckBox.Location = new System.Drawing.Point(6, 209);
            this.PresenceOperationAortDbcCheckBox.Name = "PresenceOperationAortDbcCheckBox";
            this.PresenceOperationAortDbcCheckBox.Size = new System.Drawing.Size(354, 17);
            this.PresenceOperationAortDbcCheckBox.TabIndex = 8;
            this.PresenceOperationAortDbcCheckBox.Text = "Наличие операции аортокоронарного шунтирования в анамнезе";
            this.PresenceOperationAortDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // PresencePercutaneousDbcCheckBox
            // 
            this.PresencePercutaneousDbcCheckBox.AutoSize = true;
            this.PresencePercutaneousDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PresencePercutaneousDbcCheckBox.Location = new System.Drawing.Point(6, 232);
            this.PresencePercutaneousDbcCheckBox.Name = "PresencePercutaneousDbcCheckBox";
            this.PresencePercutaneousDbcCheckBox.Size = new System.Drawing.Size(394, 17);
            this.PresencePercutaneousDbcCheckBox.TabIndex = 9;
            this.PresencePercutaneousDbcCheckBox.Text = "Наличие операции чрезкожного коронарного шунтирования в анамнезе";
            this.PresencePercutaneousDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRus527HJFU6OJVCLibLinkBox
            // 
            this.EhrRus527HJFU6OJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus527HJFU6OJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus527HJFU6OJVCLibLinkBox.EnteredText = "";
            this.EhrRus527HJFU6OJVCLibLinkBox.Location = new System.Drawing.Point(327, 259);
            this.EhrRus527HJFU6OJVCLibLinkBox.Name = "EhrRus527HJFU6OJVCLibLinkBox";
            this.EhrRus527HJFU6OJVCLibLinkBox.Size = new System.Drawing.Size(308, 20);
            this.EhrRus527HJFU6OJVCLibLinkBox.TabIndex = 10;
            // 
            // EhrRusJluh4f78s3VCLibLinkBox
            // 
            this.EhrRusJluh4f78s3VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusJluh4f78s3VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusJluh4f78s3VCLibLinkBox.EnteredText = "";
            this.EhrRusJluh4f78s3VCLibLinkBox.Location = new System.Drawing.Point(353, 294);
            this.EhrRusJluh4f78s3VCLibLinkBox.Name = "EhrRusJluh4f78s3VCLibLinkBox";
            this.EhrRusJluh4f78s3VCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.EhrRusJluh4f78s3VCLibLinkBox.TabIndex = 11;
            // 
            // PresenceDisDbcCheckBox
            // 
            this.PresenceDisDbcCheckBox.AutoSize = true;
            this.PresenceDisDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PresenceDisDbcCheckBox.Location = new System.Drawing.Point(6, 331);
            this.PresenceDisDbcCheckBox.Name = "PresenceDisDbcCheckBox";
            this.PresenceDisDbcCheckBox.Size = new System.Drawing.Size(278, 17);
            this.PresenceDisDbcCheckBox.TabIndex = 99;
            this.PresenceDisDbcCheckBox.Text = "Наличие хронической болезни почек в анамнезе ";
            this.PresenceDisDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusUe9843jmmgVCLibLinkBox
            // 
            this.EhrRusUe9843jmmgVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusUe9843jmmgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUe9843jmmgVCLibLinkBox.EnteredText = "";
            this.EhrRusUe9843jmmgVCLibLinkBox.Location = new System.Drawing.Point(409, 353);
            this.EhrRusUe9843jmmgVCLibLinkBox.Name = "EhrRusUe9843jmmgVCLibLinkBox";
            this.EhrRusUe9843jmmgVCLibLinkBox.Size = new System.Drawing.Size(222, 20);
            this.EhrRusUe9843jmmgVCLibLinkBox.TabIndex = 12;
            // 
            // DateReliefVCLibDateBox
            // 
            this.DateReliefVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateReliefVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateReliefVCLibDateBox.Location = new System.Drawing.Point(221, 385);
            this.DateReliefVCLibDateBox.Name = "DateReliefVCLibDateBox";
            this.DateReliefVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateReliefVCLibDateBox.TabIndex = 13;
            // 
            // EhrRus94FEOPJI3FVCLibLinkBox
            // 
            this.EhrRus94FEOPJI3FVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus94FEOPJI3FVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus94FEOPJI3FVCLibLinkBox.EnteredText = "";
            this.EhrRus94FEOPJI3FVCLibLinkBox.Location = new System.Drawing.Point(375, 419);
            this.EhrRus94FEOPJI3FVCLibLinkBox.Name = "EhrRus94FEOPJI3FVCLibLinkBox";
            this.EhrRus94FEOPJI3FVCLibLinkBox.Size = new System.Drawing.Size(256, 20);
            this.EhrRus94FEOPJI3FVCLibLinkBox.TabIndex = 14;
            // 
            // EhrRusKggb29600eVCLibLinkBox
            // 
            this.EhrRusKggb29600eVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusKggb29600eVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKggb29600eVCLibLinkBox.EnteredText = "";
            this.EhrRusKggb29600eVCLibLinkBox.Location = new System.Drawing.Point(8, 485);
            this.EhrRusKggb29600eVCLibLinkBox.Name = "EhrRusKggb29600eVCLibLinkBox";
            this.EhrRusKggb29600eVCLibLinkBox.Size = new System.Drawing.Size(623, 20);
            this.EhrRusKggb29600eVCLibLinkBox.TabIndex = 15;
            // 
            // EhrRusBo2nf8pt7nOnkoVCLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nOnkoVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusBo2nf8pt7nOnkoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBo2nf8pt7nOnkoVCLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nOnkoVCLibLinkBox.Location = new System.Drawing.Point(205, 23);
            this.EhrRusBo2nf8pt7nOnkoVCLibLinkBox.Name = "EhrRusBo2nf8pt7nOnkoVCLibLinkBox";
            this.EhrRusBo2nf8pt7nOnkoVCLibLinkBox.Size = new System.Drawing.Size(423, 20);
            this.EhrRusBo2nf8pt7nOnkoVCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusGvrblihu3bVCLibLinkBox
            // 
            this.EhrRusGvrblihu3bVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusGvrblihu3bVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGvrblihu3bVCLibLinkBox.EnteredText = "";
            this.EhrRusGvrblihu3bVCLibLinkBox.Location = new System.Drawing.Point(378, 59);
            this.EhrRusGvrblihu3bVCLibLinkBox.Name = "EhrRusGvrblihu3bVCLibLinkBox";
            this.EhrRusGvrblihu3bVCLibLinkBox.Size = new System.Drawing.Size(250, 20);
            this.EhrRusGvrblihu3bVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusAivq61h6kbVCLibLinkBox
            // 
            this.EhrRusAivq61h6kbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusAivq61h6kbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusAivq61h6kbVCLibLinkBox.EnteredText = "";
            this.EhrRusAivq61h6kbVCLibLinkBox.Location = new System.Drawing.Point(378, 116);
            this.EhrRusAivq61h6kbVCLibLinkBox.Name = "EhrRusAivq61h6kbVCLibLinkBox";
            this.EhrRusAivq61h6kbVCLibLinkBox.Size = new System.Drawing.Size(250, 20);
            this.EhrRusAivq61h6kbVCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusSqg9sfek5lVCLibLinkBox
            // 
            this.EhrRusSqg9sfek5lVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusSqg9sfek5lVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSqg9sfek5lVCLibLinkBox.EnteredText = "";
            this.EhrRusSqg9sfek5lVCLibLinkBox.Location = new System.Drawing.Point(378, 185);
            this.EhrRusSqg9sfek5lVCLibLinkBox.Name = "EhrRusSqg9sfek5lVCLibLinkBox";
            this.EhrRusSqg9sfek5lVCLibLinkBox.Size = new System.Drawing.Size(250, 20);
            this.EhrRusSqg9sfek5lVCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusS34V9KPD7GVCLibLinkBox
            // 
            this.EhrRusS34V9KPD7GVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS34V9KPD7GVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS34V9KPD7GVCLibLinkBox.EnteredText = "";
            this.EhrRusS34V9KPD7GVCLibLinkBox.Location = new System.Drawing.Point(378, 260);
            this.EhrRusS34V9KPD7GVCLibLinkBox.Name = "EhrRusS34V9KPD7GVCLibLinkBox";
            this.EhrRusS34V9KPD7GVCLibLinkBox.Size = new System.Drawing.Size(250, 20);
            this.EhrRusS34V9KPD7GVCLibLinkBox.TabIndex = 4;
            // 
            // EhrRusGrpl9dnvg8VCLibLinkBox
            // 
            this.EhrRusGrpl9dnvg8VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusGrpl9dnvg8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGrpl9dnvg8VCLibLinkBox.EnteredText = "";
            this.EhrRusGrpl9dnvg8VCLibLinkBox.Location = new System.Drawing.Point(378, 337);
            this.EhrRusGrpl9dnvg8VCLibLinkBox.Name = "EhrRusGrpl9dnvg8VCLibLinkBox";
            this.EhrRusGrpl9dnvg8VCLibLinkBox.Size = new System.Drawing.Size(250, 20);
            this.EhrRusGrpl9dnvg8VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusHmntmack08VCLibLinkBox
            // 
            this.EhrRusHmntmack08VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusHmntmack08VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusHmntmack08VCLibLinkBox.EnteredText = "";
            this.EhrRusHmntmack08VCLibLinkBox.Location = new System.Drawing.Point(378, 417);
            this.EhrRusHmntmack08VCLibLinkBox.Name = "EhrRusHmntmack08VCLibLinkBox";
            this.EhrRusHmntmack08VCLibLinkBox.Size = new System.Drawing.Size(250, 20);
            this.EhrRusHmntmack08VCLibLinkBox.TabIndex = 6;
            // 
            // EhrRusBo2nf8pt7nObstVCLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nObstVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusBo2nf8pt7nObstVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBo2nf8pt7nObstVCLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nObstVCLibLinkBox.Location = new System.Drawing.Point(235, 11);
            this.EhrRusBo2nf8pt7nObstVCLibLinkBox.Name = "EhrRusBo2nf8pt7nObstVCLibLinkBox";
            this.EhrRusBo2nf8pt7nObstVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
            this.EhrRusBo2nf8pt7nObstVCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusKc9p8v2hfnVCLibLinkBox
            // 
            this.EhrRusKc9p8v2hfnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusKc9p8v2hfnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusKc9p8v2hfnVCLibLinkBox.EnteredText = "";
            this.EhrRusKc9p8v2hfnVCLibLinkBox.Location = new System.Drawing.Point(235, 47);
            this.EhrRusKc9p8v2hfnVCLibLinkBox.Name = "EhrRusKc9p8v2hfnVCLibLinkBox";
            this.EhrRusKc9p8v2hfnVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
            this.EhrRusKc9p8v2hfnVCLibLinkBox.TabIndex = 1;
            // 
            // FetalMovDbcCheckBox
            // 
            this.FetalMovDbcCheckBox.AutoSize = true;
            this.FetalMovDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.FetalMovDbcCheckBox.Location = new System.Drawing.Point(15, 84);
            this.FetalMovDbcCheckBox.Name = "FetalMovDbcCheckBox";
            this.FetalMovDbcCheckBox.Size = new System.Drawing.Size(116, 17);
            this.FetalMovDbcCheckBox.TabIndex = 2;
            this.FetalMovDbcCheckBox.Text = "Шевеление плода";
            this.FetalMovDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // HeartbeatFetalDbcCheckBox
            // 
            this.HeartbeatFetalDbcCheckBox.AutoSize = true;
            this.HeartbeatFetalDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.HeartbeatFetalDbcCheckBox.Location = new System.Drawing.Point(148, 84);
            this.HeartbeatFetalDbcCheckBox.Name = "HeartbeatFetalDbcCheckBox";
            this.HeartbeatFetalDbcCheckBox.Size = new System.Drawing.Size(132, 17);
            this.HeartbeatFetalDbcCheckBox.TabIndex = 3;
            this.HeartbeatFetalDbcCheckBox.Text = "Сердцебиение плода";
            this.HeartbeatFetalDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // PrenatalScreeningDbcCheckBox
            // 
            this.PrenatalScreeningDbcCheckBox.AutoSize = true;
            this.PrenatalScreeningDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PrenatalScreeningDbcCheckBox.Location = new System.Drawing.Point(296, 84);
            this.PrenatalScreeningDbcCheckBox.Name = "PrenatalScreeningDbcCheckBox";
            this.PrenatalScreeningDbcCheckBox.Size = new System.Drawing.Size(231, 17);
            this.PrenatalScreeningDbcCheckBox.TabIndex = 4;
            this.PrenatalScreeningDbcCheckBox.Text = "Пренатальный скрининг - высокий риск";
            this.PrenatalScreeningDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // PresenceContraindicationsDbcCheckBox
            // 
            this.PresenceContraindicationsDbcCheckBox.AutoSize = true;
            this.PresenceContraindicationsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PresenceContraindicationsDbcCheckBox.Location = new System.Drawing.Point(15, 127);
            this.PresenceContraindicationsDbcCheckBox.Name = "PresenceContraindicationsDbcCheckBox";
            this.PresenceContraindicationsDbcCheckBox.Size = new System.Drawing.Size(327, 17);
            this.PresenceContraindicationsDbcCheckBox.TabIndex = 5;
            this.PresenceContraindicationsDbcCheckBox.Text = "Наличие противопоказаний к вынашиванию беременности";
            this.PresenceContraindicationsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusFrn430VCLibLinkBox
            // 
            this.EhrRusFrn430VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusFrn430VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusFrn430VCLibLinkBox.EnteredText = "";
            this.EhrRusFrn430VCLibLinkBox.Location = new System.Drawing.Point(221, 168);
            this.EhrRusFrn430VCLibLinkBox.Name = "EhrRusFrn430VCLibLinkBox";
            this.EhrRusFrn430VCLibLinkBox.Size = new System.Drawing.Size(414, 20);
            this.EhrRusFrn430VCLibLinkBox.TabIndex = 6;
            // 
            // EhrRusIdvajkhmckVCLibLinkBox
            // 
            this.EhrRusIdvajkhmckVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusIdvajkhmckVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusIdvajkhmckVCLibLinkBox.EnteredText = "";
            this.EhrRusIdvajkhmckVCLibLinkBox.Location = new System.Drawing.Point(221, 218);
            this.EhrRusIdvajkhmckVCLibLinkBox.Name = "EhrRusIdvajkhmckVCLibLinkBox";
            this.EhrRusIdvajkhmckVCLibLinkBox.Size = new System.Drawing.Size(414, 20);
            this.EhrRusIdvajkhmckVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusBcvqu912p4VCLibLinkBox
            // 
            this.EhrRusBcvqu912p4VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusBcvqu912p4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBcvqu912p4VCLibLinkBox.EnteredText = "";
            this.EhrRusBcvqu912p4VCLibLinkBox.Location = new System.Drawing.Point(303, 268);
            this.EhrRusBcvqu912p4VCLibLinkBox.Name = "EhrRusBcvqu912p4VCLibLinkBox";
            this.EhrRusBcvqu912p4VCLibLinkBox.Size = new System.Drawing.Size(332, 20);
            this.EhrRusBcvqu912p4VCLibLinkBox.TabIndex = 8;
            // 
            // IndicationsHospitalDbcCheckBox
            // 
            this.IndicationsHospitalDbcCheckBox.AutoSize = true;
            this.IndicationsHospitalDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IndicationsHospitalDbcCheckBox.Location = new System.Drawing.Point(15, 321);
            this.IndicationsHospitalDbcCheckBox.Name = "IndicationsHospitalDbcCheckBox";
            this.IndicationsHospitalDbcCheckBox.Size = new System.Drawing.Size(241, 17);
            this.IndicationsHospitalDbcCheckBox.TabIndex = 9;
            this.IndicationsHospitalDbcCheckBox.Text = "Показания к госпитализации беременной";
            this.IndicationsHospitalDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // LifeConditionsDbcCheckBox
            // 
            this.LifeConditionsDbcCheckBox.AutoSize = true;
            this.LifeConditionsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.LifeConditionsDbcCheckBox.Location = new System.Drawing.Point(15, 360);
            this.LifeConditionsDbcCheckBox.Name = "LifeConditionsDbcCheckBox";
            this.LifeConditionsDbcCheckBox.Size = new System.Drawing.Size(186, 17);
            this.LifeConditionsDbcCheckBox.TabIndex = 10;
            this.LifeConditionsDbcCheckBox.Text = "Состояния, угрожающие жизни";
            this.LifeConditionsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusVcnvg4b5fgVCLibLinkBox
            // 
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusVcnvg4b5fgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVcnvg4b5fgVCLibLinkBox.EnteredText = "";
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Location = new System.Drawing.Point(276, 439);
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Name = "EhrRusVcnvg4b5fgVCLibLinkBox";
            this.EhrRusVcnvg4b5fgVCLibLinkBox.Size = new System.Drawing.Size(359, 20);
            this.EhrRusVcnvg4b5fgVCLibLinkBox.TabIndex = 12;
            // 
            // RefusalHospDbcCheckBox
            // 
            this.RefusalHospDbcCheckBox.AutoSize = true;
            this.RefusalHospDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.RefusalHospDbcCheckBox.Location = new System.Drawing.Point(15, 398);
            this.RefusalHospDbcCheckBox.Name = "RefusalHospDbcCheckBox";
            this.RefusalHospDbcCheckBox.Size = new System.Drawing.Size(156, 17);
            this.RefusalHospDbcCheckBox.TabIndex = 11;
            this.RefusalHospDbcCheckBox.Text = "Отказ от госпитализации";
            this.RefusalHospDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // PresenceContrTranspDbcTextBox
            // 
            this.PresenceContrTranspDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PresenceContrTranspDbcTextBox.Location = new System.Drawing.Point(276, 496);
            this.PresenceContrTranspDbcTextBox.Name = "PresenceContrTranspDbcTextBox";
            this.PresenceContrTranspDbcTextBox.Size = new System.Drawing.Size(359, 20);
            this.PresenceContrTranspDbcTextBox.TabIndex = 13;
            // 
            // CdaDescriptionHeartMurmursDbcListView2
            // 
            this.CdaDescriptionHeartMurmursDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDescriptionHeartMurmursDbcListView2.CanOpenObjects = true;
            this.CdaDescriptionHeartMurmursDbcListView2.ForceReadOnly = false;
            this.CdaDescriptionHeartMurmursDbcListView2.FullRowSelect = true;
            this.CdaDescriptionHeartMurmursDbcListView2.GridLines = true;
            this.CdaDescriptionHeartMurmursDbcListView2.HideSelection = false;
            this.CdaDescriptionHeartMurmursDbcListView2.Location = new System.Drawing.Point(154, 87);
            this.CdaDescriptionHeartMurmursDbcListView2.Name = "CdaDescriptionHeartMurmursDbcListView2";
            this.CdaDescriptionHeartMurmursDbcListView2.OwnerDraw = true;
            this.CdaDescriptionHeartMurmursDbcListView2.SelectedObject = null;
            this.CdaDescriptionHeartMurmursDbcListView2.ShowItemToolTips = true;
            this.CdaDescriptionHeartMurmursDbcListView2.Size = new System.Drawing.Size(473, 64);
            this.CdaDescriptionHeartMurmursDbcListView2.StyleType = null;
            this.CdaDescriptionHeartMurmursDbcListView2.TabIndex = 15;
            this.CdaDescriptionHeartMurmursDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDescriptionHeartMurmursDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDescriptionHeartMurmursDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDescriptionHeartMurmursDbcListView2_OnAdd);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(646, 736);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage1.Controls.Add(this.EhrRusC42010Label);
            this.tabPage1.Controls.Add(this.DocDescrVertebralDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrVertebralLabel);
            this.tabPage1.Controls.Add(this.DocDesrPelvicDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDesrPelvicLabel);
            this.tabPage1.Controls.Add(this.DocDescrVegSystDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrVegSystLabel);
            this.tabPage1.Controls.Add(this.DocDescrExtraDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrExtraLabel);
            this.tabPage1.Controls.Add(this.DocDescrCoordDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrCoordLabel);
            this.tabPage1.Controls.Add(this.DocDescrpPropulsionDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrpPropulsionLabel);
            this.tabPage1.Controls.Add(this.DocDescrPolDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrPolLabel);
            this.tabPage1.Controls.Add(this.DocDescrSpinalDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrSpinalLabel);
            this.tabPage1.Controls.Add(this.DocDescrSensDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrSensLabel);
            this.tabPage1.Controls.Add(this.DocDescrSkullNervesDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrSkullNervesLabel);
            this.tabPage1.Controls.Add(this.DocDescSpeechDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescSpeechLabel);
            this.tabPage1.Controls.Add(this.DocDescrMeninDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrMeninLabel);
            this.tabPage1.Controls.Add(this.DocDescrEmoDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrEmoLabel);
            this.tabPage1.Controls.Add(this.DocDescrDbcTextBox);
            this.tabPage1.Controls.Add(this.DocDescrLabel);
            this.tabPage1.Controls.Add(this.EhrRusBo2nf8pt7nVCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusBo2nf8pt7nLabel);
            this.tabPage1.Controls.Add(this.EhrRus56K0JEA0JCVCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRus56K0JEA0JCLabel);
            this.tabPage1.Controls.Add(this.InspectionDataDbcTextBox);
            this.tabPage1.Controls.Add(this.InspectionDataLabel);
            this.tabPage1.Controls.Add(this.EhrRusC42010VCLibLinkBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(638, 710);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Неврология";
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage2.Controls.Add(this.EhrRusRhgir2k661Label);
            this.tabPage2.Controls.Add(this.CdaEdemaTypessLabel);
            this.tabPage2.Controls.Add(this.CdaEdemaTypessDbcListView2);
            this.tabPage2.Controls.Add(this.CdaPatientHeartSoundsAssessmentsDbcListView2);
            this.tabPage2.Controls.Add(this.CdaPatientHeartSoundsAssessmentsLabel);
            this.tabPage2.Controls.Add(this.CdaBreathAssessmentsDbcListView2);
            this.tabPage2.Controls.Add(this.CdaBreathAssessmentsLabel);
            this.tabPage2.Controls.Add(this.CdaSkinAssessmentsDbcListView2);
            this.tabPage2.Controls.Add(this.CdaSkinAssessmentsLabel);
            this.tabPage2.Controls.Add(this.CdaEdemaLocalizationsDbcListView2);
            this.tabPage2.Controls.Add(this.CdaEdemaLocalizationsLabel);
            this.tabPage2.Controls.Add(this.PresenceEdemaDbcCheckBox);
            this.tabPage2.Controls.Add(this.EhrRusBo2nf8pt7nMedVCLibLinkBox);
            this.tabPage2.Controls.Add(this.EhrRusBo2nf8pt7nMedLabel);
            this.tabPage2.Controls.Add(this.EhrRusTaho571hetVCLibLinkBox);
            this.tabPage2.Controls.Add(this.EhrRusTaho571hetLabel);
            this.tabPage2.Controls.Add(this.EhrRusRhgir2k661VCLibLinkBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(638, 710);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Кардиология";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // CdaEdemaTypessLabel
            // 
            this.CdaEdemaTypessLabel.AutoSize = true;
            this.CdaEdemaTypessLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaEdemaTypessLabel.Location = new System.Drawing.Point(8, 204);
            this.CdaEdemaTypessLabel.Name = "CdaEdemaTypessLabel";
            this.CdaEdemaTypessLabel.Size = new System.Drawing.Size(75, 13);
            this.CdaEdemaTypessLabel.TabIndex = 150;
            this.CdaEdemaTypessLabel.Text = "Виды отеков:";
            // 
            // CdaEdemaTypessDbcListView2
            // 
            this.CdaEdemaTypessDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaEdemaTypessDbcListView2.CanOpenObjects = true;
            this.CdaEdemaTypessDbcListView2.ForceReadOnly = false;
            this.CdaEdemaTypessDbcListView2.FullRowSelect = true;
            this.CdaEdemaTypessDbcListView2.GridLines = true;
            this.CdaEdemaTypessDbcListView2.HideSelection = false;
            this.CdaEdemaTypessDbcListView2.Location = new System.Drawing.Point(198, 184);
            this.CdaEdemaTypessDbcListView2.Name = "CdaEdemaTypessDbcListView2";
            this.CdaEdemaTypessDbcListView2.OwnerDraw = true;
            this.CdaEdemaTypessDbcListView2.SelectedObject = null;
            this.CdaEdemaTypessDbcListView2.ShowItemToolTips = true;
            this.CdaEdemaTypessDbcListView2.Size = new System.Drawing.Size(418, 53);
            this.CdaEdemaTypessDbcListView2.StyleType = null;
            this.CdaEdemaTypessDbcListView2.TabIndex = 14;
            this.CdaEdemaTypessDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaEdemaTypessDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaEdemaTypessDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaEdemaTypessDbcListView2_OnAdd);
            // 
            // tabPage3
            // 
            this.tabPage3.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage3.Controls.Add(this.HeartNoiseDbcCheckBox);
            this.tabPage3.Controls.Add(this.CdaDescriptionHeartMurmursDbcListView2);
            this.tabPage3.Controls.Add(this.CdaDescriptionHeartMurmursLabel);
            this.tabPage3.Controls.Add(this.PainSyndrDbcCheckBox);
            this.tabPage3.Controls.Add(this.EhrRusG5LN2G7PTBLabel);
            this.tabPage3.Controls.Add(this.EhrRusG5LN2G7PTBVCLibLinkBox);
            this.tabPage3.Controls.Add(this.CdaPulseDescriptionsLabel);
            this.tabPage3.Controls.Add(this.CdaCharacteristicsPulsationsLabel);
            this.tabPage3.Controls.Add(this.CdaPulseDescriptionsDbcListView2);
            this.tabPage3.Controls.Add(this.CdaCharacteristicsPulsationsDbcListView2);
            this.tabPage3.Controls.Add(this.CdaAbdomenDescriptionsDbcListView2);
            this.tabPage3.Controls.Add(this.DocDescrLocalLabel);
            this.tabPage3.Controls.Add(this.CdaTongueDescriptionsLabel);
            this.tabPage3.Controls.Add(this.DocDescrLocalDbcTextBox);
            this.tabPage3.Controls.Add(this.CdaAbdomenDescriptionsLabel);
            this.tabPage3.Controls.Add(this.EhrRusJgnghfvhjdLabel);
            this.tabPage3.Controls.Add(this.CdaTongueDescriptionsDbcListView2);
            this.tabPage3.Controls.Add(this.EhrRusJgnghfvhjdVCLibLinkBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(638, 710);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Продолжение(Кардио)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Transparent;
            this.tabPage4.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage4.Controls.Add(this.DescNaturePainLabel);
            this.tabPage4.Controls.Add(this.EhrRusKggb29600eVCLibLinkBox);
            this.tabPage4.Controls.Add(this.EhrRusKggb29600eLabel);
            this.tabPage4.Controls.Add(this.EhrRus94FEOPJI3FVCLibLinkBox);
            this.tabPage4.Controls.Add(this.EhrRus94FEOPJI3FLabel);
            this.tabPage4.Controls.Add(this.DateReliefVCLibDateBox);
            this.tabPage4.Controls.Add(this.DateReliefLabel);
            this.tabPage4.Controls.Add(this.EhrRusUe9843jmmgVCLibLinkBox);
            this.tabPage4.Controls.Add(this.EhrRusUe9843jmmgLabel);
            this.tabPage4.Controls.Add(this.PresenceDisDbcCheckBox);
            this.tabPage4.Controls.Add(this.EhrRusJluh4f78s3VCLibLinkBox);
            this.tabPage4.Controls.Add(this.EhrRusJluh4f78s3Label);
            this.tabPage4.Controls.Add(this.EhrRus527HJFU6OJVCLibLinkBox);
            this.tabPage4.Controls.Add(this.EhrRus527HJFU6OJLabel);
            this.tabPage4.Controls.Add(this.PresencePercutaneousDbcCheckBox);
            this.tabPage4.Controls.Add(this.PresenceOperationAortDbcCheckBox);
            this.tabPage4.Controls.Add(this.PresenceNecrozDbcCheckBox);
            this.tabPage4.Controls.Add(this.PresenceCardioSchockDbcCheckBox);
            this.tabPage4.Controls.Add(this.DocDescrECGDbcTextBox);
            this.tabPage4.Controls.Add(this.DocDescrECGLabel);
            this.tabPage4.Controls.Add(this.PresenceSwellingDbcCheckBox);
            this.tabPage4.Controls.Add(this.CdaCharacteristicsWheezingsDbcListView2);
            this.tabPage4.Controls.Add(this.CdaCharacteristicsWheezingsLabel);
            this.tabPage4.Controls.Add(this.WheezingPresenceDbcCheckBox);
            this.tabPage4.Controls.Add(this.ShortnessBreathDbcCheckBox);
            this.tabPage4.Controls.Add(this.DescNaturePainDbcTextBox);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(638, 710);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Продолжение(Кардио)";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.Transparent;
            this.tabPage5.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage5.Controls.Add(this.EhrRusBo2nf8pt7nOnkoLabel);
            this.tabPage5.Controls.Add(this.EhrRusHmntmack08VCLibLinkBox);
            this.tabPage5.Controls.Add(this.EhrRusHmntmack08Label);
            this.tabPage5.Controls.Add(this.EhrRusGrpl9dnvg8VCLibLinkBox);
            this.tabPage5.Controls.Add(this.EhrRusGrpl9dnvg8Label);
            this.tabPage5.Controls.Add(this.EhrRusS34V9KPD7GVCLibLinkBox);
            this.tabPage5.Controls.Add(this.EhrRusS34V9KPD7GLabel);
            this.tabPage5.Controls.Add(this.EhrRusSqg9sfek5lVCLibLinkBox);
            this.tabPage5.Controls.Add(this.EhrRusSqg9sfek5lLabel);
            this.tabPage5.Controls.Add(this.EhrRusAivq61h6kbVCLibLinkBox);
            this.tabPage5.Controls.Add(this.EhrRusAivq61h6kbLabel);
            this.tabPage5.Controls.Add(this.EhrRusGvrblihu3bVCLibLinkBox);
            this.tabPage5.Controls.Add(this.EhrRusGvrblihu3bLabel);
            this.tabPage5.Controls.Add(this.EhrRusBo2nf8pt7nOnkoVCLibLinkBox);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(638, 710);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Онкология(д)";
            // 
            // tabPage6
            // 
            this.tabPage6.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage6.Controls.Add(this.EhrRusBo2nf8pt7nObstLabel);
            this.tabPage6.Controls.Add(this.PresenceContrTranspDbcTextBox);
            this.tabPage6.Controls.Add(this.PresenceContrTranspLabel);
            this.tabPage6.Controls.Add(this.RefusalHospDbcCheckBox);
            this.tabPage6.Controls.Add(this.EhrRusVcnvg4b5fgVCLibLinkBox);
            this.tabPage6.Controls.Add(this.EhrRusVcnvg4b5fgLabel);
            this.tabPage6.Controls.Add(this.LifeConditionsDbcCheckBox);
            this.tabPage6.Controls.Add(this.IndicationsHospitalDbcCheckBox);
            this.tabPage6.Controls.Add(this.EhrRusBcvqu912p4VCLibLinkBox);
            this.tabPage6.Controls.Add(this.EhrRusBcvqu912p4Label);
            this.tabPage6.Controls.Add(this.EhrRusIdvajkhmckVCLibLinkBox);
            this.tabPage6.Controls.Add(this.EhrRusIdvajkhmckLabel);
            this.tabPage6.Controls.Add(this.EhrRusFrn430VCLibLinkBox);
            this.tabPage6.Controls.Add(this.EhrRusFrn430Label);
            this.tabPage6.Controls.Add(this.PresenceContraindicationsDbcCheckBox);
            this.tabPage6.Controls.Add(this.PrenatalScreeningDbcCheckBox);
            this.tabPage6.Controls.Add(this.HeartbeatFetalDbcCheckBox);
            this.tabPage6.Controls.Add(this.FetalMovDbcCheckBox);
            this.tabPage6.Controls.Add(this.EhrRusKc9p8v2hfnVCLibLinkBox);
            this.tabPage6.Controls.Add(this.EhrRusKc9p8v2hfnLabel);
            this.tabPage6.Controls.Add(this.EhrRusBo2nf8pt7nObstVCLibLinkBox);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(638, 710);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Акушерство, гинекология";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // CdaSectionExaminationSpecialistDoctorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionExaminationSpecialistDoctorsForm";
            this.Size = new System.Drawing.Size(652, 665);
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
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
