using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using VCLib.Entities;
using PATH = PriteTra.Expression.Path;
using ILEXEM = PriteTra.Expression.ILexem;
using CRITERION = PriteTra.Expression.Criterion;
using LEXEMLIST = PriteTra.Expression.LexemList;

namespace AKUZ.Client
{
    partial class PregnantCardForm
    {
        protected override void CustomInitControls()
        {
            this.FIOTextBox.SetDataPath(new PATH(new ILEXEM[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
            this.Connect(this.FIOTextBox);

            this.BirthdayDateBox.SetDataPath(new PATH(new ILEXEM[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
            this.Connect(this.BirthdayDateBox);

            this.AgeNumBox.SetDataPath(new PATH(AMBULANCE_EVENT.siacPatientAge));
            this.Connect(this.AgeNumBox);

            this.BloodGroupComboBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.sipBloodGroup));
            this.Connect(this.BloodGroupComboBox);

            this.RhComboBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.sipRhesus_factor));
            this.Connect(this.RhComboBox);

            this.MaritalstatusDbcComboBoxTbl.SetDataPath(AMBULANCE_EVENT.sichMaritalstatus);
            this.Connect(this.MaritalstatusDbcComboBoxTbl);

            this.EducationDbcComboBoxTbl.SetDataPath(AMBULANCE_EVENT.sichEducation);
            this.Connect(this.EducationDbcComboBoxTbl);

            this.JobTextBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.siaWorkPlace));
            this.Connect(this.JobTextBox);

            this.ProfTextBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.siaOccupation));
            this.Connect(this.ProfTextBox);

            this.WorkConditionComboBoxTbl.SetDataPath(new PATH(MOTHERHOOD_EVENT.sichWorkCondition));
            this.Connect(this.WorkConditionComboBoxTbl);

