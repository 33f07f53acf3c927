namespace AKUZ.Client
{
    partial class CdaSectionFormForm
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
            if (disposing && ( components != null ) )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.CdaSectionFormForm));
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRus8b1evafsa5VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusF5RK24DQACAlchoFreqVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC42010VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.IsSaidHaveHypertensionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsTakingBloodPressureMedicationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSaidToCoronaryHeartDiseaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSaidToChronicBronchialDiseaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSaidToTuberculosisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSaidToDiabetesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSaidToStomachDiseasesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSaidToChronicKidneyDiseaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSaidToMalignantNeoplasmDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.QuestionnaireProtocolMkbLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.IsSaidToHighCholesterolDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsTakingDrugsToLowerCholesterolDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsWasMyocardialInfarctionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsWasStrokeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsRelativesHaveStrokeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsHavePainWhenGettingUpDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsPainsDisappearImmediatelyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsWasShortTermWeaknessDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsWasShortTermNumbnessDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsWasShortTermLossOfVisinDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsPeriodsOfDailyCoughingExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsBuzzingRalesInTheChestExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsWasHemoptysisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsPainInTheUpperAbdomenExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsUnformedChairExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsLostWeightDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsPassagePainExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsBleedingExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSmokeExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSmokes20CigarettesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.Is30MinWalkExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsVegetablesDruitsExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsSaltCookedFoodDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsTakesPsychotropicSubstancesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusIjub1g5jlqVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRusF5RK24DQACOneTimeVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.IsSwellingInTheLegsExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsFallFracturesExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsGrowthHasDeclinedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsProteinFoodExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsPhysicalExercisesExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsFallExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsVisualImpairmentExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsHearingRestrictionsExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsFeelSadDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsUrinaryIncontinenceExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsDifficultyInMovingExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsMemoryProblemsExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsNoticeablyLostWeightDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsRelatedToDietDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsAssociatedWithDecreasedAppetiteDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsTakes5MedicationsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OtherComplaintsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OtherComplaintsCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.IsMovedCovidDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TwoMonthsHavePassedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsFeverExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsPerformanceIsReducedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label11 = new System.Windows.Forms.Label();
            this.EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label12 = new System.Windows.Forms.Label();
            this.EhrRusCmpucup7lfHairLossVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.EhrRusCmpucup7lfJointPainVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label14 = new System.Windows.Forms.Label();
            this.EhrRusCmpucup7lfLossOfTasteVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label15 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Способ получения анкеты:";
            // 
            // EhrRus8b1evafsa5VcLibLinkBox
            // 
            this.EhrRus8b1evafsa5VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus8b1evafsa5VcLibLinkBox.EnteredText = "";
            this.EhrRus8b1evafsa5VcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRus8b1evafsa5VcLibLinkBox.Name = "EhrRus8b1evafsa5VcLibLinkBox";
            this.EhrRus8b1evafsa5VcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRus8b1evafsa5VcLibLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 1122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Как часто Вы употребляете алкогольные напитки?";
            // 
            // EhrRusF5RK24DQACAlchoFreqVcLibLinkBox
            // 
            this.EhrRusF5RK24DQACAlchoFreqVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusF5RK24DQACAlchoFreqVcLibLinkBox.EnteredText = "";
            this.EhrRusF5RK24DQACAlchoFreqVcLibLinkBox.Location = new System.Drawing.Point(3, 1141);
            this.EhrRusF5RK24DQACAlchoFreqVcLibLinkBox.Name = "EhrRusF5RK24DQACAlchoFreqVcLibLinkBox";
            this.EhrRusF5RK24DQACAlchoFreqVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusF5RK24DQACAlchoFreqVcLibLinkBox.TabIndex = 41;
            // 
            // EhrRusC42010VcLibLinkBox
            // 
            this.EhrRusC42010VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC42010VcLibLinkBox.EnteredText = "";
            this.EhrRusC42010VcLibLinkBox.Location = new System.Drawing.Point(3, 1868);
            this.EhrRusC42010VcLibLinkBox.Name = "EhrRusC42010VcLibLinkBox";
            this.EhrRusC42010VcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusC42010VcLibLinkBox.TabIndex = 68;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 1849);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(358, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "Какой степени тяжести была коронавирусная инфекция (COVID-19)?";
            // 
            // IsSaidHaveHypertensionDbcCheckBox
            // 
            this.IsSaidHaveHypertensionDbcCheckBox.AutoSize = true;
            this.IsSaidHaveHypertensionDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaidHaveHypertensionDbcCheckBox.Location = new System.Drawing.Point(3, 58);
            this.IsSaidHaveHypertensionDbcCheckBox.Name = "IsSaidHaveHypertensionDbcCheckBox";
            this.IsSaidHaveHypertensionDbcCheckBox.Size = new System.Drawing.Size(629, 17);
            this.IsSaidHaveHypertensionDbcCheckBox.TabIndex = 2;
            this.IsSaidHaveHypertensionDbcCheckBox.Text = "Говорил ли Вам врач когда-либо, что у Вас имеется гипертоническая болезнь (повышен" +
    "ное артериальное давление)?";
            this.IsSaidHaveHypertensionDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsTakingBloodPressureMedicationDbcCheckBox
            // 
            this.IsTakingBloodPressureMedicationDbcCheckBox.AutoSize = true;
            this.IsTakingBloodPressureMedicationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsTakingBloodPressureMedicationDbcCheckBox.Location = new System.Drawing.Point(3, 81);
            this.IsTakingBloodPressureMedicationDbcCheckBox.Name = "IsTakingBloodPressureMedicationDbcCheckBox";
            this.IsTakingBloodPressureMedicationDbcCheckBox.Size = new System.Drawing.Size(311, 17);
            this.IsTakingBloodPressureMedicationDbcCheckBox.TabIndex = 3;
            this.IsTakingBloodPressureMedicationDbcCheckBox.Text = "Принимаете ли Вы препараты для снижения давления?";
            this.IsTakingBloodPressureMedicationDbcCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IsTakingBloodPressureMedicationDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSaidToCoronaryHeartDiseaseDbcCheckBox
            // 
            this.IsSaidToCoronaryHeartDiseaseDbcCheckBox.AutoSize = true;
            this.IsSaidToCoronaryHeartDiseaseDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaidToCoronaryHeartDiseaseDbcCheckBox.Location = new System.Drawing.Point(3, 104);
            this.IsSaidToCoronaryHeartDiseaseDbcCheckBox.Name = "IsSaidToCoronaryHeartDiseaseDbcCheckBox";
            this.IsSaidToCoronaryHeartDiseaseDbcCheckBox.Size = new System.Drawing.Size(526, 17);
            this.IsSaidToCoronaryHeartDiseaseDbcCheckBox.TabIndex = 4;
            this.IsSaidToCoronaryHeartDiseaseDbcCheckBox.Text = "Говорил ли Вам врач когда-либо, что у Вас имеется ишемическая болезнь сердца (сте" +
    "нокардия)?";
            this.IsSaidToCoronaryHeartDiseaseDbcCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IsSaidToCoronaryHeartDiseaseDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox
            // 
            this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox.AutoSize = true;
            this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox.Location = new System.Drawing.Point(3, 127);
            this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox.Name = "IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox";
            this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox.Size = new System.Drawing.Size(683, 17);
            this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox.TabIndex = 5;
            this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox.Text = "Говорил ли Вам врач когда-либо, что у Вас имеется цереброваскулярное заболевание" +
    " (заболевание сосудов головного мозга)?";
            this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSaidToChronicBronchialDiseaseDbcCheckBox
            // 
            this.IsSaidToChronicBronchialDiseaseDbcCheckBox.AutoSize = true;
            this.IsSaidToChronicBronchialDiseaseDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaidToChronicBronchialDiseaseDbcCheckBox.Location = new System.Drawing.Point(3, 150);
            this.IsSaidToChronicBronchialDiseaseDbcCheckBox.Name = "IsSaidToChronicBronchialDiseaseDbcCheckBox";
            this.IsSaidToChronicBronchialDiseaseDbcCheckBox.Size = new System.Drawing.Size(707, 30);
            this.IsSaidToChronicBronchialDiseaseDbcCheckBox.TabIndex = 6;
            this.IsSaidToChronicBronchialDiseaseDbcCheckBox.Text = @"Говорил ли Вам врач когда-либо, что у Вас имеется хроническое заболевание бронхов или легких (хронический бронхит, эмфизема, 
бронхиальная астма)?";
            this.IsSaidToChronicBronchialDiseaseDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSaidToTuberculosisDbcCheckBox
            // 
            this.IsSaidToTuberculosisDbcCheckBox.AutoSize = true;
            this.IsSaidToTuberculosisDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaidToTuberculosisDbcCheckBox.Location = new System.Drawing.Point(3, 186);
            this.IsSaidToTuberculosisDbcCheckBox.Name = "IsSaidToTuberculosisDbcCheckBox";
            this.IsSaidToTuberculosisDbcCheckBox.Size = new System.Drawing.Size(517, 17);
            this.IsSaidToTuberculosisDbcCheckBox.TabIndex = 7;
            this.IsSaidToTuberculosisDbcCheckBox.Text = "Говорил ли Вам врач когда-либо, что у Вас имеется туберкулез (легких или иных лок" +
    "ализаций)?";
            this.IsSaidToTuberculosisDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSaidToDiabetesDbcCheckBox
            // 
            this.IsSaidToDiabetesDbcCheckBox.AutoSize = true;
            this.IsSaidToDiabetesDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaidToDiabetesDbcCheckBox.Location = new System.Drawing.Point(3, 209);
            this.IsSaidToDiabetesDbcCheckBox.Name = "IsSaidToDiabetesDbcCheckBox";
            this.IsSaidToDiabetesDbcCheckBox.Size = new System.Drawing.Size(600, 17);
            this.IsSaidToDiabetesDbcCheckBox.TabIndex = 8;
            this.IsSaidToDiabetesDbcCheckBox.Text = "Говорил ли Вам врач когда-либо, что у Вас имеется сахарный диабет или повышенный" +
    " уровень сахара в крови?";
            this.IsSaidToDiabetesDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsTakingMedToLowerBloodSugalLvlDbcCheckBox
            // 
            this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox.AutoSize = true;
            this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox.Location = new System.Drawing.Point(3, 232);
            this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox.Name = "IsTakingMedToLowerBloodSugalLvlDbcCheckBox";
            this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox.Size = new System.Drawing.Size(336, 17);
            this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox.TabIndex = 9;
            this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox.Text = "Принимаете ли Вы препараты для снижения уровня сахара?";
            this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSaidToStomachDiseasesDbcCheckBox
            // 
            this.IsSaidToStomachDiseasesDbcCheckBox.AutoSize = true;
            this.IsSaidToStomachDiseasesDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaidToStomachDiseasesDbcCheckBox.Location = new System.Drawing.Point(3, 255);
            this.IsSaidToStomachDiseasesDbcCheckBox.Name = "IsSaidToStomachDiseasesDbcCheckBox";
            this.IsSaidToStomachDiseasesDbcCheckBox.Size = new System.Drawing.Size(558, 17);
            this.IsSaidToStomachDiseasesDbcCheckBox.TabIndex = 10;
            this.IsSaidToStomachDiseasesDbcCheckBox.Text = "Говорил ли Вам врач когда-либо, что у Вас имеется заболевания желудка (гастрит, я" +
    "звенная болезнь)?";
            this.IsSaidToStomachDiseasesDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSaidToChronicKidneyDiseaseDbcCheckBox
            // 
            this.IsSaidToChronicKidneyDiseaseDbcCheckBox.AutoSize = true;
            this.IsSaidToChronicKidneyDiseaseDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaidToChronicKidneyDiseaseDbcCheckBox.Location = new System.Drawing.Point(3, 278);
            this.IsSaidToChronicKidneyDiseaseDbcCheckBox.Name = "IsSaidToChronicKidneyDiseaseDbcCheckBox";
            this.IsSaidToChronicKidneyDiseaseDbcCheckBox.Size = new System.Drawing.Size(464, 17);
            this.IsSaidToChronicKidneyDiseaseDbcCheckBox.TabIndex = 11;
            this.IsSaidToChronicKidneyDiseaseDbcCheckBox.Text = "Говорил ли Вам врач когда-либо, что у Вас имеется хроническое заболевание почек?";
            this.IsSaidToChronicKidneyDiseaseDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSaidToMalignantNeoplasmDbcCheckBox
            // 
            this.IsSaidToMalignantNeoplasmDbcCheckBox.AutoSize = true;
            this.IsSaidToMalignantNeoplasmDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaidToMalignantNeoplasmDbcCheckBox.Location = new System.Drawing.Point(3, 301);
            this.IsSaidToMalignantNeoplasmDbcCheckBox.Name = "IsSaidToMalignantNeoplasmDbcCheckBox";
            this.IsSaidToMalignantNeoplasmDbcCheckBox.Size = new System.Drawing.Size(480, 17);
            this.IsSaidToMalignantNeoplasmDbcCheckBox.TabIndex = 12;
            this.IsSaidToMalignantNeoplasmDbcCheckBox.Text = "Говорил ли Вам врач когда-либо, что у Вас имеется злокачественное новообразование" +
    "?";
            this.IsSaidToMalignantNeoplasmDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 324);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(228, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Какое злокачественное новообразование?";
            // 
            // QuestionnaireProtocolMkbLinksVcLibListView
            // 
            this.QuestionnaireProtocolMkbLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QuestionnaireProtocolMkbLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.QuestionnaireProtocolMkbLinksVcLibListView.FullRowSelect = true;
            this.QuestionnaireProtocolMkbLinksVcLibListView.GridLines = true;
            this.QuestionnaireProtocolMkbLinksVcLibListView.HeaderImages = null;
            this.QuestionnaireProtocolMkbLinksVcLibListView.HideSelection = false;
            this.QuestionnaireProtocolMkbLinksVcLibListView.Location = new System.Drawing.Point(3, 343);
            this.QuestionnaireProtocolMkbLinksVcLibListView.MultiSelect = false;
            this.QuestionnaireProtocolMkbLinksVcLibListView.Name = "QuestionnaireProtocolMkbLinksVcLibListView";
            this.QuestionnaireProtocolMkbLinksVcLibListView.OwnerDraw = true;
            this.QuestionnaireProtocolMkbLinksVcLibListView.SelectedObject = null;
            this.QuestionnaireProtocolMkbLinksVcLibListView.ShowItemToolTips = true;
            this.QuestionnaireProtocolMkbLinksVcLibListView.Size = new System.Drawing.Size(765, 110);
            this.QuestionnaireProtocolMkbLinksVcLibListView.StyleType = null;
            this.QuestionnaireProtocolMkbLinksVcLibListView.TabIndex = 14;
            this.QuestionnaireProtocolMkbLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.QuestionnaireProtocolMkbLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.QuestionnaireProtocolMkbLinksVcLibListView.ViewFilter = null;
            this.QuestionnaireProtocolMkbLinksVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.QuestionnaireProtocolMkbLinksVcLibListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 475;
            // 
            // IsSaidToHighCholesterolDbcCheckBox
            // 
            this.IsSaidToHighCholesterolDbcCheckBox.AutoSize = true;
            this.IsSaidToHighCholesterolDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaidToHighCholesterolDbcCheckBox.Location = new System.Drawing.Point(3, 459);
            this.IsSaidToHighCholesterolDbcCheckBox.Name = "IsSaidToHighCholesterolDbcCheckBox";
            this.IsSaidToHighCholesterolDbcCheckBox.Size = new System.Drawing.Size(476, 17);
            this.IsSaidToHighCholesterolDbcCheckBox.TabIndex = 15;
            this.IsSaidToHighCholesterolDbcCheckBox.Text = "Говорил ли Вам врач когда-либо, что у Вас имеется повышенный уровень холестерина?" +
    "";
            this.IsSaidToHighCholesterolDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsTakingDrugsToLowerCholesterolDbcCheckBox
            // 
            this.IsTakingDrugsToLowerCholesterolDbcCheckBox.AutoSize = true;
            this.IsTakingDrugsToLowerCholesterolDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsTakingDrugsToLowerCholesterolDbcCheckBox.Location = new System.Drawing.Point(3, 482);
            this.IsTakingDrugsToLowerCholesterolDbcCheckBox.Name = "IsTakingDrugsToLowerCholesterolDbcCheckBox";
            this.IsTakingDrugsToLowerCholesterolDbcCheckBox.Size = new System.Drawing.Size(365, 17);
            this.IsTakingDrugsToLowerCholesterolDbcCheckBox.TabIndex = 16;
            this.IsTakingDrugsToLowerCholesterolDbcCheckBox.Text = "Принимаете ли Вы препараты для снижения уровня холестерина?";
            this.IsTakingDrugsToLowerCholesterolDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsWasMyocardialInfarctionDbcCheckBox
            // 
            this.IsWasMyocardialInfarctionDbcCheckBox.AutoSize = true;
            this.IsWasMyocardialInfarctionDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsWasMyocardialInfarctionDbcCheckBox.Location = new System.Drawing.Point(3, 505);
            this.IsWasMyocardialInfarctionDbcCheckBox.Name = "IsWasMyocardialInfarctionDbcCheckBox";
            this.IsWasMyocardialInfarctionDbcCheckBox.Size = new System.Drawing.Size(196, 17);
            this.IsWasMyocardialInfarctionDbcCheckBox.TabIndex = 17;
            this.IsWasMyocardialInfarctionDbcCheckBox.Text = "Был ли у вас инфаркт миокарда?";
            this.IsWasMyocardialInfarctionDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsWasStrokeDbcCheckBox
            // 
            this.IsWasStrokeDbcCheckBox.AutoSize = true;
            this.IsWasStrokeDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsWasStrokeDbcCheckBox.Location = new System.Drawing.Point(3, 528);
            this.IsWasStrokeDbcCheckBox.Name = "IsWasStrokeDbcCheckBox";
            this.IsWasStrokeDbcCheckBox.Size = new System.Drawing.Size(141, 17);
            this.IsWasStrokeDbcCheckBox.TabIndex = 18;
            this.IsWasStrokeDbcCheckBox.Text = "Был ли у Вас инсульт?";
            this.IsWasStrokeDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsRelativesHaveStrokeDbcCheckBox
            // 
            this.IsRelativesHaveStrokeDbcCheckBox.AutoSize = true;
            this.IsRelativesHaveStrokeDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsRelativesHaveStrokeDbcCheckBox.Location = new System.Drawing.Point(3, 551);
            this.IsRelativesHaveStrokeDbcCheckBox.Name = "IsRelativesHaveStrokeDbcCheckBox";
            this.IsRelativesHaveStrokeDbcCheckBox.Size = new System.Drawing.Size(771, 30);
            this.IsRelativesHaveStrokeDbcCheckBox.TabIndex = 19;
            this.IsRelativesHaveStrokeDbcCheckBox.Text = @"Был ли инфаркт миокарда или инсульт у Ваших близких родственников в молодом или среднем возрасте (до 65 лет у матери или родных сестер 
или до 55 лет у отца или родных братьев)?";
            this.IsRelativesHaveStrokeDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsRelativesHaveMalignantNeoplasmsDbcCheckBox
            // 
            this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox.AutoSize = true;
            this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox.Location = new System.Drawing.Point(3, 587);
            this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox.Name = "IsRelativesHaveMalignantNeoplasmsDbcCheckBox";
            this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox.Size = new System.Drawing.Size(756, 43);
            this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox.TabIndex = 20;
            this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox.Text = resources.GetString("IsRelativesHaveMalignantNeoplasmsDbcCheckBox.Text");
            this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsHavePainWhenGettingUpDbcCheckBox
            // 
            this.IsHavePainWhenGettingUpDbcCheckBox.AutoSize = true;
            this.IsHavePainWhenGettingUpDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsHavePainWhenGettingUpDbcCheckBox.Location = new System.Drawing.Point(3, 636);
            this.IsHavePainWhenGettingUpDbcCheckBox.Name = "IsHavePainWhenGettingUpDbcCheckBox";
            this.IsHavePainWhenGettingUpDbcCheckBox.Size = new System.Drawing.Size(776, 43);
            this.IsHavePainWhenGettingUpDbcCheckBox.TabIndex = 21;
            this.IsHavePainWhenGettingUpDbcCheckBox.Text = resources.GetString("IsHavePainWhenGettingUpDbcCheckBox.Text");
            this.IsHavePainWhenGettingUpDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsPainsDisappearImmediatelyDbcCheckBox
            // 
            this.IsPainsDisappearImmediatelyDbcCheckBox.AutoSize = true;
            this.IsPainsDisappearImmediatelyDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsPainsDisappearImmediatelyDbcCheckBox.Location = new System.Drawing.Point(3, 685);
            this.IsPainsDisappearImmediatelyDbcCheckBox.Name = "IsPainsDisappearImmediatelyDbcCheckBox";
            this.IsPainsDisappearImmediatelyDbcCheckBox.Size = new System.Drawing.Size(759, 30);
            this.IsPainsDisappearImmediatelyDbcCheckBox.TabIndex = 22;
            this.IsPainsDisappearImmediatelyDbcCheckBox.Text = resources.GetString("IsPainsDisappearImmediatelyDbcCheckBox.Text");
            this.IsPainsDisappearImmediatelyDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsWasShortTermWeaknessDbcCheckBox
            // 
            this.IsWasShortTermWeaknessDbcCheckBox.AutoSize = true;
            this.IsWasShortTermWeaknessDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsWasShortTermWeaknessDbcCheckBox.Location = new System.Drawing.Point(3, 721);
            this.IsWasShortTermWeaknessDbcCheckBox.Name = "IsWasShortTermWeaknessDbcCheckBox";
            this.IsWasShortTermWeaknessDbcCheckBox.Size = new System.Drawing.Size(734, 30);
            this.IsWasShortTermWeaknessDbcCheckBox.TabIndex = 23;
            this.IsWasShortTermWeaknessDbcCheckBox.Text = resources.GetString("IsWasShortTermWeaknessDbcCheckBox.Text");
            this.IsWasShortTermWeaknessDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsWasShortTermNumbnessDbcCheckBox
            // 
            this.IsWasShortTermNumbnessDbcCheckBox.AutoSize = true;
            this.IsWasShortTermNumbnessDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsWasShortTermNumbnessDbcCheckBox.Location = new System.Drawing.Point(3, 757);
            this.IsWasShortTermNumbnessDbcCheckBox.Name = "IsWasShortTermNumbnessDbcCheckBox";
            this.IsWasShortTermNumbnessDbcCheckBox.Size = new System.Drawing.Size(770, 17);
            this.IsWasShortTermNumbnessDbcCheckBox.TabIndex = 24;
            this.IsWasShortTermNumbnessDbcCheckBox.Text = @"Возникало ли у Вас когда-либо внезапное без явных причин кратковременное онемение в одной руке, ноге или половине лица, губы или языка?";
            this.IsWasShortTermNumbnessDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsWasShortTermLossOfVisinDbcCheckBox
            // 
            this.IsWasShortTermLossOfVisinDbcCheckBox.AutoSize = true;
            this.IsWasShortTermLossOfVisinDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsWasShortTermLossOfVisinDbcCheckBox.Location = new System.Drawing.Point(3, 780);
            this.IsWasShortTermLossOfVisinDbcCheckBox.Name = "IsWasShortTermLossOfVisinDbcCheckBox";
            this.IsWasShortTermLossOfVisinDbcCheckBox.Size = new System.Drawing.Size(481, 17);
            this.IsWasShortTermLossOfVisinDbcCheckBox.TabIndex = 25;
            this.IsWasShortTermLossOfVisinDbcCheckBox.Text = "Возникала ли у Вас когда-либо внезапно кратковременная потеря зрения на один глаз" +
    "?";
            this.IsWasShortTermLossOfVisinDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsPeriodsOfDailyCoughingExistsDbcCheckBox
            // 
            this.IsPeriodsOfDailyCoughingExistsDbcCheckBox.AutoSize = true;
            this.IsPeriodsOfDailyCoughingExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsPeriodsOfDailyCoughingExistsDbcCheckBox.Location = new System.Drawing.Point(3, 803);
            this.IsPeriodsOfDailyCoughingExistsDbcCheckBox.Name = "IsPeriodsOfDailyCoughingExistsDbcCheckBox";
            this.IsPeriodsOfDailyCoughingExistsDbcCheckBox.Size = new System.Drawing.Size(672, 17);
            this.IsPeriodsOfDailyCoughingExistsDbcCheckBox.TabIndex = 26;
            this.IsPeriodsOfDailyCoughingExistsDbcCheckBox.Text = "Бывают ли у Вас ежегодно периоды ежедневного кашля с отделением мокроты на протя" +
    "жении примерно 3-х месяцев в году?";
            this.IsPeriodsOfDailyCoughingExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsBuzzingRalesInTheChestExistsDbcCheckBox
            // 
            this.IsBuzzingRalesInTheChestExistsDbcCheckBox.AutoSize = true;
            this.IsBuzzingRalesInTheChestExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsBuzzingRalesInTheChestExistsDbcCheckBox.Location = new System.Drawing.Point(3, 826);
            this.IsBuzzingRalesInTheChestExistsDbcCheckBox.Name = "IsBuzzingRalesInTheChestExistsDbcCheckBox";
            this.IsBuzzingRalesInTheChestExistsDbcCheckBox.Size = new System.Drawing.Size(627, 17);
            this.IsBuzzingRalesInTheChestExistsDbcCheckBox.TabIndex = 27;
            this.IsBuzzingRalesInTheChestExistsDbcCheckBox.Text = "Бывают ли у Вас свистящие или жужжащие хрипы в грудной клетке при дыхании, не про" +
    "ходящие при откашливании?";
            this.IsBuzzingRalesInTheChestExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsWasHemoptysisDbcCheckBox
            // 
            this.IsWasHemoptysisDbcCheckBox.AutoSize = true;
            this.IsWasHemoptysisDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsWasHemoptysisDbcCheckBox.Location = new System.Drawing.Point(3, 849);
            this.IsWasHemoptysisDbcCheckBox.Name = "IsWasHemoptysisDbcCheckBox";
            this.IsWasHemoptysisDbcCheckBox.Size = new System.Drawing.Size(255, 17);
            this.IsWasHemoptysisDbcCheckBox.TabIndex = 28;
            this.IsWasHemoptysisDbcCheckBox.Text = "Бывало ли у Вас когда-либо кровохарканье?";
            this.IsWasHemoptysisDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsPainInTheUpperAbdomenExistsDbcCheckBox
            // 
            this.IsPainInTheUpperAbdomenExistsDbcCheckBox.AutoSize = true;
            this.IsPainInTheUpperAbdomenExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsPainInTheUpperAbdomenExistsDbcCheckBox.Location = new System.Drawing.Point(3, 872);
            this.IsPainInTheUpperAbdomenExistsDbcCheckBox.Name = "IsPainInTheUpperAbdomenExistsDbcCheckBox";
            this.IsPainInTheUpperAbdomenExistsDbcCheckBox.Size = new System.Drawing.Size(745, 17);
            this.IsPainInTheUpperAbdomenExistsDbcCheckBox.TabIndex = 29;
            this.IsPainInTheUpperAbdomenExistsDbcCheckBox.Text = "Беспокоят ли Вас боли в области верхней части живота (в области желудка), отрыжка" +
    ", тошнота, рвота, ухудшение или отсутствие аппетита?";
            this.IsPainInTheUpperAbdomenExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsUnformedChairExistsDbcCheckBox
            // 
            this.IsUnformedChairExistsDbcCheckBox.AutoSize = true;
            this.IsUnformedChairExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsUnformedChairExistsDbcCheckBox.Location = new System.Drawing.Point(3, 895);
            this.IsUnformedChairExistsDbcCheckBox.Name = "IsUnformedChairExistsDbcCheckBox";
            this.IsUnformedChairExistsDbcCheckBox.Size = new System.Drawing.Size(439, 17);
            this.IsUnformedChairExistsDbcCheckBox.TabIndex = 30;
            this.IsUnformedChairExistsDbcCheckBox.Text = "Бывает ли у Вас неоформленный (полужидкий) черный или дегтеобразный стул?";
            this.IsUnformedChairExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsLostWeightDbcCheckBox
            // 
            this.IsLostWeightDbcCheckBox.AutoSize = true;
            this.IsLostWeightDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsLostWeightDbcCheckBox.Location = new System.Drawing.Point(3, 918);
            this.IsLostWeightDbcCheckBox.Name = "IsLostWeightDbcCheckBox";
            this.IsLostWeightDbcCheckBox.Size = new System.Drawing.Size(707, 17);
            this.IsLostWeightDbcCheckBox.TabIndex = 31;
            this.IsLostWeightDbcCheckBox.Text = "Похудели ли Вы за последнее время без видимых причин (т.е. без соблюдения диеты и" +
    "ли увеличения физической активности и пр.)?";
            this.IsLostWeightDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsPassagePainExistsDbcCheckBox
            // 
            this.IsPassagePainExistsDbcCheckBox.AutoSize = true;
            this.IsPassagePainExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsPassagePainExistsDbcCheckBox.Location = new System.Drawing.Point(3, 941);
            this.IsPassagePainExistsDbcCheckBox.Name = "IsPassagePainExistsDbcCheckBox";
            this.IsPassagePainExistsDbcCheckBox.Size = new System.Drawing.Size(341, 17);
            this.IsPassagePainExistsDbcCheckBox.TabIndex = 32;
            this.IsPassagePainExistsDbcCheckBox.Text = "Бывает ли у Вас боль в области заднепроходного отверстия?";
            this.IsPassagePainExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsBleedingExistsDbcCheckBox
            // 
            this.IsBleedingExistsDbcCheckBox.AutoSize = true;
            this.IsBleedingExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsBleedingExistsDbcCheckBox.Location = new System.Drawing.Point(3, 964);
            this.IsBleedingExistsDbcCheckBox.Name = "IsBleedingExistsDbcCheckBox";
            this.IsBleedingExistsDbcCheckBox.Size = new System.Drawing.Size(273, 17);
            this.IsBleedingExistsDbcCheckBox.TabIndex = 33;
            this.IsBleedingExistsDbcCheckBox.Text = "Бывают ли у Вас кровяные выделения с калом?";
            this.IsBleedingExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSmokeExistsDbcCheckBox
            // 
            this.IsSmokeExistsDbcCheckBox.AutoSize = true;
            this.IsSmokeExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSmokeExistsDbcCheckBox.Location = new System.Drawing.Point(3, 987);
            this.IsSmokeExistsDbcCheckBox.Name = "IsSmokeExistsDbcCheckBox";
            this.IsSmokeExistsDbcCheckBox.Size = new System.Drawing.Size(304, 17);
            this.IsSmokeExistsDbcCheckBox.TabIndex = 34;
            this.IsSmokeExistsDbcCheckBox.Text = "Курите ли Вы? (курение одной и более сигарет в день)";
            this.IsSmokeExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSmokes20CigarettesDbcCheckBox
            // 
            this.IsSmokes20CigarettesDbcCheckBox.AutoSize = true;
            this.IsSmokes20CigarettesDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSmokes20CigarettesDbcCheckBox.Location = new System.Drawing.Point(3, 1010);
            this.IsSmokes20CigarettesDbcCheckBox.Name = "IsSmokes20CigarettesDbcCheckBox";
            this.IsSmokes20CigarettesDbcCheckBox.Size = new System.Drawing.Size(281, 17);
            this.IsSmokes20CigarettesDbcCheckBox.TabIndex = 35;
            this.IsSmokes20CigarettesDbcCheckBox.Text = "Выкуриваете ли вы в среднем 20 сигарет в день?";
            this.IsSmokes20CigarettesDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // Is30MinWalkExistsDbcCheckBox
            // 
            this.Is30MinWalkExistsDbcCheckBox.AutoSize = true;
            this.Is30MinWalkExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.Is30MinWalkExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1033);
            this.Is30MinWalkExistsDbcCheckBox.Name = "Is30MinWalkExistsDbcCheckBox";
            this.Is30MinWalkExistsDbcCheckBox.Size = new System.Drawing.Size(640, 17);
            this.Is30MinWalkExistsDbcCheckBox.TabIndex = 36;
            this.Is30MinWalkExistsDbcCheckBox.Text = "Тратите ли вы 30 мин и более на ходьбу в умеренном или быстром темпе (включая дор" +
    "огу до места работы и обратно)?";
            this.Is30MinWalkExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsVegetablesDruitsExistsDbcCheckBox
            // 
            this.IsVegetablesDruitsExistsDbcCheckBox.AutoSize = true;
            this.IsVegetablesDruitsExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsVegetablesDruitsExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1056);
            this.IsVegetablesDruitsExistsDbcCheckBox.Name = "IsVegetablesDruitsExistsDbcCheckBox";
            this.IsVegetablesDruitsExistsDbcCheckBox.Size = new System.Drawing.Size(457, 17);
            this.IsVegetablesDruitsExistsDbcCheckBox.TabIndex = 37;
            this.IsVegetablesDruitsExistsDbcCheckBox.Text = "Присутствует ли в Вашем ежедневном рационе 400-500 г сырых овощей и фруктов?";
            this.IsVegetablesDruitsExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsSaltCookedFoodDbcCheckBox
            // 
            this.IsSaltCookedFoodDbcCheckBox.AutoSize = true;
            this.IsSaltCookedFoodDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSaltCookedFoodDbcCheckBox.Location = new System.Drawing.Point(3, 1079);
            this.IsSaltCookedFoodDbcCheckBox.Name = "IsSaltCookedFoodDbcCheckBox";
            this.IsSaltCookedFoodDbcCheckBox.Size = new System.Drawing.Size(409, 17);
            this.IsSaltCookedFoodDbcCheckBox.TabIndex = 38;
            this.IsSaltCookedFoodDbcCheckBox.Text = "Имеете ли Вы привычку подсаливать приготовленную пищу, не пробуя ее?";
            this.IsSaltCookedFoodDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsTakesPsychotropicSubstancesDbcCheckBox
            // 
            this.IsTakesPsychotropicSubstancesDbcCheckBox.AutoSize = true;
            this.IsTakesPsychotropicSubstancesDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsTakesPsychotropicSubstancesDbcCheckBox.Location = new System.Drawing.Point(3, 1102);
            this.IsTakesPsychotropicSubstancesDbcCheckBox.Name = "IsTakesPsychotropicSubstancesDbcCheckBox";
            this.IsTakesPsychotropicSubstancesDbcCheckBox.Size = new System.Drawing.Size(558, 17);
            this.IsTakesPsychotropicSubstancesDbcCheckBox.TabIndex = 39;
            this.IsTakesPsychotropicSubstancesDbcCheckBox.Text = "Принимали ли Вы за последний год психотропные или наркотические вещества без назн" +
    "ачения врача?";
            this.IsTakesPsychotropicSubstancesDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusIjub1g5jlqVcLibLinkBox
            // 
            this.EhrRusIjub1g5jlqVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusIjub1g5jlqVcLibLinkBox.EnteredText = "";
            this.EhrRusIjub1g5jlqVcLibLinkBox.Location = new System.Drawing.Point(3, 1196);
            this.EhrRusIjub1g5jlqVcLibLinkBox.Name = "EhrRusIjub1g5jlqVcLibLinkBox";
            this.EhrRusIjub1g5jlqVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusIjub1g5jlqVcLibLinkBox.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 1164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(750, 26);
            this.label5.TabIndex = 42;
            this.label5.Text = @"Какое количество алкогольных напитков (сколько порций) вы выпиваете обычно за один раз? 1 порция равна 12 мл чистого этанола ИЛИ 30 мл
