using System.ComponentModel;

namespace AKUZ.Client
{
    partial class FrmobuildingForm
    {
        private IContainer components = null;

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
            this.buildingLabel = new System.Windows.Forms.Label();
            this.lawSubjectLabel = new System.Windows.Forms.Label();
            this.lawTypeLabel = new System.Windows.Forms.Label();
            this.cadastralNumberLabel = new System.Windows.Forms.Label();
            this.encumbrancesLabel = new System.Windows.Forms.Label();
            this.lawDescriptionLabel = new System.Windows.Forms.Label();
            this.regDateLabel = new System.Windows.Forms.Label();
            this.regNumberLabel = new System.Windows.Forms.Label();
            this.landlordLabel = new System.Windows.Forms.Label();
            this.renterLabel = new System.Windows.Forms.Label();
            this.tenancyLabel = new System.Windows.Forms.Label();
            this.capacityVisitorsLabel = new System.Windows.Forms.Label();
            this.capacityBedsLabel = new System.Windows.Forms.Label();
            this.capacityHospitalLabel = new System.Windows.Forms.Label();
            this.buildYearLabel = new System.Windows.Forms.Label();
            this.beginDateLabel = new System.Windows.Forms.Label();
            this.liquidationDateLabel = new System.Windows.Forms.Label();
            this.liquidationReasonIdLabel = new System.Windows.Forms.Label();
            this.floorCountLabel = new System.Windows.Forms.Label();
            this.cardiologicalDepartmentsLabel = new System.Windows.Forms.Label();
            this.fundamentLabel = new System.Windows.Forms.Label();
            this.fundamentDescriptionLabel = new System.Windows.Forms.Label();
            this.supportingStructuresLabel = new System.Windows.Forms.Label();
            this.buildingSizeLabel = new System.Windows.Forms.Label();
            this.buildingAreaLabel = new System.Windows.Forms.Label();
            this.builtUpAreaLabel = new System.Windows.Forms.Label();
            this.startCostLabel = new System.Windows.Forms.Label();
            this.depreciationCostLabel = new System.Windows.Forms.Label();
            this.depreciationFactorLabel = new System.Windows.Forms.Label();
            this.lastTechnicalSurveyActLabel = new System.Windows.Forms.Label();
            this.reconstructionYearLabel = new System.Windows.Forms.Label();
            this.reconstructionAreaLabel = new System.Windows.Forms.Label();
            this.troubleActDetailsLabel = new System.Windows.Forms.Label();
            this.destructionDocumentDateLabel = new System.Windows.Forms.Label();
            this.destructionDocumentNumberLabel = new System.Windows.Forms.Label();
            this.requiredReconstructionAreaLabel = new System.Windows.Forms.Label();
            this.repairDocumentDateLabel = new System.Windows.Forms.Label();
            this.repairDocumentNumberLabel = new System.Windows.Forms.Label();
            this.roofCoveringLabel = new System.Windows.Forms.Label();
            this.wallsMaterialLabel = new System.Windows.Forms.Label();
            this.ceilingMaterialLabel = new System.Windows.Forms.Label();
            this.rightToUseLabel = new System.Windows.Forms.Label();
            this.objectTargetLabel = new System.Windows.Forms.Label();
            this.objectTypeLabel = new System.Windows.Forms.Label();
            this.moTerritorialDepartIdLabel = new System.Windows.Forms.Label();
            this.moTerritorialDepartNameLabel = new System.Windows.Forms.Label();
            this.lawObjectLabel = new System.Windows.Forms.Label();
            this.FrmoBuildingAddressLabel = new System.Windows.Forms.Label();
            this.buildingDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.rentDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.lawSubjectDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.lawTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.cadastralNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.encumbrancesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.lawDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.regDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.regNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.landlordDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.renterDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tenancyDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.capacityVisitorsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.capacityBedsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.capacityHospitalAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.buildYearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.beginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.liquidationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.liquidationReasonIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.floorCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.hasTroubleDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.cardiologicalDepartmentsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.fundamentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.fundamentDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.supportingStructuresDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.roofCoveringDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ceilingMaterialDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.buildingSizeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.isAdaptedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.isAccessibleEnvDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.isHistoricalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.isWebDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.buildingAreaAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.builtUpAreaAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.startCostAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.depreciationCostAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.depreciationFactorAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.lastTechnicalSurveyYearDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.lastTechnicalSurveyActDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.reconstructionYearAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.reconstructionAreaAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.troubleActDetailsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.needDestructionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.destructionDocumentDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.destructionDocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.needReconstructionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.requiredReconstructionAreaAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.needRepairDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.repairDocumentDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.repairDocumentNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.roofCoveringDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.wallsMaterialDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ceilingMaterialDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.rightToUseDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.objectTargetDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.objectTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.moTerritorialDepartNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrmoWorkPeriodsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrmoFloorsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.lawObjectDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.wallsMaterialDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrmoBuildingAddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lastTechnicalSurveyYearLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.FrmoWorkPeriods = new System.Windows.Forms.TabPage();
            this.FrmoFloors = new System.Windows.Forms.TabPage();
            this.rightToUseDescriptiondbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.modifyDateLabel = new System.Windows.Forms.Label();
            this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ObjectStatusLabel = new System.Windows.Forms.Label();
            this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.idTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dbcCheckBox1 = new PriteTra.UI.DbcCheckBox();
            this.terdepLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.FrmoWorkPeriods.SuspendLayout();
            this.FrmoFloors.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // buildingLabel
            // 
            this.buildingLabel.AutoSize = true;
            this.buildingLabel.Location = new System.Drawing.Point(7, 10);
            this.buildingLabel.Name = "buildingLabel";
            this.buildingLabel.Size = new System.Drawing.Size(125, 13);
            this.buildingLabel.TabIndex = 0;
            this.buildingLabel.Text = "Наименование здания:";
            // 
            // lawSubjectLabel
            // 
            this.lawSubjectLabel.AutoSize = true;
            this.lawSubjectLabel.Location = new System.Drawing.Point(6, 165);
            this.lawSubjectLabel.Name = "lawSubjectLabel";
            this.lawSubjectLabel.Size = new System.Drawing.Size(85, 13);
            this.lawSubjectLabel.TabIndex = 6;
            this.lawSubjectLabel.Text = "Субъект права:";
            // 
            // lawTypeLabel
            // 
            this.lawTypeLabel.AutoSize = true;
            this.lawTypeLabel.Location = new System.Drawing.Point(6, 190);
            this.lawTypeLabel.Name = "lawTypeLabel";
            this.lawTypeLabel.Size = new System.Drawing.Size(62, 13);
            this.lawTypeLabel.TabIndex = 8;
            this.lawTypeLabel.Text = "Вид права:";
            // 
            // cadastralNumberLabel
            // 
            this.cadastralNumberLabel.AutoSize = true;
            this.cadastralNumberLabel.Location = new System.Drawing.Point(6, 215);
            this.cadastralNumberLabel.Name = "cadastralNumberLabel";
            this.cadastralNumberLabel.Size = new System.Drawing.Size(113, 13);
            this.cadastralNumberLabel.TabIndex = 10;
            this.cadastralNumberLabel.Text = "Кадастровый номер:";
            // 
            // encumbrancesLabel
            // 
            this.encumbrancesLabel.AutoSize = true;
            this.encumbrancesLabel.Location = new System.Drawing.Point(6, 240);
            this.encumbrancesLabel.Name = "encumbrancesLabel";
            this.encumbrancesLabel.Size = new System.Drawing.Size(159, 13);
            this.encumbrancesLabel.TabIndex = 12;
            this.encumbrancesLabel.Text = "Существующие обременения:";
            // 
            // lawDescriptionLabel
            // 
            this.lawDescriptionLabel.AutoSize = true;
            this.lawDescriptionLabel.Location = new System.Drawing.Point(6, 265);
            this.lawDescriptionLabel.Name = "lawDescriptionLabel";
            this.lawDescriptionLabel.Size = new System.Drawing.Size(93, 13);
            this.lawDescriptionLabel.TabIndex = 14;
            this.lawDescriptionLabel.Text = "Описание права:";
            // 
            // regDateLabel
            // 
            this.regDateLabel.AutoSize = true;
            this.regDateLabel.Location = new System.Drawing.Point(6, 290);
            this.regDateLabel.Name = "regDateLabel";
            this.regDateLabel.Size = new System.Drawing.Size(148, 13);
            this.regDateLabel.TabIndex = 16;
            this.regDateLabel.Text = "Дата регистрации в УФРС:";
            // 
            // regNumberLabel
            // 
            this.regNumberLabel.AutoSize = true;
            this.regNumberLabel.Location = new System.Drawing.Point(6, 315);
            this.regNumberLabel.Name = "regNumberLabel";
            this.regNumberLabel.Size = new System.Drawing.Size(111, 13);
            this.regNumberLabel.TabIndex = 18;
            this.regNumberLabel.Text = "Номер регистрации:";
            // 
            // landlordLabel
            // 
            this.landlordLabel.AutoSize = true;
            this.landlordLabel.Location = new System.Drawing.Point(6, 340);
            this.landlordLabel.Name = "landlordLabel";
            this.landlordLabel.Size = new System.Drawing.Size(160, 13);
            this.landlordLabel.TabIndex = 20;
            this.landlordLabel.Text = "Наименование арендодателя:";
            // 
            // renterLabel
            // 
            this.renterLabel.AutoSize = true;
            this.renterLabel.Location = new System.Drawing.Point(6, 365);
            this.renterLabel.Name = "renterLabel";
            this.renterLabel.Size = new System.Drawing.Size(148, 13);
            this.renterLabel.TabIndex = 22;
            this.renterLabel.Text = "Наименование арендатора:";
            // 
            // tenancyLabel
            // 
            this.tenancyLabel.AutoSize = true;
            this.tenancyLabel.Location = new System.Drawing.Point(6, 390);
            this.tenancyLabel.Name = "tenancyLabel";
            this.tenancyLabel.Size = new System.Drawing.Size(76, 13);
            this.tenancyLabel.TabIndex = 24;
            this.tenancyLabel.Text = "Срок аренды:";
            // 
            // capacityVisitorsLabel
            // 
            this.capacityVisitorsLabel.AutoSize = true;
            this.capacityVisitorsLabel.Location = new System.Drawing.Point(6, 19);
            this.capacityVisitorsLabel.Name = "capacityVisitorsLabel";
            this.capacityVisitorsLabel.Size = new System.Drawing.Size(145, 13);
            this.capacityVisitorsLabel.TabIndex = 26;
            this.capacityVisitorsLabel.Text = "Число посещений в смену:";
            // 
            // capacityBedsLabel
            // 
            this.capacityBedsLabel.AutoSize = true;
            this.capacityBedsLabel.Location = new System.Drawing.Point(6, 43);
            this.capacityBedsLabel.Name = "capacityBedsLabel";
            this.capacityBedsLabel.Size = new System.Drawing.Size(69, 13);
            this.capacityBedsLabel.TabIndex = 28;
            this.capacityBedsLabel.Text = "Число коек:";
            // 
            // capacityHospitalLabel
            // 
            this.capacityHospitalLabel.AutoSize = true;
            this.capacityHospitalLabel.Location = new System.Drawing.Point(6, 68);
            this.capacityHospitalLabel.Name = "capacityHospitalLabel";
            this.capacityHospitalLabel.Size = new System.Drawing.Size(181, 13);
            this.capacityHospitalLabel.TabIndex = 30;
            this.capacityHospitalLabel.Text = "Число коек дневного стационара:";
            // 
            // buildYearLabel
            // 
            this.buildYearLabel.AutoSize = true;
            this.buildYearLabel.Location = new System.Drawing.Point(6, 415);
            this.buildYearLabel.Name = "buildYearLabel";
            this.buildYearLabel.Size = new System.Drawing.Size(84, 13);
            this.buildYearLabel.TabIndex = 32;
            this.buildYearLabel.Text = "Год постройки:";
            // 
            // beginDateLabel
            // 
            this.beginDateLabel.AutoSize = true;
            this.beginDateLabel.Location = new System.Drawing.Point(6, 90);
            this.beginDateLabel.Name = "beginDateLabel";
            this.beginDateLabel.Size = new System.Drawing.Size(186, 13);
            this.beginDateLabel.TabIndex = 34;
            this.beginDateLabel.Text = "Дата начала эксплуатации здания:";
            // 
            // liquidationDateLabel
            // 
            this.liquidationDateLabel.AutoSize = true;
            this.liquidationDateLabel.Location = new System.Drawing.Point(6, 115);
            this.liquidationDateLabel.Name = "liquidationDateLabel";
            this.liquidationDateLabel.Size = new System.Drawing.Size(213, 13);
            this.liquidationDateLabel.TabIndex = 36;
            this.liquidationDateLabel.Text = "Дата завершения эксплуатации здания:";
            // 
            // liquidationReasonIdLabel
            // 
            this.liquidationReasonIdLabel.AutoSize = true;
            this.liquidationReasonIdLabel.Location = new System.Drawing.Point(6, 140);
            this.liquidationReasonIdLabel.Name = "liquidationReasonIdLabel";
            this.liquidationReasonIdLabel.Size = new System.Drawing.Size(230, 13);
            this.liquidationReasonIdLabel.TabIndex = 38;
            this.liquidationReasonIdLabel.Text = "Причина завершения эксплуатации здания:";
            // 
            // floorCountLabel
            // 
            this.floorCountLabel.AutoSize = true;
            this.floorCountLabel.Location = new System.Drawing.Point(6, 443);
            this.floorCountLabel.Name = "floorCountLabel";
            this.floorCountLabel.Size = new System.Drawing.Size(65, 13);
            this.floorCountLabel.TabIndex = 40;
            this.floorCountLabel.Text = "Этажность:";
            // 
            // cardiologicalDepartmentsLabel
            // 
            this.cardiologicalDepartmentsLabel.AutoSize = true;
            this.cardiologicalDepartmentsLabel.Location = new System.Drawing.Point(6, 467);
            this.cardiologicalDepartmentsLabel.Name = "cardiologicalDepartmentsLabel";
            this.cardiologicalDepartmentsLabel.Size = new System.Drawing.Size(209, 26);
            this.cardiologicalDepartmentsLabel.TabIndex = 44;
            this.cardiologicalDepartmentsLabel.Text = "Кол-во кардиологических отделений, \r\nне относящихся к маршрутизации ОКС:";
            // 
            // fundamentLabel
            // 
            this.fundamentLabel.AutoSize = true;
            this.fundamentLabel.Location = new System.Drawing.Point(13, 50);
            this.fundamentLabel.Name = "fundamentLabel";
            this.fundamentLabel.Size = new System.Drawing.Size(201, 13);
            this.fundamentLabel.TabIndex = 46;
            this.fundamentLabel.Text = "Материал и конструкция фундамента:";
            // 
            // fundamentDescriptionLabel
            // 
            this.fundamentDescriptionLabel.AutoSize = true;
            this.fundamentDescriptionLabel.Location = new System.Drawing.Point(501, 50);
            this.fundamentDescriptionLabel.Name = "fundamentDescriptionLabel";
            this.fundamentDescriptionLabel.Size = new System.Drawing.Size(80, 13);
            this.fundamentDescriptionLabel.TabIndex = 48;
            this.fundamentDescriptionLabel.Text = "Комментарий:";
            // 
            // supportingStructuresLabel
            // 
            this.supportingStructuresLabel.AutoSize = true;
            this.supportingStructuresLabel.Location = new System.Drawing.Point(13, 24);
            this.supportingStructuresLabel.Name = "supportingStructuresLabel";
            this.supportingStructuresLabel.Size = new System.Drawing.Size(255, 13);
            this.supportingStructuresLabel.TabIndex = 50;
            this.supportingStructuresLabel.Text = "Материал и вид несущих конструкций покрытия:";
            // 
            // buildingSizeLabel
            // 
            this.buildingSizeLabel.AutoSize = true;
            this.buildingSizeLabel.Location = new System.Drawing.Point(6, 577);
            this.buildingSizeLabel.Name = "buildingSizeLabel";
            this.buildingSizeLabel.Size = new System.Drawing.Size(139, 13);
            this.buildingSizeLabel.TabIndex = 56;
            this.buildingSizeLabel.Text = "Строительный объем, м3:";
            // 
            // buildingAreaLabel
            // 
            this.buildingAreaLabel.AutoSize = true;
            this.buildingAreaLabel.Location = new System.Drawing.Point(6, 663);
            this.buildingAreaLabel.Name = "buildingAreaLabel";
            this.buildingAreaLabel.Size = new System.Drawing.Size(164, 13);
            this.buildingAreaLabel.TabIndex = 68;
            this.buildingAreaLabel.Text = "Общая площадь здания, кв. м:";
            // 
            // builtUpAreaLabel
            // 
            this.builtUpAreaLabel.AutoSize = true;
            this.builtUpAreaLabel.Location = new System.Drawing.Point(6, 686);
            this.builtUpAreaLabel.Name = "builtUpAreaLabel";
            this.builtUpAreaLabel.Size = new System.Drawing.Size(145, 13);
            this.builtUpAreaLabel.TabIndex = 70;
            this.builtUpAreaLabel.Text = "Площадь застройки, кв. м:";
            // 
            // startCostLabel
            // 
            this.startCostLabel.AutoSize = true;
            this.startCostLabel.Location = new System.Drawing.Point(6, 759);
            this.startCostLabel.Name = "startCostLabel";
            this.startCostLabel.Size = new System.Drawing.Size(312, 13);
            this.startCostLabel.TabIndex = 72;
            this.startCostLabel.Text = "Первоначальная (восстановительная) стоимость, тыс. руб.:";
            // 
            // depreciationCostLabel
            // 
            this.depreciationCostLabel.AutoSize = true;
            this.depreciationCostLabel.Location = new System.Drawing.Point(6, 709);
            this.depreciationCostLabel.Name = "depreciationCostLabel";
            this.depreciationCostLabel.Size = new System.Drawing.Size(127, 13);
            this.depreciationCostLabel.TabIndex = 74;
            this.depreciationCostLabel.Text = "Стоимость износа, руб:";
            // 
            // depreciationFactorLabel
            // 
            this.depreciationFactorLabel.AutoSize = true;
            this.depreciationFactorLabel.Location = new System.Drawing.Point(6, 735);
            this.depreciationFactorLabel.Name = "depreciationFactorLabel";
            this.depreciationFactorLabel.Size = new System.Drawing.Size(278, 13);
            this.depreciationFactorLabel.TabIndex = 76;
            this.depreciationFactorLabel.Text = "Процент физического износа, в целом по зданию, %:";
            // 
            // lastTechnicalSurveyActLabel
            // 
            this.lastTechnicalSurveyActLabel.AutoSize = true;
            this.lastTechnicalSurveyActLabel.Location = new System.Drawing.Point(8, 64);
            this.lastTechnicalSurveyActLabel.Name = "lastTechnicalSurveyActLabel";
            this.lastTechnicalSurveyActLabel.Size = new System.Drawing.Size(70, 13);
            this.lastTechnicalSurveyActLabel.TabIndex = 80;
            this.lastTechnicalSurveyActLabel.Text = "Номер акта:";
            // 
            // reconstructionYearLabel
            // 
            this.reconstructionYearLabel.AutoSize = true;
            this.reconstructionYearLabel.Location = new System.Drawing.Point(6, 551);
            this.reconstructionYearLabel.Name = "reconstructionYearLabel";
            this.reconstructionYearLabel.Size = new System.Drawing.Size(164, 13);
            this.reconstructionYearLabel.TabIndex = 82;
            this.reconstructionYearLabel.Text = "Год последней реконструкции:";
            // 
            // reconstructionAreaLabel
            // 
            this.reconstructionAreaLabel.AutoSize = true;
            this.reconstructionAreaLabel.Location = new System.Drawing.Point(6, 606);
            this.reconstructionAreaLabel.Name = "reconstructionAreaLabel";
            this.reconstructionAreaLabel.Size = new System.Drawing.Size(225, 13);
            this.reconstructionAreaLabel.TabIndex = 84;
            this.reconstructionAreaLabel.Text = "Площадь последней реконструкции, кв. м:";
            // 
            // troubleActDetailsLabel
            // 
            this.troubleActDetailsLabel.AutoSize = true;
            this.troubleActDetailsLabel.Location = new System.Drawing.Point(6, 577);
            this.troubleActDetailsLabel.Name = "troubleActDetailsLabel";
            this.troubleActDetailsLabel.Size = new System.Drawing.Size(160, 13);
            this.troubleActDetailsLabel.TabIndex = 86;
            this.troubleActDetailsLabel.Text = "Реквизиты акта аварийности:";
            // 
            // destructionDocumentDateLabel
            // 
            this.destructionDocumentDateLabel.AutoSize = true;
            this.destructionDocumentDateLabel.Location = new System.Drawing.Point(8, 26);
            this.destructionDocumentDateLabel.Name = "destructionDocumentDateLabel";
            this.destructionDocumentDateLabel.Size = new System.Drawing.Size(36, 13);
            this.destructionDocumentDateLabel.TabIndex = 90;
            this.destructionDocumentDateLabel.Text = "Дата:";
            // 
            // destructionDocumentNumberLabel
            // 
            this.destructionDocumentNumberLabel.AutoSize = true;
            this.destructionDocumentNumberLabel.Location = new System.Drawing.Point(8, 51);
            this.destructionDocumentNumberLabel.Name = "destructionDocumentNumberLabel";
            this.destructionDocumentNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.destructionDocumentNumberLabel.TabIndex = 92;
            this.destructionDocumentNumberLabel.Text = "Номер документа:";
            // 
            // requiredReconstructionAreaLabel
            // 
            this.requiredReconstructionAreaLabel.AutoSize = true;
            this.requiredReconstructionAreaLabel.Location = new System.Drawing.Point(6, 633);
            this.requiredReconstructionAreaLabel.Name = "requiredReconstructionAreaLabel";
            this.requiredReconstructionAreaLabel.Size = new System.Drawing.Size(225, 13);
            this.requiredReconstructionAreaLabel.TabIndex = 96;
            this.requiredReconstructionAreaLabel.Text = "Площадь требуемой реконструкции, кв. м:";
            // 
            // repairDocumentDateLabel
            // 
            this.repairDocumentDateLabel.AutoSize = true;
            this.repairDocumentDateLabel.Location = new System.Drawing.Point(6, 23);
            this.repairDocumentDateLabel.Name = "repairDocumentDateLabel";
            this.repairDocumentDateLabel.Size = new System.Drawing.Size(36, 13);
            this.repairDocumentDateLabel.TabIndex = 100;
            this.repairDocumentDateLabel.Text = "Дата:";
            // 
            // repairDocumentNumberLabel
            // 
            this.repairDocumentNumberLabel.AutoSize = true;
            this.repairDocumentNumberLabel.Location = new System.Drawing.Point(6, 43);
            this.repairDocumentNumberLabel.Name = "repairDocumentNumberLabel";
            this.repairDocumentNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.repairDocumentNumberLabel.TabIndex = 102;
            this.repairDocumentNumberLabel.Text = "Номер документа:";
            // 
            // roofCoveringLabel
            // 
            this.roofCoveringLabel.AutoSize = true;
            this.roofCoveringLabel.Location = new System.Drawing.Point(13, 74);
            this.roofCoveringLabel.Name = "roofCoveringLabel";
            this.roofCoveringLabel.Size = new System.Drawing.Size(180, 13);
            this.roofCoveringLabel.TabIndex = 104;
            this.roofCoveringLabel.Text = "Материал кровельного покрытия:";
            // 
            // wallsMaterialLabel
            // 
            this.wallsMaterialLabel.AutoSize = true;
            this.wallsMaterialLabel.Location = new System.Drawing.Point(13, 99);
            this.wallsMaterialLabel.Name = "wallsMaterialLabel";
            this.wallsMaterialLabel.Size = new System.Drawing.Size(94, 13);
            this.wallsMaterialLabel.TabIndex = 106;
            this.wallsMaterialLabel.Text = "Материалы стен:";
            // 
            // ceilingMaterialLabel
            // 
            this.ceilingMaterialLabel.AutoSize = true;
            this.ceilingMaterialLabel.Location = new System.Drawing.Point(13, 124);
            this.ceilingMaterialLabel.Name = "ceilingMaterialLabel";
            this.ceilingMaterialLabel.Size = new System.Drawing.Size(132, 13);
            this.ceilingMaterialLabel.TabIndex = 108;
            this.ceilingMaterialLabel.Text = "Материалы перекрытия:";
            // 
            // rightToUseLabel
            // 
            this.rightToUseLabel.AutoSize = true;
            this.rightToUseLabel.Location = new System.Drawing.Point(13, 149);
            this.rightToUseLabel.Name = "rightToUseLabel";
            this.rightToUseLabel.Size = new System.Drawing.Size(111, 13);
            this.rightToUseLabel.TabIndex = 110;
            this.rightToUseLabel.Text = "Право пользования:";
            // 
            // objectTargetLabel
            // 
            this.objectTargetLabel.AutoSize = true;
            this.objectTargetLabel.Location = new System.Drawing.Point(13, 174);
            this.objectTargetLabel.Name = "objectTargetLabel";
            this.objectTargetLabel.Size = new System.Drawing.Size(187, 13);
            this.objectTargetLabel.TabIndex = 112;
            this.objectTargetLabel.Text = "Тип объекта (назначение объекта):";
            // 
            // objectTypeLabel
            // 
            this.objectTypeLabel.AutoSize = true;
            this.objectTypeLabel.Location = new System.Drawing.Point(6, 505);
            this.objectTypeLabel.Name = "objectTypeLabel";
            this.objectTypeLabel.Size = new System.Drawing.Size(74, 13);
            this.objectTypeLabel.TabIndex = 114;
            this.objectTypeLabel.Text = "Вид объекта:";
            // 
            // moTerritorialDepartIdLabel
            // 
            this.moTerritorialDepartIdLabel.AutoSize = true;
            this.moTerritorialDepartIdLabel.Location = new System.Drawing.Point(6, 526);
            this.moTerritorialDepartIdLabel.Name = "moTerritorialDepartIdLabel";
            this.moTerritorialDepartIdLabel.Size = new System.Drawing.Size(122, 13);
            this.moTerritorialDepartIdLabel.TabIndex = 116;
            this.moTerritorialDepartIdLabel.Text = "Идентификатор ТВСП:";
            // 
            // moTerritorialDepartNameLabel
            // 
            this.moTerritorialDepartNameLabel.AutoSize = true;
            this.moTerritorialDepartNameLabel.Location = new System.Drawing.Point(6, 551);
            this.moTerritorialDepartNameLabel.Name = "moTerritorialDepartNameLabel";
            this.moTerritorialDepartNameLabel.Size = new System.Drawing.Size(118, 13);
            this.moTerritorialDepartNameLabel.TabIndex = 118;
            this.moTerritorialDepartNameLabel.Text = "Наименование ТВСП:";
            // 
            // lawObjectLabel
            // 
            this.lawObjectLabel.AutoSize = true;
            this.lawObjectLabel.Location = new System.Drawing.Point(501, 180);
            this.lawObjectLabel.Name = "lawObjectLabel";
            this.lawObjectLabel.Size = new System.Drawing.Size(81, 13);
            this.lawObjectLabel.TabIndex = 126;
            this.lawObjectLabel.Text = "Объект права:";
            // 
            // FrmoBuildingAddressLabel
            // 
            this.FrmoBuildingAddressLabel.AutoSize = true;
            this.FrmoBuildingAddressLabel.Location = new System.Drawing.Point(8, 64);
            this.FrmoBuildingAddressLabel.Name = "FrmoBuildingAddressLabel";
            this.FrmoBuildingAddressLabel.Size = new System.Drawing.Size(80, 13);
            this.FrmoBuildingAddressLabel.TabIndex = 130;
            this.FrmoBuildingAddressLabel.Text = "Адрес здания:";
            // 
            // buildingDbcTextBox
            // 
            this.buildingDbcTextBox.Location = new System.Drawing.Point(138, 6);
            this.buildingDbcTextBox.Name = "buildingDbcTextBox";
            this.buildingDbcTextBox.Size = new System.Drawing.Size(327, 20);
            this.buildingDbcTextBox.TabIndex = 1;
            // 
            // rentDbcCheckBox
            // 
            this.rentDbcCheckBox.AutoSize = true;
            this.rentDbcCheckBox.Location = new System.Drawing.Point(502, 536);
            this.rentDbcCheckBox.Name = "rentDbcCheckBox";
            this.rentDbcCheckBox.Size = new System.Drawing.Size(197, 17);
            this.rentDbcCheckBox.TabIndex = 5;
            this.rentDbcCheckBox.Text = "Здание собственное/арендуемое";
            this.rentDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // lawSubjectDbcTextBox
            // 
            this.lawSubjectDbcTextBox.Location = new System.Drawing.Point(240, 161);
            this.lawSubjectDbcTextBox.Name = "lawSubjectDbcTextBox";
            this.lawSubjectDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.lawSubjectDbcTextBox.TabIndex = 7;
            // 
            // lawTypeDbcTextBox
            // 
            this.lawTypeDbcTextBox.Location = new System.Drawing.Point(240, 186);
            this.lawTypeDbcTextBox.Name = "lawTypeDbcTextBox";
            this.lawTypeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.lawTypeDbcTextBox.TabIndex = 9;
            // 
            // cadastralNumberDbcTextBox
            // 
            this.cadastralNumberDbcTextBox.Location = new System.Drawing.Point(240, 211);
            this.cadastralNumberDbcTextBox.Name = "cadastralNumberDbcTextBox";
            this.cadastralNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.cadastralNumberDbcTextBox.TabIndex = 11;
            // 
            // encumbrancesDbcTextBox
            // 
            this.encumbrancesDbcTextBox.Location = new System.Drawing.Point(240, 236);
            this.encumbrancesDbcTextBox.Name = "encumbrancesDbcTextBox";
            this.encumbrancesDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.encumbrancesDbcTextBox.TabIndex = 13;
            // 
            // lawDescriptionDbcTextBox
            // 
            this.lawDescriptionDbcTextBox.Location = new System.Drawing.Point(240, 261);
            this.lawDescriptionDbcTextBox.Name = "lawDescriptionDbcTextBox";
            this.lawDescriptionDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.lawDescriptionDbcTextBox.TabIndex = 15;
            // 
            // regDateVCLibDateBox
            // 
            this.regDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.regDateVCLibDateBox.Location = new System.Drawing.Point(240, 286);
            this.regDateVCLibDateBox.Name = "regDateVCLibDateBox";
            this.regDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.regDateVCLibDateBox.TabIndex = 17;
            // 
            // regNumberDbcTextBox
            // 
            this.regNumberDbcTextBox.Location = new System.Drawing.Point(240, 311);
            this.regNumberDbcTextBox.Name = "regNumberDbcTextBox";
            this.regNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.regNumberDbcTextBox.TabIndex = 19;
            // 
            // landlordDbcTextBox
            // 
            this.landlordDbcTextBox.Location = new System.Drawing.Point(240, 336);
            this.landlordDbcTextBox.Name = "landlordDbcTextBox";
            this.landlordDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.landlordDbcTextBox.TabIndex = 21;
            // 
            // renterDbcTextBox
            // 
            this.renterDbcTextBox.Location = new System.Drawing.Point(240, 361);
            this.renterDbcTextBox.Name = "renterDbcTextBox";
            this.renterDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.renterDbcTextBox.TabIndex = 23;
            // 
            // tenancyDbcTextBox
            // 
            this.tenancyDbcTextBox.Location = new System.Drawing.Point(240, 386);
            this.tenancyDbcTextBox.Name = "tenancyDbcTextBox";
            this.tenancyDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.tenancyDbcTextBox.TabIndex = 25;
            // 
            // capacityVisitorsAKUZNumBox
            // 
            this.capacityVisitorsAKUZNumBox.Editing = false;
            this.capacityVisitorsAKUZNumBox.Location = new System.Drawing.Point(190, 19);
            this.capacityVisitorsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.capacityVisitorsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.capacityVisitorsAKUZNumBox.Name = "capacityVisitorsAKUZNumBox";
            this.capacityVisitorsAKUZNumBox.Size = new System.Drawing.Size(176, 20);
            this.capacityVisitorsAKUZNumBox.TabIndex = 27;
            // 
            // capacityBedsAKUZNumBox
            // 
            this.capacityBedsAKUZNumBox.Editing = false;
            this.capacityBedsAKUZNumBox.Location = new System.Drawing.Point(190, 42);
            this.capacityBedsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.capacityBedsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.capacityBedsAKUZNumBox.Name = "capacityBedsAKUZNumBox";
            this.capacityBedsAKUZNumBox.Size = new System.Drawing.Size(176, 20);
            this.capacityBedsAKUZNumBox.TabIndex = 29;
            // 
            // capacityHospitalAKUZNumBox
            // 
            this.capacityHospitalAKUZNumBox.Editing = false;
            this.capacityHospitalAKUZNumBox.Location = new System.Drawing.Point(190, 65);
            this.capacityHospitalAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.capacityHospitalAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.capacityHospitalAKUZNumBox.Name = "capacityHospitalAKUZNumBox";
            this.capacityHospitalAKUZNumBox.Size = new System.Drawing.Size(176, 20);
            this.capacityHospitalAKUZNumBox.TabIndex = 31;
            // 
            // buildYearAKUZNumBox
            // 
            this.buildYearAKUZNumBox.Editing = false;
            this.buildYearAKUZNumBox.Location = new System.Drawing.Point(240, 411);
            this.buildYearAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.buildYearAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buildYearAKUZNumBox.Name = "buildYearAKUZNumBox";
            this.buildYearAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.buildYearAKUZNumBox.TabIndex = 33;
            // 
            // beginDateVCLibDateBox
            // 
            this.beginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.beginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.beginDateVCLibDateBox.Location = new System.Drawing.Point(240, 86);
            this.beginDateVCLibDateBox.Name = "beginDateVCLibDateBox";
            this.beginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.beginDateVCLibDateBox.TabIndex = 35;
            // 
            // liquidationDateVCLibDateBox
            // 
            this.liquidationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.liquidationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.liquidationDateVCLibDateBox.Location = new System.Drawing.Point(240, 111);
            this.liquidationDateVCLibDateBox.Name = "liquidationDateVCLibDateBox";
            this.liquidationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.liquidationDateVCLibDateBox.TabIndex = 37;
            // 
            // liquidationReasonIdVCLibLinkBox
            // 
            this.liquidationReasonIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.liquidationReasonIdVCLibLinkBox.EnteredText = "";
            this.liquidationReasonIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.liquidationReasonIdVCLibLinkBox.Location = new System.Drawing.Point(239, 136);
            this.liquidationReasonIdVCLibLinkBox.Name = "liquidationReasonIdVCLibLinkBox";
            this.liquidationReasonIdVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.liquidationReasonIdVCLibLinkBox.TabIndex = 39;
            // 
            // floorCountAKUZNumBox
            // 
            this.floorCountAKUZNumBox.Editing = false;
            this.floorCountAKUZNumBox.Location = new System.Drawing.Point(238, 439);
            this.floorCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.floorCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.floorCountAKUZNumBox.Name = "floorCountAKUZNumBox";
            this.floorCountAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.floorCountAKUZNumBox.TabIndex = 41;
            // 
            // hasTroubleDbcCheckBox
            // 
            this.hasTroubleDbcCheckBox.AutoSize = true;
            this.hasTroubleDbcCheckBox.Location = new System.Drawing.Point(502, 558);
            this.hasTroubleDbcCheckBox.Name = "hasTroubleDbcCheckBox";
            this.hasTroubleDbcCheckBox.Size = new System.Drawing.Size(138, 17);
            this.hasTroubleDbcCheckBox.TabIndex = 43;
            this.hasTroubleDbcCheckBox.Text = "Признак аварийности";
            this.hasTroubleDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // cardiologicalDepartmentsAKUZNumBox
            // 
            this.cardiologicalDepartmentsAKUZNumBox.Editing = false;
            this.cardiologicalDepartmentsAKUZNumBox.Location = new System.Drawing.Point(238, 470);
            this.cardiologicalDepartmentsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.cardiologicalDepartmentsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cardiologicalDepartmentsAKUZNumBox.Name = "cardiologicalDepartmentsAKUZNumBox";
            this.cardiologicalDepartmentsAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.cardiologicalDepartmentsAKUZNumBox.TabIndex = 45;
            // 
            // fundamentDbcTextBox
            // 
            this.fundamentDbcTextBox.Location = new System.Drawing.Point(245, 49);
            this.fundamentDbcTextBox.Name = "fundamentDbcTextBox";
            this.fundamentDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.fundamentDbcTextBox.TabIndex = 47;
            // 
            // fundamentDescriptionDbcTextBox
            // 
            this.fundamentDescriptionDbcTextBox.Location = new System.Drawing.Point(582, 47);
            this.fundamentDescriptionDbcTextBox.Name = "fundamentDescriptionDbcTextBox";
            this.fundamentDescriptionDbcTextBox.Size = new System.Drawing.Size(335, 20);
            this.fundamentDescriptionDbcTextBox.TabIndex = 49;
            // 
            // supportingStructuresDbcTextBox
            // 
            this.supportingStructuresDbcTextBox.Location = new System.Drawing.Point(276, 21);
            this.supportingStructuresDbcTextBox.Name = "supportingStructuresDbcTextBox";
            this.supportingStructuresDbcTextBox.Size = new System.Drawing.Size(193, 20);
            this.supportingStructuresDbcTextBox.TabIndex = 51;
            // 
            // roofCoveringDescriptionDbcTextBox
            // 
            this.roofCoveringDescriptionDbcTextBox.Location = new System.Drawing.Point(582, 72);
            this.roofCoveringDescriptionDbcTextBox.Name = "roofCoveringDescriptionDbcTextBox";
            this.roofCoveringDescriptionDbcTextBox.Size = new System.Drawing.Size(335, 20);
            this.roofCoveringDescriptionDbcTextBox.TabIndex = 53;
            // 
            // ceilingMaterialDescriptionDbcTextBox
            // 
            this.ceilingMaterialDescriptionDbcTextBox.Location = new System.Drawing.Point(582, 124);
            this.ceilingMaterialDescriptionDbcTextBox.Name = "ceilingMaterialDescriptionDbcTextBox";
            this.ceilingMaterialDescriptionDbcTextBox.Size = new System.Drawing.Size(335, 20);
            this.ceilingMaterialDescriptionDbcTextBox.TabIndex = 55;
            // 
            // buildingSizeAKUZNumBox
            // 
            this.buildingSizeAKUZNumBox.Editing = false;
            this.buildingSizeAKUZNumBox.Location = new System.Drawing.Point(238, 577);
            this.buildingSizeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.buildingSizeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buildingSizeAKUZNumBox.Name = "buildingSizeAKUZNumBox";
            this.buildingSizeAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.buildingSizeAKUZNumBox.TabIndex = 57;
            // 
            // isAdaptedDbcCheckBox
            // 
            this.isAdaptedDbcCheckBox.AutoSize = true;
            this.isAdaptedDbcCheckBox.Location = new System.Drawing.Point(9, 779);
            this.isAdaptedDbcCheckBox.Name = "isAdaptedDbcCheckBox";
            this.isAdaptedDbcCheckBox.Size = new System.Drawing.Size(223, 17);
            this.isAdaptedDbcCheckBox.TabIndex = 61;
            this.isAdaptedDbcCheckBox.Text = "Приспособленное помещение (да/нет)";
            this.isAdaptedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // isAccessibleEnvDbcCheckBox
            // 
            this.isAccessibleEnvDbcCheckBox.AutoSize = true;
            this.isAccessibleEnvDbcCheckBox.Location = new System.Drawing.Point(9, 802);
            this.isAccessibleEnvDbcCheckBox.Name = "isAccessibleEnvDbcCheckBox";
            this.isAccessibleEnvDbcCheckBox.Size = new System.Drawing.Size(465, 17);
            this.isAccessibleEnvDbcCheckBox.TabIndex = 63;
            this.isAccessibleEnvDbcCheckBox.Text = "Наличие условий доступной среды в соответствии с требованиями Закона № 419-ФЗ";
            this.isAccessibleEnvDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // isHistoricalDbcCheckBox
            // 
            this.isHistoricalDbcCheckBox.AutoSize = true;
            this.isHistoricalDbcCheckBox.Location = new System.Drawing.Point(502, 580);
            this.isHistoricalDbcCheckBox.Name = "isHistoricalDbcCheckBox";
            this.isHistoricalDbcCheckBox.Size = new System.Drawing.Size(298, 17);
            this.isHistoricalDbcCheckBox.TabIndex = 65;
            this.isHistoricalDbcCheckBox.Text = "Историческое здание (объект культурного наследия)";
            this.isHistoricalDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // isWebDbcCheckBox
            // 
            this.isWebDbcCheckBox.AutoSize = true;
            this.isWebDbcCheckBox.Location = new System.Drawing.Point(502, 514);
            this.isWebDbcCheckBox.Name = "isWebDbcCheckBox";
            this.isWebDbcCheckBox.Size = new System.Drawing.Size(181, 17);
            this.isWebDbcCheckBox.TabIndex = 67;
            this.isWebDbcCheckBox.Text = "Подключение к сети Интернет";
            this.isWebDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // buildingAreaAKUZNumBox
            // 
            this.buildingAreaAKUZNumBox.Editing = false;
            this.buildingAreaAKUZNumBox.Location = new System.Drawing.Point(238, 659);
            this.buildingAreaAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.buildingAreaAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.buildingAreaAKUZNumBox.Name = "buildingAreaAKUZNumBox";
            this.buildingAreaAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.buildingAreaAKUZNumBox.TabIndex = 69;
            // 
            // builtUpAreaAKUZNumBox
            // 
            this.builtUpAreaAKUZNumBox.Editing = false;
            this.builtUpAreaAKUZNumBox.Location = new System.Drawing.Point(238, 682);
            this.builtUpAreaAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.builtUpAreaAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.builtUpAreaAKUZNumBox.Name = "builtUpAreaAKUZNumBox";
            this.builtUpAreaAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.builtUpAreaAKUZNumBox.TabIndex = 71;
            // 
            // startCostAKUZNumBox
            // 
            this.startCostAKUZNumBox.Editing = false;
            this.startCostAKUZNumBox.Location = new System.Drawing.Point(380, 752);
            this.startCostAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.startCostAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.startCostAKUZNumBox.Name = "startCostAKUZNumBox";
            this.startCostAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.startCostAKUZNumBox.TabIndex = 73;
            // 
            // depreciationCostAKUZNumBox
            // 
            this.depreciationCostAKUZNumBox.Editing = false;
            this.depreciationCostAKUZNumBox.Location = new System.Drawing.Point(238, 705);
            this.depreciationCostAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.depreciationCostAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.depreciationCostAKUZNumBox.Name = "depreciationCostAKUZNumBox";
            this.depreciationCostAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.depreciationCostAKUZNumBox.TabIndex = 75;
            // 
            // depreciationFactorAKUZNumBox
            // 
            this.depreciationFactorAKUZNumBox.Editing = false;
            this.depreciationFactorAKUZNumBox.Location = new System.Drawing.Point(380, 728);
            this.depreciationFactorAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.depreciationFactorAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.depreciationFactorAKUZNumBox.Name = "depreciationFactorAKUZNumBox";
            this.depreciationFactorAKUZNumBox.Size = new System.Drawing.Size(82, 20);
            this.depreciationFactorAKUZNumBox.TabIndex = 77;
            // 
            // lastTechnicalSurveyYearDbcTextBox
            // 
            this.lastTechnicalSurveyYearDbcTextBox.Location = new System.Drawing.Point(118, 35);
            this.lastTechnicalSurveyYearDbcTextBox.Name = "lastTechnicalSurveyYearDbcTextBox";
            this.lastTechnicalSurveyYearDbcTextBox.Size = new System.Drawing.Size(232, 20);
            this.lastTechnicalSurveyYearDbcTextBox.TabIndex = 79;
            // 
            // lastTechnicalSurveyActDbcTextBox
            // 
            this.lastTechnicalSurveyActDbcTextBox.Location = new System.Drawing.Point(118, 60);
            this.lastTechnicalSurveyActDbcTextBox.Name = "lastTechnicalSurveyActDbcTextBox";
            this.lastTechnicalSurveyActDbcTextBox.Size = new System.Drawing.Size(232, 20);
            this.lastTechnicalSurveyActDbcTextBox.TabIndex = 81;
            // 
            // reconstructionYearAKUZNumBox
            // 
            this.reconstructionYearAKUZNumBox.Editing = false;
            this.reconstructionYearAKUZNumBox.Location = new System.Drawing.Point(238, 551);
            this.reconstructionYearAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.reconstructionYearAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.reconstructionYearAKUZNumBox.Name = "reconstructionYearAKUZNumBox";
            this.reconstructionYearAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.reconstructionYearAKUZNumBox.TabIndex = 83;
            // 
            // reconstructionAreaAKUZNumBox
            // 
            this.reconstructionAreaAKUZNumBox.Editing = false;
            this.reconstructionAreaAKUZNumBox.Location = new System.Drawing.Point(308, 606);
            this.reconstructionAreaAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.reconstructionAreaAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.reconstructionAreaAKUZNumBox.Name = "reconstructionAreaAKUZNumBox";
            this.reconstructionAreaAKUZNumBox.Size = new System.Drawing.Size(154, 20);
            this.reconstructionAreaAKUZNumBox.TabIndex = 85;
            // 
            // troubleActDetailsDbcTextBox
            // 
            this.troubleActDetailsDbcTextBox.Location = new System.Drawing.Point(238, 577);
            this.troubleActDetailsDbcTextBox.Name = "troubleActDetailsDbcTextBox";
            this.troubleActDetailsDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.troubleActDetailsDbcTextBox.TabIndex = 87;
            // 
            // needDestructionDbcCheckBox
            // 
            this.needDestructionDbcCheckBox.AutoSize = true;
            this.needDestructionDbcCheckBox.Location = new System.Drawing.Point(502, 602);
            this.needDestructionDbcCheckBox.Name = "needDestructionDbcCheckBox";
            this.needDestructionDbcCheckBox.Size = new System.Drawing.Size(100, 17);
            this.needDestructionDbcCheckBox.TabIndex = 89;
            this.needDestructionDbcCheckBox.Text = "Требует сноса";
            this.needDestructionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // destructionDocumentDateVCLibDateBox
            // 
            this.destructionDocumentDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.destructionDocumentDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.destructionDocumentDateVCLibDateBox.Location = new System.Drawing.Point(120, 23);
            this.destructionDocumentDateVCLibDateBox.Name = "destructionDocumentDateVCLibDateBox";
            this.destructionDocumentDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.destructionDocumentDateVCLibDateBox.TabIndex = 91;
            // 
            // destructionDocumentNumberDbcTextBox
            // 
            this.destructionDocumentNumberDbcTextBox.Location = new System.Drawing.Point(120, 48);
            this.destructionDocumentNumberDbcTextBox.Name = "destructionDocumentNumberDbcTextBox";
            this.destructionDocumentNumberDbcTextBox.Size = new System.Drawing.Size(226, 20);
            this.destructionDocumentNumberDbcTextBox.TabIndex = 93;
            // 
            // needReconstructionDbcCheckBox
            // 
            this.needReconstructionDbcCheckBox.AutoSize = true;
            this.needReconstructionDbcCheckBox.Location = new System.Drawing.Point(502, 624);
            this.needReconstructionDbcCheckBox.Name = "needReconstructionDbcCheckBox";
            this.needReconstructionDbcCheckBox.Size = new System.Drawing.Size(146, 17);
            this.needReconstructionDbcCheckBox.TabIndex = 95;
            this.needReconstructionDbcCheckBox.Text = "Требует реконструкции";
            this.needReconstructionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // requiredReconstructionAreaAKUZNumBox
            // 
            this.requiredReconstructionAreaAKUZNumBox.Editing = false;
            this.requiredReconstructionAreaAKUZNumBox.Location = new System.Drawing.Point(308, 631);
            this.requiredReconstructionAreaAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.requiredReconstructionAreaAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.requiredReconstructionAreaAKUZNumBox.Name = "requiredReconstructionAreaAKUZNumBox";
            this.requiredReconstructionAreaAKUZNumBox.Size = new System.Drawing.Size(154, 20);
            this.requiredReconstructionAreaAKUZNumBox.TabIndex = 97;
            // 
            // needRepairDbcCheckBox
            // 
            this.needRepairDbcCheckBox.AutoSize = true;
            this.needRepairDbcCheckBox.Location = new System.Drawing.Point(502, 646);
            this.needRepairDbcCheckBox.Name = "needRepairDbcCheckBox";
            this.needRepairDbcCheckBox.Size = new System.Drawing.Size(186, 17);
            this.needRepairDbcCheckBox.TabIndex = 99;
            this.needRepairDbcCheckBox.Text = "Требует капитального ремонта";
            this.needRepairDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // repairDocumentDateVCLibDateBox
            // 
            this.repairDocumentDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.repairDocumentDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.repairDocumentDateVCLibDateBox.Location = new System.Drawing.Point(118, 19);
            this.repairDocumentDateVCLibDateBox.Name = "repairDocumentDateVCLibDateBox";
            this.repairDocumentDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.repairDocumentDateVCLibDateBox.TabIndex = 101;
            // 
            // repairDocumentNumberDbcTextBox
            // 
            this.repairDocumentNumberDbcTextBox.Location = new System.Drawing.Point(118, 43);
            this.repairDocumentNumberDbcTextBox.Name = "repairDocumentNumberDbcTextBox";
            this.repairDocumentNumberDbcTextBox.Size = new System.Drawing.Size(213, 20);
            this.repairDocumentNumberDbcTextBox.TabIndex = 103;
            // 
            // roofCoveringDbcComboBoxTbl
            // 
            this.roofCoveringDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.roofCoveringDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.roofCoveringDbcComboBoxTbl.FormattingEnabled = true;
            this.roofCoveringDbcComboBoxTbl.Location = new System.Drawing.Point(245, 74);
            this.roofCoveringDbcComboBoxTbl.Name = "roofCoveringDbcComboBoxTbl";
            this.roofCoveringDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.roofCoveringDbcComboBoxTbl.TabIndex = 105;
            // 
            // wallsMaterialDbcComboBoxTbl
            // 
            this.wallsMaterialDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.wallsMaterialDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wallsMaterialDbcComboBoxTbl.FormattingEnabled = true;
            this.wallsMaterialDbcComboBoxTbl.Location = new System.Drawing.Point(245, 99);
            this.wallsMaterialDbcComboBoxTbl.Name = "wallsMaterialDbcComboBoxTbl";
            this.wallsMaterialDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.wallsMaterialDbcComboBoxTbl.TabIndex = 107;
            // 
            // ceilingMaterialDbcComboBoxTbl
            // 
            this.ceilingMaterialDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ceilingMaterialDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ceilingMaterialDbcComboBoxTbl.FormattingEnabled = true;
            this.ceilingMaterialDbcComboBoxTbl.Location = new System.Drawing.Point(245, 124);
            this.ceilingMaterialDbcComboBoxTbl.Name = "ceilingMaterialDbcComboBoxTbl";
            this.ceilingMaterialDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.ceilingMaterialDbcComboBoxTbl.TabIndex = 109;
            // 
            // rightToUseDbcComboBoxTbl
            // 
            this.rightToUseDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.rightToUseDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rightToUseDbcComboBoxTbl.FormattingEnabled = true;
            this.rightToUseDbcComboBoxTbl.Location = new System.Drawing.Point(245, 149);
            this.rightToUseDbcComboBoxTbl.Name = "rightToUseDbcComboBoxTbl";
            this.rightToUseDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.rightToUseDbcComboBoxTbl.TabIndex = 111;
            // 
            // objectTargetDbcComboBoxTbl
            // 
            this.objectTargetDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.objectTargetDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.objectTargetDbcComboBoxTbl.FormattingEnabled = true;
            this.objectTargetDbcComboBoxTbl.Location = new System.Drawing.Point(245, 174);
            this.objectTargetDbcComboBoxTbl.Name = "objectTargetDbcComboBoxTbl";
            this.objectTargetDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.objectTargetDbcComboBoxTbl.TabIndex = 113;
            // 
            // objectTypeDbcComboBoxTbl
            // 
            this.objectTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.objectTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.objectTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.objectTypeDbcComboBoxTbl.Location = new System.Drawing.Point(238, 501);
            this.objectTypeDbcComboBoxTbl.Name = "objectTypeDbcComboBoxTbl";
            this.objectTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.objectTypeDbcComboBoxTbl.TabIndex = 115;
            // 
            // moTerritorialDepartNameDbcTextBox
            // 
            this.moTerritorialDepartNameDbcTextBox.Location = new System.Drawing.Point(238, 551);
            this.moTerritorialDepartNameDbcTextBox.Name = "moTerritorialDepartNameDbcTextBox";
            this.moTerritorialDepartNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.moTerritorialDepartNameDbcTextBox.TabIndex = 119;
            // 
            // FrmoWorkPeriodsDbcListView2
            // 
            this.FrmoWorkPeriodsDbcListView2.CanOpenObjects = true;
            this.FrmoWorkPeriodsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoWorkPeriodsDbcListView2.ForceReadOnly = false;
            this.FrmoWorkPeriodsDbcListView2.FullRowSelect = true;
            this.FrmoWorkPeriodsDbcListView2.GridLines = true;
            this.FrmoWorkPeriodsDbcListView2.HideSelection = false;
            this.FrmoWorkPeriodsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrmoWorkPeriodsDbcListView2.Name = "FrmoWorkPeriodsDbcListView2";
            this.FrmoWorkPeriodsDbcListView2.OwnerDraw = true;
            this.FrmoWorkPeriodsDbcListView2.SelectedObject = null;
            this.FrmoWorkPeriodsDbcListView2.ShowItemToolTips = true;
            this.FrmoWorkPeriodsDbcListView2.Size = new System.Drawing.Size(438, 126);
            this.FrmoWorkPeriodsDbcListView2.StyleType = null;
            this.FrmoWorkPeriodsDbcListView2.TabIndex = 121;
            this.FrmoWorkPeriodsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoWorkPeriodsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FrmoFloorsDbcListView2
            // 
            this.FrmoFloorsDbcListView2.CanOpenObjects = true;
            this.FrmoFloorsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoFloorsDbcListView2.ForceReadOnly = false;
            this.FrmoFloorsDbcListView2.FullRowSelect = true;
            this.FrmoFloorsDbcListView2.GridLines = true;
            this.FrmoFloorsDbcListView2.HideSelection = false;
            this.FrmoFloorsDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrmoFloorsDbcListView2.Name = "FrmoFloorsDbcListView2";
            this.FrmoFloorsDbcListView2.OwnerDraw = true;
            this.FrmoFloorsDbcListView2.SelectedObject = null;
            this.FrmoFloorsDbcListView2.ShowItemToolTips = true;
            this.FrmoFloorsDbcListView2.Size = new System.Drawing.Size(438, 126);
            this.FrmoFloorsDbcListView2.StyleType = null;
            this.FrmoFloorsDbcListView2.TabIndex = 123;
            this.FrmoFloorsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoFloorsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // lawObjectDbcTextBox
            // 
            this.lawObjectDbcTextBox.Location = new System.Drawing.Point(582, 178);
            this.lawObjectDbcTextBox.Name = "lawObjectDbcTextBox";
            this.lawObjectDbcTextBox.Size = new System.Drawing.Size(335, 20);
            this.lawObjectDbcTextBox.TabIndex = 127;
            // 
            // wallsMaterialDescriptionDbcTextBox
            // 
            this.wallsMaterialDescriptionDbcTextBox.Location = new System.Drawing.Point(582, 97);
            this.wallsMaterialDescriptionDbcTextBox.Name = "wallsMaterialDescriptionDbcTextBox";
            this.wallsMaterialDescriptionDbcTextBox.Size = new System.Drawing.Size(335, 20);
            this.wallsMaterialDescriptionDbcTextBox.TabIndex = 129;
            // 
            // FrmoBuildingAddressVCLibLinkBox
            // 
            this.FrmoBuildingAddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmoBuildingAddressVCLibLinkBox.EnteredText = "";
            this.FrmoBuildingAddressVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FrmoBuildingAddressVCLibLinkBox.Location = new System.Drawing.Point(137, 60);
            this.FrmoBuildingAddressVCLibLinkBox.Name = "FrmoBuildingAddressVCLibLinkBox";
            this.FrmoBuildingAddressVCLibLinkBox.Size = new System.Drawing.Size(327, 20);
            this.FrmoBuildingAddressVCLibLinkBox.TabIndex = 131;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.capacityBedsLabel);
            this.groupBox1.Controls.Add(this.capacityHospitalAKUZNumBox);
            this.groupBox1.Controls.Add(this.capacityHospitalLabel);
            this.groupBox1.Controls.Add(this.capacityBedsAKUZNumBox);
            this.groupBox1.Controls.Add(this.capacityVisitorsAKUZNumBox);
            this.groupBox1.Controls.Add(this.capacityVisitorsLabel);
            this.groupBox1.Location = new System.Drawing.Point(498, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 91);
            this.groupBox1.TabIndex = 140;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Проектная мощность здания МО";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(501, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Комментарий:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(501, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Комментарий:";
            // 
            // lastTechnicalSurveyYearLabel
            // 
            this.lastTechnicalSurveyYearLabel.AutoSize = true;
            this.lastTechnicalSurveyYearLabel.Location = new System.Drawing.Point(8, 39);
            this.lastTechnicalSurveyYearLabel.Name = "lastTechnicalSurveyYearLabel";
            this.lastTechnicalSurveyYearLabel.Size = new System.Drawing.Size(28, 13);
            this.lastTechnicalSurveyYearLabel.TabIndex = 78;
            this.lastTechnicalSurveyYearLabel.Text = "Год:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lastTechnicalSurveyActDbcTextBox);
            this.groupBox2.Controls.Add(this.lastTechnicalSurveyActLabel);
            this.groupBox2.Controls.Add(this.lastTechnicalSurveyYearDbcTextBox);
            this.groupBox2.Controls.Add(this.lastTechnicalSurveyYearLabel);
            this.groupBox2.Location = new System.Drawing.Point(498, 94);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(445, 89);
            this.groupBox2.TabIndex = 141;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Последнее проведенное обследование технического состояния здания по ГОСТ 31937";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.destructionDocumentNumberDbcTextBox);
            this.groupBox3.Controls.Add(this.destructionDocumentNumberLabel);
            this.groupBox3.Controls.Add(this.destructionDocumentDateVCLibDateBox);
            this.groupBox3.Controls.Add(this.destructionDocumentDateLabel);
            this.groupBox3.Location = new System.Drawing.Point(498, 189);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(445, 81);
            this.groupBox3.TabIndex = 142;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Реквизиты документа о сносе ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(501, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Комментарий:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.repairDocumentDateVCLibDateBox);
            this.groupBox4.Controls.Add(this.repairDocumentDateLabel);
            this.groupBox4.Controls.Add(this.repairDocumentNumberDbcTextBox);
            this.groupBox4.Controls.Add(this.repairDocumentNumberLabel);
            this.groupBox4.Location = new System.Drawing.Point(498, 276);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(445, 75);
            this.groupBox4.TabIndex = 143;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Реквизиты документа о капительном ремонте.";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.FrmoWorkPeriods);
            this.tabControl1.Controls.Add(this.FrmoFloors);
            this.tabControl1.Location = new System.Drawing.Point(499, 353);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(452, 158);
            this.tabControl1.TabIndex = 144;
            // 
            // FrmoWorkPeriods
            // 
            this.FrmoWorkPeriods.Controls.Add(this.FrmoWorkPeriodsDbcListView2);
            this.FrmoWorkPeriods.Location = new System.Drawing.Point(4, 22);
            this.FrmoWorkPeriods.Name = "FrmoWorkPeriods";
            this.FrmoWorkPeriods.Padding = new System.Windows.Forms.Padding(3);
            this.FrmoWorkPeriods.Size = new System.Drawing.Size(444, 132);
            this.FrmoWorkPeriods.TabIndex = 0;
            this.FrmoWorkPeriods.Text = "Данные о времени работы";
            this.FrmoWorkPeriods.UseVisualStyleBackColor = true;
            // 
            // FrmoFloors
            // 
            this.FrmoFloors.Controls.Add(this.FrmoFloorsDbcListView2);
            this.FrmoFloors.Location = new System.Drawing.Point(4, 22);
            this.FrmoFloors.Name = "FrmoFloors";
            this.FrmoFloors.Padding = new System.Windows.Forms.Padding(3);
            this.FrmoFloors.Size = new System.Drawing.Size(444, 132);
            this.FrmoFloors.TabIndex = 1;
            this.FrmoFloors.Text = "Данные об этажах, расположенных в зданиях";
            this.FrmoFloors.UseVisualStyleBackColor = true;
            // 
            // rightToUseDescriptiondbcTextBox
            // 
            this.rightToUseDescriptiondbcTextBox.Location = new System.Drawing.Point(582, 152);
            this.rightToUseDescriptiondbcTextBox.Name = "rightToUseDescriptiondbcTextBox";
            this.rightToUseDescriptiondbcTextBox.Size = new System.Drawing.Size(335, 20);
            this.rightToUseDescriptiondbcTextBox.TabIndex = 55;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(501, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 48;
            this.label4.Text = "Комментарий:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.fundamentDescriptionDbcTextBox);
            this.groupBox5.Controls.Add(this.wallsMaterialDescriptionDbcTextBox);
            this.groupBox5.Controls.Add(this.lawObjectDbcTextBox);
            this.groupBox5.Controls.Add(this.lawObjectLabel);
            this.groupBox5.Controls.Add(this.objectTargetDbcComboBoxTbl);
            this.groupBox5.Controls.Add(this.objectTargetLabel);
            this.groupBox5.Controls.Add(this.rightToUseDbcComboBoxTbl);
            this.groupBox5.Controls.Add(this.rightToUseLabel);
            this.groupBox5.Controls.Add(this.ceilingMaterialDbcComboBoxTbl);
            this.groupBox5.Controls.Add(this.ceilingMaterialLabel);
            this.groupBox5.Controls.Add(this.wallsMaterialDbcComboBoxTbl);
            this.groupBox5.Controls.Add(this.wallsMaterialLabel);
            this.groupBox5.Controls.Add(this.roofCoveringDbcComboBoxTbl);
            this.groupBox5.Controls.Add(this.roofCoveringLabel);
            this.groupBox5.Controls.Add(this.ceilingMaterialDescriptionDbcTextBox);
            this.groupBox5.Controls.Add(this.rightToUseDescriptiondbcTextBox);
            this.groupBox5.Controls.Add(this.roofCoveringDescriptionDbcTextBox);
            this.groupBox5.Controls.Add(this.fundamentDescriptionLabel);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.fundamentDbcTextBox);
            this.groupBox5.Controls.Add(this.fundamentLabel);
            this.groupBox5.Controls.Add(this.supportingStructuresDbcTextBox);
            this.groupBox5.Controls.Add(this.supportingStructuresLabel);
            this.groupBox5.Location = new System.Drawing.Point(9, 824);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(940, 213);
            this.groupBox5.TabIndex = 145;
            this.groupBox5.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.linkLabel1);
            this.groupBox6.Controls.Add(this.createDateVCLibDateBox);
            this.groupBox6.Controls.Add(this.createDateLabel);
            this.groupBox6.Controls.Add(this.modifyDateLabel);
            this.groupBox6.Controls.Add(this.modifyDateVCLibDateBox);
            this.groupBox6.Controls.Add(this.ObjectStatusLabel);
            this.groupBox6.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
            this.groupBox6.Location = new System.Drawing.Point(499, 690);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(445, 117);
            this.groupBox6.TabIndex = 146;
            this.groupBox6.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(256, 93);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(109, 13);
            this.linkLabel1.TabIndex = 147;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "История изменений";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // createDateVCLibDateBox
            // 
            this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.createDateVCLibDateBox.Enabled = false;
            this.createDateVCLibDateBox.Location = new System.Drawing.Point(257, 41);
            this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
            this.createDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
            this.createDateVCLibDateBox.TabIndex = 27;
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(8, 43);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(170, 13);
            this.createDateLabel.TabIndex = 26;
            this.createDateLabel.Text = "Дата и время создания записи:";
            // 
            // modifyDateLabel
            // 
            this.modifyDateLabel.AutoSize = true;
            this.modifyDateLabel.Location = new System.Drawing.Point(8, 69);
            this.modifyDateLabel.Name = "modifyDateLabel";
            this.modifyDateLabel.Size = new System.Drawing.Size(240, 13);
            this.modifyDateLabel.TabIndex = 28;
            this.modifyDateLabel.Text = "Дата и время последнего изменения записи:";
            // 
            // modifyDateVCLibDateBox
            // 
            this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.modifyDateVCLibDateBox.Enabled = false;
            this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(257, 66);
            this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
            this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
            this.modifyDateVCLibDateBox.TabIndex = 29;
            // 
            // ObjectStatusLabel
            // 
            this.ObjectStatusLabel.AutoSize = true;
            this.ObjectStatusLabel.Location = new System.Drawing.Point(8, 17);
            this.ObjectStatusLabel.Name = "ObjectStatusLabel";
            this.ObjectStatusLabel.Size = new System.Drawing.Size(44, 13);
            this.ObjectStatusLabel.TabIndex = 32;
            this.ObjectStatusLabel.Text = "Статус:";
            // 
            // ObjectStatusDbcComboBoxTbl
            // 
            this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjectStatusDbcComboBoxTbl.Enabled = false;
            this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(257, 15);
            this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
            this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(131, 21);
            this.ObjectStatusDbcComboBoxTbl.TabIndex = 33;
            // 
            // idTextBox
            // 
            this.idTextBox.Location = new System.Drawing.Point(138, 33);
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.Size = new System.Drawing.Size(327, 20);
            this.idTextBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Идентификатор:";
            // 
            // dbcCheckBox1
            // 
            this.dbcCheckBox1.AutoSize = true;
            this.dbcCheckBox1.Location = new System.Drawing.Point(502, 669);
            this.dbcCheckBox1.Name = "dbcCheckBox1";
            this.dbcCheckBox1.Size = new System.Drawing.Size(267, 17);
            this.dbcCheckBox1.TabIndex = 63;
            this.dbcCheckBox1.Text = "По адресу располагается более одного здания";
            this.dbcCheckBox1.UseVisualStyleBackColor = true;
            // 
            // terdepLinkBox
            // 
            this.terdepLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.terdepLinkBox.EnteredText = "";
            this.terdepLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.terdepLinkBox.Location = new System.Drawing.Point(239, 528);
            this.terdepLinkBox.Name = "terdepLinkBox";
            this.terdepLinkBox.Size = new System.Drawing.Size(224, 20);
            this.terdepLinkBox.TabIndex = 39;
            // 
            // FrmobuildingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buildingLabel);
            this.Controls.Add(this.idTextBox);
            this.Controls.Add(this.buildingDbcTextBox);
            this.Controls.Add(this.rentDbcCheckBox);
            this.Controls.Add(this.lawSubjectLabel);
            this.Controls.Add(this.lawSubjectDbcTextBox);
            this.Controls.Add(this.lawTypeLabel);
            this.Controls.Add(this.lawTypeDbcTextBox);
            this.Controls.Add(this.cadastralNumberLabel);
            this.Controls.Add(this.cadastralNumberDbcTextBox);
            this.Controls.Add(this.encumbrancesLabel);
            this.Controls.Add(this.encumbrancesDbcTextBox);
            this.Controls.Add(this.lawDescriptionLabel);
            this.Controls.Add(this.lawDescriptionDbcTextBox);
            this.Controls.Add(this.regDateLabel);
            this.Controls.Add(this.regDateVCLibDateBox);
            this.Controls.Add(this.regNumberLabel);
            this.Controls.Add(this.regNumberDbcTextBox);
            this.Controls.Add(this.landlordLabel);
            this.Controls.Add(this.landlordDbcTextBox);
            this.Controls.Add(this.renterLabel);
            this.Controls.Add(this.renterDbcTextBox);
            this.Controls.Add(this.tenancyLabel);
            this.Controls.Add(this.tenancyDbcTextBox);
            this.Controls.Add(this.buildYearLabel);
            this.Controls.Add(this.buildYearAKUZNumBox);
            this.Controls.Add(this.beginDateLabel);
            this.Controls.Add(this.beginDateVCLibDateBox);
            this.Controls.Add(this.liquidationDateLabel);
            this.Controls.Add(this.liquidationDateVCLibDateBox);
            this.Controls.Add(this.liquidationReasonIdLabel);
            this.Controls.Add(this.terdepLinkBox);
            this.Controls.Add(this.liquidationReasonIdVCLibLinkBox);
            this.Controls.Add(this.floorCountLabel);
            this.Controls.Add(this.floorCountAKUZNumBox);
            this.Controls.Add(this.hasTroubleDbcCheckBox);
            this.Controls.Add(this.cardiologicalDepartmentsLabel);
            this.Controls.Add(this.cardiologicalDepartmentsAKUZNumBox);
            this.Controls.Add(this.buildingSizeLabel);
            this.Controls.Add(this.buildingSizeAKUZNumBox);
            this.Controls.Add(this.isAdaptedDbcCheckBox);
            this.Controls.Add(this.dbcCheckBox1);
            this.Controls.Add(this.isAccessibleEnvDbcCheckBox);
            this.Controls.Add(this.isHistoricalDbcCheckBox);
            this.Controls.Add(this.isWebDbcCheckBox);
            this.Controls.Add(this.buildingAreaLabel);
            this.Controls.Add(this.buildingAreaAKUZNumBox);
            this.Controls.Add(this.builtUpAreaLabel);
            this.Controls.Add(this.builtUpAreaAKUZNumBox);
            this.Controls.Add(this.startCostLabel);
            this.Controls.Add(this.startCostAKUZNumBox);
            this.Controls.Add(this.depreciationCostLabel);
            this.Controls.Add(this.depreciationCostAKUZNumBox);
            this.Controls.Add(this.depreciationFactorLabel);
            this.Controls.Add(this.depreciationFactorAKUZNumBox);
            this.Controls.Add(this.reconstructionYearLabel);
            this.Controls.Add(this.reconstructionYearAKUZNumBox);
            this.Controls.Add(this.reconstructionAreaLabel);
            this.Controls.Add(this.reconstructionAreaAKUZNumBox);
            this.Controls.Add(this.troubleActDetailsLabel);
            this.Controls.Add(this.troubleActDetailsDbcTextBox);
            this.Controls.Add(this.needDestructionDbcCheckBox);
            this.Controls.Add(this.needReconstructionDbcCheckBox);
            this.Controls.Add(this.requiredReconstructionAreaLabel);
            this.Controls.Add(this.requiredReconstructionAreaAKUZNumBox);
            this.Controls.Add(this.needRepairDbcCheckBox);
            this.Controls.Add(this.objectTypeLabel);
            this.Controls.Add(this.objectTypeDbcComboBoxTbl);
            this.Controls.Add(this.moTerritorialDepartIdLabel);
            this.Controls.Add(this.moTerritorialDepartNameLabel);
            this.Controls.Add(this.moTerritorialDepartNameDbcTextBox);
            this.Controls.Add(this.FrmoBuildingAddressLabel);
            this.Controls.Add(this.FrmoBuildingAddressVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(978, 873);
            this.Name = "FrmobuildingForm";
            this.Size = new System.Drawing.Size(978, 1075);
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
            this.tabControl1.ResumeLayout(false);
            this.FrmoWorkPeriods.ResumeLayout(false);
            this.FrmoFloors.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox buildingDbcTextBox;
        private PriteTra.UI.DbcCheckBox rentDbcCheckBox;
        private PriteTra.UI.DbcTextBox lawSubjectDbcTextBox;
        private PriteTra.UI.DbcTextBox lawTypeDbcTextBox;
        private PriteTra.UI.DbcTextBox cadastralNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox encumbrancesDbcTextBox;
        private PriteTra.UI.DbcTextBox lawDescriptionDbcTextBox;
        private PriteTra.UI.VCLibDateBox regDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox regNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox landlordDbcTextBox;
        private PriteTra.UI.DbcTextBox renterDbcTextBox;
        private PriteTra.UI.DbcTextBox tenancyDbcTextBox;
        private PriteTra.UI.AKUZNumBox capacityVisitorsAKUZNumBox;
        private PriteTra.UI.AKUZNumBox capacityBedsAKUZNumBox;
        private PriteTra.UI.AKUZNumBox capacityHospitalAKUZNumBox;
        private PriteTra.UI.AKUZNumBox buildYearAKUZNumBox;
        private PriteTra.UI.VCLibDateBox beginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox liquidationDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox liquidationReasonIdVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox floorCountAKUZNumBox;
        private PriteTra.UI.DbcCheckBox hasTroubleDbcCheckBox;
        private PriteTra.UI.AKUZNumBox cardiologicalDepartmentsAKUZNumBox;
        private PriteTra.UI.DbcTextBox fundamentDbcTextBox;
        private PriteTra.UI.DbcTextBox fundamentDescriptionDbcTextBox;
        private PriteTra.UI.DbcTextBox supportingStructuresDbcTextBox;
        private PriteTra.UI.DbcTextBox roofCoveringDescriptionDbcTextBox;
        private PriteTra.UI.DbcTextBox ceilingMaterialDescriptionDbcTextBox;
        private PriteTra.UI.AKUZNumBox buildingSizeAKUZNumBox;
        private PriteTra.UI.DbcCheckBox isAdaptedDbcCheckBox;
        private PriteTra.UI.DbcCheckBox isAccessibleEnvDbcCheckBox;
        private PriteTra.UI.DbcCheckBox isHistoricalDbcCheckBox;
        private PriteTra.UI.DbcCheckBox isWebDbcCheckBox;
        private PriteTra.UI.AKUZNumBox buildingAreaAKUZNumBox;
        private PriteTra.UI.AKUZNumBox builtUpAreaAKUZNumBox;
        private PriteTra.UI.AKUZNumBox startCostAKUZNumBox;
        private PriteTra.UI.AKUZNumBox depreciationCostAKUZNumBox;
        private PriteTra.UI.AKUZNumBox depreciationFactorAKUZNumBox;
        private PriteTra.UI.DbcTextBox lastTechnicalSurveyYearDbcTextBox;
        private PriteTra.UI.DbcTextBox lastTechnicalSurveyActDbcTextBox;
        private PriteTra.UI.AKUZNumBox reconstructionYearAKUZNumBox;
        private PriteTra.UI.AKUZNumBox reconstructionAreaAKUZNumBox;
        private PriteTra.UI.DbcTextBox troubleActDetailsDbcTextBox;
        private PriteTra.UI.DbcCheckBox needDestructionDbcCheckBox;
        private PriteTra.UI.VCLibDateBox destructionDocumentDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox destructionDocumentNumberDbcTextBox;
        private PriteTra.UI.DbcCheckBox needReconstructionDbcCheckBox;
        private PriteTra.UI.AKUZNumBox requiredReconstructionAreaAKUZNumBox;
        private PriteTra.UI.DbcCheckBox needRepairDbcCheckBox;
        private PriteTra.UI.VCLibDateBox repairDocumentDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox repairDocumentNumberDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl roofCoveringDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl wallsMaterialDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl ceilingMaterialDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl rightToUseDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl objectTargetDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl objectTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox moTerritorialDepartNameDbcTextBox;
        private PriteTra.UI.DbcListView2 FrmoWorkPeriodsDbcListView2;
        private PriteTra.UI.DbcListView2 FrmoFloorsDbcListView2;
        private PriteTra.UI.DbcTextBox lawObjectDbcTextBox;
        private PriteTra.UI.DbcTextBox wallsMaterialDescriptionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox FrmoBuildingAddressVCLibLinkBox;
        private System.Windows.Forms.Label buildingLabel;
        private System.Windows.Forms.Label lawSubjectLabel;
        private System.Windows.Forms.Label lawTypeLabel;
        private System.Windows.Forms.Label cadastralNumberLabel;
        private System.Windows.Forms.Label encumbrancesLabel;
        private System.Windows.Forms.Label lawDescriptionLabel;
        private System.Windows.Forms.Label regDateLabel;
        private System.Windows.Forms.Label regNumberLabel;
        private System.Windows.Forms.Label landlordLabel;
        private System.Windows.Forms.Label renterLabel;
        private System.Windows.Forms.Label tenancyLabel;
        private System.Windows.Forms.Label capacityVisitorsLabel;
        private System.Windows.Forms.Label capacityBedsLabel;
        private System.Windows.Forms.Label capacityHospitalLabel;
        private System.Windows.Forms.Label buildYearLabel;
        private System.Windows.Forms.Label beginDateLabel;
        private System.Windows.Forms.Label liquidationDateLabel;
        private System.Windows.Forms.Label liquidationReasonIdLabel;
        private System.Windows.Forms.Label floorCountLabel;
        private System.Windows.Forms.Label cardiologicalDepartmentsLabel;
        private System.Windows.Forms.Label fundamentLabel;
        private System.Windows.Forms.Label fundamentDescriptionLabel;
        private System.Windows.Forms.Label supportingStructuresLabel;
        private System.Windows.Forms.Label buildingSizeLabel;
        private System.Windows.Forms.Label buildingAreaLabel;
        private System.Windows.Forms.Label builtUpAreaLabel;
        private System.Windows.Forms.Label startCostLabel;
        private System.Windows.Forms.Label depreciationCostLabel;
        private System.Windows.Forms.Label depreciationFactorLabel;
        private System.Windows.Forms.Label lastTechnicalSurveyActLabel;
        private System.Windows.Forms.Label reconstructionYearLabel;
        private System.Windows.Forms.Label reconstructionAreaLabel;
        private System.Windows.Forms.Label troubleActDetailsLabel;
        private System.Windows.Forms.Label destructionDocumentDateLabel;
        private System.Windows.Forms.Label destructionDocumentNumberLabel;
        private System.Windows.Forms.Label requiredReconstructionAreaLabel;
        private System.Windows.Forms.Label repairDocumentDateLabel;
        private System.Windows.Forms.Label repairDocumentNumberLabel;
        private System.Windows.Forms.Label roofCoveringLabel;
        private System.Windows.Forms.Label wallsMaterialLabel;
        private System.Windows.Forms.Label ceilingMaterialLabel;
        private System.Windows.Forms.Label rightToUseLabel;
        private System.Windows.Forms.Label objectTargetLabel;
        private System.Windows.Forms.Label objectTypeLabel;
        private System.Windows.Forms.Label moTerritorialDepartIdLabel;
        private System.Windows.Forms.Label moTerritorialDepartNameLabel;
        private System.Windows.Forms.Label lawObjectLabel;
        private System.Windows.Forms.Label FrmoBuildingAddressLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lastTechnicalSurveyYearLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage FrmoWorkPeriods;
        private System.Windows.Forms.TabPage FrmoFloors;
        private PriteTra.UI.DbcTextBox rightToUseDescriptiondbcTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.Label modifyDateLabel;
        private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
        private System.Windows.Forms.Label ObjectStatusLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox idTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private PriteTra.UI.DbcCheckBox dbcCheckBox1;
        private PriteTra.UI.VCLibLinkBox terdepLinkBox;
    }
}