            this.CertificateListView.SetDataPath(new PATH(AMBULANCE_EVENT.sicAmbulanceRecords));
            PathsList CertificatePath = new PathsList();
            CertificatePath.Add(new PATH(new StepAs("AKUZ.MEDICAL_CERTIFICATE"), MEDICAL_CERTIFICATE.siaCertificateNumber));
            CertificatePath.Add(new PATH(new StepAs("AKUZ.MEDICAL_CERTIFICATE"), MEDICAL_CERTIFICATE.siaOpenDate));
            CertificatePath.Add(new PATH(new StepAs("AKUZ.MEDICAL_CERTIFICATE"), MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose));
            CertificatePath.Add(new PATH(new StepAs("AKUZ.MEDICAL_CERTIFICATE"), MEDICAL_CERTIFICATE.sipMedicalCertificatesCauses, BaseObject.SSDisplayName));
            CertificatePath.Add(new PATH(new StepAs("AKUZ.MEDICAL_CERTIFICATE"), MEDICAL_CERTIFICATE.siaMKBCode));
            this.CertificateListView.Attributes = CertificatePath;
            this.CertificateListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new PATH(new StepAs("AKUZ.MEDICAL_CERTIFICATE"), MEDICAL_CERTIFICATE.siaCertificateNumber), false));
            this.CertificateListView.ViewFilter = new CRITERION(new PATH(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.MEDICAL_CERTIFICATE").Index));
            this.Connect(this.CertificateListView);

            this.ReRegistrationCheckBox.SetDataPath(MOTHERHOOD_EVENT.siaReRegistration);
            this.Connect(this.ReRegistrationCheckBox);

            this.RegularMensCheckBox.SetDataPath(MOTHERHOOD_EVENT.siaRegularMens);
            this.Connect(this.RegularMensCheckBox);

            this.FeaturesMensTextBox.SetDataPath(MOTHERHOOD_EVENT.siaFeaturesMens);
            this.Connect(this.FeaturesMensTextBox);

            this.PregnancyNumberNumBox.SetDataPath(MOTHERHOOD_EVENT.siaPregnancyNumber);
            this.Connect(this.PregnancyNumberNumBox);

            this.DeliveryNumberNumBox.SetDataPath(MOTHERHOOD_EVENT.siaDeliveryNumber);
            this.Connect(this.DeliveryNumberNumBox);

            this.PhoneNumberTextBox.SetDataPath(new PATH(new ILEXEM[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPhoneNumbersString }));
            this.Connect(this.PhoneNumberTextBox);

            this.ProblemListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnantRecords));
            PathsList ProblemListPath = new PathsList();
            ProblemListPath.Add(new PATH(PREGNANT_RECORD.siaRecordDate));
            ProblemListPath.Add(new PATH(PREGNANT_RECORD.siaGestationalAge));
            ProblemListPath.Add(new PATH(new StepAs("AKUZ.PROBLEMS_OF_PREGNANCY"), PROBLEMS_OF_PREGNANCY.siaMkb));
            this.ProblemListView.Attributes = ProblemListPath;
            this.ProblemListView.ViewFilter = new CRITERION(new PATH(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PROBLEMS_OF_PREGNANCY"), CriterionOperator.In);
            this.ProblemListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANT_RECORD.siaRecordDate, true));
            this.Connect(this.ProblemListView);

            this.ExtragenitalDiseasessListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnantRecords));
            PathsList ExtragenitalPath = new PathsList();
            ExtragenitalPath.Add(new PATH(PREGNANT_RECORD.siaRecordDate));
            ExtragenitalPath.Add(new PATH(PREGNANT_RECORD.siaGestationalAge));
            ExtragenitalPath.Add(new PATH(new StepAs("AKUZ.EXTRAGENITAL_DISEASES"), EXTRAGENITAL_DISEASES.siaMkb));
            this.ExtragenitalDiseasessListView.Attributes = ExtragenitalPath;
            this.ExtragenitalDiseasessListView.ViewFilter = new CRITERION(new PATH(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.EXTRAGENITAL_DISEASES"), CriterionOperator.In);
            this.ExtragenitalDiseasessListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANT_RECORD.siaRecordDate, true));
            this.Connect(this.ExtragenitalDiseasessListView);

            this.MultiplicityCheckBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.siaMultiplicity));
            this.Connect(this.MultiplicityCheckBox);

            this.PreviouslyCarriedDiseasesDbcTextBox.SetDataPath(MOTHERHOOD_EVENT.siaPreviouslyCarriedDiseases);
            this.Connect(this.PreviouslyCarriedDiseasesDbcTextBox);

            this.PastIllnessesDbcTextBox.SetDataPath(MOTHERHOOD_EVENT.siaPastIllnesses);
            this.Connect(this.PastIllnessesDbcTextBox);

            this.OncoTextBox.SetDataPath(MOTHERHOOD_EVENT.siaOncoDisease);
            this.Connect(this.OncoTextBox);

            this.TuberculosisTextBox.SetDataPath(MOTHERHOOD_EVENT.siaTuberculosis);
            this.Connect(this.TuberculosisTextBox);

            this.HereditaryDiseasesDbcTextBox.SetDataPath(MOTHERHOOD_EVENT.siaHereditaryDiseases);
            this.Connect(this.HereditaryDiseasesDbcTextBox);

            this.SomaticTextBox.SetDataPath(MOTHERHOOD_EVENT.siaSomaticDiseases);
            this.Connect(this.SomaticTextBox);

            this.EventDateVCLibDateBox.SetDataPath(EVENT_BASE.siaEventDate);
            this.Connect(this.EventDateVCLibDateBox);

            this.LightWorkCheckBox.SetDataPath(MOTHERHOOD_EVENT.siaLightWork);
            this.Connect(this.LightWorkCheckBox);

            this.PassportNumberDbcTextBox.SetDataPath(MOTHERHOOD_EVENT.siaPassportNumber);
            this.Connect(this.PassportNumberDbcTextBox);

            this.BirthCertificateNumberDbcTextBox.SetDataPath(MOTHERHOOD_EVENT.siaBirthCertificateNumber);
            this.Connect(this.BirthCertificateNumberDbcTextBox);

            this.MaternityLeaveVCLibDateBox.SetDataPath(MOTHERHOOD_EVENT.siaMaternityLeave);
            this.Connect(this.MaternityLeaveVCLibDateBox);

            this.PerniciousHabitsDbcBitCheckedListBox.SetDataPath(MOTHERHOOD_EVENT.sichPerniciousHabits);
            this.Connect(this.PerniciousHabitsDbcBitCheckedListBox);

            this.CharacterPregnancyDbcComboBoxTbl.SetDataPath(MOTHERHOOD_EVENT.sichTypePregnancy);
            this.Connect(this.CharacterPregnancyDbcComboBoxTbl);

            this.MensesEstablishedNumBox.SetDataPath(MOTHERHOOD_EVENT.siaMensesEstablished);
            this.Connect(this.MensesEstablishedNumBox);

            this.FirstMenstruationAKUZNumBox.SetDataPath(MOTHERHOOD_EVENT.siaFirstMenstruation);
            this.Connect(this.FirstMenstruationAKUZNumBox);

            this.FirstMenstruationDaysAKUZNumBox.SetDataPath(MOTHERHOOD_EVENT.siaFirstMenstruationDays);
            this.Connect(this.FirstMenstruationDaysAKUZNumBox);

            this.MenstruationRegularityAKUZNumBox.SetDataPath(MOTHERHOOD_EVENT.siaMenstruationRegularity);
            this.Connect(this.MenstruationRegularityAKUZNumBox);

            this.MenstruationPainDbcCheckBox.SetDataPath(MOTHERHOOD_EVENT.siaMenstruationPain);
            this.Connect(this.MenstruationPainDbcCheckBox);

            this.LastDateMenstruationBeginVCLibDateBox.SetDataPath(MOTHERHOOD_EVENT.siaLastDateMenstruationBegin);
            this.Connect(this.LastDateMenstruationBeginVCLibDateBox);

            this.MostProbableDDODateBox.SetDataPath(MOTHERHOOD_EVENT.siaMostProbableDDO);
            this.Connect(this.MostProbableDDODateBox);

            this.MostProbableChildbirthDateBox.SetDataPath(MOTHERHOOD_EVENT.siaMostProbableChildbirth);
            this.Connect(this.MostProbableChildbirthDateBox);

            this.FetalMovementsDateVCLibDateBox.SetDataPath(MOTHERHOOD_EVENT.siaFetalMovementsDate);
            this.Connect(this.FetalMovementsDateVCLibDateBox);

            this.MaternityLeaveWithVCLibDateBox.SetDataPath(MOTHERHOOD_EVENT.siaMaternityLeaveWith);
            this.Connect(this.MaternityLeaveWithVCLibDateBox);

            this.LastDateMenstruationEndVCLibDateBox.SetDataPath(MOTHERHOOD_EVENT.siaLastDateMenstruationEnd);
            this.Connect(this.LastDateMenstruationEndVCLibDateBox);

            this.SexualLifeAKUZNumBox.SetDataPath(MOTHERHOOD_EVENT.siaSexualLife);
            this.Connect(this.SexualLifeAKUZNumBox);

            this.GynecologicalTextBox.SetDataPath(MOTHERHOOD_EVENT.siaGynecologicalDiseases);
            this.Connect(this.GynecologicalTextBox);

            this.RecomendationsListView.SetDataPath(MOTHERHOOD_EVENT.sicPregnantRecomendations);
            PathsList RecomendationsPath = new PathsList();
            RecomendationsPath.Add(new PATH(PREGNANT_RECOMENDATIONS.siaRecomendationDate));
            RecomendationsPath.Add(new PATH(PREGNANT_RECOMENDATIONS.siaDoctorFIO));
            RecomendationsPath.Add(new PATH(PREGNANT_RECOMENDATIONS.siaRecomendationText));
            this.RecomendationsListView.Attributes = RecomendationsPath;
            this.RecomendationsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANT_RECOMENDATIONS.siaRecomendationDate, true));

            this.Connect(this.RecomendationsListView);

            this.AnalysissListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnantRecords));
            PathsList AnalysissPath = new PathsList();
            AnalysissPath.Add(new PATH(PREGNANT_RECORD.siaRecordDate));
            AnalysissPath.Add(new PATH(BaseObject.SSDisplayName));
            AnalysissPath.Add(new PATH(PREGNANT_RECORD.siaGestationalAge));
            AnalysissPath.Add(new PATH(PREGNANT_RECORD.siaTrimestr));
            this.AnalysissListView.Attributes = AnalysissPath;
            LEXEMLIST AnsLexList = new LEXEMLIST();
            foreach (System.Windows.Forms.ToolStripMenuItem mi in this.AnalysisMenuStrip.Items)
            {
                AnsLexList.Add(new ConstOperand(mi.Tag));
            }
            Criteria MainCriteria = new Criteria(ConditionType.Or);
            MainCriteria.Add(new CRITERION(new PATH(BaseObject.SSObjectType, ENTITIES.siaEntName), AnsLexList, CriterionOperator.In));
            Criteria ServiceCriteria = new Criteria();
            ServiceCriteria.Add(new CRITERION(new PATH(BaseObject.SSObjectType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.PREGNANT_RESEARCH_RESULT").Index)));
            ServiceCriteria.Add(new CRITERION(new PATH(new StepAs("AKUZ.PREGNANT_RESEARCH_RESULT"), PREGNANT_RESEARCH_RESULT.sichServiceType), new ConstOperand(0)));
            MainCriteria.Add(ServiceCriteria);
            this.AnalysissListView.ViewFilter = MainCriteria;
            this.AnalysissListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANT_RECORD.siaRecordDate, true));
            this.Connect(this.AnalysissListView);

            this.ResearchListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnantRecords));
            PathsList ResearchPath = new PathsList();
            ResearchPath.Add(new PATH(PREGNANT_RECORD.siaRecordDate));
            ResearchPath.Add(new PATH(BaseObject.SSDisplayName));
            ResearchPath.Add(new PATH(PREGNANT_RECORD.siaGestationalAge));
            ResearchPath.Add(new PATH(PREGNANT_RECORD.siaTrimestr));
            this.ResearchListView.Attributes = ResearchPath;
            AnsLexList = new LEXEMLIST();
            foreach (System.Windows.Forms.ToolStripMenuItem mi in this.ResearchMenuStrip.Items)
            {
                AnsLexList.Add(new ConstOperand(mi.Tag));
            }
            MainCriteria = new Criteria(ConditionType.Or);
            MainCriteria.Add(new CRITERION(new PATH(BaseObject.SSObjectType, ENTITIES.siaEntName), AnsLexList, CriterionOperator.In));
            ServiceCriteria = new Criteria();
            ServiceCriteria.Add(new CRITERION(new PATH(BaseObject.SSObjectType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.PREGNANT_RESEARCH_RESULT").Index)));
            ServiceCriteria.Add(new CRITERION(new PATH(new StepAs("AKUZ.PREGNANT_RESEARCH_RESULT"), PREGNANT_RESEARCH_RESULT.sichServiceType), new ConstOperand(1)));
            MainCriteria.Add(ServiceCriteria);
            this.ResearchListView.ViewFilter = MainCriteria;
            this.ResearchListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANT_RECORD.siaRecordDate, true));
            this.Connect(this.ResearchListView);

            this.PregnanciesInformationsListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnanciesInformations));
            PathsList PregnanciesPath = new PathsList();
            PregnanciesPath.Add(new PATH(PREGNANCIES_INFORMATION.siaNumber));
            PregnanciesPath.Add(new PATH(PREGNANCIES_INFORMATION.siaYear));
            PregnanciesPath.Add(new PATH(PREGNANCIES_INFORMATION.sichPregnancyOutcome));
            this.PregnanciesInformationsListView.Attributes = PregnanciesPath;
            this.PregnanciesInformationsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANCIES_INFORMATION.siaNumber, true));
            this.Connect(this.PregnanciesInformationsListView);

            this.FluorographyFamilyMemberssListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicFluorographyFamilyMemberss));
            PathsList FluorographyFamilyMemberssPath = new PathsList();
            FluorographyFamilyMemberssPath.Add(new PATH(FLUOROGRAPHY_FAMILY_MEMBERS.siaDate));
            FluorographyFamilyMemberssPath.Add(new PATH(FLUOROGRAPHY_FAMILY_MEMBERS.sipFiliation, ENUMS.siaName));
            FluorographyFamilyMemberssPath.Add(new PATH(FLUOROGRAPHY_FAMILY_MEMBERS.siaResult));
            this.FluorographyFamilyMemberssListView.Attributes = FluorographyFamilyMemberssPath;
            this.FluorographyFamilyMemberssListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(FLUOROGRAPHY_FAMILY_MEMBERS.siaDate, true));
            this.Connect(this.FluorographyFamilyMemberssListView);

            this.ChildbirthPreventivePreparationsListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnantRecords));
            PathsList ChildbirthPreventivePPath = new PathsList();
            ChildbirthPreventivePPath.Add(new PATH(PREGNANT_RECORD.siaRecordDate));
            ChildbirthPreventivePPath.Add(new PATH(PREGNANT_RECORD.siaGestationalAge));
            ChildbirthPreventivePPath.Add(new PATH(new StepAs("AKUZ.CHILDBIRTH_PREVENTIVE_PREPARATION"), CHILDBIRTH_PREVENTIVE_PREPARATION.sichOccupationType));
            this.ChildbirthPreventivePreparationsListView.Attributes = ChildbirthPreventivePPath;
            this.ChildbirthPreventivePreparationsListView.ViewFilter = new CRITERION(new PATH(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.CHILDBIRTH_PREVENTIVE_PREPARATION"), CriterionOperator.In);
            this.ChildbirthPreventivePreparationsListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANT_RECORD.siaRecordDate, true));
            this.Connect(this.ChildbirthPreventivePreparationsListView);

            this.LpuLinkBox.SetDataPath(MOTHERHOOD_EVENT.sipBirthCertificateLpu);
            this.LpuLinkBox.SetSearchPath(new PATH(LPU_MAIN.siaLpuCode), new PATH(LPU_MAIN.siaName));
            this.Connect(this.LpuLinkBox);

            this.VolumeComboBoxTbl.SetDataPath(MOTHERHOOD_EVENT.sichMenstruationVolume);
            this.Connect(this.VolumeComboBoxTbl);

            this.PrintListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPerinatalCards));
            PathsList Print = new PathsList();
            Print.Add(new PATH(MEDICAL_RECORDS_PRINT.siaIssueDate));
            Print.Add(new PATH(MEDICAL_RECORDS_PRINT.sipPost, BaseObject.SSDisplayName));
            Print.Add(new PATH(PERINATAL_CARD.sipLpuMain));
            this.PrintListView.Attributes = Print;
            this.Connect(this.PrintListView);

            this.LpuHistoryListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnantLocationHistorys));
            PathsList LpuHistoryPath = new PathsList();
            LpuHistoryPath.Add(new PATH(PREGNANT_LOCATION_HISTORY.siaDateBegin));
            LpuHistoryPath.Add(new PATH(PREGNANT_LOCATION_HISTORY.siaDateEnd));
            LpuHistoryPath.Add(new PATH(PREGNANT_LOCATION_HISTORY.sipLpuMain));
            LpuHistoryPath.Add(new PATH(PREGNANT_LOCATION_HISTORY.sichPlaceType));
            this.LpuHistoryListView.Attributes = LpuHistoryPath;
            this.Connect(this.LpuHistoryListView);

            this.LPUToLinkBox.Entity = "AKUZ.LPU_MAIN";
            this.LPUToLinkBox.SetSearchPath(new PATH(LPU_MAIN.siaLpuCode), new PATH(LPU_MAIN.siaName));
            this.DeliveryLpuLinkBox.SetDataPath(MOTHERHOOD_EVENT.sipDeliveryLpu);
            this.DeliveryLpuLinkBox.SetSearchPath(new PATH(LPU_MAIN.siaLpuCode), new PATH(LPU_MAIN.siaName));
            this.Connect(this.DeliveryLpuLinkBox);

            this.ChildAttachmentLpuLinkBox.SetDataPath(MOTHERHOOD_EVENT.sipChildAttachmentLpu);
            this.ChildAttachmentLpuLinkBox.SetSearchPath(new PATH(LPU_MAIN.siaLpuCode), new PATH(LPU_MAIN.siaName));
            this.Connect(this.ChildAttachmentLpuLinkBox);

            this.ChildListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicNewbornInformations));
            PathsList ChildInfoList = new PathsList();
            ChildInfoList.Add(new PATH(NEWBORN_INFORMATION.siaBirthdate));
            ChildInfoList.Add(new PATH(NEWBORN_INFORMATION.siaFIO));
            ChildInfoList.Add(new PATH(NEWBORN_INFORMATION.sipSex, ENUMS.siaName));
            this.ChildListView.Attributes = ChildInfoList;
            this.ChildListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(NEWBORN_INFORMATION.sichChildNumber, true));
            this.Connect(this.ChildListView);


            RiskListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnantRiskFactorss));
            PathsList RiskFactorsPath = new PathsList();
            RiskFactorsPath.Add(new PATH(PREGNANT_RISK_FACTORS.sichPregnancyTerm));
            RiskFactorsPath.Add(new PATH(PREGNANT_RISK_FACTORS.siaPPP));
            RiskFactorsPath.Add(new PATH(PREGNANT_RISK_FACTORS.siaGSZ));
            RiskListView.Attributes = RiskFactorsPath;
            RiskListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANT_RISK_FACTORS.sichPregnancyTerm, true));
            this.Connect(RiskListView);

            this.EpicrisisLibListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicEpicrisisOfPrenatalMaternityLeaves));
            PathsList EpicrisisPath = new PathsList();
            EpicrisisPath.Add(new PATH(EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.sichEpicrisisType));
            EpicrisisPath.Add(new PATH(EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaDate));
            EpicrisisPath.Add(new PATH(EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaPregnantWeeks));
            EpicrisisPath.Add(new PATH(EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaMaternityLeaveDate));
            EpicrisisPath.Add(new PATH(EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaDateBirth));
            this.EpicrisisLibListView.Attributes = EpicrisisPath;
            this.EpicrisisLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.siaDate, true));
            this.Connect(this.EpicrisisLibListView);

            this.SurveyOfPregnantListView.SetDataPath(AMBULANCE_EVENT.sicAmbulanceRecords);
            PathsList viewPath = new PathsList();
            viewPath.Add(new PATH(new StepAs("AKUZ.FIRST_SURVEY_OF_PREGNANT"), MEDICAL_RECORD.siaRecordDate));
            viewPath.Add(new PATH(new StepAs("AKUZ.FIRST_SURVEY_OF_PREGNANT"), FIRST_SURVEY_OF_PREGNANT.siaWeight));
            viewPath.Add(new PATH(new StepAs("AKUZ.FIRST_SURVEY_OF_PREGNANT"), FIRST_SURVEY_OF_PREGNANT.siaAbdominalCircumference));
            viewPath.Add(new PATH(new StepAs("AKUZ.FIRST_SURVEY_OF_PREGNANT"), FIRST_SURVEY_OF_PREGNANT.siaHeightFundusUterine));
            this.SurveyOfPregnantListView.Attributes = viewPath;
            this.SurveyOfPregnantListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(MEDICAL_RECORD.siaRecordDate, true));
            this.SurveyOfPregnantListView.ViewFilter = new CRITERION(new PATH(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.FIRST_SURVEY_OF_PREGNANT").Index));
            this.Connect(this.SurveyOfPregnantListView);

            this.PregnantRiskLibListView.SetDataPath(MOTHERHOOD_EVENT.sicPregnantProfiles);
            PathsList PregnantRiskPath = new PathsList();
            PregnantRiskPath.Add(new PATH(new StepAs("AKUZ.PREGNANT_RISK_ASSESSMENT"), PREGNANT_PROFILE.siaDate));
            PregnantRiskPath.Add(new PATH(new StepAs("AKUZ.PREGNANT_RISK_ASSESSMENT"), PREGNANT_PROFILE.siaGestationalAge));
            PregnantRiskPath.Add(new PATH(new StepAs("AKUZ.PREGNANT_RISK_ASSESSMENT"), PREGNANT_RISK_ASSESSMENT.siaSumOfAllDiseases));
            this.PregnantRiskLibListView.Attributes = PregnantRiskPath;
            this.PregnantRiskLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANT_PROFILE.siaDate, false));
            this.Connect(this.PregnantRiskLibListView);

            this.BirthCertificateVCLibDateBox.SetDataPath(MOTHERHOOD_EVENT.siaBirthCertificateDate);
            this.Connect(this.BirthCertificateVCLibDateBox);

            this.AntiIgVCLibListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnantAntiRhesusIgs));
            PathsList AntiIgPath = new PathsList();
            AntiIgPath.Add(new PATH(PREGNANT_ANTI_RHESUS_IG.siaPregnancyNumber));
            AntiIgPath.Add(new PATH(PREGNANT_ANTI_RHESUS_IG.siaInjectionDate));
            AntiIgPath.Add(new PATH(PREGNANT_ANTI_RHESUS_IG.siaIsCurrent));
            this.AntiIgVCLibListView.Attributes = AntiIgPath;
            this.AntiIgVCLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANT_ANTI_RHESUS_IG.siaInjectionDate, true));
            this.Connect(this.AntiIgVCLibListView);
            this.InabilityLabel.SetDataPath(new PATH(new ILEXEM[] { EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaOnInvalidity }));
            this.Connect(this.InabilityLabel);

            this.AllergicVCLibListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnantAllergicAnamnesiss));
            PathsList AllergicPath = new PathsList();
            AllergicPath.Add(new PATH(PREGNANT_ALLERGIC_ANAMNESIS.siaActualDate));
            AllergicPath.Add(new PATH(PREGNANT_ALLERGIC_ANAMNESIS.sichAllergicType));
            AllergicPath.Add(new PATH(PREGNANT_ALLERGIC_ANAMNESIS.siaAllergicReaction));
            this.AllergicVCLibListView.Attributes = AllergicPath;
            this.AllergicVCLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(PREGNANT_ALLERGIC_ANAMNESIS.siaActualDate, true));
            this.Connect(this.AllergicVCLibListView);

            this.OccupationalHazardsDbcTextBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.siaOccupationalHazards));
            this.Connect(this.OccupationalHazardsDbcTextBox);

            this.SociallySignificantInfectionsBitCheckedListBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.sichSociallySignificantInfections));
            this.Connect(this.SociallySignificantInfectionsBitCheckedListBox);

            this.AnotherInfectionDbcTextBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.siaAnotherInfections));
            this.Connect(this.AnotherInfectionDbcTextBox);

            this.SmokingPeriodNumBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.siaSmokingPeriod));
            this.Connect(this.SmokingPeriodNumBox);

            this.SmokingAmountDbcComboBoxTbl.SetDataPath(new PATH(MOTHERHOOD_EVENT.sichSmokingAmount));
            this.Connect(this.SmokingAmountDbcComboBoxTbl);

            this.DrinkingPeriodDbcComboBoxTbl.SetDataPath(new PATH(MOTHERHOOD_EVENT.sichDrinkingPeriod));
            this.Connect(this.DrinkingPeriodDbcComboBoxTbl);

            this.AlcoholAmountNumBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.siaAlcoholAmount));
            this.Connect(this.AlcoholAmountNumBox);

            this.AlcoholTypeDbcTextBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.siaAlcoholType));
            this.Connect(this.AlcoholTypeDbcTextBox);

            this.DrugNameDbcTextBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.siaDrugName));
            this.Connect(this.DrugNameDbcTextBox);


            this.HighObstetricRiskDataGrid.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicHighObstetricRisks));
            this.Connect(this.HighObstetricRiskDataGrid);
            this.HighObstetricRiskDataGrid.Columns.Add(new DbcDataGridViewColumn(new PATH(HIGH_OBSTETRIC_RISK.sichRiskType), typeof(DbcComboBoxTbl))
            {
                HeaderText = "Риск осложнений",
                Width = 300
            });
            this.HighObstetricRiskDataGrid.Columns.Add(new DbcDataGridViewColumn(new PATH(HIGH_OBSTETRIC_RISK.sichRiskLevel), typeof(DbcComboBoxTbl))
            {
                HeaderText = "Оценка",
                Width = 150
            });

            ObstetricRiskDataGridView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicObstetricRisks));
            this.Connect(this.ObstetricRiskDataGridView);

            this.ObstetricRiskDataGridView.Columns.Add(new DbcDataGridViewColumn(new PATH(OBSTETRIC_RISK.siaRiskName), typeof(DbcTextBox))
            {
                HeaderText = "Риск",
                Width = 200
            });
            this.ObstetricRiskDataGridView.Columns.Add(new DbcDataGridViewColumn(new PATH(OBSTETRIC_RISK.sichFist), typeof(DbcComboBoxTbl))
            {
                HeaderText = "При 1-й явке",
                Width = 90
            });
            this.ObstetricRiskDataGridView.Columns.Add(new DbcDataGridViewColumn(new PATH(OBSTETRIC_RISK.sichSecond), typeof(DbcComboBoxTbl))
            {
                HeaderText = "В 11–13 недель",
                Width = 90
            });
            this.ObstetricRiskDataGridView.Columns.Add(new DbcDataGridViewColumn(new PATH(OBSTETRIC_RISK.sichThird), typeof(DbcComboBoxTbl))
            {
                HeaderText = "В 18–20 недель",
                Width = 90
            });
            this.ObstetricRiskDataGridView.Columns.Add(new DbcDataGridViewColumn(new PATH(OBSTETRIC_RISK.sichFourth), typeof(DbcComboBoxTbl))
            {
                HeaderText = "В 30-34 недели",
                Width = 90
            });

            this.UterusScarInformationListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicUterusScarInformations));
            PathsList UterusScarInformationPath = new PathsList();
            UterusScarInformationPath.Add(new PATH(UTERUS_SCAR_INFORMATION.siaOperationDate));
            UterusScarInformationPath.Add(new PATH(UTERUS_SCAR_INFORMATION.siaLpu));
            UterusScarInformationPath.Add(new PATH(UTERUS_SCAR_INFORMATION.siaOperationName));
            UterusScarInformationPath.Add(new PATH(UTERUS_SCAR_INFORMATION.siaUterusScarInformationID));
            UterusScarInformationPath.Add(new PATH(UTERUS_SCAR_INFORMATION.siaLocation));
            UterusScarInformationPath.Add(new PATH(UTERUS_SCAR_INFORMATION.siaPeculiarities));
            this.UterusScarInformationListView.Attributes = UterusScarInformationPath;
            this.Connect(this.UterusScarInformationListView);

            this.FetusCountNumBox.SetDataPath(new PATH(MOTHERHOOD_EVENT.siaFetusCount));
            this.Connect(this.FetusCountNumBox);

            this.ContraceptionLibListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicContraceptions));
            PathsList ContraceptionLibPath = new PathsList();
            ContraceptionLibPath.Add(new PATH(CONTRACEPTION.sichContrType));
            ContraceptionLibPath.Add(new PATH(CONTRACEPTION.siaPeriod));
            this.ContraceptionLibListView.Attributes = ContraceptionLibPath;
            this.Connect(this.ContraceptionLibListView);

            this.VaccinationsLibListView.SetDataPath(new PATH(MOTHERHOOD_EVENT.sicPregnantVaccinationsInfos));
            PathsList PregnantVaccinationsPath = new PathsList();
            PregnantVaccinationsPath.Add(new PATH(PREGNANT_VACCINATIONS_INFO.siaDate));
            PregnantVaccinationsPath.Add(new PATH(PREGNANT_VACCINATIONS_INFO.sipVaccineLibrary, BaseObject.SSDisplayName));
            this.VaccinationsLibListView.Attributes = PregnantVaccinationsPath;
            this.Connect(this.VaccinationsLibListView);
        }
    }
}