крепкого алкоголя (водки) ИЛИ 100 мл сухого вина ИЛИ 300 мл пива";
            // 
            // EhrRusF5RK24DQACOneTimeVcLibLinkBox
            // 
            this.EhrRusF5RK24DQACOneTimeVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusF5RK24DQACOneTimeVcLibLinkBox.EnteredText = "";
            this.EhrRusF5RK24DQACOneTimeVcLibLinkBox.Location = new System.Drawing.Point(3, 1251);
            this.EhrRusF5RK24DQACOneTimeVcLibLinkBox.Name = "EhrRusF5RK24DQACOneTimeVcLibLinkBox";
            this.EhrRusF5RK24DQACOneTimeVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusF5RK24DQACOneTimeVcLibLinkBox.TabIndex = 45;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 1219);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(736, 26);
            this.label6.TabIndex = 44;
            this.label6.Text = @"Как часто Вы употребляете за один раз 6 или более порций? 6 порций равны ИЛИ 180 мл крепкого алкоголя (водки) ИЛИ 600 мл сухого вина 
ИЛИ 1,8 л пива";
            // 
            // IsSwellingInTheLegsExistsDbcCheckBox
            // 
            this.IsSwellingInTheLegsExistsDbcCheckBox.AutoSize = true;
            this.IsSwellingInTheLegsExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsSwellingInTheLegsExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1277);
            this.IsSwellingInTheLegsExistsDbcCheckBox.Name = "IsSwellingInTheLegsExistsDbcCheckBox";
            this.IsSwellingInTheLegsExistsDbcCheckBox.Size = new System.Drawing.Size(257, 17);
            this.IsSwellingInTheLegsExistsDbcCheckBox.TabIndex = 46;
            this.IsSwellingInTheLegsExistsDbcCheckBox.Text = "Бывают ли у Вас отеки на ногах к концу дня?";
            this.IsSwellingInTheLegsExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsFallFracturesExistsDbcCheckBox
            // 
            this.IsFallFracturesExistsDbcCheckBox.AutoSize = true;
            this.IsFallFracturesExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsFallFracturesExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1300);
            this.IsFallFracturesExistsDbcCheckBox.Name = "IsFallFracturesExistsDbcCheckBox";
            this.IsFallFracturesExistsDbcCheckBox.Size = new System.Drawing.Size(734, 30);
            this.IsFallFracturesExistsDbcCheckBox.TabIndex = 47;
            this.IsFallFracturesExistsDbcCheckBox.Text = @"Были ли у Вас переломы при падении с высоты своего роста, при ходьбе по ровной поверхности или перелом без видимой приины, в т.ч. 
