using AKUZ.Client.Properties;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Cda-документ &quot;Карта кодирования операции при беременности&quot;
	/// </summary>
    public partial class CdaSurgeryPregnancyForm : AKUZDataForm
    {
        /// <summary>
        /// Инициализация интерфейса
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            DateSurgeryStartLabel = new System.Windows.Forms.Label();
            DateSurgeryEndLabel = new System.Windows.Forms.Label();
            CdaExecutorsLabel = new System.Windows.Forms.Label();
            CdaExecutorsAuthorLabel = new System.Windows.Forms.Label();
            CdaUsingEquipmentsLabel = new System.Windows.Forms.Label();
            CdaUsedImplantssLabel = new System.Windows.Forms.Label();
            EhrRusC32006Label = new System.Windows.Forms.Label();
            CdaIndicationsMkbsLabel = new System.Windows.Forms.Label();
            CdaTypeSutureAponeurosisLabel = new System.Windows.Forms.Label();
            CdaTypeSutureSkinLabel = new System.Windows.Forms.Label();
            EhrRus4cduprr2ptAccessLabel = new System.Windows.Forms.Label();
            FeatuersSurgeryAccessLabel = new System.Windows.Forms.Label();
            CdaFeaturesSurgicalAccessLabel = new System.Windows.Forms.Label();
            EhrRus4cduprr2ptIncisionLabel = new System.Windows.Forms.Label();
            FeaturesSurgeyIncisionLabel = new System.Windows.Forms.Label();
            CdaFeaturesSurgicalIncisionLabel = new System.Windows.Forms.Label();
            EhrRus4cduprr2ptFruitLabel = new System.Windows.Forms.Label();
            FeaturesSurgeyFruitLabel = new System.Windows.Forms.Label();
            CdaFeaturesSurgicalFruitLabel = new System.Windows.Forms.Label();
            EhrRus4cduprr2ptStitchingLabel = new System.Windows.Forms.Label();
            FeaturesStageStitchingLabel = new System.Windows.Forms.Label();
            CdaFeaturesStitchingLabel = new System.Windows.Forms.Label();
            EhrRus4cduprr2ptPeritonizationLabel = new System.Windows.Forms.Label();
            FeaturesStagePeritonizationLabel = new System.Windows.Forms.Label();
            CdaFeaturesOperationsPeritonizationLabel = new System.Windows.Forms.Label();
            EhrRus4cduprr2ptAbdomenStraightLabel = new System.Windows.Forms.Label();
            FeaturesAbdomenStraightLabel = new System.Windows.Forms.Label();
            CdaFeaturesOperationsAbdomenStraightLabel = new System.Windows.Forms.Label();
            EhrRus4cduprr2ptFlatLabel = new System.Windows.Forms.Label();
            FeaturesFlatLabel = new System.Windows.Forms.Label();
            CdaFeaturesOperationsFlatLabel = new System.Windows.Forms.Label();
            EhrRus4cduprr2ptSewingFatLabel = new System.Windows.Forms.Label();
            FeaturesStageSewingLabel = new System.Windows.Forms.Label();
            CdaFeaturesOperationsSewingLabel = new System.Windows.Forms.Label();
            EhrRus4cduprr2ptSkinLabel = new System.Windows.Forms.Label();
            FeaturesStageSkinLabel = new System.Windows.Forms.Label();
            CdaFeaturesOperationsSkinLabel = new System.Windows.Forms.Label();
            CdaIntraoperativeMkbsLabel = new System.Windows.Forms.Label();
            CdaIntraoperativeComplicationssLabel = new System.Windows.Forms.Label();
            LinkDocLabel = new System.Windows.Forms.Label();
            EhrRus5p7qt9v2nbVCLibLinkBox = new VCLibLinkBox();
            DateSurgeryStartVCLibDateBox = new VCLibDateBox();
            DateSurgeryEndVCLibDateBox = new VCLibDateBox();
            CdaExecutorsDbcListView2 = new DbcListView2();
            CdaExecutorsAuthorDbcListView2 = new DbcListView2();
            CdaUsingEquipmentsDbcListView2 = new DbcListView2();
            CdaUsedImplantssDbcListView2 = new DbcListView2();
            EhrRusC32006VCLibLinkBox = new VCLibLinkBox();
            CdaIndicationsMkbsDbcListView2 = new DbcListView2();
            CdaTypeSutureAponeurosisDbcListView2 = new DbcListView2();
            CdaTypeSutureSkinDbcListView2 = new DbcListView2();
            EhrRus4cduprr2ptAccessVCLibLinkBox = new VCLibLinkBox();
            FeatuersSurgeryAccessDbcTextBox = new DbcTextBox();
            StatusStageAccessDbcCheckBox = new DbcCheckBox();
            CdaFeaturesSurgicalAccessDbcListView2 = new DbcListView2();
            EhrRus4cduprr2ptIncisionVCLibLinkBox = new VCLibLinkBox();
            FeaturesSurgeyIncisionDbcTextBox = new DbcTextBox();
            StatusStageIncisionDbcCheckBox = new DbcCheckBox();
            CdaFeaturesSurgicalIncisionDbcListView2 = new DbcListView2();
            EhrRus4cduprr2ptFruitVCLibLinkBox = new VCLibLinkBox();
            FeaturesSurgeyFruitDbcTextBox = new DbcTextBox();
            StatusStageFruitDbcCheckBox = new DbcCheckBox();
            CdaFeaturesSurgicalFruitDbcListView2 = new DbcListView2();
            EhrRus4cduprr2ptStitchingVCLibLinkBox = new VCLibLinkBox();
            FeaturesStageStitchingDbcTextBox = new DbcTextBox();
            StatusStageStitchingDbcCheckBox = new DbcCheckBox();
            CdaFeaturesStitchingDbcListView2 = new DbcListView2();
            EhrRus4cduprr2ptPeritonizationVCLibLinkBox = new VCLibLinkBox();
            FeaturesStagePeritonizationDbcTextBox = new DbcTextBox();
            StatusStagePeritonizationDbcCheckBox = new DbcCheckBox();
            CdaFeaturesOperationsPeritonizationDbcListView2 = new DbcListView2();
            EhrRus4cduprr2ptAbdomenStraightVCLibLinkBox = new VCLibLinkBox();
            FeaturesAbdomenStraightDbcTextBox = new DbcTextBox();
            StatusStageAbdomenStraightDbcCheckBox = new DbcCheckBox();
            CdaFeaturesOperationsAbdomenStraightDbcListView2 = new DbcListView2();
            EhrRus4cduprr2ptFlatVCLibLinkBox = new VCLibLinkBox();
            FeaturesFlatDbcTextBox = new DbcTextBox();
            StatusStageFlatDbcCheckBox = new DbcCheckBox();
            CdaFeaturesOperationsFlatDbcListView2 = new DbcListView2();
            EhrRus4cduprr2ptSewingFatVCLibLinkBox = new VCLibLinkBox();
            FeaturesStageSewingDbcTextBox = new DbcTextBox();
            StatusStageSewingDbcCheckBox = new DbcCheckBox();
            CdaFeaturesOperationsSewingDbcListView2 = new DbcListView2();
            EhrRus4cduprr2ptSkinVCLibLinkBox = new VCLibLinkBox();
            FeaturesStageSkinDbcTextBox = new DbcTextBox();
            StatusStageSkinDbcCheckBox = new DbcCheckBox();
            CdaFeaturesOperationsSkinDbcListView2 = new DbcListView2();
            CdaIntraoperativeMkbsDbcListView2 = new DbcListView2();
            CdaIntraoperativeComplicationssDbcListView2 = new DbcListView2();
            LinkDocDbcTextBox = new DbcTextBox();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            EhrRus1kqrr908p1Label = new System.Windows.Forms.Label();
            CdaTypeUterineIncisionsLabel = new System.Windows.Forms.Label();
            CdaTypeUterineIncisionsDbcListView2 = new DbcListView2();
            CdaTypeSurgicalsLabel = new System.Windows.Forms.Label();
            CdaTypeSutureUterussLabel = new System.Windows.Forms.Label();
            CdaTypeSurgicalsDbcListView2 = new DbcListView2();
            CdaTypeSutureUterussDbcListView2 = new DbcListView2();
            NumberProtocolSurgeryLabel = new System.Windows.Forms.Label();
            NumberProtocolSurgeryDbcTextBox = new DbcTextBox();
            CdaDegreeRiskOperationsDbcListView2 = new DbcListView2();
            SurgeryDescLabel = new System.Windows.Forms.Label();
            EhrRus1kqrr908p1VCLibLinkBox = new VCLibLinkBox();
            SurgeryDescDbcTextBox = new DbcTextBox();
            CdaDegreeRiskOperationsLabel = new System.Windows.Forms.Label();
            CdaAnesthesiasLabel = new System.Windows.Forms.Label();
            CdaAnesthesiasDbcListView2 = new DbcListView2();
            tabPage3 = new System.Windows.Forms.TabPage();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            tabPage4 = new System.Windows.Forms.TabPage();
            TimeSurgeryStartVcLibDateBox = new VCLibDateBox();
            TimeSurgeryEndVCLibDateBox = new VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            SuspendLayout();
            //
            // EhrRus5p7qt9v2nbLabel
            //
            EhrRus5p7qt9v2nbLabel.AutoSize = true;
            EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(6, 10);
            EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(80, 13);
            EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            EhrRus5p7qt9v2nbLabel.Text = "Код операции:";
            //
            // DateSurgeryStartLabel
            //
            DateSurgeryStartLabel.AutoSize = true;
            DateSurgeryStartLabel.BackColor = System.Drawing.Color.Transparent;
            DateSurgeryStartLabel.Location = new System.Drawing.Point(6, 38);
            DateSurgeryStartLabel.Name = "DateSurgeryStartLabel";
            DateSurgeryStartLabel.Size = new System.Drawing.Size(199, 13);
            DateSurgeryStartLabel.TabIndex = 4;
            DateSurgeryStartLabel.Text = "Дата начала хирургической операции";
            //
            // DateSurgeryEndLabel
            //
            DateSurgeryEndLabel.AutoSize = true;
            DateSurgeryEndLabel.BackColor = System.Drawing.Color.Transparent;
            DateSurgeryEndLabel.Location = new System.Drawing.Point(6, 64);
            DateSurgeryEndLabel.Name = "DateSurgeryEndLabel";
            DateSurgeryEndLabel.Size = new System.Drawing.Size(217, 13);
            DateSurgeryEndLabel.TabIndex = 8;
            DateSurgeryEndLabel.Text = "Дата окончания хирургической операции";
            //
            // CdaExecutorsLabel
            //
            CdaExecutorsLabel.AutoSize = true;
            CdaExecutorsLabel.BackColor = System.Drawing.Color.Transparent;
            CdaExecutorsLabel.Location = new System.Drawing.Point(6, 87);
            CdaExecutorsLabel.Name = "CdaExecutorsLabel";
            CdaExecutorsLabel.Size = new System.Drawing.Size(74, 13);
            CdaExecutorsLabel.TabIndex = 12;
            CdaExecutorsLabel.Text = "Исполнители";
            //
            // CdaExecutorsAuthorLabel
            //
            CdaExecutorsAuthorLabel.AutoSize = true;
            CdaExecutorsAuthorLabel.BackColor = System.Drawing.Color.Transparent;
            CdaExecutorsAuthorLabel.Location = new System.Drawing.Point(9, 163);
            CdaExecutorsAuthorLabel.Name = "CdaExecutorsAuthorLabel";
            CdaExecutorsAuthorLabel.Size = new System.Drawing.Size(94, 13);
            CdaExecutorsAuthorLabel.TabIndex = 14;
            CdaExecutorsAuthorLabel.Text = "Автор документа";
            //
            // CdaUsingEquipmentsLabel
            //
            CdaUsingEquipmentsLabel.AutoSize = true;
            CdaUsingEquipmentsLabel.BackColor = System.Drawing.Color.Transparent;
            CdaUsingEquipmentsLabel.Location = new System.Drawing.Point(6, 243);
            CdaUsingEquipmentsLabel.Name = "CdaUsingEquipmentsLabel";
            CdaUsingEquipmentsLabel.Size = new System.Drawing.Size(66, 13);
            CdaUsingEquipmentsLabel.TabIndex = 16;
            CdaUsingEquipmentsLabel.Text = "Аппаратура";
            //
            // CdaUsedImplantssLabel
            //
            CdaUsedImplantssLabel.AutoSize = true;
            CdaUsedImplantssLabel.BackColor = System.Drawing.Color.Transparent;
            CdaUsedImplantssLabel.Location = new System.Drawing.Point(6, 321);
            CdaUsedImplantssLabel.Name = "CdaUsedImplantssLabel";
            CdaUsedImplantssLabel.Size = new System.Drawing.Size(130, 13);
            CdaUsedImplantssLabel.TabIndex = 18;
            CdaUsedImplantssLabel.Text = "Устройства и импланты";
            //
            // EhrRusC32006Label
            //
            EhrRusC32006Label.AutoSize = true;
            EhrRusC32006Label.BackColor = System.Drawing.Color.Transparent;
            EhrRusC32006Label.Location = new System.Drawing.Point(9, 399);
            EhrRusC32006Label.Name = "EhrRusC32006Label";
            EhrRusC32006Label.Size = new System.Drawing.Size(311, 13);
            EhrRusC32006Label.TabIndex = 20;
            EhrRusC32006Label.Text = "Группы хирургических операций, проводимых в стационаре";
            //
            // CdaIndicationsMkbsLabel
            //
            CdaIndicationsMkbsLabel.AutoSize = true;
            CdaIndicationsMkbsLabel.Location = new System.Drawing.Point(9, 442);
            CdaIndicationsMkbsLabel.Name = "CdaIndicationsMkbsLabel";
            CdaIndicationsMkbsLabel.Size = new System.Drawing.Size(241, 13);
            CdaIndicationsMkbsLabel.TabIndex = 22;
            CdaIndicationsMkbsLabel.Text = "Показание к хирургической операции по МКБ";
            //
            // CdaTypeSutureAponeurosisLabel
            //
            CdaTypeSutureAponeurosisLabel.AutoSize = true;
            CdaTypeSutureAponeurosisLabel.BackColor = System.Drawing.Color.Transparent;
            CdaTypeSutureAponeurosisLabel.Location = new System.Drawing.Point(12, 11);
            CdaTypeSutureAponeurosisLabel.Name = "CdaTypeSutureAponeurosisLabel";
            CdaTypeSutureAponeurosisLabel.Size = new System.Drawing.Size(200, 13);
            CdaTypeSutureAponeurosisLabel.TabIndex = 40;
            CdaTypeSutureAponeurosisLabel.Text = "Вид шва на апоневрозе мышц живота";
            //
            // CdaTypeSutureSkinLabel
            //
            CdaTypeSutureSkinLabel.AutoSize = true;
            CdaTypeSutureSkinLabel.BackColor = System.Drawing.Color.Transparent;
            CdaTypeSutureSkinLabel.Location = new System.Drawing.Point(12, 98);
            CdaTypeSutureSkinLabel.Name = "CdaTypeSutureSkinLabel";
            CdaTypeSutureSkinLabel.Size = new System.Drawing.Size(93, 13);
            CdaTypeSutureSkinLabel.TabIndex = 42;
            CdaTypeSutureSkinLabel.Text = "Вид шва на коже";
            //
            // EhrRus4cduprr2ptAccessLabel
            //
            EhrRus4cduprr2ptAccessLabel.AutoSize = true;
            EhrRus4cduprr2ptAccessLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRus4cduprr2ptAccessLabel.Location = new System.Drawing.Point(12, 208);
            EhrRus4cduprr2ptAccessLabel.Name = "EhrRus4cduprr2ptAccessLabel";
            EhrRus4cduprr2ptAccessLabel.Size = new System.Drawing.Size(129, 13);
            EhrRus4cduprr2ptAccessLabel.TabIndex = 44;
            EhrRus4cduprr2ptAccessLabel.Text = "Этап кесарева сечения:";
            //
            // FeatuersSurgeryAccessLabel
            //
            FeatuersSurgeryAccessLabel.AutoSize = true;
            FeatuersSurgeryAccessLabel.BackColor = System.Drawing.Color.Transparent;
            FeatuersSurgeryAccessLabel.Location = new System.Drawing.Point(12, 233);
            FeatuersSurgeryAccessLabel.Name = "FeatuersSurgeryAccessLabel";
            FeatuersSurgeryAccessLabel.Size = new System.Drawing.Size(109, 13);
            FeatuersSurgeryAccessLabel.TabIndex = 46;
            FeatuersSurgeryAccessLabel.Text = "Особенности этапа:";
            //
            // CdaFeaturesSurgicalAccessLabel
            //
            CdaFeaturesSurgicalAccessLabel.AutoSize = true;
            CdaFeaturesSurgicalAccessLabel.BackColor = System.Drawing.Color.Transparent;
            CdaFeaturesSurgicalAccessLabel.Location = new System.Drawing.Point(12, 269);
            CdaFeaturesSurgicalAccessLabel.Name = "CdaFeaturesSurgicalAccessLabel";
            CdaFeaturesSurgicalAccessLabel.Size = new System.Drawing.Size(163, 13);
            CdaFeaturesSurgicalAccessLabel.TabIndex = 50;
            CdaFeaturesSurgicalAccessLabel.Text = "Особенности этапа операции :";
            //
            // EhrRus4cduprr2ptIncisionLabel
            //
            EhrRus4cduprr2ptIncisionLabel.AutoSize = true;
            EhrRus4cduprr2ptIncisionLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRus4cduprr2ptIncisionLabel.Location = new System.Drawing.Point(12, 387);
            EhrRus4cduprr2ptIncisionLabel.Name = "EhrRus4cduprr2ptIncisionLabel";
            EhrRus4cduprr2ptIncisionLabel.Size = new System.Drawing.Size(129, 13);
            EhrRus4cduprr2ptIncisionLabel.TabIndex = 52;
            EhrRus4cduprr2ptIncisionLabel.Text = "Этап кесарева сечения:";
            //
            // FeaturesSurgeyIncisionLabel
            //
            FeaturesSurgeyIncisionLabel.AutoSize = true;
            FeaturesSurgeyIncisionLabel.BackColor = System.Drawing.Color.Transparent;
            FeaturesSurgeyIncisionLabel.Location = new System.Drawing.Point(12, 412);
            FeaturesSurgeyIncisionLabel.Name = "FeaturesSurgeyIncisionLabel";
            FeaturesSurgeyIncisionLabel.Size = new System.Drawing.Size(109, 13);
            FeaturesSurgeyIncisionLabel.TabIndex = 54;
            FeaturesSurgeyIncisionLabel.Text = "Особенности этапа:";
            //
            // CdaFeaturesSurgicalIncisionLabel
            //
            CdaFeaturesSurgicalIncisionLabel.AutoSize = true;
            CdaFeaturesSurgicalIncisionLabel.BackColor = System.Drawing.Color.Transparent;
            CdaFeaturesSurgicalIncisionLabel.Location = new System.Drawing.Point(12, 448);
            CdaFeaturesSurgicalIncisionLabel.Name = "CdaFeaturesSurgicalIncisionLabel";
            CdaFeaturesSurgicalIncisionLabel.Size = new System.Drawing.Size(160, 13);
            CdaFeaturesSurgicalIncisionLabel.TabIndex = 58;
            CdaFeaturesSurgicalIncisionLabel.Text = "Особенности этапа операции:";
            //
            // EhrRus4cduprr2ptFruitLabel
            //
            EhrRus4cduprr2ptFruitLabel.AutoSize = true;
            EhrRus4cduprr2ptFruitLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRus4cduprr2ptFruitLabel.Location = new System.Drawing.Point(14, 572);
            EhrRus4cduprr2ptFruitLabel.Name = "EhrRus4cduprr2ptFruitLabel";
            EhrRus4cduprr2ptFruitLabel.Size = new System.Drawing.Size(129, 13);
            EhrRus4cduprr2ptFruitLabel.TabIndex = 60;
            EhrRus4cduprr2ptFruitLabel.Text = "Этап кесарева сечения:";
            //
            // FeaturesSurgeyFruitLabel
            //
            FeaturesSurgeyFruitLabel.AutoSize = true;
            FeaturesSurgeyFruitLabel.BackColor = System.Drawing.Color.Transparent;
            FeaturesSurgeyFruitLabel.Location = new System.Drawing.Point(14, 597);
            FeaturesSurgeyFruitLabel.Name = "FeaturesSurgeyFruitLabel";
            FeaturesSurgeyFruitLabel.Size = new System.Drawing.Size(109, 13);
            FeaturesSurgeyFruitLabel.TabIndex = 62;
            FeaturesSurgeyFruitLabel.Text = "Особенности этапа:";
            //
            // CdaFeaturesSurgicalFruitLabel
            //
            CdaFeaturesSurgicalFruitLabel.AutoSize = true;
            CdaFeaturesSurgicalFruitLabel.BackColor = System.Drawing.Color.Transparent;
            CdaFeaturesSurgicalFruitLabel.Location = new System.Drawing.Point(15, 633);
            CdaFeaturesSurgicalFruitLabel.Name = "CdaFeaturesSurgicalFruitLabel";
            CdaFeaturesSurgicalFruitLabel.Size = new System.Drawing.Size(160, 13);
            CdaFeaturesSurgicalFruitLabel.TabIndex = 66;
            CdaFeaturesSurgicalFruitLabel.Text = "Особенности этапа операции:";
            //
            // EhrRus4cduprr2ptStitchingLabel
            //
            EhrRus4cduprr2ptStitchingLabel.AutoSize = true;
            EhrRus4cduprr2ptStitchingLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRus4cduprr2ptStitchingLabel.Location = new System.Drawing.Point(12, 761);
            EhrRus4cduprr2ptStitchingLabel.Name = "EhrRus4cduprr2ptStitchingLabel";
            EhrRus4cduprr2ptStitchingLabel.Size = new System.Drawing.Size(129, 13);
            EhrRus4cduprr2ptStitchingLabel.TabIndex = 68;
            EhrRus4cduprr2ptStitchingLabel.Text = "Этап кесарева сечения:";
            //
            // FeaturesStageStitchingLabel
            //
            FeaturesStageStitchingLabel.AutoSize = true;
            FeaturesStageStitchingLabel.BackColor = System.Drawing.Color.Transparent;
            FeaturesStageStitchingLabel.Location = new System.Drawing.Point(12, 786);
            FeaturesStageStitchingLabel.Name = "FeaturesStageStitchingLabel";
            FeaturesStageStitchingLabel.Size = new System.Drawing.Size(109, 13);
            FeaturesStageStitchingLabel.TabIndex = 70;
            FeaturesStageStitchingLabel.Text = "Особенности этапа:";
            //
            // CdaFeaturesStitchingLabel
            //
            CdaFeaturesStitchingLabel.AutoSize = true;
            CdaFeaturesStitchingLabel.BackColor = System.Drawing.Color.Transparent;
            CdaFeaturesStitchingLabel.Location = new System.Drawing.Point(9, 822);
            CdaFeaturesStitchingLabel.Name = "CdaFeaturesStitchingLabel";
            CdaFeaturesStitchingLabel.Size = new System.Drawing.Size(160, 13);
            CdaFeaturesStitchingLabel.TabIndex = 74;
            CdaFeaturesStitchingLabel.Text = "Особенности этапа операции:";
            //
            // EhrRus4cduprr2ptPeritonizationLabel
            //
            EhrRus4cduprr2ptPeritonizationLabel.AutoSize = true;
            EhrRus4cduprr2ptPeritonizationLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRus4cduprr2ptPeritonizationLabel.Location = new System.Drawing.Point(12, 940);
            EhrRus4cduprr2ptPeritonizationLabel.Name = "EhrRus4cduprr2ptPeritonizationLabel";
            EhrRus4cduprr2ptPeritonizationLabel.Size = new System.Drawing.Size(129, 13);
            EhrRus4cduprr2ptPeritonizationLabel.TabIndex = 76;
            EhrRus4cduprr2ptPeritonizationLabel.Text = "Этап кесарева сечения:";
            //
            // FeaturesStagePeritonizationLabel
            //
            FeaturesStagePeritonizationLabel.AutoSize = true;
            FeaturesStagePeritonizationLabel.BackColor = System.Drawing.Color.Transparent;
            FeaturesStagePeritonizationLabel.Location = new System.Drawing.Point(12, 965);
            FeaturesStagePeritonizationLabel.Name = "FeaturesStagePeritonizationLabel";
            FeaturesStagePeritonizationLabel.Size = new System.Drawing.Size(109, 13);
            FeaturesStagePeritonizationLabel.TabIndex = 78;
            FeaturesStagePeritonizationLabel.Text = "Особенности этапа:";
            //
            // CdaFeaturesOperationsPeritonizationLabel
            //
            CdaFeaturesOperationsPeritonizationLabel.AutoSize = true;
            CdaFeaturesOperationsPeritonizationLabel.BackColor = System.Drawing.Color.Transparent;
            CdaFeaturesOperationsPeritonizationLabel.Location = new System.Drawing.Point(12, 1015);
            CdaFeaturesOperationsPeritonizationLabel.Name = "CdaFeaturesOperationsPeritonizationLabel";
            CdaFeaturesOperationsPeritonizationLabel.Size = new System.Drawing.Size(160, 13);
            CdaFeaturesOperationsPeritonizationLabel.TabIndex = 82;
            CdaFeaturesOperationsPeritonizationLabel.Text = "Особенности этапа операции:";
            //
            // EhrRus4cduprr2ptAbdomenStraightLabel
            //
            EhrRus4cduprr2ptAbdomenStraightLabel.AutoSize = true;
            EhrRus4cduprr2ptAbdomenStraightLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRus4cduprr2ptAbdomenStraightLabel.Location = new System.Drawing.Point(12, 1125);
            EhrRus4cduprr2ptAbdomenStraightLabel.Name = "EhrRus4cduprr2ptAbdomenStraightLabel";
            EhrRus4cduprr2ptAbdomenStraightLabel.Size = new System.Drawing.Size(129, 13);
            EhrRus4cduprr2ptAbdomenStraightLabel.TabIndex = 84;
            EhrRus4cduprr2ptAbdomenStraightLabel.Text = "Этап кесарева сечения:";
            //
            // FeaturesAbdomenStraightLabel
            //
            FeaturesAbdomenStraightLabel.AutoSize = true;
            FeaturesAbdomenStraightLabel.BackColor = System.Drawing.Color.Transparent;
            FeaturesAbdomenStraightLabel.Location = new System.Drawing.Point(12, 1150);
            FeaturesAbdomenStraightLabel.Name = "FeaturesAbdomenStraightLabel";
            FeaturesAbdomenStraightLabel.Size = new System.Drawing.Size(109, 13);
            FeaturesAbdomenStraightLabel.TabIndex = 86;
            FeaturesAbdomenStraightLabel.Text = "Особенности этапа:";
            //
            // CdaFeaturesOperationsAbdomenStraightLabel
            //
            CdaFeaturesOperationsAbdomenStraightLabel.AutoSize = true;
            CdaFeaturesOperationsAbdomenStraightLabel.BackColor = System.Drawing.Color.Transparent;
            CdaFeaturesOperationsAbdomenStraightLabel.Location = new System.Drawing.Point(12, 1200);
            CdaFeaturesOperationsAbdomenStraightLabel.Name = "CdaFeaturesOperationsAbdomenStraightLabel";
            CdaFeaturesOperationsAbdomenStraightLabel.Size = new System.Drawing.Size(160, 13);
            CdaFeaturesOperationsAbdomenStraightLabel.TabIndex = 90;
            CdaFeaturesOperationsAbdomenStraightLabel.Text = "Особенности этапа операции:";
            //
            // EhrRus4cduprr2ptFlatLabel
            //
            EhrRus4cduprr2ptFlatLabel.AutoSize = true;
            EhrRus4cduprr2ptFlatLabel.BackColor = System.Drawing.Color.Transparent;
            EhrRus4cduprr2ptFlatLabel.Location = new System.Drawing.Point(12, 1310);
            EhrRus4cduprr2ptFlatLabel.Name = "EhrRus4cduprr2ptFlatLabel";
            EhrRus4cduprr2ptFlatLabel.Size = new System.Drawing.Size(129, 13);
            EhrRus4cduprr2ptFlatLabel.TabIndex = 92;
            EhrRus4cduprr2ptFlatLabel.Text = "Этап кесарева сечения:";
            //
            // FeaturesFlatLabel
            //
            FeaturesFlatLabel.AutoSize = true;
            FeaturesFlatLabel.BackColor = System.Drawing.Color.Transparent;
            FeaturesFlatLabel.Location = new System.Drawing.Point(12, 1335);
            FeaturesFlatLabel.Name = "FeaturesFlatLabel";
            FeaturesFlatLabel.Size = new System.Drawing.Size(109, 13);
            FeaturesFlatLabel.TabIndex = 94;
            FeaturesFlatLabel.Text = "Особенности этапа:";
            //
            // CdaFeaturesOperationsFlatLabel
            //
            CdaFeaturesOperationsFlatLabel.AutoSize = true;
            CdaFeaturesOperationsFlatLabel.BackColor = System.Drawing.Color.Transparent;
            CdaFeaturesOperationsFlatLabel.Location = new System.Drawing.Point(12, 1385);
            CdaFeaturesOperationsFlatLabel.Name = "CdaFeaturesOperationsFlatLabel";
            CdaFeaturesOperationsFlatLabel.Size = new System.Drawing.Size(160, 13);
            CdaFeaturesOperationsFlatLabel.TabIndex = 98;
            CdaFeaturesOperationsFlatLabel.Text = "Особенности этапа операции:";
            //
            // EhrRus4cduprr2ptSewingFatLabel
            //
            EhrRus4cduprr2ptSewingFatLabel.AutoSize = true;
            EhrRus4cduprr2ptSewingFatLabel.Location = new System.Drawing.Point(14, 1512);
            EhrRus4cduprr2ptSewingFatLabel.Name = "EhrRus4cduprr2ptSewingFatLabel";
            EhrRus4cduprr2ptSewingFatLabel.Size = new System.Drawing.Size(129, 13);
            EhrRus4cduprr2ptSewingFatLabel.TabIndex = 100;
            EhrRus4cduprr2ptSewingFatLabel.Text = "Этап кесарева сечения:";
            //
            // FeaturesStageSewingLabel
            //
            FeaturesStageSewingLabel.AutoSize = true;
            FeaturesStageSewingLabel.Location = new System.Drawing.Point(14, 1537);
            FeaturesStageSewingLabel.Name = "FeaturesStageSewingLabel";
            FeaturesStageSewingLabel.Size = new System.Drawing.Size(109, 13);
            FeaturesStageSewingLabel.TabIndex = 102;
            FeaturesStageSewingLabel.Text = "Особенности этапа:";
            //
            // CdaFeaturesOperationsSewingLabel
            //
            CdaFeaturesOperationsSewingLabel.AutoSize = true;
            CdaFeaturesOperationsSewingLabel.Location = new System.Drawing.Point(14, 1587);
            CdaFeaturesOperationsSewingLabel.Name = "CdaFeaturesOperationsSewingLabel";
            CdaFeaturesOperationsSewingLabel.Size = new System.Drawing.Size(160, 13);
            CdaFeaturesOperationsSewingLabel.TabIndex = 106;
            CdaFeaturesOperationsSewingLabel.Text = "Особенности этапа операции:";
            //
            // EhrRus4cduprr2ptSkinLabel
            //
            EhrRus4cduprr2ptSkinLabel.AutoSize = true;
            EhrRus4cduprr2ptSkinLabel.Location = new System.Drawing.Point(12, 1711);
            EhrRus4cduprr2ptSkinLabel.Name = "EhrRus4cduprr2ptSkinLabel";
            EhrRus4cduprr2ptSkinLabel.Size = new System.Drawing.Size(129, 13);
            EhrRus4cduprr2ptSkinLabel.TabIndex = 108;
            EhrRus4cduprr2ptSkinLabel.Text = "Этап кесарева сечения:";
            //
            // FeaturesStageSkinLabel
            //
            FeaturesStageSkinLabel.AutoSize = true;
            FeaturesStageSkinLabel.Location = new System.Drawing.Point(12, 1737);
            FeaturesStageSkinLabel.Name = "FeaturesStageSkinLabel";
            FeaturesStageSkinLabel.Size = new System.Drawing.Size(109, 13);
            FeaturesStageSkinLabel.TabIndex = 110;
            FeaturesStageSkinLabel.Text = "Особенности этапа:";
            //
            // CdaFeaturesOperationsSkinLabel
            //
            CdaFeaturesOperationsSkinLabel.AutoSize = true;
            CdaFeaturesOperationsSkinLabel.Location = new System.Drawing.Point(12, 1787);
            CdaFeaturesOperationsSkinLabel.Name = "CdaFeaturesOperationsSkinLabel";
            CdaFeaturesOperationsSkinLabel.Size = new System.Drawing.Size(160, 13);
            CdaFeaturesOperationsSkinLabel.TabIndex = 114;
            CdaFeaturesOperationsSkinLabel.Text = "Особенности этапа операции:";
            //
            // CdaIntraoperativeMkbsLabel
            //
            CdaIntraoperativeMkbsLabel.AutoSize = true;
            CdaIntraoperativeMkbsLabel.BackColor = System.Drawing.Color.Transparent;
            CdaIntraoperativeMkbsLabel.Location = new System.Drawing.Point(18, 13);
            CdaIntraoperativeMkbsLabel.Name = "CdaIntraoperativeMkbsLabel";
            CdaIntraoperativeMkbsLabel.Size = new System.Drawing.Size(233, 13);
            CdaIntraoperativeMkbsLabel.TabIndex = 116;
            CdaIntraoperativeMkbsLabel.Text = "Интраоперационные осложнения по МКБ-10";
            //
            // CdaIntraoperativeComplicationssLabel
            //
            CdaIntraoperativeComplicationssLabel.AutoSize = true;
            CdaIntraoperativeComplicationssLabel.BackColor = System.Drawing.Color.Transparent;
            CdaIntraoperativeComplicationssLabel.Location = new System.Drawing.Point(18, 156);
            CdaIntraoperativeComplicationssLabel.Name = "CdaIntraoperativeComplicationssLabel";
            CdaIntraoperativeComplicationssLabel.Size = new System.Drawing.Size(365, 13);
            CdaIntraoperativeComplicationssLabel.TabIndex = 118;
            CdaIntraoperativeComplicationssLabel.Text = "Интраоперационные осложненияпо справочнику осложнений лечения";
            //
            // LinkDocLabel
            //
            LinkDocLabel.AutoSize = true;
            LinkDocLabel.BackColor = System.Drawing.Color.Transparent;
            LinkDocLabel.Location = new System.Drawing.Point(18, 299);
            LinkDocLabel.Name = "LinkDocLabel";
            LinkDocLabel.Size = new System.Drawing.Size(342, 13);
            LinkDocLabel.TabIndex = 120;
            LinkDocLabel.Text = "Ссылка на исходный документ-протокол хирургической операции";
            //
            // EhrRus5p7qt9v2nbVCLibLinkBox
            //
            EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(92, 10);
            EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(440, 20);
            EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
            //
            // DateSurgeryStartVCLibDateBox
            //
            DateSurgeryStartVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            DateSurgeryStartVCLibDateBox.EditTextInShortDateFromat = true;
            DateSurgeryStartVCLibDateBox.Location = new System.Drawing.Point(242, 35);
            DateSurgeryStartVCLibDateBox.Name = "DateSurgeryStartVCLibDateBox";
            DateSurgeryStartVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            DateSurgeryStartVCLibDateBox.TabIndex = 5;
            //
            // DateSurgeryEndVCLibDateBox
            //
            DateSurgeryEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            DateSurgeryEndVCLibDateBox.EditTextInShortDateFromat = true;
            DateSurgeryEndVCLibDateBox.Location = new System.Drawing.Point(242, 61);
            DateSurgeryEndVCLibDateBox.Name = "DateSurgeryEndVCLibDateBox";
            DateSurgeryEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            DateSurgeryEndVCLibDateBox.TabIndex = 9;
            //
            // CdaExecutorsDbcListView2
            //
            CdaExecutorsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaExecutorsDbcListView2.CanOpenObjects = true;
            CdaExecutorsDbcListView2.ForceReadOnly = false;
            CdaExecutorsDbcListView2.FullRowSelect = true;
            CdaExecutorsDbcListView2.GridLines = true;
            CdaExecutorsDbcListView2.HideSelection = false;
            CdaExecutorsDbcListView2.Location = new System.Drawing.Point(9, 105);
            CdaExecutorsDbcListView2.Name = "CdaExecutorsDbcListView2";
            CdaExecutorsDbcListView2.OwnerDraw = true;
            CdaExecutorsDbcListView2.SelectedObject = null;
            CdaExecutorsDbcListView2.ShowItemToolTips = true;
            CdaExecutorsDbcListView2.Size = new System.Drawing.Size(523, 55);
            CdaExecutorsDbcListView2.StyleType = null;
            CdaExecutorsDbcListView2.TabIndex = 13;
            CdaExecutorsDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaExecutorsDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // CdaExecutorsAuthorDbcListView2
            //
            CdaExecutorsAuthorDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaExecutorsAuthorDbcListView2.CanOpenObjects = true;
            CdaExecutorsAuthorDbcListView2.ForceReadOnly = false;
            CdaExecutorsAuthorDbcListView2.FullRowSelect = true;
            CdaExecutorsAuthorDbcListView2.GridLines = true;
            CdaExecutorsAuthorDbcListView2.HideSelection = false;
            CdaExecutorsAuthorDbcListView2.Location = new System.Drawing.Point(9, 181);
            CdaExecutorsAuthorDbcListView2.Name = "CdaExecutorsAuthorDbcListView2";
            CdaExecutorsAuthorDbcListView2.OwnerDraw = true;
            CdaExecutorsAuthorDbcListView2.SelectedObject = null;
            CdaExecutorsAuthorDbcListView2.ShowItemToolTips = true;
            CdaExecutorsAuthorDbcListView2.Size = new System.Drawing.Size(523, 57);
            CdaExecutorsAuthorDbcListView2.StyleType = null;
            CdaExecutorsAuthorDbcListView2.TabIndex = 15;
            CdaExecutorsAuthorDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaExecutorsAuthorDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // CdaUsingEquipmentsDbcListView2
            //
            CdaUsingEquipmentsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaUsingEquipmentsDbcListView2.CanOpenObjects = true;
            CdaUsingEquipmentsDbcListView2.ForceReadOnly = false;
            CdaUsingEquipmentsDbcListView2.FullRowSelect = true;
            CdaUsingEquipmentsDbcListView2.GridLines = true;
            CdaUsingEquipmentsDbcListView2.HideSelection = false;
            CdaUsingEquipmentsDbcListView2.Location = new System.Drawing.Point(9, 261);
            CdaUsingEquipmentsDbcListView2.Name = "CdaUsingEquipmentsDbcListView2";
            CdaUsingEquipmentsDbcListView2.OwnerDraw = true;
            CdaUsingEquipmentsDbcListView2.SelectedObject = null;
            CdaUsingEquipmentsDbcListView2.ShowItemToolTips = true;
            CdaUsingEquipmentsDbcListView2.Size = new System.Drawing.Size(523, 55);
            CdaUsingEquipmentsDbcListView2.StyleType = null;
            CdaUsingEquipmentsDbcListView2.TabIndex = 17;
            CdaUsingEquipmentsDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaUsingEquipmentsDbcListView2.View = System.Windows.Forms.View.Details;
            CdaUsingEquipmentsDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaUsingEquipmentsDbcListView2_OnAdd);
            //
            // CdaUsedImplantssDbcListView2
            //
            CdaUsedImplantssDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaUsedImplantssDbcListView2.CanOpenObjects = true;
            CdaUsedImplantssDbcListView2.ForceReadOnly = false;
            CdaUsedImplantssDbcListView2.FullRowSelect = true;
            CdaUsedImplantssDbcListView2.GridLines = true;
            CdaUsedImplantssDbcListView2.HideSelection = false;
            CdaUsedImplantssDbcListView2.Location = new System.Drawing.Point(9, 339);
            CdaUsedImplantssDbcListView2.Name = "CdaUsedImplantssDbcListView2";
            CdaUsedImplantssDbcListView2.OwnerDraw = true;
            CdaUsedImplantssDbcListView2.SelectedObject = null;
            CdaUsedImplantssDbcListView2.ShowItemToolTips = true;
            CdaUsedImplantssDbcListView2.Size = new System.Drawing.Size(523, 55);
            CdaUsedImplantssDbcListView2.StyleType = null;
            CdaUsedImplantssDbcListView2.TabIndex = 19;
            CdaUsedImplantssDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaUsedImplantssDbcListView2.View = System.Windows.Forms.View.Details;
            CdaUsedImplantssDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaUsedImplantssDbcListView2_OnAdd);
            //
            // EhrRusC32006VCLibLinkBox
            //
            EhrRusC32006VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRusC32006VCLibLinkBox.EnteredText = "";
            EhrRusC32006VCLibLinkBox.Location = new System.Drawing.Point(9, 417);
            EhrRusC32006VCLibLinkBox.Name = "EhrRusC32006VCLibLinkBox";
            EhrRusC32006VCLibLinkBox.Size = new System.Drawing.Size(523, 20);
            EhrRusC32006VCLibLinkBox.TabIndex = 21;
            //
            // CdaIndicationsMkbsDbcListView2
            //
            CdaIndicationsMkbsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaIndicationsMkbsDbcListView2.CanOpenObjects = true;
            CdaIndicationsMkbsDbcListView2.ForceReadOnly = false;
            CdaIndicationsMkbsDbcListView2.FullRowSelect = true;
            CdaIndicationsMkbsDbcListView2.GridLines = true;
            CdaIndicationsMkbsDbcListView2.HideSelection = false;
            CdaIndicationsMkbsDbcListView2.Location = new System.Drawing.Point(9, 458);
            CdaIndicationsMkbsDbcListView2.Name = "CdaIndicationsMkbsDbcListView2";
            CdaIndicationsMkbsDbcListView2.OwnerDraw = true;
            CdaIndicationsMkbsDbcListView2.SelectedObject = null;
            CdaIndicationsMkbsDbcListView2.ShowItemToolTips = true;
            CdaIndicationsMkbsDbcListView2.Size = new System.Drawing.Size(523, 62);
            CdaIndicationsMkbsDbcListView2.StyleType = null;
            CdaIndicationsMkbsDbcListView2.TabIndex = 23;
            CdaIndicationsMkbsDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaIndicationsMkbsDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // CdaTypeSutureAponeurosisDbcListView2
            //
            CdaTypeSutureAponeurosisDbcListView2.CanOpenObjects = true;
            CdaTypeSutureAponeurosisDbcListView2.ForceReadOnly = false;
            CdaTypeSutureAponeurosisDbcListView2.FullRowSelect = true;
            CdaTypeSutureAponeurosisDbcListView2.GridLines = true;
            CdaTypeSutureAponeurosisDbcListView2.HideSelection = false;
            CdaTypeSutureAponeurosisDbcListView2.Location = new System.Drawing.Point(15, 29);
            CdaTypeSutureAponeurosisDbcListView2.Name = "CdaTypeSutureAponeurosisDbcListView2";
            CdaTypeSutureAponeurosisDbcListView2.OwnerDraw = true;
            CdaTypeSutureAponeurosisDbcListView2.SelectedObject = null;
            CdaTypeSutureAponeurosisDbcListView2.ShowItemToolTips = true;
            CdaTypeSutureAponeurosisDbcListView2.Size = new System.Drawing.Size(510, 64);
            CdaTypeSutureAponeurosisDbcListView2.StyleType = null;
            CdaTypeSutureAponeurosisDbcListView2.TabIndex = 41;
            CdaTypeSutureAponeurosisDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaTypeSutureAponeurosisDbcListView2.View = System.Windows.Forms.View.Details;
            CdaTypeSutureAponeurosisDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaTypeSutureAponeurosisDbcListView2_OnAdd);
            //
            // CdaTypeSutureSkinDbcListView2
            //
            CdaTypeSutureSkinDbcListView2.CanOpenObjects = true;
            CdaTypeSutureSkinDbcListView2.ForceReadOnly = false;
            CdaTypeSutureSkinDbcListView2.FullRowSelect = true;
            CdaTypeSutureSkinDbcListView2.GridLines = true;
            CdaTypeSutureSkinDbcListView2.HideSelection = false;
            CdaTypeSutureSkinDbcListView2.Location = new System.Drawing.Point(15, 114);
            CdaTypeSutureSkinDbcListView2.Name = "CdaTypeSutureSkinDbcListView2";
            CdaTypeSutureSkinDbcListView2.OwnerDraw = true;
            CdaTypeSutureSkinDbcListView2.SelectedObject = null;
            CdaTypeSutureSkinDbcListView2.ShowItemToolTips = true;
            CdaTypeSutureSkinDbcListView2.Size = new System.Drawing.Size(510, 64);
            CdaTypeSutureSkinDbcListView2.StyleType = null;
            CdaTypeSutureSkinDbcListView2.TabIndex = 43;
            CdaTypeSutureSkinDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaTypeSutureSkinDbcListView2.View = System.Windows.Forms.View.Details;
            CdaTypeSutureSkinDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaTypeSutureSkinDbcListView2_OnAdd);
            //
            // EhrRus4cduprr2ptAccessVCLibLinkBox
            //
            EhrRus4cduprr2ptAccessVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus4cduprr2ptAccessVCLibLinkBox.EnteredText = "";
            EhrRus4cduprr2ptAccessVCLibLinkBox.Location = new System.Drawing.Point(240, 201);
            EhrRus4cduprr2ptAccessVCLibLinkBox.Name = "EhrRus4cduprr2ptAccessVCLibLinkBox";
            EhrRus4cduprr2ptAccessVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRus4cduprr2ptAccessVCLibLinkBox.TabIndex = 45;
            //
            // FeatuersSurgeryAccessDbcTextBox
            //
            FeatuersSurgeryAccessDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FeatuersSurgeryAccessDbcTextBox.Location = new System.Drawing.Point(240, 227);
            FeatuersSurgeryAccessDbcTextBox.Multiline = true;
            FeatuersSurgeryAccessDbcTextBox.Name = "FeatuersSurgeryAccessDbcTextBox";
            FeatuersSurgeryAccessDbcTextBox.Size = new System.Drawing.Size(285, 39);
            FeatuersSurgeryAccessDbcTextBox.TabIndex = 47;
            //
            // StatusStageAccessDbcCheckBox
            //
            StatusStageAccessDbcCheckBox.AutoSize = true;
            StatusStageAccessDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            StatusStageAccessDbcCheckBox.Location = new System.Drawing.Point(15, 249);
            StatusStageAccessDbcCheckBox.Name = "StatusStageAccessDbcCheckBox";
            StatusStageAccessDbcCheckBox.Size = new System.Drawing.Size(157, 17);
            StatusStageAccessDbcCheckBox.TabIndex = 49;
            StatusStageAccessDbcCheckBox.Text = "Статус выполнения этапа";
            StatusStageAccessDbcCheckBox.UseVisualStyleBackColor = false;
            //
            // CdaFeaturesSurgicalAccessDbcListView2
            //
            CdaFeaturesSurgicalAccessDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaFeaturesSurgicalAccessDbcListView2.CanOpenObjects = true;
            CdaFeaturesSurgicalAccessDbcListView2.ForceReadOnly = false;
            CdaFeaturesSurgicalAccessDbcListView2.FullRowSelect = true;
            CdaFeaturesSurgicalAccessDbcListView2.GridLines = true;
            CdaFeaturesSurgicalAccessDbcListView2.HideSelection = false;
            CdaFeaturesSurgicalAccessDbcListView2.Location = new System.Drawing.Point(15, 285);
            CdaFeaturesSurgicalAccessDbcListView2.Name = "CdaFeaturesSurgicalAccessDbcListView2";
            CdaFeaturesSurgicalAccessDbcListView2.OwnerDraw = true;
            CdaFeaturesSurgicalAccessDbcListView2.SelectedObject = null;
            CdaFeaturesSurgicalAccessDbcListView2.ShowItemToolTips = true;
            CdaFeaturesSurgicalAccessDbcListView2.Size = new System.Drawing.Size(510, 72);
            CdaFeaturesSurgicalAccessDbcListView2.StyleType = null;
            CdaFeaturesSurgicalAccessDbcListView2.TabIndex = 51;
            CdaFeaturesSurgicalAccessDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaFeaturesSurgicalAccessDbcListView2.View = System.Windows.Forms.View.Details;
            CdaFeaturesSurgicalAccessDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaFeaturesSurgicalAccessDbcListView2_OnAdd);
            //
            // EhrRus4cduprr2ptIncisionVCLibLinkBox
            //
            EhrRus4cduprr2ptIncisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus4cduprr2ptIncisionVCLibLinkBox.EnteredText = "";
            EhrRus4cduprr2ptIncisionVCLibLinkBox.Location = new System.Drawing.Point(240, 387);
            EhrRus4cduprr2ptIncisionVCLibLinkBox.Name = "EhrRus4cduprr2ptIncisionVCLibLinkBox";
            EhrRus4cduprr2ptIncisionVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRus4cduprr2ptIncisionVCLibLinkBox.TabIndex = 53;
            //
            // FeaturesSurgeyIncisionDbcTextBox
            //
            FeaturesSurgeyIncisionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FeaturesSurgeyIncisionDbcTextBox.Location = new System.Drawing.Point(240, 412);
            FeaturesSurgeyIncisionDbcTextBox.Multiline = true;
            FeaturesSurgeyIncisionDbcTextBox.Name = "FeaturesSurgeyIncisionDbcTextBox";
            FeaturesSurgeyIncisionDbcTextBox.Size = new System.Drawing.Size(285, 33);
            FeaturesSurgeyIncisionDbcTextBox.TabIndex = 55;
            //
            // StatusStageIncisionDbcCheckBox
            //
            StatusStageIncisionDbcCheckBox.AutoSize = true;
            StatusStageIncisionDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            StatusStageIncisionDbcCheckBox.Location = new System.Drawing.Point(15, 428);
            StatusStageIncisionDbcCheckBox.Name = "StatusStageIncisionDbcCheckBox";
            StatusStageIncisionDbcCheckBox.Size = new System.Drawing.Size(157, 17);
            StatusStageIncisionDbcCheckBox.TabIndex = 57;
            StatusStageIncisionDbcCheckBox.Text = "Статус выполнения этапа";
            StatusStageIncisionDbcCheckBox.UseVisualStyleBackColor = false;
            //
            // CdaFeaturesSurgicalIncisionDbcListView2
            //
            CdaFeaturesSurgicalIncisionDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaFeaturesSurgicalIncisionDbcListView2.CanOpenObjects = true;
            CdaFeaturesSurgicalIncisionDbcListView2.ForceReadOnly = false;
            CdaFeaturesSurgicalIncisionDbcListView2.FullRowSelect = true;
            CdaFeaturesSurgicalIncisionDbcListView2.GridLines = true;
            CdaFeaturesSurgicalIncisionDbcListView2.HideSelection = false;
            CdaFeaturesSurgicalIncisionDbcListView2.Location = new System.Drawing.Point(15, 464);
            CdaFeaturesSurgicalIncisionDbcListView2.Name = "CdaFeaturesSurgicalIncisionDbcListView2";
            CdaFeaturesSurgicalIncisionDbcListView2.OwnerDraw = true;
            CdaFeaturesSurgicalIncisionDbcListView2.SelectedObject = null;
            CdaFeaturesSurgicalIncisionDbcListView2.ShowItemToolTips = true;
            CdaFeaturesSurgicalIncisionDbcListView2.Size = new System.Drawing.Size(510, 77);
            CdaFeaturesSurgicalIncisionDbcListView2.StyleType = null;
            CdaFeaturesSurgicalIncisionDbcListView2.TabIndex = 59;
            CdaFeaturesSurgicalIncisionDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaFeaturesSurgicalIncisionDbcListView2.View = System.Windows.Forms.View.Details;
            CdaFeaturesSurgicalIncisionDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaFeaturesSurgicalIncisionDbcListView2_OnAdd);
            //
            // EhrRus4cduprr2ptFruitVCLibLinkBox
            //
            EhrRus4cduprr2ptFruitVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus4cduprr2ptFruitVCLibLinkBox.EnteredText = "";
            EhrRus4cduprr2ptFruitVCLibLinkBox.Location = new System.Drawing.Point(242, 572);
            EhrRus4cduprr2ptFruitVCLibLinkBox.Name = "EhrRus4cduprr2ptFruitVCLibLinkBox";
            EhrRus4cduprr2ptFruitVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRus4cduprr2ptFruitVCLibLinkBox.TabIndex = 61;
            //
            // FeaturesSurgeyFruitDbcTextBox
            //
            FeaturesSurgeyFruitDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FeaturesSurgeyFruitDbcTextBox.Location = new System.Drawing.Point(242, 597);
            FeaturesSurgeyFruitDbcTextBox.Multiline = true;
            FeaturesSurgeyFruitDbcTextBox.Name = "FeaturesSurgeyFruitDbcTextBox";
            FeaturesSurgeyFruitDbcTextBox.Size = new System.Drawing.Size(283, 33);
            FeaturesSurgeyFruitDbcTextBox.TabIndex = 63;
            //
            // StatusStageFruitDbcCheckBox
            //
            StatusStageFruitDbcCheckBox.AutoSize = true;
            StatusStageFruitDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            StatusStageFruitDbcCheckBox.Location = new System.Drawing.Point(15, 613);
            StatusStageFruitDbcCheckBox.Name = "StatusStageFruitDbcCheckBox";
            StatusStageFruitDbcCheckBox.Size = new System.Drawing.Size(157, 17);
            StatusStageFruitDbcCheckBox.TabIndex = 65;
            StatusStageFruitDbcCheckBox.Text = "Статус выполнения этапа";
            StatusStageFruitDbcCheckBox.UseVisualStyleBackColor = false;
            //
            // CdaFeaturesSurgicalFruitDbcListView2
            //
            CdaFeaturesSurgicalFruitDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaFeaturesSurgicalFruitDbcListView2.CanOpenObjects = true;
            CdaFeaturesSurgicalFruitDbcListView2.ForceReadOnly = false;
            CdaFeaturesSurgicalFruitDbcListView2.FullRowSelect = true;
            CdaFeaturesSurgicalFruitDbcListView2.GridLines = true;
            CdaFeaturesSurgicalFruitDbcListView2.HideSelection = false;
            CdaFeaturesSurgicalFruitDbcListView2.Location = new System.Drawing.Point(15, 649);
            CdaFeaturesSurgicalFruitDbcListView2.Name = "CdaFeaturesSurgicalFruitDbcListView2";
            CdaFeaturesSurgicalFruitDbcListView2.OwnerDraw = true;
            CdaFeaturesSurgicalFruitDbcListView2.SelectedObject = null;
            CdaFeaturesSurgicalFruitDbcListView2.ShowItemToolTips = true;
            CdaFeaturesSurgicalFruitDbcListView2.Size = new System.Drawing.Size(510, 79);
            CdaFeaturesSurgicalFruitDbcListView2.StyleType = null;
            CdaFeaturesSurgicalFruitDbcListView2.TabIndex = 67;
            CdaFeaturesSurgicalFruitDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaFeaturesSurgicalFruitDbcListView2.View = System.Windows.Forms.View.Details;
            CdaFeaturesSurgicalFruitDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaFeaturesSurgicalFruitDbcListView2_OnAdd);
            //
            // EhrRus4cduprr2ptStitchingVCLibLinkBox
            //
            EhrRus4cduprr2ptStitchingVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus4cduprr2ptStitchingVCLibLinkBox.EnteredText = "";
            EhrRus4cduprr2ptStitchingVCLibLinkBox.Location = new System.Drawing.Point(240, 761);
            EhrRus4cduprr2ptStitchingVCLibLinkBox.Name = "EhrRus4cduprr2ptStitchingVCLibLinkBox";
            EhrRus4cduprr2ptStitchingVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRus4cduprr2ptStitchingVCLibLinkBox.TabIndex = 69;
            //
            // FeaturesStageStitchingDbcTextBox
            //
            FeaturesStageStitchingDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FeaturesStageStitchingDbcTextBox.Location = new System.Drawing.Point(240, 786);
            FeaturesStageStitchingDbcTextBox.Multiline = true;
            FeaturesStageStitchingDbcTextBox.Name = "FeaturesStageStitchingDbcTextBox";
            FeaturesStageStitchingDbcTextBox.Size = new System.Drawing.Size(283, 33);
            FeaturesStageStitchingDbcTextBox.TabIndex = 71;
            //
            // StatusStageStitchingDbcCheckBox
            //
            StatusStageStitchingDbcCheckBox.AutoSize = true;
            StatusStageStitchingDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            StatusStageStitchingDbcCheckBox.Location = new System.Drawing.Point(12, 802);
            StatusStageStitchingDbcCheckBox.Name = "StatusStageStitchingDbcCheckBox";
            StatusStageStitchingDbcCheckBox.Size = new System.Drawing.Size(157, 17);
            StatusStageStitchingDbcCheckBox.TabIndex = 73;
            StatusStageStitchingDbcCheckBox.Text = "Статус выполнения этапа";
            StatusStageStitchingDbcCheckBox.UseVisualStyleBackColor = false;
            //
            // CdaFeaturesStitchingDbcListView2
            //
            CdaFeaturesStitchingDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaFeaturesStitchingDbcListView2.CanOpenObjects = true;
            CdaFeaturesStitchingDbcListView2.ForceReadOnly = false;
            CdaFeaturesStitchingDbcListView2.FullRowSelect = true;
            CdaFeaturesStitchingDbcListView2.GridLines = true;
            CdaFeaturesStitchingDbcListView2.HideSelection = false;
            CdaFeaturesStitchingDbcListView2.Location = new System.Drawing.Point(12, 838);
            CdaFeaturesStitchingDbcListView2.Name = "CdaFeaturesStitchingDbcListView2";
            CdaFeaturesStitchingDbcListView2.OwnerDraw = true;
            CdaFeaturesStitchingDbcListView2.SelectedObject = null;
            CdaFeaturesStitchingDbcListView2.ShowItemToolTips = true;
            CdaFeaturesStitchingDbcListView2.Size = new System.Drawing.Size(510, 81);
            CdaFeaturesStitchingDbcListView2.StyleType = null;
            CdaFeaturesStitchingDbcListView2.TabIndex = 75;
            CdaFeaturesStitchingDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaFeaturesStitchingDbcListView2.View = System.Windows.Forms.View.Details;
            CdaFeaturesStitchingDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaFeaturesStitchingDbcListView2_OnAdd);
            //
            // EhrRus4cduprr2ptPeritonizationVCLibLinkBox
            //
            EhrRus4cduprr2ptPeritonizationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus4cduprr2ptPeritonizationVCLibLinkBox.EnteredText = "";
            EhrRus4cduprr2ptPeritonizationVCLibLinkBox.Location = new System.Drawing.Point(240, 940);
            EhrRus4cduprr2ptPeritonizationVCLibLinkBox.Name = "EhrRus4cduprr2ptPeritonizationVCLibLinkBox";
            EhrRus4cduprr2ptPeritonizationVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRus4cduprr2ptPeritonizationVCLibLinkBox.TabIndex = 77;
            //
            // FeaturesStagePeritonizationDbcTextBox
            //
            FeaturesStagePeritonizationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FeaturesStagePeritonizationDbcTextBox.Location = new System.Drawing.Point(240, 965);
            FeaturesStagePeritonizationDbcTextBox.Multiline = true;
            FeaturesStagePeritonizationDbcTextBox.Name = "FeaturesStagePeritonizationDbcTextBox";
            FeaturesStagePeritonizationDbcTextBox.Size = new System.Drawing.Size(283, 38);
            FeaturesStagePeritonizationDbcTextBox.TabIndex = 79;
            //
            // StatusStagePeritonizationDbcCheckBox
            //
            StatusStagePeritonizationDbcCheckBox.AutoSize = true;
            StatusStagePeritonizationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            StatusStagePeritonizationDbcCheckBox.Location = new System.Drawing.Point(15, 990);
            StatusStagePeritonizationDbcCheckBox.Name = "StatusStagePeritonizationDbcCheckBox";
            StatusStagePeritonizationDbcCheckBox.Size = new System.Drawing.Size(157, 17);
            StatusStagePeritonizationDbcCheckBox.TabIndex = 81;
            StatusStagePeritonizationDbcCheckBox.Text = "Статус выполнения этапа";
            StatusStagePeritonizationDbcCheckBox.UseVisualStyleBackColor = false;
            //
            // CdaFeaturesOperationsPeritonizationDbcListView2
            //
            CdaFeaturesOperationsPeritonizationDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaFeaturesOperationsPeritonizationDbcListView2.CanOpenObjects = true;
            CdaFeaturesOperationsPeritonizationDbcListView2.ForceReadOnly = false;
            CdaFeaturesOperationsPeritonizationDbcListView2.FullRowSelect = true;
            CdaFeaturesOperationsPeritonizationDbcListView2.GridLines = true;
            CdaFeaturesOperationsPeritonizationDbcListView2.HideSelection = false;
            CdaFeaturesOperationsPeritonizationDbcListView2.Location = new System.Drawing.Point(12, 1031);
            CdaFeaturesOperationsPeritonizationDbcListView2.Name = "CdaFeaturesOperationsPeritonizationDbcListView2";
            CdaFeaturesOperationsPeritonizationDbcListView2.OwnerDraw = true;
            CdaFeaturesOperationsPeritonizationDbcListView2.SelectedObject = null;
            CdaFeaturesOperationsPeritonizationDbcListView2.ShowItemToolTips = true;
            CdaFeaturesOperationsPeritonizationDbcListView2.Size = new System.Drawing.Size(511, 64);
            CdaFeaturesOperationsPeritonizationDbcListView2.StyleType = null;
            CdaFeaturesOperationsPeritonizationDbcListView2.TabIndex = 83;
            CdaFeaturesOperationsPeritonizationDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaFeaturesOperationsPeritonizationDbcListView2.View = System.Windows.Forms.View.Details;
            CdaFeaturesOperationsPeritonizationDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaFeaturesOperationsPeritonizationDbcListView2_OnAdd);
            //
            // EhrRus4cduprr2ptAbdomenStraightVCLibLinkBox
            //
            EhrRus4cduprr2ptAbdomenStraightVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus4cduprr2ptAbdomenStraightVCLibLinkBox.EnteredText = "";
            EhrRus4cduprr2ptAbdomenStraightVCLibLinkBox.Location = new System.Drawing.Point(240, 1125);
            EhrRus4cduprr2ptAbdomenStraightVCLibLinkBox.Name = "EhrRus4cduprr2ptAbdomenStraightVCLibLinkBox";
            EhrRus4cduprr2ptAbdomenStraightVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRus4cduprr2ptAbdomenStraightVCLibLinkBox.TabIndex = 85;
            //
            // FeaturesAbdomenStraightDbcTextBox
            //
            FeaturesAbdomenStraightDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FeaturesAbdomenStraightDbcTextBox.Location = new System.Drawing.Point(240, 1150);
            FeaturesAbdomenStraightDbcTextBox.Multiline = true;
            FeaturesAbdomenStraightDbcTextBox.Name = "FeaturesAbdomenStraightDbcTextBox";
            FeaturesAbdomenStraightDbcTextBox.Size = new System.Drawing.Size(282, 43);
            FeaturesAbdomenStraightDbcTextBox.TabIndex = 87;
            //
            // StatusStageAbdomenStraightDbcCheckBox
            //
            StatusStageAbdomenStraightDbcCheckBox.AutoSize = true;
            StatusStageAbdomenStraightDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            StatusStageAbdomenStraightDbcCheckBox.Location = new System.Drawing.Point(15, 1176);
            StatusStageAbdomenStraightDbcCheckBox.Name = "StatusStageAbdomenStraightDbcCheckBox";
            StatusStageAbdomenStraightDbcCheckBox.Size = new System.Drawing.Size(157, 17);
            StatusStageAbdomenStraightDbcCheckBox.TabIndex = 89;
            StatusStageAbdomenStraightDbcCheckBox.Text = "Статус выполнения этапа";
            StatusStageAbdomenStraightDbcCheckBox.UseVisualStyleBackColor = false;
            //
            // CdaFeaturesOperationsAbdomenStraightDbcListView2
            //
            CdaFeaturesOperationsAbdomenStraightDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.CanOpenObjects = true;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.ForceReadOnly = false;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.FullRowSelect = true;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.GridLines = true;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.HideSelection = false;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.Location = new System.Drawing.Point(15, 1216);
            CdaFeaturesOperationsAbdomenStraightDbcListView2.Name = "CdaFeaturesOperationsAbdomenStraightDbcListView2";
            CdaFeaturesOperationsAbdomenStraightDbcListView2.OwnerDraw = true;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.SelectedObject = null;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.ShowItemToolTips = true;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.Size = new System.Drawing.Size(504, 64);
            CdaFeaturesOperationsAbdomenStraightDbcListView2.StyleType = null;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.TabIndex = 91;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.View = System.Windows.Forms.View.Details;
            CdaFeaturesOperationsAbdomenStraightDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaFeaturesOperationsAbdomenStraightDbcListView2_OnAdd);
            //
            // EhrRus4cduprr2ptFlatVCLibLinkBox
            //
            EhrRus4cduprr2ptFlatVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus4cduprr2ptFlatVCLibLinkBox.EnteredText = "";
            EhrRus4cduprr2ptFlatVCLibLinkBox.Location = new System.Drawing.Point(240, 1310);
            EhrRus4cduprr2ptFlatVCLibLinkBox.Name = "EhrRus4cduprr2ptFlatVCLibLinkBox";
            EhrRus4cduprr2ptFlatVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRus4cduprr2ptFlatVCLibLinkBox.TabIndex = 93;
            //
            // FeaturesFlatDbcTextBox
            //
            FeaturesFlatDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FeaturesFlatDbcTextBox.Location = new System.Drawing.Point(240, 1335);
            FeaturesFlatDbcTextBox.Multiline = true;
            FeaturesFlatDbcTextBox.Name = "FeaturesFlatDbcTextBox";
            FeaturesFlatDbcTextBox.Size = new System.Drawing.Size(279, 41);
            FeaturesFlatDbcTextBox.TabIndex = 95;
            //
            // StatusStageFlatDbcCheckBox
            //
            StatusStageFlatDbcCheckBox.AutoSize = true;
            StatusStageFlatDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            StatusStageFlatDbcCheckBox.Location = new System.Drawing.Point(15, 1359);
            StatusStageFlatDbcCheckBox.Name = "StatusStageFlatDbcCheckBox";
            StatusStageFlatDbcCheckBox.Size = new System.Drawing.Size(157, 17);
            StatusStageFlatDbcCheckBox.TabIndex = 97;
            StatusStageFlatDbcCheckBox.Text = "Статус выполнения этапа";
            StatusStageFlatDbcCheckBox.UseVisualStyleBackColor = false;
            //
            // CdaFeaturesOperationsFlatDbcListView2
            //
            CdaFeaturesOperationsFlatDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaFeaturesOperationsFlatDbcListView2.CanOpenObjects = true;
            CdaFeaturesOperationsFlatDbcListView2.ForceReadOnly = false;
            CdaFeaturesOperationsFlatDbcListView2.FullRowSelect = true;
            CdaFeaturesOperationsFlatDbcListView2.GridLines = true;
            CdaFeaturesOperationsFlatDbcListView2.HideSelection = false;
            CdaFeaturesOperationsFlatDbcListView2.Location = new System.Drawing.Point(15, 1401);
            CdaFeaturesOperationsFlatDbcListView2.Name = "CdaFeaturesOperationsFlatDbcListView2";
            CdaFeaturesOperationsFlatDbcListView2.OwnerDraw = true;
            CdaFeaturesOperationsFlatDbcListView2.SelectedObject = null;
            CdaFeaturesOperationsFlatDbcListView2.ShowItemToolTips = true;
            CdaFeaturesOperationsFlatDbcListView2.Size = new System.Drawing.Size(504, 79);
            CdaFeaturesOperationsFlatDbcListView2.StyleType = null;
            CdaFeaturesOperationsFlatDbcListView2.TabIndex = 99;
            CdaFeaturesOperationsFlatDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaFeaturesOperationsFlatDbcListView2.View = System.Windows.Forms.View.Details;
            CdaFeaturesOperationsFlatDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaFeaturesOperationsFlatDbcListView2_OnAdd);
            //
            // EhrRus4cduprr2ptSewingFatVCLibLinkBox
            //
            EhrRus4cduprr2ptSewingFatVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus4cduprr2ptSewingFatVCLibLinkBox.EnteredText = "";
            EhrRus4cduprr2ptSewingFatVCLibLinkBox.Location = new System.Drawing.Point(242, 1512);
            EhrRus4cduprr2ptSewingFatVCLibLinkBox.Name = "EhrRus4cduprr2ptSewingFatVCLibLinkBox";
            EhrRus4cduprr2ptSewingFatVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRus4cduprr2ptSewingFatVCLibLinkBox.TabIndex = 101;
            //
            // FeaturesStageSewingDbcTextBox
            //
            FeaturesStageSewingDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FeaturesStageSewingDbcTextBox.Location = new System.Drawing.Point(242, 1537);
            FeaturesStageSewingDbcTextBox.Multiline = true;
            FeaturesStageSewingDbcTextBox.Name = "FeaturesStageSewingDbcTextBox";
            FeaturesStageSewingDbcTextBox.Size = new System.Drawing.Size(277, 44);
            FeaturesStageSewingDbcTextBox.TabIndex = 103;
            //
            // StatusStageSewingDbcCheckBox
            //
            StatusStageSewingDbcCheckBox.AutoSize = true;
            StatusStageSewingDbcCheckBox.Location = new System.Drawing.Point(15, 1567);
            StatusStageSewingDbcCheckBox.Name = "StatusStageSewingDbcCheckBox";
            StatusStageSewingDbcCheckBox.Size = new System.Drawing.Size(157, 17);
            StatusStageSewingDbcCheckBox.TabIndex = 105;
            StatusStageSewingDbcCheckBox.Text = "Статус выполнения этапа";
            StatusStageSewingDbcCheckBox.UseVisualStyleBackColor = true;
            //
            // CdaFeaturesOperationsSewingDbcListView2
            //
            CdaFeaturesOperationsSewingDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaFeaturesOperationsSewingDbcListView2.CanOpenObjects = true;
            CdaFeaturesOperationsSewingDbcListView2.ForceReadOnly = false;
            CdaFeaturesOperationsSewingDbcListView2.FullRowSelect = true;
            CdaFeaturesOperationsSewingDbcListView2.GridLines = true;
            CdaFeaturesOperationsSewingDbcListView2.HideSelection = false;
            CdaFeaturesOperationsSewingDbcListView2.Location = new System.Drawing.Point(8, 1603);
            CdaFeaturesOperationsSewingDbcListView2.Name = "CdaFeaturesOperationsSewingDbcListView2";
            CdaFeaturesOperationsSewingDbcListView2.OwnerDraw = true;
            CdaFeaturesOperationsSewingDbcListView2.SelectedObject = null;
            CdaFeaturesOperationsSewingDbcListView2.ShowItemToolTips = true;
            CdaFeaturesOperationsSewingDbcListView2.Size = new System.Drawing.Size(511, 76);
            CdaFeaturesOperationsSewingDbcListView2.StyleType = null;
            CdaFeaturesOperationsSewingDbcListView2.TabIndex = 107;
            CdaFeaturesOperationsSewingDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaFeaturesOperationsSewingDbcListView2.View = System.Windows.Forms.View.Details;
            CdaFeaturesOperationsSewingDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaFeaturesOperationsSewingDbcListView2_OnAdd);
            //
            // EhrRus4cduprr2ptSkinVCLibLinkBox
            //
            EhrRus4cduprr2ptSkinVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus4cduprr2ptSkinVCLibLinkBox.EnteredText = "";
            EhrRus4cduprr2ptSkinVCLibLinkBox.Location = new System.Drawing.Point(240, 1711);
            EhrRus4cduprr2ptSkinVCLibLinkBox.Name = "EhrRus4cduprr2ptSkinVCLibLinkBox";
            EhrRus4cduprr2ptSkinVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            EhrRus4cduprr2ptSkinVCLibLinkBox.TabIndex = 109;
            //
            // FeaturesStageSkinDbcTextBox
            //
            FeaturesStageSkinDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FeaturesStageSkinDbcTextBox.Location = new System.Drawing.Point(240, 1737);
            FeaturesStageSkinDbcTextBox.Multiline = true;
            FeaturesStageSkinDbcTextBox.Name = "FeaturesStageSkinDbcTextBox";
            FeaturesStageSkinDbcTextBox.Size = new System.Drawing.Size(279, 47);
            FeaturesStageSkinDbcTextBox.TabIndex = 111;
            //
            // StatusStageSkinDbcCheckBox
            //
            StatusStageSkinDbcCheckBox.AutoSize = true;
            StatusStageSkinDbcCheckBox.Location = new System.Drawing.Point(15, 1767);
            StatusStageSkinDbcCheckBox.Name = "StatusStageSkinDbcCheckBox";
            StatusStageSkinDbcCheckBox.Size = new System.Drawing.Size(157, 17);
            StatusStageSkinDbcCheckBox.TabIndex = 113;
            StatusStageSkinDbcCheckBox.Text = "Статус выполнения этапа";
            StatusStageSkinDbcCheckBox.UseVisualStyleBackColor = true;
            //
            // CdaFeaturesOperationsSkinDbcListView2
            //
            CdaFeaturesOperationsSkinDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaFeaturesOperationsSkinDbcListView2.CanOpenObjects = true;
            CdaFeaturesOperationsSkinDbcListView2.ForceReadOnly = false;
            CdaFeaturesOperationsSkinDbcListView2.FullRowSelect = true;
            CdaFeaturesOperationsSkinDbcListView2.GridLines = true;
            CdaFeaturesOperationsSkinDbcListView2.HideSelection = false;
            CdaFeaturesOperationsSkinDbcListView2.Location = new System.Drawing.Point(8, 1803);
            CdaFeaturesOperationsSkinDbcListView2.Name = "CdaFeaturesOperationsSkinDbcListView2";
            CdaFeaturesOperationsSkinDbcListView2.OwnerDraw = true;
            CdaFeaturesOperationsSkinDbcListView2.SelectedObject = null;
            CdaFeaturesOperationsSkinDbcListView2.ShowItemToolTips = true;
            CdaFeaturesOperationsSkinDbcListView2.Size = new System.Drawing.Size(511, 82);
            CdaFeaturesOperationsSkinDbcListView2.StyleType = null;
            CdaFeaturesOperationsSkinDbcListView2.TabIndex = 115;
            CdaFeaturesOperationsSkinDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaFeaturesOperationsSkinDbcListView2.View = System.Windows.Forms.View.Details;
            CdaFeaturesOperationsSkinDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaFeaturesOperationsSkinDbcListView2_OnAdd);
            //
            // CdaIntraoperativeMkbsDbcListView2
            //
            CdaIntraoperativeMkbsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaIntraoperativeMkbsDbcListView2.CanOpenObjects = true;
            CdaIntraoperativeMkbsDbcListView2.ForceReadOnly = false;
            CdaIntraoperativeMkbsDbcListView2.FullRowSelect = true;
            CdaIntraoperativeMkbsDbcListView2.GridLines = true;
            CdaIntraoperativeMkbsDbcListView2.HideSelection = false;
            CdaIntraoperativeMkbsDbcListView2.Location = new System.Drawing.Point(21, 31);
            CdaIntraoperativeMkbsDbcListView2.Name = "CdaIntraoperativeMkbsDbcListView2";
            CdaIntraoperativeMkbsDbcListView2.OwnerDraw = true;
            CdaIntraoperativeMkbsDbcListView2.SelectedObject = null;
            CdaIntraoperativeMkbsDbcListView2.ShowItemToolTips = true;
            CdaIntraoperativeMkbsDbcListView2.Size = new System.Drawing.Size(522, 120);
            CdaIntraoperativeMkbsDbcListView2.StyleType = null;
            CdaIntraoperativeMkbsDbcListView2.TabIndex = 117;
            CdaIntraoperativeMkbsDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaIntraoperativeMkbsDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // CdaIntraoperativeComplicationssDbcListView2
            //
            CdaIntraoperativeComplicationssDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaIntraoperativeComplicationssDbcListView2.CanOpenObjects = true;
            CdaIntraoperativeComplicationssDbcListView2.ForceReadOnly = false;
            CdaIntraoperativeComplicationssDbcListView2.FullRowSelect = true;
            CdaIntraoperativeComplicationssDbcListView2.GridLines = true;
            CdaIntraoperativeComplicationssDbcListView2.HideSelection = false;
            CdaIntraoperativeComplicationssDbcListView2.Location = new System.Drawing.Point(21, 174);
            CdaIntraoperativeComplicationssDbcListView2.Name = "CdaIntraoperativeComplicationssDbcListView2";
            CdaIntraoperativeComplicationssDbcListView2.OwnerDraw = true;
            CdaIntraoperativeComplicationssDbcListView2.SelectedObject = null;
            CdaIntraoperativeComplicationssDbcListView2.ShowItemToolTips = true;
            CdaIntraoperativeComplicationssDbcListView2.Size = new System.Drawing.Size(522, 120);
            CdaIntraoperativeComplicationssDbcListView2.StyleType = null;
            CdaIntraoperativeComplicationssDbcListView2.TabIndex = 119;
            CdaIntraoperativeComplicationssDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaIntraoperativeComplicationssDbcListView2.View = System.Windows.Forms.View.Details;
            CdaIntraoperativeComplicationssDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaIntraoperativeComplicationssDbcListView2_OnAdd);
            //
            // LinkDocDbcTextBox
            //
            LinkDocDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LinkDocDbcTextBox.Location = new System.Drawing.Point(21, 317);
            LinkDocDbcTextBox.Name = "LinkDocDbcTextBox";
            LinkDocDbcTextBox.Size = new System.Drawing.Size(522, 20);
            LinkDocDbcTextBox.TabIndex = 121;
            //
            // tabControl1
            //
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Location = new System.Drawing.Point(3, 3);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(571, 669);
            tabControl1.TabIndex = 122;
            //
            // tabPage1
            //
            tabPage1.AutoScroll = true;
            tabPage1.BackgroundImage = Resources.blueCDAFormFon;
            tabPage1.Controls.Add(TimeSurgeryEndVCLibDateBox);
            tabPage1.Controls.Add(TimeSurgeryStartVcLibDateBox);
            tabPage1.Controls.Add(EhrRus5p7qt9v2nbLabel);
            tabPage1.Controls.Add(CdaIndicationsMkbsDbcListView2);
            tabPage1.Controls.Add(CdaIndicationsMkbsLabel);
            tabPage1.Controls.Add(EhrRusC32006VCLibLinkBox);
            tabPage1.Controls.Add(EhrRusC32006Label);
            tabPage1.Controls.Add(CdaUsedImplantssDbcListView2);
            tabPage1.Controls.Add(CdaUsedImplantssLabel);
            tabPage1.Controls.Add(CdaUsingEquipmentsDbcListView2);
            tabPage1.Controls.Add(CdaUsingEquipmentsLabel);
            tabPage1.Controls.Add(CdaExecutorsAuthorDbcListView2);
            tabPage1.Controls.Add(CdaExecutorsAuthorLabel);
            tabPage1.Controls.Add(CdaExecutorsDbcListView2);
            tabPage1.Controls.Add(CdaExecutorsLabel);
            tabPage1.Controls.Add(DateSurgeryEndVCLibDateBox);
            tabPage1.Controls.Add(DateSurgeryEndLabel);
            tabPage1.Controls.Add(DateSurgeryStartVCLibDateBox);
            tabPage1.Controls.Add(DateSurgeryStartLabel);
            tabPage1.Controls.Add(EhrRus5p7qt9v2nbVCLibLinkBox);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(563, 643);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Кодирование хирургической операции";
            tabPage1.UseVisualStyleBackColor = true;
            //
            // tabPage2
            //
            tabPage2.AutoScroll = true;
            tabPage2.BackgroundImage = Resources.blueCDAFormFon;
            tabPage2.Controls.Add(EhrRus1kqrr908p1Label);
            tabPage2.Controls.Add(CdaTypeUterineIncisionsLabel);
            tabPage2.Controls.Add(CdaTypeUterineIncisionsDbcListView2);
            tabPage2.Controls.Add(CdaTypeSurgicalsLabel);
            tabPage2.Controls.Add(CdaTypeSutureUterussLabel);
            tabPage2.Controls.Add(CdaTypeSurgicalsDbcListView2);
            tabPage2.Controls.Add(CdaTypeSutureUterussDbcListView2);
            tabPage2.Controls.Add(NumberProtocolSurgeryLabel);
            tabPage2.Controls.Add(NumberProtocolSurgeryDbcTextBox);
            tabPage2.Controls.Add(CdaDegreeRiskOperationsDbcListView2);
            tabPage2.Controls.Add(SurgeryDescLabel);
            tabPage2.Controls.Add(EhrRus1kqrr908p1VCLibLinkBox);
            tabPage2.Controls.Add(SurgeryDescDbcTextBox);
            tabPage2.Controls.Add(CdaDegreeRiskOperationsLabel);
            tabPage2.Controls.Add(CdaAnesthesiasLabel);
            tabPage2.Controls.Add(CdaAnesthesiasDbcListView2);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(563, 643);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Описание операции";
            tabPage2.UseVisualStyleBackColor = true;
            //
            // EhrRus1kqrr908p1Label
            //
            EhrRus1kqrr908p1Label.AutoSize = true;
            EhrRus1kqrr908p1Label.BackColor = System.Drawing.Color.Transparent;
            EhrRus1kqrr908p1Label.Location = new System.Drawing.Point(10, 14);
            EhrRus1kqrr908p1Label.Name = "EhrRus1kqrr908p1Label";
            EhrRus1kqrr908p1Label.Size = new System.Drawing.Size(216, 13);
            EhrRus1kqrr908p1Label.TabIndex = 24;
            EhrRus1kqrr908p1Label.Text = "Срочность оперативного вмешательства";
            //
            // CdaTypeUterineIncisionsLabel
            //
            CdaTypeUterineIncisionsLabel.AutoSize = true;
            CdaTypeUterineIncisionsLabel.BackColor = System.Drawing.Color.Transparent;
            CdaTypeUterineIncisionsLabel.Location = new System.Drawing.Point(10, 350);
            CdaTypeUterineIncisionsLabel.Name = "CdaTypeUterineIncisionsLabel";
            CdaTypeUterineIncisionsLabel.Size = new System.Drawing.Size(105, 13);
            CdaTypeUterineIncisionsLabel.TabIndex = 36;
            CdaTypeUterineIncisionsLabel.Text = "Тип разреза матки";
            //
            // CdaTypeUterineIncisionsDbcListView2
            //
            CdaTypeUterineIncisionsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaTypeUterineIncisionsDbcListView2.CanOpenObjects = true;
            CdaTypeUterineIncisionsDbcListView2.ForceReadOnly = false;
            CdaTypeUterineIncisionsDbcListView2.FullRowSelect = true;
            CdaTypeUterineIncisionsDbcListView2.GridLines = true;
            CdaTypeUterineIncisionsDbcListView2.HideSelection = false;
            CdaTypeUterineIncisionsDbcListView2.Location = new System.Drawing.Point(13, 368);
            CdaTypeUterineIncisionsDbcListView2.Name = "CdaTypeUterineIncisionsDbcListView2";
            CdaTypeUterineIncisionsDbcListView2.OwnerDraw = true;
            CdaTypeUterineIncisionsDbcListView2.SelectedObject = null;
            CdaTypeUterineIncisionsDbcListView2.ShowItemToolTips = true;
            CdaTypeUterineIncisionsDbcListView2.Size = new System.Drawing.Size(531, 64);
            CdaTypeUterineIncisionsDbcListView2.StyleType = null;
            CdaTypeUterineIncisionsDbcListView2.TabIndex = 37;
            CdaTypeUterineIncisionsDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaTypeUterineIncisionsDbcListView2.View = System.Windows.Forms.View.Details;
            CdaTypeUterineIncisionsDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaTypeUterineIncisionsDbcListView2_OnAdd);
            //
            // CdaTypeSurgicalsLabel
            //
            CdaTypeSurgicalsLabel.AutoSize = true;
            CdaTypeSurgicalsLabel.BackColor = System.Drawing.Color.Transparent;
            CdaTypeSurgicalsLabel.Location = new System.Drawing.Point(10, 263);
            CdaTypeSurgicalsLabel.Name = "CdaTypeSurgicalsLabel";
            CdaTypeSurgicalsLabel.Size = new System.Drawing.Size(151, 13);
            CdaTypeSurgicalsLabel.TabIndex = 34;
            CdaTypeSurgicalsLabel.Text = "Вид хирургического доступа";
            //
            // CdaTypeSutureUterussLabel
            //
            CdaTypeSutureUterussLabel.AutoSize = true;
            CdaTypeSutureUterussLabel.BackColor = System.Drawing.Color.Transparent;
            CdaTypeSutureUterussLabel.Location = new System.Drawing.Point(10, 437);
            CdaTypeSutureUterussLabel.Name = "CdaTypeSutureUterussLabel";
            CdaTypeSutureUterussLabel.Size = new System.Drawing.Size(98, 13);
            CdaTypeSutureUterussLabel.TabIndex = 38;
            CdaTypeSutureUterussLabel.Text = "Вид шва на матке";
            //
            // CdaTypeSurgicalsDbcListView2
            //
            CdaTypeSurgicalsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaTypeSurgicalsDbcListView2.CanOpenObjects = true;
            CdaTypeSurgicalsDbcListView2.ForceReadOnly = false;
            CdaTypeSurgicalsDbcListView2.FullRowSelect = true;
            CdaTypeSurgicalsDbcListView2.GridLines = true;
            CdaTypeSurgicalsDbcListView2.HideSelection = false;
            CdaTypeSurgicalsDbcListView2.Location = new System.Drawing.Point(13, 281);
            CdaTypeSurgicalsDbcListView2.Name = "CdaTypeSurgicalsDbcListView2";
            CdaTypeSurgicalsDbcListView2.OwnerDraw = true;
            CdaTypeSurgicalsDbcListView2.SelectedObject = null;
            CdaTypeSurgicalsDbcListView2.ShowItemToolTips = true;
            CdaTypeSurgicalsDbcListView2.Size = new System.Drawing.Size(531, 64);
            CdaTypeSurgicalsDbcListView2.StyleType = null;
            CdaTypeSurgicalsDbcListView2.TabIndex = 35;
            CdaTypeSurgicalsDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaTypeSurgicalsDbcListView2.View = System.Windows.Forms.View.Details;
            CdaTypeSurgicalsDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaTypeSurgicalsDbcListView2_OnAdd);
            //
            // CdaTypeSutureUterussDbcListView2
            //
            CdaTypeSutureUterussDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaTypeSutureUterussDbcListView2.CanOpenObjects = true;
            CdaTypeSutureUterussDbcListView2.ForceReadOnly = false;
            CdaTypeSutureUterussDbcListView2.FullRowSelect = true;
            CdaTypeSutureUterussDbcListView2.GridLines = true;
            CdaTypeSutureUterussDbcListView2.HideSelection = false;
            CdaTypeSutureUterussDbcListView2.Location = new System.Drawing.Point(13, 453);
            CdaTypeSutureUterussDbcListView2.Name = "CdaTypeSutureUterussDbcListView2";
            CdaTypeSutureUterussDbcListView2.OwnerDraw = true;
            CdaTypeSutureUterussDbcListView2.SelectedObject = null;
            CdaTypeSutureUterussDbcListView2.ShowItemToolTips = true;
            CdaTypeSutureUterussDbcListView2.Size = new System.Drawing.Size(531, 64);
            CdaTypeSutureUterussDbcListView2.StyleType = null;
            CdaTypeSutureUterussDbcListView2.TabIndex = 39;
            CdaTypeSutureUterussDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaTypeSutureUterussDbcListView2.View = System.Windows.Forms.View.Details;
            CdaTypeSutureUterussDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaTypeSutureUterussDbcListView2_OnAdd);
            //
            // NumberProtocolSurgeryLabel
            //
            NumberProtocolSurgeryLabel.AutoSize = true;
            NumberProtocolSurgeryLabel.BackColor = System.Drawing.Color.Transparent;
            NumberProtocolSurgeryLabel.Location = new System.Drawing.Point(10, 128);
            NumberProtocolSurgeryLabel.Name = "NumberProtocolSurgeryLabel";
            NumberProtocolSurgeryLabel.Size = new System.Drawing.Size(225, 13);
            NumberProtocolSurgeryLabel.TabIndex = 28;
            NumberProtocolSurgeryLabel.Text = "Номер протокола хирургической операции";
            //
            // NumberProtocolSurgeryDbcTextBox
            //
            NumberProtocolSurgeryDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            NumberProtocolSurgeryDbcTextBox.Location = new System.Drawing.Point(244, 125);
            NumberProtocolSurgeryDbcTextBox.Name = "NumberProtocolSurgeryDbcTextBox";
            NumberProtocolSurgeryDbcTextBox.Size = new System.Drawing.Size(300, 20);
            NumberProtocolSurgeryDbcTextBox.TabIndex = 29;
            //
            // CdaDegreeRiskOperationsDbcListView2
            //
            CdaDegreeRiskOperationsDbcListView2.CanOpenObjects = true;
            CdaDegreeRiskOperationsDbcListView2.ForceReadOnly = false;
            CdaDegreeRiskOperationsDbcListView2.FullRowSelect = true;
            CdaDegreeRiskOperationsDbcListView2.GridLines = true;
            CdaDegreeRiskOperationsDbcListView2.HideSelection = false;
            CdaDegreeRiskOperationsDbcListView2.Location = new System.Drawing.Point(13, 54);
            CdaDegreeRiskOperationsDbcListView2.Name = "CdaDegreeRiskOperationsDbcListView2";
            CdaDegreeRiskOperationsDbcListView2.OwnerDraw = true;
            CdaDegreeRiskOperationsDbcListView2.SelectedObject = null;
            CdaDegreeRiskOperationsDbcListView2.ShowItemToolTips = true;
            CdaDegreeRiskOperationsDbcListView2.Size = new System.Drawing.Size(531, 65);
            CdaDegreeRiskOperationsDbcListView2.StyleType = null;
            CdaDegreeRiskOperationsDbcListView2.TabIndex = 27;
            CdaDegreeRiskOperationsDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaDegreeRiskOperationsDbcListView2.View = System.Windows.Forms.View.Details;
            //
            // SurgeryDescLabel
            //
            SurgeryDescLabel.AutoSize = true;
            SurgeryDescLabel.BackColor = System.Drawing.Color.Transparent;
            SurgeryDescLabel.Location = new System.Drawing.Point(10, 154);
            SurgeryDescLabel.Name = "SurgeryDescLabel";
            SurgeryDescLabel.Size = new System.Drawing.Size(185, 13);
            SurgeryDescLabel.TabIndex = 30;
            SurgeryDescLabel.Text = "Описание хирургической операции";
            //
            // EhrRus1kqrr908p1VCLibLinkBox
            //
            EhrRus1kqrr908p1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EhrRus1kqrr908p1VCLibLinkBox.EnteredText = "";
            EhrRus1kqrr908p1VCLibLinkBox.Location = new System.Drawing.Point(235, 11);
            EhrRus1kqrr908p1VCLibLinkBox.Name = "EhrRus1kqrr908p1VCLibLinkBox";
            EhrRus1kqrr908p1VCLibLinkBox.Size = new System.Drawing.Size(309, 20);
            EhrRus1kqrr908p1VCLibLinkBox.TabIndex = 25;
            //
            // SurgeryDescDbcTextBox
            //
            SurgeryDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SurgeryDescDbcTextBox.Location = new System.Drawing.Point(244, 151);
            SurgeryDescDbcTextBox.Name = "SurgeryDescDbcTextBox";
            SurgeryDescDbcTextBox.Size = new System.Drawing.Size(300, 20);
            SurgeryDescDbcTextBox.TabIndex = 31;
            //
            // CdaDegreeRiskOperationsLabel
            //
            CdaDegreeRiskOperationsLabel.AutoSize = true;
            CdaDegreeRiskOperationsLabel.BackColor = System.Drawing.Color.Transparent;
            CdaDegreeRiskOperationsLabel.Location = new System.Drawing.Point(10, 36);
            CdaDegreeRiskOperationsLabel.Name = "CdaDegreeRiskOperationsLabel";
            CdaDegreeRiskOperationsLabel.Size = new System.Drawing.Size(238, 13);
            CdaDegreeRiskOperationsLabel.TabIndex = 26;
            CdaDegreeRiskOperationsLabel.Text = "Степень риска оперативного вмешательства";
            //
            // CdaAnesthesiasLabel
            //
            CdaAnesthesiasLabel.AutoSize = true;
            CdaAnesthesiasLabel.BackColor = System.Drawing.Color.Transparent;
            CdaAnesthesiasLabel.Location = new System.Drawing.Point(10, 176);
            CdaAnesthesiasLabel.Name = "CdaAnesthesiasLabel";
            CdaAnesthesiasLabel.Size = new System.Drawing.Size(61, 13);
            CdaAnesthesiasLabel.TabIndex = 32;
            CdaAnesthesiasLabel.Text = "Анестезия";
            //
            // CdaAnesthesiasDbcListView2
            //
            CdaAnesthesiasDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CdaAnesthesiasDbcListView2.CanOpenObjects = true;
            CdaAnesthesiasDbcListView2.ForceReadOnly = false;
            CdaAnesthesiasDbcListView2.FullRowSelect = true;
            CdaAnesthesiasDbcListView2.GridLines = true;
            CdaAnesthesiasDbcListView2.HideSelection = false;
            CdaAnesthesiasDbcListView2.Location = new System.Drawing.Point(13, 194);
            CdaAnesthesiasDbcListView2.Name = "CdaAnesthesiasDbcListView2";
            CdaAnesthesiasDbcListView2.OwnerDraw = true;
            CdaAnesthesiasDbcListView2.SelectedObject = null;
            CdaAnesthesiasDbcListView2.ShowItemToolTips = true;
            CdaAnesthesiasDbcListView2.Size = new System.Drawing.Size(531, 64);
            CdaAnesthesiasDbcListView2.StyleType = null;
            CdaAnesthesiasDbcListView2.TabIndex = 33;
            CdaAnesthesiasDbcListView2.UseCompatibleStateImageBehavior = false;
            CdaAnesthesiasDbcListView2.View = System.Windows.Forms.View.Details;
            CdaAnesthesiasDbcListView2.OnAdd += new DbcListViewCancelEventHandler(CdaAnesthesiasDbcListView2_OnAdd);
            //
            // tabPage3
            //
            tabPage3.AutoScroll = true;
            tabPage3.BackColor = System.Drawing.Color.Transparent;
            tabPage3.BackgroundImage = Resources.blueCDAFormFon;
            tabPage3.Controls.Add(label9);
            tabPage3.Controls.Add(EhrRus4cduprr2ptSkinLabel);
            tabPage3.Controls.Add(EhrRus4cduprr2ptSkinVCLibLinkBox);
            tabPage3.Controls.Add(label8);
            tabPage3.Controls.Add(FeaturesStageSkinLabel);
            tabPage3.Controls.Add(EhrRus4cduprr2ptSewingFatLabel);
            tabPage3.Controls.Add(FeaturesStageSkinDbcTextBox);
            tabPage3.Controls.Add(EhrRus4cduprr2ptSewingFatVCLibLinkBox);
            tabPage3.Controls.Add(label7);
            tabPage3.Controls.Add(StatusStageSkinDbcCheckBox);
            tabPage3.Controls.Add(FeaturesStageSewingLabel);
            tabPage3.Controls.Add(CdaFeaturesOperationsSkinLabel);
            tabPage3.Controls.Add(EhrRus4cduprr2ptFlatLabel);
            tabPage3.Controls.Add(CdaFeaturesOperationsSkinDbcListView2);
            tabPage3.Controls.Add(FeaturesStageSewingDbcTextBox);
            tabPage3.Controls.Add(EhrRus4cduprr2ptFlatVCLibLinkBox);
            tabPage3.Controls.Add(label6);
            tabPage3.Controls.Add(StatusStageSewingDbcCheckBox);
            tabPage3.Controls.Add(FeaturesFlatLabel);
            tabPage3.Controls.Add(CdaFeaturesOperationsSewingLabel);
            tabPage3.Controls.Add(EhrRus4cduprr2ptAbdomenStraightLabel);
            tabPage3.Controls.Add(CdaFeaturesOperationsSewingDbcListView2);
            tabPage3.Controls.Add(FeaturesFlatDbcTextBox);
            tabPage3.Controls.Add(EhrRus4cduprr2ptAbdomenStraightVCLibLinkBox);
            tabPage3.Controls.Add(label5);
            tabPage3.Controls.Add(StatusStageFlatDbcCheckBox);
            tabPage3.Controls.Add(FeaturesAbdomenStraightLabel);
            tabPage3.Controls.Add(CdaFeaturesOperationsFlatLabel);
            tabPage3.Controls.Add(EhrRus4cduprr2ptPeritonizationLabel);
            tabPage3.Controls.Add(CdaFeaturesOperationsFlatDbcListView2);
            tabPage3.Controls.Add(FeaturesAbdomenStraightDbcTextBox);
            tabPage3.Controls.Add(EhrRus4cduprr2ptPeritonizationVCLibLinkBox);
            tabPage3.Controls.Add(label4);
            tabPage3.Controls.Add(StatusStageAbdomenStraightDbcCheckBox);
            tabPage3.Controls.Add(FeaturesStagePeritonizationLabel);
            tabPage3.Controls.Add(CdaFeaturesOperationsAbdomenStraightLabel);
            tabPage3.Controls.Add(label3);
            tabPage3.Controls.Add(CdaFeaturesOperationsAbdomenStraightDbcListView2);
            tabPage3.Controls.Add(FeaturesStagePeritonizationDbcTextBox);
            tabPage3.Controls.Add(EhrRus4cduprr2ptStitchingLabel);
            tabPage3.Controls.Add(EhrRus4cduprr2ptStitchingVCLibLinkBox);
            tabPage3.Controls.Add(StatusStagePeritonizationDbcCheckBox);
            tabPage3.Controls.Add(label2);
            tabPage3.Controls.Add(CdaFeaturesOperationsPeritonizationLabel);
            tabPage3.Controls.Add(FeaturesStageStitchingLabel);
            tabPage3.Controls.Add(CdaFeaturesOperationsPeritonizationDbcListView2);
            tabPage3.Controls.Add(EhrRus4cduprr2ptFruitLabel);
            tabPage3.Controls.Add(FeaturesStageStitchingDbcTextBox);
            tabPage3.Controls.Add(EhrRus4cduprr2ptIncisionLabel);
            tabPage3.Controls.Add(EhrRus4cduprr2ptIncisionVCLibLinkBox);
            tabPage3.Controls.Add(StatusStageStitchingDbcCheckBox);
            tabPage3.Controls.Add(EhrRus4cduprr2ptFruitVCLibLinkBox);
            tabPage3.Controls.Add(CdaFeaturesStitchingLabel);
            tabPage3.Controls.Add(label1);
            tabPage3.Controls.Add(CdaFeaturesStitchingDbcListView2);
            tabPage3.Controls.Add(FeaturesSurgeyIncisionLabel);
            tabPage3.Controls.Add(EhrRus4cduprr2ptAccessLabel);
            tabPage3.Controls.Add(FeaturesSurgeyFruitLabel);
            tabPage3.Controls.Add(FeaturesSurgeyIncisionDbcTextBox);
            tabPage3.Controls.Add(EhrRus4cduprr2ptAccessVCLibLinkBox);
            tabPage3.Controls.Add(CdaTypeSutureAponeurosisLabel);
            tabPage3.Controls.Add(FeaturesSurgeyFruitDbcTextBox);
            tabPage3.Controls.Add(StatusStageIncisionDbcCheckBox);
            tabPage3.Controls.Add(FeatuersSurgeryAccessLabel);
            tabPage3.Controls.Add(CdaFeaturesSurgicalIncisionLabel);
            tabPage3.Controls.Add(CdaTypeSutureSkinDbcListView2);
            tabPage3.Controls.Add(StatusStageFruitDbcCheckBox);
            tabPage3.Controls.Add(CdaFeaturesSurgicalIncisionDbcListView2);
            tabPage3.Controls.Add(FeatuersSurgeryAccessDbcTextBox);
            tabPage3.Controls.Add(CdaTypeSutureAponeurosisDbcListView2);
            tabPage3.Controls.Add(CdaFeaturesSurgicalFruitLabel);
            tabPage3.Controls.Add(CdaTypeSutureSkinLabel);
            tabPage3.Controls.Add(StatusStageAccessDbcCheckBox);
            tabPage3.Controls.Add(CdaFeaturesSurgicalAccessDbcListView2);
            tabPage3.Controls.Add(CdaFeaturesSurgicalFruitDbcListView2);
            tabPage3.Controls.Add(CdaFeaturesSurgicalAccessLabel);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(563, 643);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Операция продолжение";
            //
            // label9
            //
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label9.Location = new System.Drawing.Point(12, 1685);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(119, 15);
            label9.TabIndex = 108;
            label9.Text = "Зашивание кожи";
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label8.Location = new System.Drawing.Point(12, 1486);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(294, 15);
            label8.TabIndex = 100;
            label8.Text = "Зашивание подкожной жировой клетчатки";
            //
            // label7
            //
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label7.Location = new System.Drawing.Point(12, 1286);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(318, 15);
            label7.TabIndex = 92;
            label7.Text = "Зашивание апоневроза плоских мышц живота";
            //
            // label6
            //
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label6.Location = new System.Drawing.Point(12, 1101);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(233, 15);
            label6.TabIndex = 84;
            label6.Text = "Зашивание прямых мышц живота";
            //
            // label5
            //
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label5.Location = new System.Drawing.Point(9, 925);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(161, 15);
            label5.TabIndex = 77;
            label5.Text = "Перитонизация матки ";
            //
            // label4
            //
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label4.Location = new System.Drawing.Point(12, 734);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(165, 15);
            label4.TabIndex = 76;
            label4.Text = "Зашивание раны матки";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label3.Location = new System.Drawing.Point(12, 547);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(131, 15);
            label3.TabIndex = 68;
            label3.Text = "Извлечение плода";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label2.Location = new System.Drawing.Point(12, 363);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(119, 15);
            label2.TabIndex = 52;
            label2.Text = "Разрез на матке";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label1.Location = new System.Drawing.Point(12, 184);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(158, 15);
            label1.TabIndex = 45;
            label1.Text = "Хирургический доступ ";
            //
            // tabPage4
            //
            tabPage4.BackgroundImage = Resources.blueCDAFormFon;
            tabPage4.Controls.Add(CdaIntraoperativeMkbsLabel);
            tabPage4.Controls.Add(LinkDocDbcTextBox);
            tabPage4.Controls.Add(CdaIntraoperativeMkbsDbcListView2);
            tabPage4.Controls.Add(LinkDocLabel);
            tabPage4.Controls.Add(CdaIntraoperativeComplicationssLabel);
            tabPage4.Controls.Add(CdaIntraoperativeComplicationssDbcListView2);
            tabPage4.Location = new System.Drawing.Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new System.Drawing.Size(563, 643);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Осложнения";
            tabPage4.UseVisualStyleBackColor = true;
            //
            // TimeSurgeryStartVcLibDateBox
            //
            TimeSurgeryStartVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TimeSurgeryStartVcLibDateBox.ButtonVisible = false;
            TimeSurgeryStartVcLibDateBox.DateTimeFormat = "HH:mm";
            TimeSurgeryStartVcLibDateBox.EditTextInShortDateFromat = true;
            TimeSurgeryStartVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            TimeSurgeryStartVcLibDateBox.Location = new System.Drawing.Point(370, 35);
            TimeSurgeryStartVcLibDateBox.Name = "TimeSurgeryStartVcLibDateBox";
            TimeSurgeryStartVcLibDateBox.Size = new System.Drawing.Size(65, 20);
            TimeSurgeryStartVcLibDateBox.TabIndex = 75;
            //
            // TimeSurgeryEndVCLibDateBox
            //
            TimeSurgeryEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TimeSurgeryEndVCLibDateBox.ButtonVisible = false;
            TimeSurgeryEndVCLibDateBox.DateTimeFormat = "HH:mm";
            TimeSurgeryEndVCLibDateBox.EditTextInShortDateFromat = true;
            TimeSurgeryEndVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            TimeSurgeryEndVCLibDateBox.Location = new System.Drawing.Point(370, 61);
            TimeSurgeryEndVCLibDateBox.Name = "TimeSurgeryEndVCLibDateBox";
            TimeSurgeryEndVCLibDateBox.Size = new System.Drawing.Size(65, 20);
            TimeSurgeryEndVCLibDateBox.TabIndex = 76;
            //
            // CdaSurgeryPregnancyForm
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackgroundImage = Resources.blueCDAFormFon;
            Controls.Add(tabControl1);
            FetchMode = FetchMode.Default;
            Name = "CdaSurgeryPregnancyForm";
            Size = new System.Drawing.Size(577, 676);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            ResumeLayout(false);

        }

    }
}
