namespace AKUZ.Client
{
    partial class IpraPersonForm
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.SecondNameLabel = new System.Windows.Forms.Label();
            this.AgeYearsLabel = new System.Windows.Forms.Label();
            this.AgeMonthsLabel = new System.Windows.Forms.Label();
            this.CitizenshipLabel = new System.Windows.Forms.Label();
            this.SNILSLabel = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.Type_Real_AddressLabel = new System.Windows.Forms.Label();
            this.Value_Real_AddressLabel = new System.Windows.Forms.Label();
            this.ZipCode_Real_AddressLabel = new System.Windows.Forms.Label();
            this.Country_Real_AddressLabel = new System.Windows.Forms.Label();
            this.TerritorySubject_Real_AddressLabel = new System.Windows.Forms.Label();
            this.TerritorytOther_Real_AddressLabel = new System.Windows.Forms.Label();
            this.District_Real_AddressLabel = new System.Windows.Forms.Label();
            this.PlaceType_Real_AddressLabel = new System.Windows.Forms.Label();
            this.PlaceTypeOther_Real_AddressLabel = new System.Windows.Forms.Label();
            this.PlaceKind_Real_AddressLabel = new System.Windows.Forms.Label();
            this.City_Real_AddressLabel = new System.Windows.Forms.Label();
            this.CityDistrict_Real_AddressLabel = new System.Windows.Forms.Label();
            this.Street_Real_AddressLabel = new System.Windows.Forms.Label();
            this.House_Real_AddressLabel = new System.Windows.Forms.Label();
            this.Corpus_Real_AddressLabel = new System.Windows.Forms.Label();
            this.Building_Real_AddressLabel = new System.Windows.Forms.Label();
            this.Appartment_Real_AddressLabel = new System.Windows.Forms.Label();
            this.Type_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.Value_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.ZipCode_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.Country_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.TerritorySubject_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.TerritorytOther_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.District_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.PlaceType_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.PlaceTypeOther_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.PlaceKind_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.City_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.CityDistrict_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.Street_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.House_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.Corpus_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.Building_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.Appartment_Legal_AddressLabel = new System.Windows.Forms.Label();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.DocTypeLabel = new System.Windows.Forms.Label();
            this.DocSeriesLabel = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.DocIssuerLabel = new System.Windows.Forms.Label();
            this.DocIssueDateLabel = new System.Windows.Forms.Label();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SecondNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AgeYearsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.AgeMonthsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CitizenshipDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SNILSVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.Type_Real_AddressDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.Value_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ZipCode_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Country_Real_AddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TerritorySubject_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TerritorytOther_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.District_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PlaceType_Real_AddressDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PlaceTypeOther_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PlaceKind_Real_AddressDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.City_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CityDistrict_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Street_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.House_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Corpus_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Building_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Appartment_Real_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsValid_Real_AddressDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HasNoLivingAddressDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Type_Legal_AddressDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.Value_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ZipCode_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Country_Legal_AddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TerritorySubject_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TerritorytOther_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.District_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PlaceType_Legal_AddressDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PlaceTypeOther_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PlaceKind_Legal_AddressDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.City_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CityDistrict_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Street_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.House_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Corpus_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Building_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Appartment_Legal_AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsValid_Legal_AddressDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HasNoRegAddressDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PhonesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EmailDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocTypeDbcComboBoxTbl = new PriteTra.UI.DbcTextBox();
            this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocIssuerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocIssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FloorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.InEmploymentServiceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EmploymentOrientationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.NotWorkYearsMrdsNumBox = new PriteTra.UI.AKUZNumBox();
            this.CurrentJobDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.QualificationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExperienceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ProfessionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.BirthPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 13);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 0;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(6, 38);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 2;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // SecondNameLabel
            // 
            this.SecondNameLabel.AutoSize = true;
            this.SecondNameLabel.Location = new System.Drawing.Point(6, 63);
            this.SecondNameLabel.Name = "SecondNameLabel";
            this.SecondNameLabel.Size = new System.Drawing.Size(57, 13);
            this.SecondNameLabel.TabIndex = 4;
            this.SecondNameLabel.Text = "Отчество:";
            // 
            // AgeYearsLabel
            // 
            this.AgeYearsLabel.AutoSize = true;
            this.AgeYearsLabel.Location = new System.Drawing.Point(194, 167);
            this.AgeYearsLabel.Name = "AgeYearsLabel";
            this.AgeYearsLabel.Size = new System.Drawing.Size(69, 13);
            this.AgeYearsLabel.TabIndex = 12;
            this.AgeYearsLabel.Text = "Полных лет:";
            // 
            // AgeMonthsLabel
            // 
            this.AgeMonthsLabel.AutoSize = true;
            this.AgeMonthsLabel.Location = new System.Drawing.Point(6, 193);
            this.AgeMonthsLabel.Name = "AgeMonthsLabel";
            this.AgeMonthsLabel.Size = new System.Drawing.Size(257, 13);
            this.AgeMonthsLabel.TabIndex = 14;
            this.AgeMonthsLabel.Text = "Число полных месяцев (указывается для детей):";
            // 
            // CitizenshipLabel
            // 
            this.CitizenshipLabel.AutoSize = true;
            this.CitizenshipLabel.Location = new System.Drawing.Point(6, 91);
            this.CitizenshipLabel.Name = "CitizenshipLabel";
            this.CitizenshipLabel.Size = new System.Drawing.Size(77, 13);
            this.CitizenshipLabel.TabIndex = 6;
            this.CitizenshipLabel.Text = "Гражданство:";
            // 
            // SNILSLabel
            // 
            this.SNILSLabel.AutoSize = true;
            this.SNILSLabel.Location = new System.Drawing.Point(6, 118);
            this.SNILSLabel.Name = "SNILSLabel";
            this.SNILSLabel.Size = new System.Drawing.Size(48, 13);
            this.SNILSLabel.TabIndex = 8;
            this.SNILSLabel.Text = "СНИЛС:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(6, 167);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 10;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // Type_Real_AddressLabel
            // 
            this.Type_Real_AddressLabel.AutoSize = true;
            this.Type_Real_AddressLabel.Location = new System.Drawing.Point(3, 32);
            this.Type_Real_AddressLabel.Name = "Type_Real_AddressLabel";
            this.Type_Real_AddressLabel.Size = new System.Drawing.Size(68, 13);
            this.Type_Real_AddressLabel.TabIndex = 2;
            this.Type_Real_AddressLabel.Text = "Тип адреса:";
            // 
            // Value_Real_AddressLabel
            // 
            this.Value_Real_AddressLabel.AutoSize = true;
            this.Value_Real_AddressLabel.Location = new System.Drawing.Point(319, 32);
            this.Value_Real_AddressLabel.Name = "Value_Real_AddressLabel";
            this.Value_Real_AddressLabel.Size = new System.Drawing.Size(115, 13);
            this.Value_Real_AddressLabel.TabIndex = 4;
            this.Value_Real_AddressLabel.Text = "Адрес в виде строки:";
            // 
            // ZipCode_Real_AddressLabel
            // 
            this.ZipCode_Real_AddressLabel.AutoSize = true;
            this.ZipCode_Real_AddressLabel.Location = new System.Drawing.Point(3, 85);
            this.ZipCode_Real_AddressLabel.Name = "ZipCode_Real_AddressLabel";
            this.ZipCode_Real_AddressLabel.Size = new System.Drawing.Size(48, 13);
            this.ZipCode_Real_AddressLabel.TabIndex = 10;
            this.ZipCode_Real_AddressLabel.Text = "Индекс:";
            // 
            // Country_Real_AddressLabel
            // 
            this.Country_Real_AddressLabel.AutoSize = true;
            this.Country_Real_AddressLabel.Location = new System.Drawing.Point(3, 59);
            this.Country_Real_AddressLabel.Name = "Country_Real_AddressLabel";
            this.Country_Real_AddressLabel.Size = new System.Drawing.Size(46, 13);
            this.Country_Real_AddressLabel.TabIndex = 6;
            this.Country_Real_AddressLabel.Text = "Страна:";
            // 
            // TerritorySubject_Real_AddressLabel
            // 
            this.TerritorySubject_Real_AddressLabel.AutoSize = true;
            this.TerritorySubject_Real_AddressLabel.Location = new System.Drawing.Point(319, 59);
            this.TerritorySubject_Real_AddressLabel.Name = "TerritorySubject_Real_AddressLabel";
            this.TerritorySubject_Real_AddressLabel.Size = new System.Drawing.Size(73, 13);
            this.TerritorySubject_Real_AddressLabel.TabIndex = 12;
            this.TerritorySubject_Real_AddressLabel.Text = "Субъект РФ:";
            // 
            // TerritorytOther_Real_AddressLabel
            // 
            this.TerritorytOther_Real_AddressLabel.AutoSize = true;
            this.TerritorytOther_Real_AddressLabel.Location = new System.Drawing.Point(319, 85);
            this.TerritorytOther_Real_AddressLabel.Name = "TerritorytOther_Real_AddressLabel";
            this.TerritorytOther_Real_AddressLabel.Size = new System.Drawing.Size(174, 13);
            this.TerritorytOther_Real_AddressLabel.TabIndex = 14;
            this.TerritorytOther_Real_AddressLabel.Text = "Субъект РФ, не из справочника:";
            // 
            // District_Real_AddressLabel
            // 
            this.District_Real_AddressLabel.AutoSize = true;
            this.District_Real_AddressLabel.Location = new System.Drawing.Point(319, 112);
            this.District_Real_AddressLabel.Name = "District_Real_AddressLabel";
            this.District_Real_AddressLabel.Size = new System.Drawing.Size(41, 13);
            this.District_Real_AddressLabel.TabIndex = 19;
            this.District_Real_AddressLabel.Text = "Район:";
            // 
            // PlaceType_Real_AddressLabel
            // 
            this.PlaceType_Real_AddressLabel.AutoSize = true;
            this.PlaceType_Real_AddressLabel.Location = new System.Drawing.Point(3, 112);
            this.PlaceType_Real_AddressLabel.Name = "PlaceType_Real_AddressLabel";
            this.PlaceType_Real_AddressLabel.Size = new System.Drawing.Size(86, 13);
            this.PlaceType_Real_AddressLabel.TabIndex = 16;
            this.PlaceType_Real_AddressLabel.Text = "Тип поселения:";
            // 
            // PlaceTypeOther_Real_AddressLabel
            // 
            this.PlaceTypeOther_Real_AddressLabel.AutoSize = true;
            this.PlaceTypeOther_Real_AddressLabel.Location = new System.Drawing.Point(3, 165);
            this.PlaceTypeOther_Real_AddressLabel.Name = "PlaceTypeOther_Real_AddressLabel";
            this.PlaceTypeOther_Real_AddressLabel.Size = new System.Drawing.Size(187, 13);
            this.PlaceTypeOther_Real_AddressLabel.TabIndex = 18;
            this.PlaceTypeOther_Real_AddressLabel.Text = "Тип поселения, не из справочника:";
            // 
            // PlaceKind_Real_AddressLabel
            // 
            this.PlaceKind_Real_AddressLabel.AutoSize = true;
            this.PlaceKind_Real_AddressLabel.Location = new System.Drawing.Point(3, 139);
            this.PlaceKind_Real_AddressLabel.Name = "PlaceKind_Real_AddressLabel";
            this.PlaceKind_Real_AddressLabel.Size = new System.Drawing.Size(86, 13);
            this.PlaceKind_Real_AddressLabel.TabIndex = 22;
            this.PlaceKind_Real_AddressLabel.Text = "Вид поселения:";
            // 
            // City_Real_AddressLabel
            // 
            this.City_Real_AddressLabel.AutoSize = true;
            this.City_Real_AddressLabel.Location = new System.Drawing.Point(319, 138);
            this.City_Real_AddressLabel.Name = "City_Real_AddressLabel";
            this.City_Real_AddressLabel.Size = new System.Drawing.Size(105, 13);
            this.City_Real_AddressLabel.TabIndex = 24;
            this.City_Real_AddressLabel.Text = "Населенный пункт:";
            // 
            // CityDistrict_Real_AddressLabel
            // 
            this.CityDistrict_Real_AddressLabel.AutoSize = true;
            this.CityDistrict_Real_AddressLabel.Location = new System.Drawing.Point(3, 191);
            this.CityDistrict_Real_AddressLabel.Name = "CityDistrict_Real_AddressLabel";
            this.CityDistrict_Real_AddressLabel.Size = new System.Drawing.Size(97, 13);
            this.CityDistrict_Real_AddressLabel.TabIndex = 26;
            this.CityDistrict_Real_AddressLabel.Text = "Городской район:";
            // 
            // Street_Real_AddressLabel
            // 
            this.Street_Real_AddressLabel.AutoSize = true;
            this.Street_Real_AddressLabel.Location = new System.Drawing.Point(393, 191);
            this.Street_Real_AddressLabel.Name = "Street_Real_AddressLabel";
            this.Street_Real_AddressLabel.Size = new System.Drawing.Size(42, 13);
            this.Street_Real_AddressLabel.TabIndex = 28;
            this.Street_Real_AddressLabel.Text = "Улица:";
            // 
            // House_Real_AddressLabel
            // 
            this.House_Real_AddressLabel.AutoSize = true;
            this.House_Real_AddressLabel.Location = new System.Drawing.Point(3, 217);
            this.House_Real_AddressLabel.Name = "House_Real_AddressLabel";
            this.House_Real_AddressLabel.Size = new System.Drawing.Size(33, 13);
            this.House_Real_AddressLabel.TabIndex = 30;
            this.House_Real_AddressLabel.Text = "Дом:";
            // 
            // Corpus_Real_AddressLabel
            // 
            this.Corpus_Real_AddressLabel.AutoSize = true;
            this.Corpus_Real_AddressLabel.Location = new System.Drawing.Point(65, 217);
            this.Corpus_Real_AddressLabel.Name = "Corpus_Real_AddressLabel";
            this.Corpus_Real_AddressLabel.Size = new System.Drawing.Size(46, 13);
            this.Corpus_Real_AddressLabel.TabIndex = 32;
            this.Corpus_Real_AddressLabel.Text = "Корпус:";
            // 
            // Building_Real_AddressLabel
            // 
            this.Building_Real_AddressLabel.AutoSize = true;
            this.Building_Real_AddressLabel.Location = new System.Drawing.Point(141, 217);
            this.Building_Real_AddressLabel.Name = "Building_Real_AddressLabel";
            this.Building_Real_AddressLabel.Size = new System.Drawing.Size(58, 13);
            this.Building_Real_AddressLabel.TabIndex = 34;
            this.Building_Real_AddressLabel.Text = "Строение:";
            // 
            // Appartment_Real_AddressLabel
            // 
            this.Appartment_Real_AddressLabel.AutoSize = true;
            this.Appartment_Real_AddressLabel.Location = new System.Drawing.Point(226, 217);
            this.Appartment_Real_AddressLabel.Name = "Appartment_Real_AddressLabel";
            this.Appartment_Real_AddressLabel.Size = new System.Drawing.Size(58, 13);
            this.Appartment_Real_AddressLabel.TabIndex = 36;
            this.Appartment_Real_AddressLabel.Text = "Квартира:";
            // 
            // Type_Legal_AddressLabel
            // 
            this.Type_Legal_AddressLabel.AutoSize = true;
            this.Type_Legal_AddressLabel.Location = new System.Drawing.Point(3, 32);
            this.Type_Legal_AddressLabel.Name = "Type_Legal_AddressLabel";
            this.Type_Legal_AddressLabel.Size = new System.Drawing.Size(68, 13);
            this.Type_Legal_AddressLabel.TabIndex = 2;
            this.Type_Legal_AddressLabel.Text = "Тип адреса:";
            // 
            // Value_Legal_AddressLabel
            // 
            this.Value_Legal_AddressLabel.AutoSize = true;
            this.Value_Legal_AddressLabel.Location = new System.Drawing.Point(319, 32);
            this.Value_Legal_AddressLabel.Name = "Value_Legal_AddressLabel";
            this.Value_Legal_AddressLabel.Size = new System.Drawing.Size(115, 13);
            this.Value_Legal_AddressLabel.TabIndex = 4;
            this.Value_Legal_AddressLabel.Text = "Адрес в виде строки:";
            // 
            // ZipCode_Legal_AddressLabel
            // 
            this.ZipCode_Legal_AddressLabel.AutoSize = true;
            this.ZipCode_Legal_AddressLabel.Location = new System.Drawing.Point(3, 85);
            this.ZipCode_Legal_AddressLabel.Name = "ZipCode_Legal_AddressLabel";
            this.ZipCode_Legal_AddressLabel.Size = new System.Drawing.Size(48, 13);
            this.ZipCode_Legal_AddressLabel.TabIndex = 7;
            this.ZipCode_Legal_AddressLabel.Text = "Индекс:";
            // 
            // Country_Legal_AddressLabel
            // 
            this.Country_Legal_AddressLabel.AutoSize = true;
            this.Country_Legal_AddressLabel.Location = new System.Drawing.Point(3, 59);
            this.Country_Legal_AddressLabel.Name = "Country_Legal_AddressLabel";
            this.Country_Legal_AddressLabel.Size = new System.Drawing.Size(46, 13);
            this.Country_Legal_AddressLabel.TabIndex = 5;
            this.Country_Legal_AddressLabel.Text = "Страна:";
            // 
            // TerritorySubject_Legal_AddressLabel
            // 
            this.TerritorySubject_Legal_AddressLabel.AutoSize = true;
            this.TerritorySubject_Legal_AddressLabel.Location = new System.Drawing.Point(319, 59);
            this.TerritorySubject_Legal_AddressLabel.Name = "TerritorySubject_Legal_AddressLabel";
            this.TerritorySubject_Legal_AddressLabel.Size = new System.Drawing.Size(73, 13);
            this.TerritorySubject_Legal_AddressLabel.TabIndex = 9;
            this.TerritorySubject_Legal_AddressLabel.Text = "Субъект РФ:";
            // 
            // TerritorytOther_Legal_AddressLabel
            // 
            this.TerritorytOther_Legal_AddressLabel.AutoSize = true;
            this.TerritorytOther_Legal_AddressLabel.Location = new System.Drawing.Point(319, 85);
            this.TerritorytOther_Legal_AddressLabel.Name = "TerritorytOther_Legal_AddressLabel";
            this.TerritorytOther_Legal_AddressLabel.Size = new System.Drawing.Size(174, 13);
            this.TerritorytOther_Legal_AddressLabel.TabIndex = 11;
            this.TerritorytOther_Legal_AddressLabel.Text = "Субъект РФ, не из справочника:";
            // 
            // District_Legal_AddressLabel
            // 
            this.District_Legal_AddressLabel.AutoSize = true;
            this.District_Legal_AddressLabel.Location = new System.Drawing.Point(319, 112);
            this.District_Legal_AddressLabel.Name = "District_Legal_AddressLabel";
            this.District_Legal_AddressLabel.Size = new System.Drawing.Size(41, 13);
            this.District_Legal_AddressLabel.TabIndex = 16;
            this.District_Legal_AddressLabel.Text = "Район:";
            // 
            // PlaceType_Legal_AddressLabel
            // 
            this.PlaceType_Legal_AddressLabel.AutoSize = true;
            this.PlaceType_Legal_AddressLabel.Location = new System.Drawing.Point(3, 112);
            this.PlaceType_Legal_AddressLabel.Name = "PlaceType_Legal_AddressLabel";
            this.PlaceType_Legal_AddressLabel.Size = new System.Drawing.Size(134, 13);
            this.PlaceType_Legal_AddressLabel.TabIndex = 13;
            this.PlaceType_Legal_AddressLabel.Text = "Тип населенного пункта:";
            // 
            // PlaceTypeOther_Legal_AddressLabel
            // 
            this.PlaceTypeOther_Legal_AddressLabel.AutoSize = true;
            this.PlaceTypeOther_Legal_AddressLabel.Location = new System.Drawing.Point(3, 138);
            this.PlaceTypeOther_Legal_AddressLabel.Name = "PlaceTypeOther_Legal_AddressLabel";
            this.PlaceTypeOther_Legal_AddressLabel.Size = new System.Drawing.Size(317, 13);
            this.PlaceTypeOther_Legal_AddressLabel.TabIndex = 15;
            this.PlaceTypeOther_Legal_AddressLabel.Text = "Тип населенного пункта, не представленный в справочнике:";
            // 
            // PlaceKind_Legal_AddressLabel
            // 
            this.PlaceKind_Legal_AddressLabel.AutoSize = true;
            this.PlaceKind_Legal_AddressLabel.Location = new System.Drawing.Point(3, 164);
            this.PlaceKind_Legal_AddressLabel.Name = "PlaceKind_Legal_AddressLabel";
            this.PlaceKind_Legal_AddressLabel.Size = new System.Drawing.Size(86, 13);
            this.PlaceKind_Legal_AddressLabel.TabIndex = 19;
            this.PlaceKind_Legal_AddressLabel.Text = "Вид поселения:";
            // 
            // City_Legal_AddressLabel
            // 
            this.City_Legal_AddressLabel.AutoSize = true;
            this.City_Legal_AddressLabel.Location = new System.Drawing.Point(319, 164);
            this.City_Legal_AddressLabel.Name = "City_Legal_AddressLabel";
            this.City_Legal_AddressLabel.Size = new System.Drawing.Size(105, 13);
            this.City_Legal_AddressLabel.TabIndex = 21;
            this.City_Legal_AddressLabel.Text = "Населенный пункт:";
            // 
            // CityDistrict_Legal_AddressLabel
            // 
            this.CityDistrict_Legal_AddressLabel.AutoSize = true;
            this.CityDistrict_Legal_AddressLabel.Location = new System.Drawing.Point(3, 191);
            this.CityDistrict_Legal_AddressLabel.Name = "CityDistrict_Legal_AddressLabel";
            this.CityDistrict_Legal_AddressLabel.Size = new System.Drawing.Size(97, 13);
            this.CityDistrict_Legal_AddressLabel.TabIndex = 23;
            this.CityDistrict_Legal_AddressLabel.Text = "Городской район:";
            // 
            // Street_Legal_AddressLabel
            // 
            this.Street_Legal_AddressLabel.AutoSize = true;
            this.Street_Legal_AddressLabel.Location = new System.Drawing.Point(319, 191);
            this.Street_Legal_AddressLabel.Name = "Street_Legal_AddressLabel";
            this.Street_Legal_AddressLabel.Size = new System.Drawing.Size(42, 13);
            this.Street_Legal_AddressLabel.TabIndex = 25;
            this.Street_Legal_AddressLabel.Text = "Улица:";
            // 
            // House_Legal_AddressLabel
            // 
            this.House_Legal_AddressLabel.AutoSize = true;
            this.House_Legal_AddressLabel.Location = new System.Drawing.Point(3, 217);
            this.House_Legal_AddressLabel.Name = "House_Legal_AddressLabel";
            this.House_Legal_AddressLabel.Size = new System.Drawing.Size(33, 13);
            this.House_Legal_AddressLabel.TabIndex = 27;
            this.House_Legal_AddressLabel.Text = "Дом:";
            // 
            // Corpus_Legal_AddressLabel
            // 
            this.Corpus_Legal_AddressLabel.AutoSize = true;
            this.Corpus_Legal_AddressLabel.Location = new System.Drawing.Point(65, 217);
            this.Corpus_Legal_AddressLabel.Name = "Corpus_Legal_AddressLabel";
            this.Corpus_Legal_AddressLabel.Size = new System.Drawing.Size(46, 13);
            this.Corpus_Legal_AddressLabel.TabIndex = 29;
            this.Corpus_Legal_AddressLabel.Text = "Корпус:";
            // 
            // Building_Legal_AddressLabel
            // 
            this.Building_Legal_AddressLabel.AutoSize = true;
            this.Building_Legal_AddressLabel.Location = new System.Drawing.Point(141, 217);
            this.Building_Legal_AddressLabel.Name = "Building_Legal_AddressLabel";
            this.Building_Legal_AddressLabel.Size = new System.Drawing.Size(58, 13);
            this.Building_Legal_AddressLabel.TabIndex = 31;
            this.Building_Legal_AddressLabel.Text = "Строение:";
            // 
            // Appartment_Legal_AddressLabel
            // 
            this.Appartment_Legal_AddressLabel.AutoSize = true;
            this.Appartment_Legal_AddressLabel.Location = new System.Drawing.Point(226, 217);
            this.Appartment_Legal_AddressLabel.Name = "Appartment_Legal_AddressLabel";
            this.Appartment_Legal_AddressLabel.Size = new System.Drawing.Size(58, 13);
            this.Appartment_Legal_AddressLabel.TabIndex = 33;
            this.Appartment_Legal_AddressLabel.Text = "Квартира:";
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Location = new System.Drawing.Point(6, 219);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(107, 13);
            this.EmailLabel.TabIndex = 17;
            this.EmailLabel.Text = "Электронная почта:";
            // 
            // DocTypeLabel
            // 
            this.DocTypeLabel.AutoSize = true;
            this.DocTypeLabel.Location = new System.Drawing.Point(211, 20);
            this.DocTypeLabel.Name = "DocTypeLabel";
            this.DocTypeLabel.Size = new System.Drawing.Size(29, 13);
            this.DocTypeLabel.TabIndex = 2;
            this.DocTypeLabel.Text = "Тип:";
            // 
            // DocSeriesLabel
            // 
            this.DocSeriesLabel.AutoSize = true;
            this.DocSeriesLabel.Location = new System.Drawing.Point(9, 47);
            this.DocSeriesLabel.Name = "DocSeriesLabel";
            this.DocSeriesLabel.Size = new System.Drawing.Size(41, 13);
            this.DocSeriesLabel.TabIndex = 4;
            this.DocSeriesLabel.Text = "Серия:";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.Location = new System.Drawing.Point(211, 47);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(44, 13);
            this.DocNumberLabel.TabIndex = 6;
            this.DocNumberLabel.Text = "Номер:";
            // 
            // DocIssuerLabel
            // 
            this.DocIssuerLabel.AutoSize = true;
            this.DocIssuerLabel.Location = new System.Drawing.Point(9, 73);
            this.DocIssuerLabel.Name = "DocIssuerLabel";
            this.DocIssuerLabel.Size = new System.Drawing.Size(66, 13);
            this.DocIssuerLabel.TabIndex = 8;
            this.DocIssuerLabel.Text = "Кем выдан:";
            // 
            // DocIssueDateLabel
            // 
            this.DocIssueDateLabel.AutoSize = true;
            this.DocIssueDateLabel.Location = new System.Drawing.Point(6, 20);
            this.DocIssueDateLabel.Name = "DocIssueDateLabel";
            this.DocIssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.DocIssueDateLabel.TabIndex = 0;
            this.DocIssueDateLabel.Text = "Дата выдачи:";
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(93, 10);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(223, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(93, 35);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(223, 20);
            this.FirstNameDbcTextBox.TabIndex = 3;
            // 
            // SecondNameDbcTextBox
            // 
            this.SecondNameDbcTextBox.Location = new System.Drawing.Point(93, 60);
            this.SecondNameDbcTextBox.Name = "SecondNameDbcTextBox";
            this.SecondNameDbcTextBox.Size = new System.Drawing.Size(223, 20);
            this.SecondNameDbcTextBox.TabIndex = 5;
            // 
            // AgeYearsAKUZNumBox
            // 
            this.AgeYearsAKUZNumBox.Editing = false;
            this.AgeYearsAKUZNumBox.Location = new System.Drawing.Point(269, 164);
            this.AgeYearsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AgeYearsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AgeYearsAKUZNumBox.Name = "AgeYearsAKUZNumBox";
            this.AgeYearsAKUZNumBox.Size = new System.Drawing.Size(47, 20);
            this.AgeYearsAKUZNumBox.TabIndex = 13;
            // 
            // AgeMonthsAKUZNumBox
            // 
            this.AgeMonthsAKUZNumBox.Editing = false;
            this.AgeMonthsAKUZNumBox.Location = new System.Drawing.Point(269, 190);
            this.AgeMonthsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AgeMonthsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AgeMonthsAKUZNumBox.Name = "AgeMonthsAKUZNumBox";
            this.AgeMonthsAKUZNumBox.Size = new System.Drawing.Size(47, 20);
            this.AgeMonthsAKUZNumBox.TabIndex = 15;
            // 
            // CitizenshipDbcComboBoxTbl
            // 
            this.CitizenshipDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CitizenshipDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CitizenshipDbcComboBoxTbl.FormattingEnabled = true;
            this.CitizenshipDbcComboBoxTbl.Location = new System.Drawing.Point(93, 86);
            this.CitizenshipDbcComboBoxTbl.Name = "CitizenshipDbcComboBoxTbl";
            this.CitizenshipDbcComboBoxTbl.Size = new System.Drawing.Size(223, 21);
            this.CitizenshipDbcComboBoxTbl.TabIndex = 7;
            // 
            // SNILSVCLibLinkBox
            // 
            this.SNILSVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SNILSVCLibLinkBox.EnteredText = "";
            this.SNILSVCLibLinkBox.Location = new System.Drawing.Point(93, 113);
            this.SNILSVCLibLinkBox.Name = "SNILSVCLibLinkBox";
            this.SNILSVCLibLinkBox.Size = new System.Drawing.Size(223, 20);
            this.SNILSVCLibLinkBox.TabIndex = 9;
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(93, 163);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(88, 20);
            this.BirthDateVCLibDateBox.TabIndex = 11;
            // 
            // Type_Real_AddressDbcComboBoxTbl
            // 
            this.Type_Real_AddressDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.Type_Real_AddressDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Type_Real_AddressDbcComboBoxTbl.FormattingEnabled = true;
            this.Type_Real_AddressDbcComboBoxTbl.Location = new System.Drawing.Point(89, 29);
            this.Type_Real_AddressDbcComboBoxTbl.Name = "Type_Real_AddressDbcComboBoxTbl";
            this.Type_Real_AddressDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.Type_Real_AddressDbcComboBoxTbl.TabIndex = 3;
            // 
            // Value_Real_AddressDbcTextBox
            // 
            this.Value_Real_AddressDbcTextBox.Location = new System.Drawing.Point(437, 29);
            this.Value_Real_AddressDbcTextBox.Name = "Value_Real_AddressDbcTextBox";
            this.Value_Real_AddressDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.Value_Real_AddressDbcTextBox.TabIndex = 5;
            // 
            // ZipCode_Real_AddressDbcTextBox
            // 
            this.ZipCode_Real_AddressDbcTextBox.Location = new System.Drawing.Point(89, 82);
            this.ZipCode_Real_AddressDbcTextBox.Name = "ZipCode_Real_AddressDbcTextBox";
            this.ZipCode_Real_AddressDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ZipCode_Real_AddressDbcTextBox.TabIndex = 11;
            // 
            // Country_Real_AddressVCLibLinkBox
            // 
            this.Country_Real_AddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Country_Real_AddressVCLibLinkBox.EnteredText = "";
            this.Country_Real_AddressVCLibLinkBox.Location = new System.Drawing.Point(89, 56);
            this.Country_Real_AddressVCLibLinkBox.Name = "Country_Real_AddressVCLibLinkBox";
            this.Country_Real_AddressVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.Country_Real_AddressVCLibLinkBox.TabIndex = 7;
            // 
            // TerritorySubject_Real_AddressDbcTextBox
            // 
            this.TerritorySubject_Real_AddressDbcTextBox.Location = new System.Drawing.Point(437, 56);
            this.TerritorySubject_Real_AddressDbcTextBox.Name = "TerritorySubject_Real_AddressDbcTextBox";
            this.TerritorySubject_Real_AddressDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.TerritorySubject_Real_AddressDbcTextBox.TabIndex = 13;
            // 
            // TerritorytOther_Real_AddressDbcTextBox
            // 
            this.TerritorytOther_Real_AddressDbcTextBox.Location = new System.Drawing.Point(499, 82);
            this.TerritorytOther_Real_AddressDbcTextBox.Name = "TerritorytOther_Real_AddressDbcTextBox";
            this.TerritorytOther_Real_AddressDbcTextBox.Size = new System.Drawing.Size(264, 20);
            this.TerritorytOther_Real_AddressDbcTextBox.TabIndex = 15;
            // 
            // District_Real_AddressDbcTextBox
            // 
            this.District_Real_AddressDbcTextBox.Location = new System.Drawing.Point(441, 109);
            this.District_Real_AddressDbcTextBox.Name = "District_Real_AddressDbcTextBox";
            this.District_Real_AddressDbcTextBox.Size = new System.Drawing.Size(322, 20);
            this.District_Real_AddressDbcTextBox.TabIndex = 20;
            // 
            // PlaceType_Real_AddressDbcComboBoxTbl
            // 
            this.PlaceType_Real_AddressDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PlaceType_Real_AddressDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceType_Real_AddressDbcComboBoxTbl.FormattingEnabled = true;
            this.PlaceType_Real_AddressDbcComboBoxTbl.Location = new System.Drawing.Point(90, 108);
            this.PlaceType_Real_AddressDbcComboBoxTbl.Name = "PlaceType_Real_AddressDbcComboBoxTbl";
            this.PlaceType_Real_AddressDbcComboBoxTbl.Size = new System.Drawing.Size(223, 21);
            this.PlaceType_Real_AddressDbcComboBoxTbl.TabIndex = 17;
            // 
            // PlaceTypeOther_Real_AddressDbcTextBox
            // 
            this.PlaceTypeOther_Real_AddressDbcTextBox.Location = new System.Drawing.Point(196, 162);
            this.PlaceTypeOther_Real_AddressDbcTextBox.Name = "PlaceTypeOther_Real_AddressDbcTextBox";
            this.PlaceTypeOther_Real_AddressDbcTextBox.Size = new System.Drawing.Size(191, 20);
            this.PlaceTypeOther_Real_AddressDbcTextBox.TabIndex = 21;
            // 
            // PlaceKind_Real_AddressDbcComboBoxTbl
            // 
            this.PlaceKind_Real_AddressDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PlaceKind_Real_AddressDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceKind_Real_AddressDbcComboBoxTbl.FormattingEnabled = true;
            this.PlaceKind_Real_AddressDbcComboBoxTbl.Location = new System.Drawing.Point(90, 135);
            this.PlaceKind_Real_AddressDbcComboBoxTbl.Name = "PlaceKind_Real_AddressDbcComboBoxTbl";
            this.PlaceKind_Real_AddressDbcComboBoxTbl.Size = new System.Drawing.Size(223, 21);
            this.PlaceKind_Real_AddressDbcComboBoxTbl.TabIndex = 23;
            // 
            // City_Real_AddressDbcTextBox
            // 
            this.City_Real_AddressDbcTextBox.Location = new System.Drawing.Point(441, 135);
            this.City_Real_AddressDbcTextBox.Name = "City_Real_AddressDbcTextBox";
            this.City_Real_AddressDbcTextBox.Size = new System.Drawing.Size(322, 20);
            this.City_Real_AddressDbcTextBox.TabIndex = 25;
            // 
            // CityDistrict_Real_AddressDbcTextBox
            // 
            this.CityDistrict_Real_AddressDbcTextBox.Location = new System.Drawing.Point(109, 188);
            this.CityDistrict_Real_AddressDbcTextBox.Name = "CityDistrict_Real_AddressDbcTextBox";
            this.CityDistrict_Real_AddressDbcTextBox.Size = new System.Drawing.Size(278, 20);
            this.CityDistrict_Real_AddressDbcTextBox.TabIndex = 27;
            // 
            // Street_Real_AddressDbcTextBox
            // 
            this.Street_Real_AddressDbcTextBox.Location = new System.Drawing.Point(441, 188);
            this.Street_Real_AddressDbcTextBox.Name = "Street_Real_AddressDbcTextBox";
            this.Street_Real_AddressDbcTextBox.Size = new System.Drawing.Size(322, 20);
            this.Street_Real_AddressDbcTextBox.TabIndex = 29;
            // 
            // House_Real_AddressDbcTextBox
            // 
            this.House_Real_AddressDbcTextBox.Location = new System.Drawing.Point(39, 214);
            this.House_Real_AddressDbcTextBox.Name = "House_Real_AddressDbcTextBox";
            this.House_Real_AddressDbcTextBox.Size = new System.Drawing.Size(26, 20);
            this.House_Real_AddressDbcTextBox.TabIndex = 31;
            // 
            // Corpus_Real_AddressDbcTextBox
            // 
            this.Corpus_Real_AddressDbcTextBox.Location = new System.Drawing.Point(109, 214);
            this.Corpus_Real_AddressDbcTextBox.Name = "Corpus_Real_AddressDbcTextBox";
            this.Corpus_Real_AddressDbcTextBox.Size = new System.Drawing.Size(26, 20);
            this.Corpus_Real_AddressDbcTextBox.TabIndex = 33;
            // 
            // Building_Real_AddressDbcTextBox
            // 
            this.Building_Real_AddressDbcTextBox.Location = new System.Drawing.Point(198, 214);
            this.Building_Real_AddressDbcTextBox.Name = "Building_Real_AddressDbcTextBox";
            this.Building_Real_AddressDbcTextBox.Size = new System.Drawing.Size(26, 20);
            this.Building_Real_AddressDbcTextBox.TabIndex = 35;
            // 
            // Appartment_Real_AddressDbcTextBox
            // 
            this.Appartment_Real_AddressDbcTextBox.Location = new System.Drawing.Point(287, 214);
            this.Appartment_Real_AddressDbcTextBox.Name = "Appartment_Real_AddressDbcTextBox";
            this.Appartment_Real_AddressDbcTextBox.Size = new System.Drawing.Size(26, 20);
            this.Appartment_Real_AddressDbcTextBox.TabIndex = 37;
            // 
            // IsValid_Real_AddressDbcCheckBox
            // 
            this.IsValid_Real_AddressDbcCheckBox.AutoSize = true;
            this.IsValid_Real_AddressDbcCheckBox.Location = new System.Drawing.Point(6, 6);
            this.IsValid_Real_AddressDbcCheckBox.Name = "IsValid_Real_AddressDbcCheckBox";
            this.IsValid_Real_AddressDbcCheckBox.Size = new System.Drawing.Size(161, 17);
            this.IsValid_Real_AddressDbcCheckBox.TabIndex = 0;
            this.IsValid_Real_AddressDbcCheckBox.Text = "Действительный ли адрес";
            this.IsValid_Real_AddressDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // HasNoLivingAddressDbcCheckBox
            // 
            this.HasNoLivingAddressDbcCheckBox.AutoSize = true;
            this.HasNoLivingAddressDbcCheckBox.Location = new System.Drawing.Point(176, 6);
            this.HasNoLivingAddressDbcCheckBox.Name = "HasNoLivingAddressDbcCheckBox";
            this.HasNoLivingAddressDbcCheckBox.Size = new System.Drawing.Size(250, 17);
            this.HasNoLivingAddressDbcCheckBox.TabIndex = 1;
            this.HasNoLivingAddressDbcCheckBox.Text = "Лицо без определенного места жительства";
            this.HasNoLivingAddressDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // Type_Legal_AddressDbcComboBoxTbl
            // 
            this.Type_Legal_AddressDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.Type_Legal_AddressDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Type_Legal_AddressDbcComboBoxTbl.FormattingEnabled = true;
            this.Type_Legal_AddressDbcComboBoxTbl.Location = new System.Drawing.Point(89, 29);
            this.Type_Legal_AddressDbcComboBoxTbl.Name = "Type_Legal_AddressDbcComboBoxTbl";
            this.Type_Legal_AddressDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.Type_Legal_AddressDbcComboBoxTbl.TabIndex = 3;
            // 
            // Value_Legal_AddressDbcTextBox
            // 
            this.Value_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(437, 29);
            this.Value_Legal_AddressDbcTextBox.Name = "Value_Legal_AddressDbcTextBox";
            this.Value_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.Value_Legal_AddressDbcTextBox.TabIndex = 5;
            // 
            // ZipCode_Legal_AddressDbcTextBox
            // 
            this.ZipCode_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(89, 82);
            this.ZipCode_Legal_AddressDbcTextBox.Name = "ZipCode_Legal_AddressDbcTextBox";
            this.ZipCode_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ZipCode_Legal_AddressDbcTextBox.TabIndex = 8;
            // 
            // Country_Legal_AddressVCLibLinkBox
            // 
            this.Country_Legal_AddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Country_Legal_AddressVCLibLinkBox.EnteredText = "";
            this.Country_Legal_AddressVCLibLinkBox.Location = new System.Drawing.Point(89, 56);
            this.Country_Legal_AddressVCLibLinkBox.Name = "Country_Legal_AddressVCLibLinkBox";
            this.Country_Legal_AddressVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.Country_Legal_AddressVCLibLinkBox.TabIndex = 6;
            // 
            // TerritorySubject_Legal_AddressDbcTextBox
            // 
            this.TerritorySubject_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(437, 56);
            this.TerritorySubject_Legal_AddressDbcTextBox.Name = "TerritorySubject_Legal_AddressDbcTextBox";
            this.TerritorySubject_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.TerritorySubject_Legal_AddressDbcTextBox.TabIndex = 10;
            // 
            // TerritorytOther_Legal_AddressDbcTextBox
            // 
            this.TerritorytOther_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(499, 82);
            this.TerritorytOther_Legal_AddressDbcTextBox.Name = "TerritorytOther_Legal_AddressDbcTextBox";
            this.TerritorytOther_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(264, 20);
            this.TerritorytOther_Legal_AddressDbcTextBox.TabIndex = 12;
            // 
            // District_Legal_AddressDbcTextBox
            // 
            this.District_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(437, 109);
            this.District_Legal_AddressDbcTextBox.Name = "District_Legal_AddressDbcTextBox";
            this.District_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.District_Legal_AddressDbcTextBox.TabIndex = 17;
            // 
            // PlaceType_Legal_AddressDbcComboBoxTbl
            // 
            this.PlaceType_Legal_AddressDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PlaceType_Legal_AddressDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceType_Legal_AddressDbcComboBoxTbl.FormattingEnabled = true;
            this.PlaceType_Legal_AddressDbcComboBoxTbl.Location = new System.Drawing.Point(146, 108);
            this.PlaceType_Legal_AddressDbcComboBoxTbl.Name = "PlaceType_Legal_AddressDbcComboBoxTbl";
            this.PlaceType_Legal_AddressDbcComboBoxTbl.Size = new System.Drawing.Size(167, 21);
            this.PlaceType_Legal_AddressDbcComboBoxTbl.TabIndex = 14;
            // 
            // PlaceTypeOther_Legal_AddressDbcTextBox
            // 
            this.PlaceTypeOther_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(322, 135);
            this.PlaceTypeOther_Legal_AddressDbcTextBox.Name = "PlaceTypeOther_Legal_AddressDbcTextBox";
            this.PlaceTypeOther_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(441, 20);
            this.PlaceTypeOther_Legal_AddressDbcTextBox.TabIndex = 18;
            // 
            // PlaceKind_Legal_AddressDbcComboBoxTbl
            // 
            this.PlaceKind_Legal_AddressDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PlaceKind_Legal_AddressDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceKind_Legal_AddressDbcComboBoxTbl.FormattingEnabled = true;
            this.PlaceKind_Legal_AddressDbcComboBoxTbl.Location = new System.Drawing.Point(146, 161);
            this.PlaceKind_Legal_AddressDbcComboBoxTbl.Name = "PlaceKind_Legal_AddressDbcComboBoxTbl";
            this.PlaceKind_Legal_AddressDbcComboBoxTbl.Size = new System.Drawing.Size(167, 21);
            this.PlaceKind_Legal_AddressDbcComboBoxTbl.TabIndex = 20;
            // 
            // City_Legal_AddressDbcTextBox
            // 
            this.City_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(437, 161);
            this.City_Legal_AddressDbcTextBox.Name = "City_Legal_AddressDbcTextBox";
            this.City_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.City_Legal_AddressDbcTextBox.TabIndex = 22;
            // 
            // CityDistrict_Legal_AddressDbcTextBox
            // 
            this.CityDistrict_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(109, 188);
            this.CityDistrict_Legal_AddressDbcTextBox.Name = "CityDistrict_Legal_AddressDbcTextBox";
            this.CityDistrict_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(204, 20);
            this.CityDistrict_Legal_AddressDbcTextBox.TabIndex = 24;
            // 
            // Street_Legal_AddressDbcTextBox
            // 
            this.Street_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(437, 188);
            this.Street_Legal_AddressDbcTextBox.Name = "Street_Legal_AddressDbcTextBox";
            this.Street_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.Street_Legal_AddressDbcTextBox.TabIndex = 26;
            // 
            // House_Legal_AddressDbcTextBox
            // 
            this.House_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(39, 214);
            this.House_Legal_AddressDbcTextBox.Name = "House_Legal_AddressDbcTextBox";
            this.House_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(26, 20);
            this.House_Legal_AddressDbcTextBox.TabIndex = 28;
            // 
            // Corpus_Legal_AddressDbcTextBox
            // 
            this.Corpus_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(109, 214);
            this.Corpus_Legal_AddressDbcTextBox.Name = "Corpus_Legal_AddressDbcTextBox";
            this.Corpus_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(26, 20);
            this.Corpus_Legal_AddressDbcTextBox.TabIndex = 30;
            // 
            // Building_Legal_AddressDbcTextBox
            // 
            this.Building_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(198, 214);
            this.Building_Legal_AddressDbcTextBox.Name = "Building_Legal_AddressDbcTextBox";
            this.Building_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(26, 20);
            this.Building_Legal_AddressDbcTextBox.TabIndex = 32;
            // 
            // Appartment_Legal_AddressDbcTextBox
            // 
            this.Appartment_Legal_AddressDbcTextBox.Location = new System.Drawing.Point(287, 214);
            this.Appartment_Legal_AddressDbcTextBox.Name = "Appartment_Legal_AddressDbcTextBox";
            this.Appartment_Legal_AddressDbcTextBox.Size = new System.Drawing.Size(26, 20);
            this.Appartment_Legal_AddressDbcTextBox.TabIndex = 34;
            // 
            // IsValid_Legal_AddressDbcCheckBox
            // 
            this.IsValid_Legal_AddressDbcCheckBox.AutoSize = true;
            this.IsValid_Legal_AddressDbcCheckBox.Location = new System.Drawing.Point(6, 6);
            this.IsValid_Legal_AddressDbcCheckBox.Name = "IsValid_Legal_AddressDbcCheckBox";
            this.IsValid_Legal_AddressDbcCheckBox.Size = new System.Drawing.Size(161, 17);
            this.IsValid_Legal_AddressDbcCheckBox.TabIndex = 0;
            this.IsValid_Legal_AddressDbcCheckBox.Text = "Действительный ли адрес";
            this.IsValid_Legal_AddressDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // HasNoRegAddressDbcCheckBox
            // 
            this.HasNoRegAddressDbcCheckBox.AutoSize = true;
            this.HasNoRegAddressDbcCheckBox.Location = new System.Drawing.Point(176, 6);
            this.HasNoRegAddressDbcCheckBox.Name = "HasNoRegAddressDbcCheckBox";
            this.HasNoRegAddressDbcCheckBox.Size = new System.Drawing.Size(202, 17);
            this.HasNoRegAddressDbcCheckBox.TabIndex = 1;
            this.HasNoRegAddressDbcCheckBox.Text = "Лицо без постоянной регистрации";
            this.HasNoRegAddressDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // PhonesDbcListView2
            // 
            this.PhonesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhonesDbcListView2.ForceReadOnly = false;
            this.PhonesDbcListView2.FullRowSelect = true;
            this.PhonesDbcListView2.GridLines = true;
            this.PhonesDbcListView2.HideSelection = false;
            this.PhonesDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.PhonesDbcListView2.Name = "PhonesDbcListView2";
            this.PhonesDbcListView2.OwnerDraw = true;
            this.PhonesDbcListView2.SelectedObject = ((PriteTra.Common.BaseObject)(null));
            this.PhonesDbcListView2.ShowItemToolTips = true;
            this.PhonesDbcListView2.Size = new System.Drawing.Size(445, 108);
            this.PhonesDbcListView2.StyleType = null;
            this.PhonesDbcListView2.TabIndex = 0;
            this.PhonesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PhonesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // EmailDbcTextBox
            // 
            this.EmailDbcTextBox.Location = new System.Drawing.Point(122, 216);
            this.EmailDbcTextBox.Name = "EmailDbcTextBox";
            this.EmailDbcTextBox.Size = new System.Drawing.Size(194, 20);
            this.EmailDbcTextBox.TabIndex = 18;
            // 
            // DocTypeDbcComboBoxTbl
            // 
            this.DocTypeDbcComboBoxTbl.Location = new System.Drawing.Point(261, 17);
            this.DocTypeDbcComboBoxTbl.Name = "DocTypeDbcComboBoxTbl";
            this.DocTypeDbcComboBoxTbl.Size = new System.Drawing.Size(180, 20);
            this.DocTypeDbcComboBoxTbl.TabIndex = 3;
            // 
            // DocSeriesDbcTextBox
            // 
            this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(88, 44);
            this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
            this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(117, 20);
            this.DocSeriesDbcTextBox.TabIndex = 5;
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(261, 44);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(180, 20);
            this.DocNumberDbcTextBox.TabIndex = 7;
            // 
            // DocIssuerDbcTextBox
            // 
            this.DocIssuerDbcTextBox.Location = new System.Drawing.Point(88, 70);
            this.DocIssuerDbcTextBox.Name = "DocIssuerDbcTextBox";
            this.DocIssuerDbcTextBox.Size = new System.Drawing.Size(353, 20);
            this.DocIssuerDbcTextBox.TabIndex = 9;
            // 
            // DocIssueDateVCLibDateBox
            // 
            this.DocIssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocIssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateVCLibDateBox.Location = new System.Drawing.Point(88, 18);
            this.DocIssueDateVCLibDateBox.Name = "DocIssueDateVCLibDateBox";
            this.DocIssueDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.DocIssueDateVCLibDateBox.TabIndex = 1;
            // 
            // FloorDbcTextBox
            // 
            this.FloorDbcTextBox.Location = new System.Drawing.Point(361, 214);
            this.FloorDbcTextBox.Name = "FloorDbcTextBox";
            this.FloorDbcTextBox.Size = new System.Drawing.Size(26, 20);
            this.FloorDbcTextBox.TabIndex = 39;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(319, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Этаж:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.DocTypeLabel);
            this.groupBox3.Controls.Add(this.DocIssueDateVCLibDateBox);
            this.groupBox3.Controls.Add(this.DocIssueDateLabel);
            this.groupBox3.Controls.Add(this.DocIssuerDbcTextBox);
            this.groupBox3.Controls.Add(this.DocIssuerLabel);
            this.groupBox3.Controls.Add(this.DocNumberDbcTextBox);
            this.groupBox3.Controls.Add(this.DocNumberLabel);
            this.groupBox3.Controls.Add(this.DocSeriesDbcTextBox);
            this.groupBox3.Controls.Add(this.DocSeriesLabel);
            this.groupBox3.Controls.Add(this.DocTypeDbcComboBoxTbl);
            this.groupBox3.Location = new System.Drawing.Point(322, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(451, 104);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Документ, удостоверяющий личность";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.PhonesDbcListView2);
            this.groupBox4.Location = new System.Drawing.Point(322, 112);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(451, 127);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Контактные телефоны";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.InEmploymentServiceDbcCheckBox);
            this.groupBox5.Controls.Add(this.EmploymentOrientationDbcCheckBox);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.NotWorkYearsMrdsNumBox);
            this.groupBox5.Controls.Add(this.CurrentJobDbcTextBox);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.QualificationDbcTextBox);
            this.groupBox5.Controls.Add(this.ExperienceDbcTextBox);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.ProfessionDbcTextBox);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Location = new System.Drawing.Point(1, 245);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(772, 172);
            this.groupBox5.TabIndex = 20;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Трудовая деятельность";
            // 
            // InEmploymentServiceDbcCheckBox
            // 
            this.InEmploymentServiceDbcCheckBox.AutoSize = true;
            this.InEmploymentServiceDbcCheckBox.Location = new System.Drawing.Point(301, 150);
            this.InEmploymentServiceDbcCheckBox.Name = "InEmploymentServiceDbcCheckBox";
            this.InEmploymentServiceDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.InEmploymentServiceDbcCheckBox.Size = new System.Drawing.Size(216, 17);
            this.InEmploymentServiceDbcCheckBox.TabIndex = 9;
            this.InEmploymentServiceDbcCheckBox.Text = "Состоит на учете в службе занятости";
            this.InEmploymentServiceDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // EmploymentOrientationDbcCheckBox
            // 
            this.EmploymentOrientationDbcCheckBox.AutoSize = true;
            this.EmploymentOrientationDbcCheckBox.Location = new System.Drawing.Point(110, 151);
            this.EmploymentOrientationDbcCheckBox.Name = "EmploymentOrientationDbcCheckBox";
            this.EmploymentOrientationDbcCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EmploymentOrientationDbcCheckBox.Size = new System.Drawing.Size(185, 17);
            this.EmploymentOrientationDbcCheckBox.TabIndex = 8;
            this.EmploymentOrientationDbcCheckBox.Text = "Есть трудовая направленность";
            this.EmploymentOrientationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(614, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Не работает (лет):";
            // 
            // NotWorkYearsMrdsNumBox
            // 
            this.NotWorkYearsMrdsNumBox.Editing = false;
            this.NotWorkYearsMrdsNumBox.Location = new System.Drawing.Point(719, 148);
            this.NotWorkYearsMrdsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NotWorkYearsMrdsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NotWorkYearsMrdsNumBox.Name = "NotWorkYearsMrdsNumBox";
            this.NotWorkYearsMrdsNumBox.Size = new System.Drawing.Size(47, 20);
            this.NotWorkYearsMrdsNumBox.TabIndex = 11;
            // 
            // CurrentJobDbcTextBox
            // 
            this.CurrentJobDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CurrentJobDbcTextBox.Location = new System.Drawing.Point(281, 71);
            this.CurrentJobDbcTextBox.Multiline = true;
            this.CurrentJobDbcTextBox.Name = "CurrentJobDbcTextBox";
            this.CurrentJobDbcTextBox.Size = new System.Drawing.Size(485, 71);
            this.CurrentJobDbcTextBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(9, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(266, 68);
            this.label5.TabIndex = 6;
            this.label5.Text = "Выполняемая работа на момент проведения медико-социальной экспертизы\r\n(должность, профессия, специальность, квалификация, стаж работы по указанной должности, профессии, специальности):";
            // 
            // QualificationDbcTextBox
            // 
            this.QualificationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.QualificationDbcTextBox.Location = new System.Drawing.Point(281, 45);
            this.QualificationDbcTextBox.Name = "QualificationDbcTextBox";
            this.QualificationDbcTextBox.Size = new System.Drawing.Size(485, 20);
            this.QualificationDbcTextBox.TabIndex = 5;
            // 
            // ExperienceDbcTextBox
            // 
            this.ExperienceDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExperienceDbcTextBox.Location = new System.Drawing.Point(401, 19);
            this.ExperienceDbcTextBox.Name = "ExperienceDbcTextBox";
            this.ExperienceDbcTextBox.Size = new System.Drawing.Size(366, 20);
            this.ExperienceDbcTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(322, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Стаж работы:";
            // 
            // ProfessionDbcTextBox
            // 
            this.ProfessionDbcTextBox.Location = new System.Drawing.Point(93, 19);
            this.ProfessionDbcTextBox.Name = "ProfessionDbcTextBox";
            this.ProfessionDbcTextBox.Size = new System.Drawing.Size(223, 20);
            this.ProfessionDbcTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Профессия:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(266, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Квалификация (класс, разряд, категория, звание):";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 423);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(775, 263);
            this.tabControl1.TabIndex = 21;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.FloorDbcTextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.IsValid_Real_AddressDbcCheckBox);
            this.tabPage1.Controls.Add(this.HasNoLivingAddressDbcCheckBox);
            this.tabPage1.Controls.Add(this.Type_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.Appartment_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.Building_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.Corpus_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.House_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.Street_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.CityDistrict_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.CityDistrict_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.City_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.City_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.PlaceKind_Real_AddressDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.Type_Real_AddressDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.Value_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.PlaceTypeOther_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.Value_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.ZipCode_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.PlaceType_Real_AddressDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.ZipCode_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.Country_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.District_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.Country_Real_AddressVCLibLinkBox);
            this.tabPage1.Controls.Add(this.District_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.TerritorySubject_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.TerritorytOther_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.TerritorySubject_Real_AddressDbcTextBox);
            this.tabPage1.Controls.Add(this.TerritorytOther_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.PlaceTypeOther_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.House_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.Corpus_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.Building_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.Appartment_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.PlaceType_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.Street_Real_AddressLabel);
            this.tabPage1.Controls.Add(this.PlaceKind_Real_AddressLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(767, 237);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Место жительства";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Type_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.Appartment_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.Building_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.Corpus_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.House_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.Street_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.Street_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.CityDistrict_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.CityDistrict_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.City_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.City_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.PlaceKind_Legal_AddressDbcComboBoxTbl);
            this.tabPage2.Controls.Add(this.PlaceKind_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.IsValid_Legal_AddressDbcCheckBox);
            this.tabPage2.Controls.Add(this.PlaceTypeOther_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.HasNoRegAddressDbcCheckBox);
            this.tabPage2.Controls.Add(this.Type_Legal_AddressDbcComboBoxTbl);
            this.tabPage2.Controls.Add(this.PlaceTypeOther_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.Value_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.PlaceType_Legal_AddressDbcComboBoxTbl);
            this.tabPage2.Controls.Add(this.Value_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.PlaceType_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.ZipCode_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.District_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.ZipCode_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.District_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.Country_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.TerritorytOther_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.Country_Legal_AddressVCLibLinkBox);
            this.tabPage2.Controls.Add(this.TerritorytOther_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.TerritorySubject_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.TerritorySubject_Legal_AddressDbcTextBox);
            this.tabPage2.Controls.Add(this.House_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.Corpus_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.Appartment_Legal_AddressLabel);
            this.tabPage2.Controls.Add(this.Building_Legal_AddressLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(767, 237);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Место постоянной регистрации";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // BirthPlaceDbcTextBox
            // 
            this.BirthPlaceDbcTextBox.Location = new System.Drawing.Point(93, 138);
            this.BirthPlaceDbcTextBox.Name = "BirthPlaceDbcTextBox";
            this.BirthPlaceDbcTextBox.Size = new System.Drawing.Size(223, 20);
            this.BirthPlaceDbcTextBox.TabIndex = 23;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Место рожд.";
            // 
            // IpraPersonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.SecondNameLabel);
            this.Controls.Add(this.SecondNameDbcTextBox);
            this.Controls.Add(this.AgeYearsAKUZNumBox);
            this.Controls.Add(this.AgeMonthsLabel);
            this.Controls.Add(this.AgeMonthsAKUZNumBox);
            this.Controls.Add(this.CitizenshipLabel);
            this.Controls.Add(this.CitizenshipDbcComboBoxTbl);
            this.Controls.Add(this.SNILSLabel);
            this.Controls.Add(this.SNILSVCLibLinkBox);
            this.Controls.Add(this.BirthDateVCLibDateBox);
            this.Controls.Add(this.EmailDbcTextBox);
            this.Controls.Add(this.AgeYearsLabel);
            this.Controls.Add(this.EmailLabel);
            this.Controls.Add(this.BirthDateLabel);
            this.Controls.Add(this.BirthPlaceDbcTextBox);
            this.Controls.Add(this.label7);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(775, 685);
            this.Name = "IpraPersonForm";
            this.Size = new System.Drawing.Size(775, 685);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox SecondNameDbcTextBox;
        private PriteTra.UI.AKUZNumBox AgeYearsAKUZNumBox;
        private PriteTra.UI.AKUZNumBox AgeMonthsAKUZNumBox;
        private PriteTra.UI.DbcComboBoxTbl CitizenshipDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox SNILSVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl Type_Real_AddressDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox Value_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox ZipCode_Real_AddressDbcTextBox;
        private PriteTra.UI.VCLibLinkBox Country_Real_AddressVCLibLinkBox;
        private PriteTra.UI.DbcTextBox TerritorySubject_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox TerritorytOther_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox District_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl PlaceType_Real_AddressDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox PlaceTypeOther_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl PlaceKind_Real_AddressDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox City_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox CityDistrict_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox Street_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox House_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox Corpus_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox Building_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox Appartment_Real_AddressDbcTextBox;
        private PriteTra.UI.DbcCheckBox IsValid_Real_AddressDbcCheckBox;
        private PriteTra.UI.DbcCheckBox HasNoLivingAddressDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl Type_Legal_AddressDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox Value_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox ZipCode_Legal_AddressDbcTextBox;
        private PriteTra.UI.VCLibLinkBox Country_Legal_AddressVCLibLinkBox;
        private PriteTra.UI.DbcTextBox TerritorySubject_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox TerritorytOther_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox District_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl PlaceType_Legal_AddressDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox PlaceTypeOther_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl PlaceKind_Legal_AddressDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox City_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox CityDistrict_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox Street_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox House_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox Corpus_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox Building_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox Appartment_Legal_AddressDbcTextBox;
        private PriteTra.UI.DbcCheckBox IsValid_Legal_AddressDbcCheckBox;
        private PriteTra.UI.DbcCheckBox HasNoRegAddressDbcCheckBox;
        private PriteTra.UI.DbcListView2 PhonesDbcListView2;
        private PriteTra.UI.DbcTextBox EmailDbcTextBox;
        private PriteTra.UI.DbcTextBox DocTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox DocSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox DocIssuerDbcTextBox;
        private PriteTra.UI.VCLibDateBox DocIssueDateVCLibDateBox;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label SecondNameLabel;
        private System.Windows.Forms.Label AgeYearsLabel;
        private System.Windows.Forms.Label AgeMonthsLabel;
        private System.Windows.Forms.Label CitizenshipLabel;
        private System.Windows.Forms.Label SNILSLabel;
        private System.Windows.Forms.Label BirthDateLabel;
        private System.Windows.Forms.Label Type_Real_AddressLabel;
        private System.Windows.Forms.Label Value_Real_AddressLabel;
        private System.Windows.Forms.Label ZipCode_Real_AddressLabel;
        private System.Windows.Forms.Label Country_Real_AddressLabel;
        private System.Windows.Forms.Label TerritorySubject_Real_AddressLabel;
        private System.Windows.Forms.Label TerritorytOther_Real_AddressLabel;
        private System.Windows.Forms.Label District_Real_AddressLabel;
        private System.Windows.Forms.Label PlaceType_Real_AddressLabel;
        private System.Windows.Forms.Label PlaceTypeOther_Real_AddressLabel;
        private System.Windows.Forms.Label PlaceKind_Real_AddressLabel;
        private System.Windows.Forms.Label City_Real_AddressLabel;
        private System.Windows.Forms.Label CityDistrict_Real_AddressLabel;
        private System.Windows.Forms.Label Street_Real_AddressLabel;
        private System.Windows.Forms.Label House_Real_AddressLabel;
        private System.Windows.Forms.Label Corpus_Real_AddressLabel;
        private System.Windows.Forms.Label Building_Real_AddressLabel;
        private System.Windows.Forms.Label Appartment_Real_AddressLabel;
        private System.Windows.Forms.Label Type_Legal_AddressLabel;
        private System.Windows.Forms.Label Value_Legal_AddressLabel;
        private System.Windows.Forms.Label ZipCode_Legal_AddressLabel;
        private System.Windows.Forms.Label Country_Legal_AddressLabel;
        private System.Windows.Forms.Label TerritorySubject_Legal_AddressLabel;
        private System.Windows.Forms.Label TerritorytOther_Legal_AddressLabel;
        private System.Windows.Forms.Label District_Legal_AddressLabel;
        private System.Windows.Forms.Label PlaceType_Legal_AddressLabel;
        private System.Windows.Forms.Label PlaceTypeOther_Legal_AddressLabel;
        private System.Windows.Forms.Label PlaceKind_Legal_AddressLabel;
        private System.Windows.Forms.Label City_Legal_AddressLabel;
        private System.Windows.Forms.Label CityDistrict_Legal_AddressLabel;
        private System.Windows.Forms.Label Street_Legal_AddressLabel;
        private System.Windows.Forms.Label House_Legal_AddressLabel;
        private System.Windows.Forms.Label Corpus_Legal_AddressLabel;
        private System.Windows.Forms.Label Building_Legal_AddressLabel;
        private System.Windows.Forms.Label Appartment_Legal_AddressLabel;
        private System.Windows.Forms.Label EmailLabel;
        private System.Windows.Forms.Label DocTypeLabel;
        private System.Windows.Forms.Label DocSeriesLabel;
        private System.Windows.Forms.Label DocNumberLabel;
        private System.Windows.Forms.Label DocIssuerLabel;
        private System.Windows.Forms.Label DocIssueDateLabel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.UI.DbcTextBox FloorDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        private PriteTra.UI.DbcTextBox ProfessionDbcTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox ExperienceDbcTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox QualificationDbcTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcTextBox CurrentJobDbcTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.AKUZNumBox NotWorkYearsMrdsNumBox;
        private PriteTra.UI.DbcCheckBox EmploymentOrientationDbcCheckBox;
        private PriteTra.UI.DbcCheckBox InEmploymentServiceDbcCheckBox;
        private PriteTra.UI.DbcTextBox BirthPlaceDbcTextBox;
        private System.Windows.Forms.Label label7;
    }
}