перелом позвонка?";
            this.IsFallFracturesExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsGrowthHasDeclinedDbcCheckBox
            // 
            this.IsGrowthHasDeclinedDbcCheckBox.AutoSize = true;
            this.IsGrowthHasDeclinedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsGrowthHasDeclinedDbcCheckBox.Location = new System.Drawing.Point(3, 1336);
            this.IsGrowthHasDeclinedDbcCheckBox.Name = "IsGrowthHasDeclinedDbcCheckBox";
            this.IsGrowthHasDeclinedDbcCheckBox.Size = new System.Drawing.Size(380, 17);
            this.IsGrowthHasDeclinedDbcCheckBox.TabIndex = 48;
            this.IsGrowthHasDeclinedDbcCheckBox.Text = "Считаете ли Вы, что Ваш рост заметно снизился за последние годы?";
            this.IsGrowthHasDeclinedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsProteinFoodExistsDbcCheckBox
            // 
            this.IsProteinFoodExistsDbcCheckBox.AutoSize = true;
            this.IsProteinFoodExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsProteinFoodExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1359);
            this.IsProteinFoodExistsDbcCheckBox.Name = "IsProteinFoodExistsDbcCheckBox";
            this.IsProteinFoodExistsDbcCheckBox.Size = new System.Drawing.Size(582, 17);
            this.IsProteinFoodExistsDbcCheckBox.TabIndex = 49;
            this.IsProteinFoodExistsDbcCheckBox.Text = "Употребляете ли Вы белковую пищу (мясо, рыбу, бобовые, молочные продукты) 3 раза" +
    " или более в неделю?";
            this.IsProteinFoodExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsPhysicalExercisesExistsDbcCheckBox
            // 
            this.IsPhysicalExercisesExistsDbcCheckBox.AutoSize = true;
            this.IsPhysicalExercisesExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsPhysicalExercisesExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1382);
            this.IsPhysicalExercisesExistsDbcCheckBox.Name = "IsPhysicalExercisesExistsDbcCheckBox";
            this.IsPhysicalExercisesExistsDbcCheckBox.Size = new System.Drawing.Size(599, 17);
            this.IsPhysicalExercisesExistsDbcCheckBox.TabIndex = 50;
            this.IsPhysicalExercisesExistsDbcCheckBox.Text = "Тратите ли Вы ежедневно на ходьбу, утреннюю гимнастику и другие физические упражн" +
    "ения 30 минут и более?";
            this.IsPhysicalExercisesExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsFallExistsDbcCheckBox
            // 
            this.IsFallExistsDbcCheckBox.AutoSize = true;
            this.IsFallExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsFallExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1405);
            this.IsFallExistsDbcCheckBox.Name = "IsFallExistsDbcCheckBox";
            this.IsFallExistsDbcCheckBox.Size = new System.Drawing.Size(290, 17);
            this.IsFallExistsDbcCheckBox.TabIndex = 51;
            this.IsFallExistsDbcCheckBox.Text = "Бывали ли у Вас случаи падений за последний год?";
            this.IsFallExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsVisualImpairmentExistsDbcCheckBox
            // 
            this.IsVisualImpairmentExistsDbcCheckBox.AutoSize = true;
            this.IsVisualImpairmentExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsVisualImpairmentExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1428);
            this.IsVisualImpairmentExistsDbcCheckBox.Name = "IsVisualImpairmentExistsDbcCheckBox";
            this.IsVisualImpairmentExistsDbcCheckBox.Size = new System.Drawing.Size(521, 17);
            this.IsVisualImpairmentExistsDbcCheckBox.TabIndex = 52;
            this.IsVisualImpairmentExistsDbcCheckBox.Text = "Испытываете ли Вы существенные ограничения в повседневной жизни из-за снижения зр" +
    "ения?";
            this.IsVisualImpairmentExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsHearingRestrictionsExistsDbcCheckBox
            // 
            this.IsHearingRestrictionsExistsDbcCheckBox.AutoSize = true;
            this.IsHearingRestrictionsExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsHearingRestrictionsExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1451);
            this.IsHearingRestrictionsExistsDbcCheckBox.Name = "IsHearingRestrictionsExistsDbcCheckBox";
            this.IsHearingRestrictionsExistsDbcCheckBox.Size = new System.Drawing.Size(513, 17);
            this.IsHearingRestrictionsExistsDbcCheckBox.TabIndex = 53;
            this.IsHearingRestrictionsExistsDbcCheckBox.Text = "Испытываете ли Вы существенные ограничения в повседневной жизни из-за снижения сл" +
    "уха?";
            this.IsHearingRestrictionsExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsFeelSadDbcCheckBox
            // 
            this.IsFeelSadDbcCheckBox.AutoSize = true;
            this.IsFeelSadDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsFeelSadDbcCheckBox.Location = new System.Drawing.Point(3, 1474);
            this.IsFeelSadDbcCheckBox.Name = "IsFeelSadDbcCheckBox";
            this.IsFeelSadDbcCheckBox.Size = new System.Drawing.Size(486, 17);
            this.IsFeelSadDbcCheckBox.TabIndex = 54;
            this.IsFeelSadDbcCheckBox.Text = "Чувствуете ли Вы себя подавленным, грустным или встревоженным в последнее время?";
            this.IsFeelSadDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsUrinaryIncontinenceExistsDbcCheckBox
            // 
            this.IsUrinaryIncontinenceExistsDbcCheckBox.AutoSize = true;
            this.IsUrinaryIncontinenceExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsUrinaryIncontinenceExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1497);
            this.IsUrinaryIncontinenceExistsDbcCheckBox.Name = "IsUrinaryIncontinenceExistsDbcCheckBox";
            this.IsUrinaryIncontinenceExistsDbcCheckBox.Size = new System.Drawing.Size(219, 17);
            this.IsUrinaryIncontinenceExistsDbcCheckBox.TabIndex = 55;
            this.IsUrinaryIncontinenceExistsDbcCheckBox.Text = "Страдаете ли Вы недержанием мочи?";
            this.IsUrinaryIncontinenceExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsDifficultyInMovingExistsDbcCheckBox
            // 
            this.IsDifficultyInMovingExistsDbcCheckBox.AutoSize = true;
            this.IsDifficultyInMovingExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsDifficultyInMovingExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1520);
            this.IsDifficultyInMovingExistsDbcCheckBox.Name = "IsDifficultyInMovingExistsDbcCheckBox";
            this.IsDifficultyInMovingExistsDbcCheckBox.Size = new System.Drawing.Size(636, 17);
            this.IsDifficultyInMovingExistsDbcCheckBox.TabIndex = 56;
            this.IsDifficultyInMovingExistsDbcCheckBox.Text = "Испытываете ли Вы затруднения при перемещении по дому, улице (ходьба на 100 м), " +
    "подъем на 1 лестничный пролет?";
            this.IsDifficultyInMovingExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsMemoryProblemsExistsDbcCheckBox
            // 
            this.IsMemoryProblemsExistsDbcCheckBox.AutoSize = true;
            this.IsMemoryProblemsExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsMemoryProblemsExistsDbcCheckBox.Location = new System.Drawing.Point(3, 1543);
            this.IsMemoryProblemsExistsDbcCheckBox.Name = "IsMemoryProblemsExistsDbcCheckBox";
            this.IsMemoryProblemsExistsDbcCheckBox.Size = new System.Drawing.Size(519, 17);
            this.IsMemoryProblemsExistsDbcCheckBox.TabIndex = 57;
            this.IsMemoryProblemsExistsDbcCheckBox.Text = "Есть ли у Вас проблемы с памятью, пониманием, ориентацией или способностью планир" +
    "овать?";
            this.IsMemoryProblemsExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsNoticeablyLostWeightDbcCheckBox
            // 
            this.IsNoticeablyLostWeightDbcCheckBox.AutoSize = true;
            this.IsNoticeablyLostWeightDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsNoticeablyLostWeightDbcCheckBox.Location = new System.Drawing.Point(3, 1566);
            this.IsNoticeablyLostWeightDbcCheckBox.Name = "IsNoticeablyLostWeightDbcCheckBox";
            this.IsNoticeablyLostWeightDbcCheckBox.Size = new System.Drawing.Size(473, 17);
            this.IsNoticeablyLostWeightDbcCheckBox.TabIndex = 58;
            this.IsNoticeablyLostWeightDbcCheckBox.Text = "Считаете ли Вы, что заметно похудели за последнее время (не менее 5 кг за полгода" +
    ")?";
            this.IsNoticeablyLostWeightDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsRelatedToDietDbcCheckBox
            // 
            this.IsRelatedToDietDbcCheckBox.AutoSize = true;
            this.IsRelatedToDietDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsRelatedToDietDbcCheckBox.Location = new System.Drawing.Point(3, 1589);
            this.IsRelatedToDietDbcCheckBox.Name = "IsRelatedToDietDbcCheckBox";
            this.IsRelatedToDietDbcCheckBox.Size = new System.Drawing.Size(608, 17);
            this.IsRelatedToDietDbcCheckBox.TabIndex = 59;
            this.IsRelatedToDietDbcCheckBox.Text = "Считаете ли Вы, что это связано со специальным соблюдением диеты или увеличением " +
    "физической активности?";
            this.IsRelatedToDietDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsAssociatedWithDecreasedAppetiteDbcCheckBox
            // 
            this.IsAssociatedWithDecreasedAppetiteDbcCheckBox.AutoSize = true;
            this.IsAssociatedWithDecreasedAppetiteDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsAssociatedWithDecreasedAppetiteDbcCheckBox.Location = new System.Drawing.Point(3, 1612);
            this.IsAssociatedWithDecreasedAppetiteDbcCheckBox.Name = "IsAssociatedWithDecreasedAppetiteDbcCheckBox";
            this.IsAssociatedWithDecreasedAppetiteDbcCheckBox.Size = new System.Drawing.Size(323, 17);
            this.IsAssociatedWithDecreasedAppetiteDbcCheckBox.TabIndex = 60;
            this.IsAssociatedWithDecreasedAppetiteDbcCheckBox.Text = "Считаете ли Вы, что это связано со снижением аппетита?";
            this.IsAssociatedWithDecreasedAppetiteDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsTakes5MedicationsDbcCheckBox
            // 
            this.IsTakes5MedicationsDbcCheckBox.AutoSize = true;
            this.IsTakes5MedicationsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsTakes5MedicationsDbcCheckBox.Location = new System.Drawing.Point(3, 1635);
            this.IsTakes5MedicationsDbcCheckBox.Name = "IsTakes5MedicationsDbcCheckBox";
            this.IsTakes5MedicationsDbcCheckBox.Size = new System.Drawing.Size(530, 17);
            this.IsTakes5MedicationsDbcCheckBox.TabIndex = 61;
            this.IsTakes5MedicationsDbcCheckBox.Text = "Принимаете ли Вы 5 и более лекарственных препаратов ежедневно или несколько раз в" +
    " неделю?";
            this.IsTakes5MedicationsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // OtherComplaintsDbcCheckBox
            // 
            this.OtherComplaintsDbcCheckBox.AutoSize = true;
            this.OtherComplaintsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.OtherComplaintsDbcCheckBox.Location = new System.Drawing.Point(3, 1658);
            this.OtherComplaintsDbcCheckBox.Name = "OtherComplaintsDbcCheckBox";
            this.OtherComplaintsDbcCheckBox.Size = new System.Drawing.Size(730, 17);
            this.OtherComplaintsDbcCheckBox.TabIndex = 62;
            this.OtherComplaintsDbcCheckBox.Text = "Есть ли у Вас другие жалобы на свое здоровье, не вошедшие в настоящую анкету и к" +
    "оторые Вы бы хотели сообщить врачу (фельдшеру)?";
            this.OtherComplaintsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // OtherComplaintsCommentDbcTextBox
            // 
            this.OtherComplaintsCommentDbcTextBox.Location = new System.Drawing.Point(3, 1697);
            this.OtherComplaintsCommentDbcTextBox.Multiline = true;
            this.OtherComplaintsCommentDbcTextBox.Name = "OtherComplaintsCommentDbcTextBox";
            this.OtherComplaintsCommentDbcTextBox.Size = new System.Drawing.Size(765, 103);
            this.OtherComplaintsCommentDbcTextBox.TabIndex = 64;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(0, 1678);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 63;
            this.label10.Text = "Комментарий:";
            // 
            // IsMovedCovidDbcCheckBox
            // 
            this.IsMovedCovidDbcCheckBox.AutoSize = true;
            this.IsMovedCovidDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsMovedCovidDbcCheckBox.Location = new System.Drawing.Point(3, 1806);
            this.IsMovedCovidDbcCheckBox.Name = "IsMovedCovidDbcCheckBox";
            this.IsMovedCovidDbcCheckBox.Size = new System.Drawing.Size(656, 17);
            this.IsMovedCovidDbcCheckBox.TabIndex = 65;
            this.IsMovedCovidDbcCheckBox.Text = "Говорил ли Вам врач, что Вы болели или перенесли, в том числе «на ногах», новую " +
    "коронавирусную инфекцию (COVID-19)?";
            this.IsMovedCovidDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // TwoMonthsHavePassedDbcCheckBox
            // 
            this.TwoMonthsHavePassedDbcCheckBox.AutoSize = true;
            this.TwoMonthsHavePassedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.TwoMonthsHavePassedDbcCheckBox.Location = new System.Drawing.Point(3, 1829);
            this.TwoMonthsHavePassedDbcCheckBox.Name = "TwoMonthsHavePassedDbcCheckBox";
            this.TwoMonthsHavePassedDbcCheckBox.Size = new System.Drawing.Size(277, 17);
            this.TwoMonthsHavePassedDbcCheckBox.TabIndex = 66;
            this.TwoMonthsHavePassedDbcCheckBox.Text = "Прошло ли 2 месяца с момента выздоровления?";
            this.TwoMonthsHavePassedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsFeverExistsDbcCheckBox
            // 
            this.IsFeverExistsDbcCheckBox.AutoSize = true;
            this.IsFeverExistsDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsFeverExistsDbcCheckBox.Location = new System.Drawing.Point(3, 2331);
            this.IsFeverExistsDbcCheckBox.Name = "IsFeverExistsDbcCheckBox";
            this.IsFeverExistsDbcCheckBox.Size = new System.Drawing.Size(655, 17);
            this.IsFeverExistsDbcCheckBox.TabIndex = 86;
            this.IsFeverExistsDbcCheckBox.Text = "Отмечаете ли Вы сохранение повышенной температуры с момента выздоровления коронав" +
    "ирусной инфекции (COVID-19)?";
            this.IsFeverExistsDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IsPerformanceIsReducedDbcCheckBox
            // 
            this.IsPerformanceIsReducedDbcCheckBox.AutoSize = true;
            this.IsPerformanceIsReducedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsPerformanceIsReducedDbcCheckBox.Location = new System.Drawing.Point(3, 1894);
            this.IsPerformanceIsReducedDbcCheckBox.Name = "IsPerformanceIsReducedDbcCheckBox";
            this.IsPerformanceIsReducedDbcCheckBox.Size = new System.Drawing.Size(777, 30);
            this.IsPerformanceIsReducedDbcCheckBox.TabIndex = 69;
            this.IsPerformanceIsReducedDbcCheckBox.Text = @"Ощущаете ли Вы в настоящее время снижение качества жизни (уровня здоровья) (КЖ) или работоспособности (РСП), связанное с перенесенной 
новой коронавирусной инфекцией (COVID-19)?";
            this.IsPerformanceIsReducedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox
            // 
            this.EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox.EnteredText = "";
            this.EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox.Location = new System.Drawing.Point(3, 1946);
            this.EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox.Name = "EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox";
            this.EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox.TabIndex = 71;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(0, 1927);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(225, 13);
            this.label7.TabIndex = 70;
            this.label7.Text = "Оцените уровень снижения КЖ и/или РСП";
            // 
            // EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox
            // 
            this.EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox.EnteredText = "";
            this.EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox.Location = new System.Drawing.Point(3, 2001);
            this.EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox.Name = "EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox";
            this.EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox.TabIndex = 73;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(0, 1969);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(775, 26);
            this.label8.TabIndex = 72;
            this.label8.Text = @"Оцените вклад появления/усиления одышки и снижения переносимости физической нагрузки и/или хронического кашля как причины снижения КЖ 
и/или РСП -->";
            // 
            // EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox
            // 
            this.EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox.EnteredText = "";
            this.EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox.Location = new System.Drawing.Point(3, 2043);
            this.EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox.Name = "EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox";
            this.EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox.TabIndex = 75;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 2024);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(689, 13);
            this.label9.TabIndex = 74;
            this.label9.Text = "Оцените вклад появления/усиления болей в груди и/или сердцебиений, и/или отеков на" +
    " ногах как причины снижения КЖ и/или РСП";
            // 
            // EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox
            // 
            this.EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox.EnteredText = "";
            this.EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox.Location = new System.Drawing.Point(3, 2124);
            this.EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox.Name = "EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox";
            this.EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox.TabIndex = 77;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(0, 2066);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(773, 52);
            this.label11.TabIndex = 76;
            this.label11.Text = resources.GetString("label11.Text");
            // 
            // EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox
            // 
            this.EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox.EnteredText = "";
            this.EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox.Location = new System.Drawing.Point(3, 2179);
            this.EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox.Name = "EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox";
            this.EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox.TabIndex = 79;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(0, 2147);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(747, 26);
            this.label12.TabIndex = 78;
            this.label12.Text = @"Оцените вклад нестабильного течения сахарного диабета (ранее протекавшего стабильно) или впервые выявленного сахарного диабета после 
перенесенного COVID-19 как причины снижения КЖ и/или РСП";
            // 
            // EhrRusCmpucup7lfHairLossVcLibLinkBox
            // 
            this.EhrRusCmpucup7lfHairLossVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCmpucup7lfHairLossVcLibLinkBox.EnteredText = "";
            this.EhrRusCmpucup7lfHairLossVcLibLinkBox.Location = new System.Drawing.Point(3, 2221);
            this.EhrRusCmpucup7lfHairLossVcLibLinkBox.Name = "EhrRusCmpucup7lfHairLossVcLibLinkBox";
            this.EhrRusCmpucup7lfHairLossVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusCmpucup7lfHairLossVcLibLinkBox.TabIndex = 81;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(0, 2202);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(521, 13);
            this.label13.TabIndex = 80;
            this.label13.Text = "Оцените вклад выпадения волос или появление кожной сыпи как причины снижения КЖ и" +
    "/или РСП";
            // 
            // EhrRusCmpucup7lfJointPainVcLibLinkBox
            // 
            this.EhrRusCmpucup7lfJointPainVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCmpucup7lfJointPainVcLibLinkBox.EnteredText = "";
            this.EhrRusCmpucup7lfJointPainVcLibLinkBox.Location = new System.Drawing.Point(3, 2263);
            this.EhrRusCmpucup7lfJointPainVcLibLinkBox.Name = "EhrRusCmpucup7lfJointPainVcLibLinkBox";
            this.EhrRusCmpucup7lfJointPainVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusCmpucup7lfJointPainVcLibLinkBox.TabIndex = 83;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(0, 2244);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(480, 13);
            this.label14.TabIndex = 82;
            this.label14.Text = "Оцените вклад появления/усиления болей в суставах как причины снижения КЖ и/или РС" +
    "П";
            // 
            // EhrRusCmpucup7lfLossOfTasteVcLibLinkBox
            // 
            this.EhrRusCmpucup7lfLossOfTasteVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCmpucup7lfLossOfTasteVcLibLinkBox.EnteredText = "";
            this.EhrRusCmpucup7lfLossOfTasteVcLibLinkBox.Location = new System.Drawing.Point(3, 2305);
            this.EhrRusCmpucup7lfLossOfTasteVcLibLinkBox.Name = "EhrRusCmpucup7lfLossOfTasteVcLibLinkBox";
            this.EhrRusCmpucup7lfLossOfTasteVcLibLinkBox.Size = new System.Drawing.Size(765, 20);
            this.EhrRusCmpucup7lfLossOfTasteVcLibLinkBox.TabIndex = 85;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(0, 2286);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(434, 13);
            this.label15.TabIndex = 84;
            this.label15.Text = "Оцените вклад потери вкуса и/или обоняния как причины снижения КЖ и/или РСП";
            // 
            // CdaSectionFormForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.OtherComplaintsCommentDbcTextBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.QuestionnaireProtocolMkbLinksVcLibListView);
            this.Controls.Add(this.IsPerformanceIsReducedDbcCheckBox);
            this.Controls.Add(this.IsFeverExistsDbcCheckBox);
            this.Controls.Add(this.TwoMonthsHavePassedDbcCheckBox);
            this.Controls.Add(this.IsMovedCovidDbcCheckBox);
            this.Controls.Add(this.OtherComplaintsDbcCheckBox);
            this.Controls.Add(this.IsTakes5MedicationsDbcCheckBox);
            this.Controls.Add(this.IsAssociatedWithDecreasedAppetiteDbcCheckBox);
            this.Controls.Add(this.IsRelatedToDietDbcCheckBox);
            this.Controls.Add(this.IsNoticeablyLostWeightDbcCheckBox);
            this.Controls.Add(this.IsMemoryProblemsExistsDbcCheckBox);
            this.Controls.Add(this.IsDifficultyInMovingExistsDbcCheckBox);
            this.Controls.Add(this.IsUrinaryIncontinenceExistsDbcCheckBox);
            this.Controls.Add(this.IsFeelSadDbcCheckBox);
            this.Controls.Add(this.IsHearingRestrictionsExistsDbcCheckBox);
            this.Controls.Add(this.IsVisualImpairmentExistsDbcCheckBox);
            this.Controls.Add(this.IsFallExistsDbcCheckBox);
            this.Controls.Add(this.IsPhysicalExercisesExistsDbcCheckBox);
            this.Controls.Add(this.IsProteinFoodExistsDbcCheckBox);
            this.Controls.Add(this.IsGrowthHasDeclinedDbcCheckBox);
            this.Controls.Add(this.IsFallFracturesExistsDbcCheckBox);
            this.Controls.Add(this.IsSwellingInTheLegsExistsDbcCheckBox);
            this.Controls.Add(this.IsTakesPsychotropicSubstancesDbcCheckBox);
            this.Controls.Add(this.IsSaltCookedFoodDbcCheckBox);
            this.Controls.Add(this.IsVegetablesDruitsExistsDbcCheckBox);
            this.Controls.Add(this.Is30MinWalkExistsDbcCheckBox);
            this.Controls.Add(this.IsSmokes20CigarettesDbcCheckBox);
            this.Controls.Add(this.IsSmokeExistsDbcCheckBox);
            this.Controls.Add(this.IsBleedingExistsDbcCheckBox);
            this.Controls.Add(this.IsPassagePainExistsDbcCheckBox);
            this.Controls.Add(this.IsLostWeightDbcCheckBox);
            this.Controls.Add(this.IsUnformedChairExistsDbcCheckBox);
            this.Controls.Add(this.IsPainInTheUpperAbdomenExistsDbcCheckBox);
            this.Controls.Add(this.IsWasHemoptysisDbcCheckBox);
            this.Controls.Add(this.IsBuzzingRalesInTheChestExistsDbcCheckBox);
            this.Controls.Add(this.IsPeriodsOfDailyCoughingExistsDbcCheckBox);
            this.Controls.Add(this.IsWasShortTermLossOfVisinDbcCheckBox);
            this.Controls.Add(this.IsWasShortTermNumbnessDbcCheckBox);
            this.Controls.Add(this.IsWasShortTermWeaknessDbcCheckBox);
            this.Controls.Add(this.IsPainsDisappearImmediatelyDbcCheckBox);
            this.Controls.Add(this.IsHavePainWhenGettingUpDbcCheckBox);
            this.Controls.Add(this.IsRelativesHaveMalignantNeoplasmsDbcCheckBox);
            this.Controls.Add(this.IsRelativesHaveStrokeDbcCheckBox);
            this.Controls.Add(this.IsWasStrokeDbcCheckBox);
            this.Controls.Add(this.IsWasMyocardialInfarctionDbcCheckBox);
            this.Controls.Add(this.IsTakingDrugsToLowerCholesterolDbcCheckBox);
            this.Controls.Add(this.IsSaidToHighCholesterolDbcCheckBox);
            this.Controls.Add(this.IsSaidToMalignantNeoplasmDbcCheckBox);
            this.Controls.Add(this.IsSaidToChronicKidneyDiseaseDbcCheckBox);
            this.Controls.Add(this.IsSaidToStomachDiseasesDbcCheckBox);
            this.Controls.Add(this.IsTakingMedToLowerBloodSugalLvlDbcCheckBox);
            this.Controls.Add(this.IsSaidToDiabetesDbcCheckBox);
            this.Controls.Add(this.IsSaidToTuberculosisDbcCheckBox);
            this.Controls.Add(this.IsSaidToChronicBronchialDiseaseDbcCheckBox);
            this.Controls.Add(this.IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox);
            this.Controls.Add(this.IsSaidToCoronaryHeartDiseaseDbcCheckBox);
            this.Controls.Add(this.IsTakingBloodPressureMedicationDbcCheckBox);
            this.Controls.Add(this.IsSaidHaveHypertensionDbcCheckBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox);
            this.Controls.Add(this.EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox);
            this.Controls.Add(this.EhrRusCmpucup7lfLossOfTasteVcLibLinkBox);
            this.Controls.Add(this.EhrRusCmpucup7lfJointPainVcLibLinkBox);
            this.Controls.Add(this.EhrRusCmpucup7lfHairLossVcLibLinkBox);
            this.Controls.Add(this.EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox);
            this.Controls.Add(this.EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox);
            this.Controls.Add(this.EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox);
            this.Controls.Add(this.EhrRusC42010VcLibLinkBox);
            this.Controls.Add(this.EhrRusF5RK24DQACOneTimeVcLibLinkBox);
            this.Controls.Add(this.EhrRusIjub1g5jlqVcLibLinkBox);
            this.Controls.Add(this.EhrRusF5RK24DQACAlchoFreqVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus8b1evafsa5VcLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(820, 607);
            this.MinimumSize = new System.Drawing.Size(820, 607);
            this.Name = "CdaSectionFormForm";
            this.Size = new System.Drawing.Size(803, 607);
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRus8b1evafsa5VcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRusF5RK24DQACAlchoFreqVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC42010VcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcCheckBox IsSaidHaveHypertensionDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsTakingBloodPressureMedicationDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSaidToCoronaryHeartDiseaseDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSaidToCerebrovascularMonitoringAvailableDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSaidToChronicBronchialDiseaseDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSaidToTuberculosisDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSaidToDiabetesDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsTakingMedToLowerBloodSugalLvlDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSaidToStomachDiseasesDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSaidToChronicKidneyDiseaseDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSaidToMalignantNeoplasmDbcCheckBox;
        private System.Windows.Forms.Label label4;
        protected PriteTra.UI.VCLibListView QuestionnaireProtocolMkbLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private PriteTra.UI.DbcCheckBox IsSaidToHighCholesterolDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsTakingDrugsToLowerCholesterolDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsWasMyocardialInfarctionDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsWasStrokeDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsRelativesHaveStrokeDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsRelativesHaveMalignantNeoplasmsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsHavePainWhenGettingUpDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsPainsDisappearImmediatelyDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsWasShortTermWeaknessDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsWasShortTermNumbnessDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsWasShortTermLossOfVisinDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsPeriodsOfDailyCoughingExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsBuzzingRalesInTheChestExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsWasHemoptysisDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsPainInTheUpperAbdomenExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsUnformedChairExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsLostWeightDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsPassagePainExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsBleedingExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSmokeExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSmokes20CigarettesDbcCheckBox;
        private PriteTra.UI.DbcCheckBox Is30MinWalkExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsVegetablesDruitsExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsSaltCookedFoodDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsTakesPsychotropicSubstancesDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusIjub1g5jlqVcLibLinkBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox EhrRusF5RK24DQACOneTimeVcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcCheckBox IsSwellingInTheLegsExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsFallFracturesExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsGrowthHasDeclinedDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsProteinFoodExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsPhysicalExercisesExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsFallExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsVisualImpairmentExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsHearingRestrictionsExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsFeelSadDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsUrinaryIncontinenceExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsDifficultyInMovingExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsMemoryProblemsExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsNoticeablyLostWeightDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsRelatedToDietDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsAssociatedWithDecreasedAppetiteDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsTakes5MedicationsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox OtherComplaintsDbcCheckBox;
        private PriteTra.UI.DbcTextBox OtherComplaintsCommentDbcTextBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcCheckBox IsMovedCovidDbcCheckBox;
        private PriteTra.UI.DbcCheckBox TwoMonthsHavePassedDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsFeverExistsDbcCheckBox;
        private PriteTra.UI.DbcCheckBox IsPerformanceIsReducedDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusCmpucup7lfKZRSPLevelVcLibLinkBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibLinkBox EhrRusCmpucup7lfIncreasedDyspneaVcLibLinkBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibLinkBox EhrRusCmpucup7lfIncreasedChestPainVcLibLinkBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibLinkBox EhrRusCmpucup7lfIncreasedFatigueVcLibLinkBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.VCLibLinkBox EhrRusCmpucup7lfCourseOfDiabetesVcLibLinkBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.VCLibLinkBox EhrRusCmpucup7lfHairLossVcLibLinkBox;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.VCLibLinkBox EhrRusCmpucup7lfJointPainVcLibLinkBox;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.VCLibLinkBox EhrRusCmpucup7lfLossOfTasteVcLibLinkBox;
        private System.Windows.Forms.Label label15;
    }
}
