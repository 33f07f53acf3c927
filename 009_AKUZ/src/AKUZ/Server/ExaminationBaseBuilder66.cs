/*
 * Builds one registry case (SCHET_SLUCH_66) from an examination event (EXAMINATION_BASE), with a
 * service line for each included examination type link. A link can be backed by a doctor visit or
 * a lab result, or it can be a refused or earlier-done service. RequiredAttributes declares the
 * paths FillSluch reads, and hands the visit, diagnostics-result and link paths to three nested
 * service-line builders that the constructor creates with this builder as their parent. FillSluch
 * walks the links and creates the lines. It picks a winner: the latest visit line whose code
 * equals KodPgg, or the latest lab line whose code equals CODE_MES1. The winner's profile, doctor,
 * diagnosis, outcome and oncology data are copied onto the case. The static tables HG and HG2 then
 * fill health group and RSLT_D from the case result when these are still empty, and a last pass
 * copies the age flag and profile data onto the lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using PriteTra.Common;
using PriteTra.Entities;

using VCLib.Entities;
using PriteTra.Expression;
using VCLib.Expressions;

using AKUZ.Entities;

namespace AKUZ.Server
{
    class ExaminationBaseBuilder66 : SchetBuilder66
    {
        /// <summary>
        /// Maps a case result code (RSLT) to the GRZD value that FillSluch falls back on when the
        /// winning visit supplied no health group. For example, RSLT 343 yields 1 and 348 yields 2.
        /// Codes absent from the table leave GRZD empty. Dictionary.Add throws on a duplicate key,
        /// so listing a code twice below would make the static constructor fail.
        /// </summary>
        public static readonly Dictionary<int, int> HG = new Dictionary<int, int>();
        /// <summary>
        /// Holds the same keys as HG plus 316 and 342, and FillSluch reads it for RSLT_D. Most
        /// values equal HG's. The exceptions are 352, 353 and 354, which map to 11, 12 and 13 where
        /// HG has 1, 2 and 3. Keys 316 and 342 give 6 and 7 and have no HG entry, so for those
        /// results RSLT_D is filled while GRZD stays empty.
        /// </summary>
        public static readonly Dictionary<int, int> HG2 = new Dictionary<int, int>();
        /// <summary>
        /// Fills both lookup tables once, before the type is first used. Keys are grouped by the
        /// value they map to, so moving a code between groups changes the fallback for every case
        /// with that result.
        /// </summary>
        static ExaminationBaseBuilder66()
        {
            HG.Add(327, 1); //Выздоровление
            HG.Add(332, 1); //Стабилизация состояния
            HG.Add(337, 1); //Выздоровление
            HG.Add(343, 1); //Улучшение состояния
            HG.Add(347, 1); //Улучшение состояния

            HG.Add(321, 1); //Выздоровление
            HG.Add(317, 1); //Выздоровление
            HG.Add(352, 1); //Улучшение состояния

            HG.Add(328, 2); //Изменение диагноза
            HG.Add(333, 2); //Изменение диагноза, тактики ведения и(или) прогноза.
            HG.Add(338, 2); //Изменение диагноза, тактики ведения и(или) прогноза.
            HG.Add(344, 2); //Изменение диагноза, тактики ведения и(или) прогноза.
            HG.Add(348, 2); //Перевод в другую МО с изменением диагноза.

            HG.Add(322, 2); //Изменение диагноза
            HG.Add(318, 2); //Изменение диагноза
            HG.Add(353, 2); //Изменение диагноза

            HG.Add(329, 3); //Без перемены состояния
            HG.Add(334, 3); //Без перемены состояния
            HG.Add(339, 3); //Статус пациента не определен
            HG.Add(345, 3); //Без перемены состояния
            HG.Add(349, 3); //Без перемены состояния

            HG.Add(323, 3); //Без перемены состояния
            HG.Add(319, 3); //Без перемены состояния
            HG.Add(354, 3); //Без перемены состояния

            HG.Add(330, 4); //Смерть наступила в течение первых 24 часов с момента начала медицинского вмешательства
            HG.Add(335, 4); //Смерть наступила позднее 24 часов с момента начала медицинского вмешательства
            HG.Add(340, 4); //Смерть констатирована посмертно, атрибуция травмы в соответствии c МКБ
            HG.Add(324, 4); //Смерть до медицинского вмешательства
            HG.Add(350, 4); //Смерть наступила позднее 24 часов

            HG.Add(331, 5); //Перевод на другой тип медицинской помощи
            HG.Add(336, 5); //Перевод на другой тип медицинской помощи
            HG.Add(341, 5); //Перевод на другой тип медицинской помощи
            HG.Add(325, 5); //Перевод на другой тип медицинской помощи
            HG.Add(351, 5); //Перевод на другой тип медицинской помощи

            HG2.Add(327, 1);
            HG2.Add(332, 1);
            HG2.Add(337, 1);
            HG2.Add(343, 1);
            HG2.Add(347, 1);

            HG2.Add(321, 1);
            HG2.Add(317, 1);
            HG2.Add(352, 11);

            HG2.Add(328, 2);
            HG2.Add(333, 2);
            HG2.Add(338, 2);
            HG2.Add(344, 2);
            HG2.Add(348, 2);

            HG2.Add(322, 2);
            HG2.Add(318, 2);
            HG2.Add(353, 12);

            HG2.Add(329, 3);
            HG2.Add(334, 3);
            HG2.Add(339, 3);
            HG2.Add(345, 3);
            HG2.Add(349, 3);

            HG2.Add(323, 3);
            HG2.Add(319, 3);
            HG2.Add(354, 13);

            HG2.Add(330, 4);
            HG2.Add(335, 4);
            HG2.Add(340, 4);
            HG2.Add(324, 4);
            HG2.Add(350, 4);

            HG2.Add(331, 5);
            HG2.Add(336, 5);
            HG2.Add(341, 5);
            HG2.Add(325, 5);
            HG2.Add(351, 5);

            HG2.Add(316, 6);
            HG2.Add(342, 7);
        }

        /// <summary>
        /// Nested service-line builders, each created with this instance as parent. They fill lines
        /// and add attribute paths for doctor visits, diagnostics results and examination type
        /// links respectively.
        /// </summary>
        private DoctorVisitForExamBaseUslBuilder66 _dv_builder;
        private DiagnosticsResultUslBuilder66 _dr_builder;
        private ExaminationTypeLinkUslBuilder66 _etl_builder;

        /// <summary>
        /// CODE_USL_PROFIL rows keyed by their CODE_USL string. The last pass of FillSluch uses
        /// them to give refused and earlier-done lines a profile and specialty of their own before
        /// falling back to the winner's.
        /// </summary>
        private Dictionary<string, CODE_USL_PROFIL> code_usl_profilDict;


        /// <summary>
        /// Creates the three nested builders and loads the service-code profile table once per
        /// builder instance, so every case built by this instance sees the same table.
        /// </summary>
        public ExaminationBaseBuilder66()
        {
            _dv_builder = new DoctorVisitForExamBaseUslBuilder66(this);
            _dr_builder = new DiagnosticsResultUslBuilder66(this);
            _etl_builder = new ExaminationTypeLinkUslBuilder66(this);

            this.code_usl_profilDict = new Dictionary<string, CODE_USL_PROFIL>();
            // The query is marked Cacheable and returns only code, profile and specialty. Rows are
            // stored with the indexer, so a repeated code keeps the last row returned instead of
            // throwing.
            Query q = new Query(CODE_USL_PROFIL._Entity) { Cacheable = true,
                                                              ReturnAttributes = new PathsCollection()
                                                                                                    {
                                                                                                        CODE_USL_PROFIL.siaCODE_USL,
                                                                                                        CODE_USL_PROFIL.siaPROFIL,
                                                                                                        CODE_USL_PROFIL.siaPRVS
                                                                                                    }
            };
            foreach (CODE_USL_PROFIL cusl in q.Run())
            {
                code_usl_profilDict[cusl.CODE_USL.Value] = cusl;
            }
        }

        #region Mandatory implementation
        /// <summary>
        /// Names the entity whose objects this builder turns into cases.
        /// </summary>
        public override string Entity
        {
            get { return EXAMINATION_BASE._Entity; }
        }

        /// <summary>
        /// Returns a Path with no steps. DatePath likewise reads EVENT_BASE.siaEventDate directly
        /// off the examination, and FillSluch and GetBillLexem read EventID from it directly.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(); }
        }

        /// <summary>
        /// Returns null. FillSluch instead takes the case's doctor, profile and specialty from the
        /// winning service line.
        /// </summary>
        public override Path PostPath
        {
            get { return null; }
        }

        public override Path DatePath
        {
            get { return new Path(EVENT_BASE.siaEventDate); }
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Extends the base collection in place and returns it. Each path added here is one
                // FillSluch or a nested builder reads later.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(EVENT_BASE.siaEventDate);
                pc.Add(EVENT_BASE.siaCloseDate);
                pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                pc.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));

                // Link status decides how FillSluch treats each link. ExecutionDate dates the
                // synthetic lines, and the service Code and InternalCode become CODE_USL and
                // RAZDEL_USL.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaInternalCode));

                // Visit result and outcome feed the case RSLT and ISHOD. VisitLocation decides
                // whether the extra fixed-code line is added for locations 3 and 4.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sichVisitLocation));
                // StepAs narrows the visit to DOCTOR_INSPECTION or DOCTOR_INSPECTION_RE so the
                // history number loads for either subtype. FillSluch casts to the same two types
                // when it fills NHISTORY.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, new StepAs(DOCTOR_INSPECTION._Entity), DOCTOR_INSPECTION.siaNumber));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, new StepAs(DOCTOR_INSPECTION_RE._Entity), DOCTOR_INSPECTION_RE.sipDoctorInspection, DOCTOR_INSPECTION.siaNumber));

                // HealthGroup exists only on the OUTCOM_OF_INSPECTION subtype, hence the StepAs.
                // The following outcome paths serve DS1_PR and the DS2 list of accompanying
                // diseases.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, new StepAs(OUTCOM_OF_INSPECTION._Entity), OUTCOM_OF_INSPECTION.sichHealthGroup));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));

                // These oncology case attributes are copied into SCHET_ONK_SL, SCHET_B_DIAG,
                // SCHET_B_PROT, SCHET_ONK_USL and SCHET_LEK_PR when the winning visit's outcome
                // has an oncology case.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sichONK_GROUP));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM, MES_DRUG_THERAPY_SCHEME.siaCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

                // Step.All is requested on each prescription instead of single fields. The next
                // three paths add the research service's economic code, the performer LPU code and
                // the V021 specialty id.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Step.All));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, V021_SPECIALITY.siaId));

                // These are read when a lab result was done at another LPU, and when a lab result
                // wins the case (result, outcome and number).
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.siaNumber));

               
                // Card notes with their document type, for every record whose notes FillSluch
                // gathers into SEMDIDS. These are the visit's medical examination, route records,
                // recipes, outcome and referrals, the lab result itself and the examination's
                // route map.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, DOCTOR_VISIT.sicRouteRecords, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, DOCTOR_VISIT.sicRecipes, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, DOCTOR_VISIT.sicRefferals, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));

                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                pc.Add(new Path(EXAMINATION_BASE.silRouteMap, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                // Each nested builder adds paths into the sub-collection for its own object, so
                // its paths are written relative to the visit, the diagnostics result (narrowed
                // with StepAs) or the link.
                _dv_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)));
                _dr_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs(DIAGNOSTICS_RESULTS._Entity))));
                _etl_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks)));
                return pc;
            }
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Заполняет случай по обращению (EXAMINATION_BASE) и услугам, связанным с ним.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // The casts require a SCHET_SLUCH_66 case and an EXAMINATION_BASE source; an object of
            // another type throws InvalidCastException.
            SCHET_SLUCH_66 schetSluch = (SCHET_SLUCH_66)sluch;
            EXAMINATION_BASE exBase = (EXAMINATION_BASE)bo;
            // These case codes are fixed for every examination. P_OTK starts at 1 and keeps it
            // only when no link has a status other than 3 or 5. Any other status, including the
            // skipped statuses 0 and 4, resets it to 0 in the loop.
            schetSluch.USL_OK.Value = 3;
            schetSluch.VIDPOM.Value = 1;
            schetSluch.IDSP.Value = 22;
            schetSluch.P_OTK.Value = 1;

            int examinationType = exBase.ExaminationType.ExaminationType.Value; //1 – Обращение (законченный случай), 2 – Посещение (законченный случай), 3 - Разовая консультация, 4 – Дополнительный объем работ, 5 - Процедура, продиагностированная неделимой
            // OS_SLUCH is a ';'-separated list that may already hold values. Types 2 and 3 add
            // "3", types 4 and 5 add "4", and type 1 adds "5". For example, an existing "2"
            // becomes "2;3" for a type 3 examination, and any other type leaves the list
            // untouched.
            if (examinationType == 2 || examinationType == 3)
            {
                if (schetSluch.OS_SLUCH.IsEmpty) schetSluch.OS_SLUCH.Value = "3";
                else schetSluch.OS_SLUCH.Value += ";3";
            }
            else if (examinationType == 4 || examinationType == 5)
            {
                if (schetSluch.OS_SLUCH.IsEmpty) schetSluch.OS_SLUCH.Value = "4";
                else schetSluch.OS_SLUCH.Value += ";4";
            }
            else if (examinationType == 1)
            {
                if (schetSluch.OS_SLUCH.IsEmpty) schetSluch.OS_SLUCH.Value = "5";
                else schetSluch.OS_SLUCH.Value += ";5";
            }



            // Card note ids from the examination's route map go into the case-level SEMDIDS, and a
            // missing route map passes null. The helper takes the string by ref, and the field is
            // only set when a non-null value comes back.
            string cardNoteIds = null;
            DoctorVisitsBuilder66.FillCardNotesId(ref cardNoteIds, exBase.RouteMap?.CardNotes);

            if (cardNoteIds != null) schetSluch.SEMDIDS.Value = cardNoteIds;


            // State carried across the link loop. schetUsl with lastDoctorVisit or
            // lastDiagnosticsResult is the current winner. minDate and maxDate start at opposite
            // extremes so the first real date replaces them; if one is still at its extreme
            // afterwards, no counted line had that date. isFirst128 limits the extra fixed-code
            // line to one per case.
            SCHET_USL_66 schetUsl = null;
            DOCTOR_VISIT lastDoctorVisit = null;
            DIAGNOSTICS_RESULTS lastDiagnosticsResult = null;
            DateTime minDate = DateTime.MaxValue;
            DateTime maxDate = DateTime.MinValue;
            bool isFirst128=false;
            foreach (EXAMINATION_TYPE_LINK etl in exBase.ExaminationTypeLinks)
            {

                // This check runs before the status branches, so links with status 0 or 4 also
                // clear the case refusal flag even though they produce no line.
                if (etl.Status.Value != 3 && etl.Status.Value != 5) schetSluch.P_OTK.Value = 0;
                // Status 0 adds a case-level error and produces no line.
                if (etl.Status.Value == 0)
                {
                    errBilder.AppendLine("Медицинская услуга не выполнена.");
                    continue;
                }
                else if (etl.Status.Value == 4) continue; //не включается в реестр


                // Per-link error buffer, separate from the case-level errBilder. Its text is
                // written into the created line's Error field after the line is built. A status 1
                // link with neither a visit nor a lab result is skipped, and these messages are
                // lost.
                StringBuilder errBuilder = new StringBuilder();



                //Обязательные атрибуты
                string codeUsl;
                int? razdelUsl = null;
                // CODE_USL comes from the service Code, and RAZDEL_USL from its InternalCode
                // parsed as an integer. A non-numeric or empty InternalCode leaves razdelUsl null
                // and records an error, but the line is still built. Without a service, both stay
                // null and the line gets a null CODE_USL.
                if (etl.MedicalService != null)
                {
                    codeUsl = etl.MedicalService.Code.Value;

                    if (Int32.TryParse(etl.MedicalService.InternalCode.Value, out int _razdelUsl)) razdelUsl = _razdelUsl;
                    else errBuilder.AppendLine("Не указан код раздела услуги.");
                }
                else
                {
                    codeUsl = null;
                    errBuilder.AppendLine("Не указана медицинская услуга.");
                }




                SCHET_USL_66 schetUsl2 = null;
                // Status 1 means the link points at actual work: a visit if one is attached,
                // otherwise a lab result. Every other status that reaches here (2, 3, 5 or any
                // other value) produces a synthetic line with no visit data.
                if (etl.Status.Value == 1)
                {
                    DOCTOR_VISIT cBunchVisit = etl.cBunchVisit;
                    DIAGNOSTICS_RESULTS cBunchService = etl.cBunchService;


                    if (cBunchVisit != null)
                    {
                        //Обращение. Посещение. Разовая консультация. Доп.объем.
                        schetUsl2 = (SCHET_USL_66)SchetBuilder.FillUsl(schetSluch, "AKUZ.SCHET_USL_66", cBunchVisit, _dv_builder);
                        // Gathers card note ids into one accumulated string for the line's
                        // SEMDIDS. The sources are the visit's medical examination, each route
                        // record, recipe and referral, and the outcome record.
                        string cardNoteIds2 = null;
                        DoctorVisitsBuilder66.FillCardNotesId(ref cardNoteIds2, (IEnumerable)cBunchVisit.GetAttribute(new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sicCardNotes)));

                        foreach (BaseObject cardRecord in (IEnumerable)cBunchVisit.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
                        {
                            DoctorVisitsBuilder66.FillCardNotesId(ref cardNoteIds2, (IEnumerable)cardRecord.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sicCardNotes)));
                        }
                        foreach (BaseObject cardRecipt in (IEnumerable)cBunchVisit.GetAttribute(DOCTOR_VISIT.sicRecipes))
                        {
                            DoctorVisitsBuilder66.FillCardNotesId(ref cardNoteIds2, (IEnumerable)cardRecipt.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sicCardNotes)));
                        }
                        foreach (BaseObject cardRecipt in (IEnumerable)cBunchVisit.GetAttribute(DOCTOR_VISIT.sicRefferals))
                        {
                            DoctorVisitsBuilder66.FillCardNotesId(ref cardNoteIds2, (IEnumerable)cardRecipt.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sicCardNotes)));
                        }

                        DoctorVisitsBuilder66.FillCardNotesId(ref cardNoteIds2, (IEnumerable)cBunchVisit.GetAttribute(new Path(VISIT.sipOutcomeRecord, AMBULANCE_CARD_RECORD.sicCardNotes)));

                        if (cardNoteIds2 != null) schetUsl2.SEMDIDS.Value = cardNoteIds2;


                        // A visit at location 3 or 4 adds one extra line with a fixed service
                        // code, built from the same visit, and only the first such visit in the
                        // case does so. Its section moves from 300 to 301 or from 350 to 351; for
                        // any other section, RAZDEL_USL stays as FillUsl set it. This line never
                        // becomes the winner and does not count toward the case dates.
                        if (cBunchVisit.VisitLocation.Value == 3 || cBunchVisit.VisitLocation.Value == 4)
                        {
                            if (!isFirst128)
                            {
                                isFirst128 = true;

                                SCHET_USL_66 schetUsl128 = (SCHET_USL_66)SchetBuilder.FillUsl(schetSluch, "AKUZ.SCHET_USL_66", cBunchVisit, _dv_builder);
                                schetUsl128.CODE_USL.Value = "B04.069.333";
                                if (razdelUsl.HasValue)
                                {
                                    if (razdelUsl.GetValueOrDefault() == 300) schetUsl128.RAZDEL_USL.Value = 301;
                                    else if (razdelUsl.GetValueOrDefault() == 350) schetUsl128.RAZDEL_USL.Value = 351;
                                }
                            }
                        }


                        // Only visits whose service code equals the case's KodPgg compete. The
                        // latest DATE_OUT wins, and an equal date keeps the earlier winner. The
                        // local codeUsl is compared because schetUsl2.CODE_USL is only assigned
                        // further down. For example, two matching visits on consecutive days leave
                        // the later one as winner, whatever the link order.
                        if (codeUsl == schetSluch.KodPgg.Value && (schetUsl == null || schetUsl.DATE_OUT.Value < schetUsl2.DATE_OUT.Value))
                        {
                            schetUsl = schetUsl2;
                            lastDoctorVisit = cBunchVisit;
                        }
                    }
                    else if (cBunchService != null)
                    {
                        //Лабораторные исследования
                        schetUsl2 = (SCHET_USL_66)SchetBuilder.FillUsl(schetSluch, "AKUZ.SCHET_USL_66", cBunchService, _dr_builder);
                        string cardNoteIds2 = null;
                        DoctorVisitsBuilder66.FillCardNotesId(ref cardNoteIds2, cBunchService.CardNotes);

                        if (cardNoteIds2 != null) schetUsl2.SEMDIDS.Value = cardNoteIds2;

                        // Lab results compete in the same way, but against CODE_MES1. The winner
                        // clears lastDoctorVisit, so the case outcome comes from this lab result.
                        if (codeUsl == schetSluch.CODE_MES1.Value && (schetUsl == null || schetUsl.DATE_OUT.Value < schetUsl2.DATE_OUT.Value))
                        {
                            schetUsl = schetUsl2;
                            lastDiagnosticsResult = cBunchService;
                            lastDoctorVisit = null;
                        }

                        // A lab result done at an LPU other than the card's LPU is billed under
                        // that LPU's code. The doctor code is cleared, and the department comes
                        // from the research division or is cleared, replacing any department
                        // already on the line.
                        if (cBunchService.ResearchLpu != null && !BaseObject.Equals(cBunchService.ResearchLpu, exBase.AmbulanceCard.CardLpu))
                        {
                            //Выполнены на другой Lpu
                            schetUsl2.LPU.Value = cBunchService.ResearchLpu.LpuCode.Value;
                            schetUsl2.CODE_MD.IsNull = true;
                            if (cBunchService.ResearchDivision != null) schetUsl2.PODR.Value = cBunchService.ResearchDivision.CodeMz.Value;
                            else schetUsl2.PODR.IsNull = true;
                        }
                    }
                    else
                    {
                        errBilder.AppendLine("Медицинская услуга не проведена.");
                        continue;
                    }
                }
                else
                {
                    // Builds a synthetic line for a link not backed by a visit or lab result. It
                    // is created directly and added to the case's lines here, with the case LPU
                    // and a quantity of 1. When the execution date is known, it serves as both
                    // start and end date.
                    schetUsl2 = (SCHET_USL_66)schetSluch.Apartment.GetInstance("AKUZ.SCHET_USL_66", true);
                    sluch.SchetUsls.Add(schetUsl2);

                    //Необязательные поля
                    schetUsl2.LPU.Value = schetSluch.LPU.Value;
                    schetUsl2.KOL_USL.Value = 1;

                    if (!etl.ExecutionDate.IsNull)
                    {
                        schetUsl2.DATE_IN.Value = etl.ExecutionDate.Value;
                        schetUsl2.DATE_OUT.Value = schetUsl2.DATE_IN.Value;
                    }
                    else errBuilder.AppendLine("Дата выполнения(отмены) услуги не указана.");

                    //Необязательные поля
                    if (etl.Status.Value == 3 || etl.Status.Value == 5)
                    {
                        schetUsl2.COMENTU.Value = "ОТКАЗ";
                        schetUsl2.P_OTK.Value = 1;
                    }
                    else schetUsl2.COMENTU.Value = "РАНЕЕ";
                }

                // Lines that got no refusal flag anywhere default to 0.
                if (schetUsl2.P_OTK.IsNull) schetUsl2.P_OTK.Value = 0;


                // CODE_USL is set on every line built from a link, replacing any code already
                // there. RAZDEL_USL is only overwritten when InternalCode parsed.
                schetUsl2.CODE_USL.Value = codeUsl;
                if (razdelUsl.HasValue) schetUsl2.RAZDEL_USL.Value = razdelUsl.Value;


                // Lines from status 2 links are kept but do not widen the case period, and null
                // dates are ignored. For example, counted lines on days 3 and 5 plus a status 2
                // line on day 9 give a period from day 3 to day 5.
                if (etl.Status.Value != 2) //Не включается в реестр
                {
                    if (!schetUsl2.DATE_IN.IsNull && schetUsl2.DATE_IN.Value < minDate) minDate = schetUsl2.DATE_IN.Value;
                    if (!schetUsl2.DATE_OUT.IsNull && schetUsl2.DATE_OUT.Value > maxDate) maxDate = schetUsl2.DATE_OUT.Value;
                }



                //Error
                if (errBuilder.Length > 0)
                {
                    if (schetUsl2.Error.IsEmpty) schetUsl2.Error.Value = errBuilder.ToString();
                    else schetUsl2.Error.Value += Environment.NewLine + errBuilder.ToString();
                }

            }

            // With a winner, the case takes its profile, specialty, doctor and main diagnosis when
            // these are set. It also gets a fixed FOR_POM of 3, and the winner's department is
            // copied as is, even when empty.
            if (schetUsl != null)
            {
                if (!schetUsl.PROFIL.IsNull) schetSluch.PROFIL.Value = schetUsl.PROFIL.Value;
                if (!schetUsl.PRVS.IsNull) schetSluch.PRVS.Value = schetUsl.PRVS.Value;
                if (!schetUsl.CODE_MD.IsNull) schetSluch.IDDOKT.Value = schetUsl.CODE_MD.Value;
                if (!schetUsl.DS.IsNull) schetSluch.DS1.Value = schetUsl.DS.Value;

                schetSluch.FOR_POM.Value = 3;
                schetSluch.PODR.Value = schetUsl.PODR.Value;
                // A visit winner supplies RSLT and ISHOD from its Rslt and Ishod references.
                // Through its outcome record it also supplies oncology data, DS1_PR, DS2 and the
                // prescriptions.
                if (lastDoctorVisit != null)
                {
                    if (lastDoctorVisit.Rslt != null) schetSluch.RSLT.Value = lastDoctorVisit.Rslt.IDRMP.Value;
                    if (lastDoctorVisit.Ishod != null) schetSluch.ISHOD.Value = lastDoctorVisit.Ishod.IDIZ.Value;
                    if (lastDoctorVisit.OutcomeRecord != null)
                    {
                        var outcome = lastDoctorVisit.OutcomeRecord;
                        if (outcome.OnkTreatmentCase != null)
                        {
                            // One SCHET_ONK_SL is built, and it is attached to the case only after
                            // all its children are filled. DS1_T prefers the N018 reason when that
                            // is set and falls back to the N000 value.
                            SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)schetSluch.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                            if (outcome.OnkTreatmentCase.N018OnkReas != null && !outcome.OnkTreatmentCase.N018OnkReas.ID_REAS.IsNull) schetOnkSl.DS1_T.Value = outcome.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                            else if (outcome.OnkTreatmentCase.N000Ds1T != null) schetOnkSl.DS1_T.Value = outcome.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;

                            if (outcome.OnkTreatmentCase.N002OnkStad != null) schetOnkSl.STAD.Value = outcome.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                            if (outcome.OnkTreatmentCase.N003OnkT != null) schetOnkSl.ONK_T.Value = outcome.OnkTreatmentCase.N003OnkT.ID_T.Value;
                            if (outcome.OnkTreatmentCase.N004OnkN != null) schetOnkSl.ONK_N.Value = outcome.OnkTreatmentCase.N004OnkN.ID_N.Value;
                            if (outcome.OnkTreatmentCase.N005OnkM != null) schetOnkSl.ONK_M.Value = outcome.OnkTreatmentCase.N005OnkM.ID_M.Value;

                            // MTSTZ is written only as 1 when true; false or null leaves it empty.
                            if (!outcome.OnkTreatmentCase.MTSTZ.IsNull && outcome.OnkTreatmentCase.MTSTZ.Value == true) schetOnkSl.MTSTZ.Value = 1;

                            if (!outcome.OnkTreatmentCase.K_FR.IsNull) schetOnkSl.K_FR.Value = outcome.OnkTreatmentCase.K_FR.Value;
                            if (!outcome.OnkTreatmentCase.Weight.IsNull) schetOnkSl.WEI.Value = outcome.OnkTreatmentCase.Weight.Value;
                            if (!outcome.OnkTreatmentCase.Height.IsNull) schetOnkSl.HEI.Value = outcome.OnkTreatmentCase.Height.Value;
                            if (!outcome.OnkTreatmentCase.BSA.IsNull) schetOnkSl.BSA.Value = outcome.OnkTreatmentCase.BSA.Value;
                            // Group codes 11, 12, 20, 30 and 40 become the strings shown, and any
                            // other code leaves ONK_GROUP unset.
                            if (!outcome.OnkTreatmentCase.ONK_GROUP.IsNull)
                            {
                                switch (outcome.OnkTreatmentCase.ONK_GROUP.Value)
                                {
                                    case 11: schetSluch.ONK_GROUP.Value = "1а";  break;
                                    case 12: schetSluch.ONK_GROUP.Value = "1б"; break;
                                    case 20: schetSluch.ONK_GROUP.Value = "2"; break;
                                    case 30: schetSluch.ONK_GROUP.Value = "3"; break;
                                    case 40: schetSluch.ONK_GROUP.Value = "4"; break;
                                }
                            }


                            foreach (B_DIAG bDiag in outcome.OnkTreatmentCase.BDiags)
                            {
                                // DIAG_TIP 1 takes code and result from the N007 and N008
                                // references, and any other type takes them from N010 and N011.
                                // DIAG_RSLT is only written when the result reference for that
                                // type exists.
                                SCHET_B_DIAG schetBDiag = (SCHET_B_DIAG)schetSluch.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                                //ID_Mrf или ID_Igh
                                schetBDiag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;

                                if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null) schetBDiag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;

                                schetBDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
                                if (!bDiag.DIAG_DATE.IsNull) schetBDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                                schetBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
                                schetOnkSl.SchetBDiags.Add(schetBDiag);
                            }

                            foreach (B_PROT bProt in outcome.OnkTreatmentCase.BProts)
                            {
                                SCHET_B_PROT schetBProt = (SCHET_B_PROT)schetSluch.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                                schetBProt.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                                schetBProt.D_PROT.Value = bProt.D_PROT.Value;
                                schetOnkSl.SchetBProts.Add(schetBProt);
                            }

                            foreach (ONKO_SERVICE onkoService in outcome.OnkTreatmentCase.OnkoServices)
                            {
                                // Each oncology service becomes a child line filled by fillOnkUsl.
                                SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
                                fillOnkUsl(schetOnkUsl, onkoService);
                            }
                            schetSluch.SchetOnkSls = schetOnkSl;
                        }


                        var enumHolder = SchetBuilder.CurrentEnumHolder;
                        // DS1_PR is 1 when the outcome's sickness mode equals entry 1 or 2 of the
                        // SicknessMode list, and 0 otherwise. The same test sets S_TIP for each
                        // accompanying disease.
                        if (BaseObject.Equals(outcome.SicknessMode, enumHolder[EnumHolder.Names.SicknessMode, 1]) || BaseObject.Equals(outcome.SicknessMode, enumHolder[EnumHolder.Names.SicknessMode, 2]))
                        {
                            schetSluch.DS1_PR.Value = 1;
                        }
                        else schetSluch.DS1_PR.Value = 0;

                        // Only accompanying diseases with an MKB code and TypeDisease 0 go into
                        // DS2, each as "code,S_TIP" joined by ';'. For example, codes X then Y,
                        // where only X has sickness mode 1 or 2, give "X,1;Y,0". If DS2 already
                        // held text, ";X,1;Y,0" is appended to it.
                        foreach (ACCOMPANYING_DISEASES ad in outcome.AccompanyingDiseasess)
                        {
                            if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0)
                            {
                                string S_TIP = "0";
                                if (BaseObject.Equals(ad.SicknessMode, enumHolder[EnumHolder.Names.SicknessMode, 1]) || BaseObject.Equals(ad.SicknessMode, enumHolder[EnumHolder.Names.SicknessMode, 2])) S_TIP = "1";

                                if (schetSluch.DS2.IsEmpty) schetSluch.DS2.Value = String.Format("{0},{1}", ad.MKBCode.Value, S_TIP);
                                else schetSluch.DS2.Value += String.Format(";{0},{1}", ad.MKBCode.Value, S_TIP);
                            }
                        }

                        //Назначения
                        bool FLK_var = SchetBuilder.Version != null && SchetBuilder.Version >= SchetReestrBuilder.Version_3_1;
                        int naz_n = 1;
                        foreach (PRESCRIPTION_OF_OUTCOME pof in outcome.PrescriptionOfOutcomes)
                        {

                            int NAZ_R = pof.NAZR.Value;
                            string NAZ_SP = String.Empty;
                            string NAZ_V = String.Empty;
                            string NAZ_PMP = String.Empty;

                            // In the older format, kinds 1 and 2 use NAZ_SP.RECID, kind 3 the V029
                            // method id, and kinds 4 and 5 the NAZ_PMP id, each as a string. Any
                            // other kind passes empty strings for all three and still passes its
                            // NAZR.
                            if (!FLK_var)
                            {
                                switch (NAZ_R)
                                {
                                    case 1:
                                    case 2:
                                        if (pof.NAZ_SP != null && !pof.NAZ_SP.RECID.IsNull)
                                        {
                                            int id = pof.NAZ_SP.RECID.Value;
                                            NAZ_SP = id.ToString();
                                        }
                                        break;

                                    case 3: //Лабораторное исследование.
                                        if (pof.V029ResearchMethod != null && !pof.V029ResearchMethod.IDMET.IsNull)
                                        {
                                            int id = pof.V029ResearchMethod.IDMET.Value;
                                            NAZ_V = id.ToString();
                                        }
                                        break;

                                    case 4: //Исследование. 
                                    case 5:
                                        if (pof.NAZ_PMP != null)
                                        {
                                            int id = pof.NAZ_PMP.Id.Value;
                                            NAZ_PMP = id.ToString();
                                        }
                                        break;
                                }

                                ExaminationBaseBuilder116.SetUMString2(schetSluch.NAZR, NAZ_R.ToString());
                                ExaminationBaseBuilder116.SetUMString2(schetSluch.NAZ_SP, NAZ_SP);
                                ExaminationBaseBuilder116.SetUMString2(schetSluch.NAZ_V, NAZ_V);
                                ExaminationBaseBuilder116.SetUMString2(schetSluch.NAZ_PMP, NAZ_PMP);
                            }
                            else
                            {
                                SCHET_NAZ schetNaz = (SCHET_NAZ)schetSluch.SchetNazs.AddNewChild();
                                schetNaz.NAZ_N.Value = naz_n++;
                                schetNaz.NAZ_R.Value = NAZ_R;


                                // The numbered format reads the specialty from NAZ_SP_V021 instead
                                // of NAZ_SP, and it also handles kind 6 through NAZ_PK.IDK_PR.
                                switch (NAZ_R)
                                {
                                    case 1:
                                    case 2:
                                        if (pof.NAZ_SP_V021 != null) schetNaz.NAZ_SP.Value = pof.NAZ_SP_V021.Id.Value;
                                        break;

                                    case 3: //Лабораторное исследование.
                                        if (pof.V029ResearchMethod != null && !pof.V029ResearchMethod.IDMET.IsNull) schetNaz.NAZ_V.Value = pof.V029ResearchMethod.IDMET.Value;
                                        break;

                                    case 4: //Исследование. 
                                    case 5:
                                        if (pof.NAZ_PMP != null) schetNaz.NAZ_PMP.Value = pof.NAZ_PMP.Id.Value;
                                        break;

                                    case 6: //Справочник видов онкологического консилиума (V019)
                                        if (pof.NAZ_PK != null && !pof.NAZ_PK.IDK_PR.IsNull) schetNaz.NAZ_PK.Value = pof.NAZ_PK.IDK_PR.Value;
                                        break;
                                }


                                // Prescriptions flagged DS_ONK also carry the research service's
                                // economic code, the referral date and the performer LPU code,
                                // each when present.
                                if (!pof.DS_ONK.IsNull && pof.DS_ONK.Value == true)
                                {
                                    if (pof.Research != null) schetNaz.NAZ_USL.Value = pof.Research.EconomicCode.Value;
                                    if (!pof.NAPR_DATE.IsNull) schetNaz.NAPR_DATE.Value = pof.NAPR_DATE.Value;
                                    if (pof.PerformerLpu != null) schetNaz.NAPR_MO.Value = pof.PerformerLpu.LpuCode.Value;
                                }
                            }
                        }

                    }

                    // The history number comes from the parent inspection for a
                    // DOCTOR_INSPECTION_RE, and from the visit itself otherwise. That path casts
                    // the visit to DOCTOR_INSPECTION, so a winning visit of another type throws
                    // InvalidCastException.
                    if (lastDoctorVisit is DOCTOR_INSPECTION_RE) schetSluch.NHISTORY.Value = ((DOCTOR_INSPECTION_RE)lastDoctorVisit).DoctorInspection.Number.Value.ToString();
                    else schetSluch.NHISTORY.Value = ((DOCTOR_INSPECTION)lastDoctorVisit).Number.Value.ToString();

                    // GRZD comes from the health group only when the outcome record is the
                    // OUTCOM_OF_INSPECTION subtype and has one.
                    OUTCOM_OF_INSPECTION outcom = lastDoctorVisit.OutcomeRecord as OUTCOM_OF_INSPECTION;
                    if (outcom != null && !outcom.HealthGroup.IsNull) schetSluch.GRZD.Value = outcom.HealthGroup.Value;
                }
                else
                {
                    // A lab-result winner supplies RSLT and ISHOD from its V009 and V012
                    // references and NHISTORY from its own number. It supplies no oncology data,
                    // diagnoses list or prescriptions.
                    if (lastDiagnosticsResult.V009Result != null) schetSluch.RSLT.Value = lastDiagnosticsResult.V009Result.IDRMP.Value;
                    if (lastDiagnosticsResult.V012Outcome != null) schetSluch.ISHOD.Value = lastDiagnosticsResult.V012Outcome.IDIZ.Value;
                    schetSluch.NHISTORY.Value = lastDiagnosticsResult.Number.Value.ToString();
                }

                // These fallbacks from the static tables apply only while the field is still null
                // and RSLT is known. For example, RSLT 353 with no health group gives GRZD 2 from
                // HG and RSLT_D 12 from HG2. RSLT 342 gives no GRZD and RSLT_D 7.
                if (schetSluch.GRZD.IsNull && !schetSluch.RSLT.IsNull && HG.TryGetValue(schetSluch.RSLT.Value, out int grzd)) schetSluch.GRZD.Value = grzd;
                if (schetSluch.RSLT_D.IsNull && !schetSluch.RSLT.IsNull && HG2.TryGetValue(schetSluch.RSLT.Value, out int rsltD)) schetSluch.RSLT_D.Value = rsltD;
            }
            else
            {
                // No visit matched KodPgg and no lab result matched CODE_MES1, so the case gets no
                // profile, doctor or outcome and is given an error.
                schetSluch.PODR.Value = null;
                errBilder.AppendLine("Не найден врач закрывший ТМО.");
            }

            // DATE_1 and DET are only set when at least one counted line had a start date. DET is
            // 1 when the patient turns 18 after minDate. Someone aged 17 at the earliest service
            // gets 1, while someone turning 18 exactly that day gets 0 because the comparison is
            // strict.
            if (minDate != DateTime.MaxValue)
            {
                schetSluch.DATE_1.Value = minDate;
                if (!schetSluch.SchetZap.DR.IsNull)
                {
                    if (schetSluch.SchetZap.DR.Value.AddYears(18) > minDate) schetSluch.DET.Value = 1;
                    else schetSluch.DET.Value = 0;
                }
            }

            // DATE_2 likewise stays unset when no counted line had an end date.
            if (maxDate != DateTime.MinValue) schetSluch.DATE_2.Value = maxDate;








            // Last pass over all the case's lines. The case DET is copied to each line. When there
            // is a winner, refused and earlier-done lines also get profile, specialty, diagnosis
            // and department.
            foreach (SCHET_USL schetUsl2 in schetSluch.SchetUsls)
            {
                //DET - это обязательный признак пациент (ребенок) или взрослый (что есть ребенок на момент составления этого реестра)
                if (!schetSluch.DET.IsNull) schetUsl2.DET.Value = schetSluch.DET.Value;

                string COMENTU = schetUsl2.COMENTU.Value;
                if (schetUsl != null)
                {
                    // Earlier-done lines lose their COMENTU again and have WasEdited reset, so
                    // only refusals keep a comment. Both kinds still get the fills below.
                    if (COMENTU == "ОТКАЗ" || COMENTU == "РАНЕЕ")
                    {
                        bool outcome = COMENTU == "РАНЕЕ";
                        if (outcome)
                        {
                            schetUsl2.COMENTU.IsNull = true;
                            schetUsl2.COMENTU.WasEdited = false;


                        }

                        CODE_USL_PROFIL code_usl_profil;
                        // Profile and specialty come first from the table row for the line's
                        // service code, and each falls back separately to the winner's value.
                        // Without a row, both come from the winner. A field that has no value in
                        // either source keeps what it had.
                        if (!schetUsl2.CODE_USL.IsNull &&
                            code_usl_profilDict.TryGetValue(schetUsl2.CODE_USL.Value, out code_usl_profil))
                        {
                            //здесь в code_usl_profil стоят В021 и V002 записей справочника АКУЗ
                            if (!code_usl_profil.PROFIL.IsNull) schetUsl2.PROFIL.Value = code_usl_profil.PROFIL.Value;
                            else if (!schetUsl.PROFIL.IsNull) schetUsl2.PROFIL.Value = schetUsl.PROFIL.Value;

                            if (!code_usl_profil.PRVS.IsNull) schetUsl2.PRVS.Value = code_usl_profil.PRVS.Value;
                            else if (!schetUsl.PRVS.IsNull) schetUsl2.PRVS.Value = schetUsl.PRVS.Value;
                        }
                        else
                        {
                            if (!schetUsl.PROFIL.IsNull) schetUsl2.PROFIL.Value = schetUsl.PROFIL.Value;
                            if (!schetUsl.PRVS.IsNull) schetUsl2.PRVS.Value = schetUsl.PRVS.Value;
                        }


                        // Diagnosis and department are copied from the winner only when the winner
                        // has them.
                        if (!schetUsl.DS.IsNull) schetUsl2.DS.Value = schetUsl.DS.Value;
                        if (!schetUsl.PODR.IsNull) schetUsl2.PODR.Value = schetUsl.PODR.Value;
                    }

                }


            }




            // Links the case back to its source event id and data index.
            schetSluch.Event.Value = exBase.EventID.Value;
            schetSluch.EntityIndex.Value = exBase.DataIndex;
        }

        #endregion

        /// <summary>
        /// Создает новый случай SCHET_SLUCH_66 и добавляет его в запись.
        /// </summary>
        /// <param name="sz">Родительский элемент.</param>
        /// <returns>Возвращает новый объект.</returns>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // The new case is created in the zap's apartment and must be added to SchetSluchs to
            // belong to that zap.
            SCHET_SLUCH_66 sluch = (SCHET_SLUCH_66)sz.Apartment.GetInstance(AKUZ.Entities.SCHET_SLUCH_66._Entity, true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        public override ILexem GetBillLexem(BaseObject bObj)
        {
            // Builds a filter matching EVENT_BASE.siaEventID against the object's primary key as a
            // string, so the event is looked up by the key of the examination object.
            return new Criterion(EVENT_BASE.siaEventID, new ConstOperand(bObj.PrimaryKeyAsString));
        }


        /// <summary>
        /// Service-line builder for a lab result. The LPU is the research LPU, department and post
        /// come from the result's post, both dates are the record's posting date, and the diagnosis
        /// is its MKB code. CodeUslPath is null, and FillSluch writes CODE_USL from the link
        /// instead.
        /// </summary>
        class DiagnosticsResultUslBuilder66 : SchetUslBuilder
        {
            internal DiagnosticsResultUslBuilder66(ISchetBuilder schetBuilder) : base(schetBuilder)
            { }

            public override Path LpuPath
            {
                get { return new Path(DIAGNOSTICS_RESULTS.sipResearchLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(DIAGNOSTICS_RESULTS.sipPost, RESOURCE.sipDivision);  }
            }

            public override Path PostPath
            {
                get { return new Path(DIAGNOSTICS_RESULTS.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(DIAGNOSTICS_RESULTS.siaMkb); }
            }

            public override ILexem CodeUslPath
            {
                get { return null; }
            }


            /// <summary>
            /// After the base fill, PODR becomes the MZ code of the post's division, so the result
            /// needs a post with a division. FillSluch may later replace PODR when the work was
            /// done at another LPU.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_66 usl = (SCHET_USL_66)su;
                usl.PODR.Value = dr.Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Adds the two division codes that FillCustom reads to the paths collected by the base
            /// builder.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            }
        }



        /// <summary>
        /// Service-line builder for doctor visits. The LPU is the card LPU, reached through the
        /// visit's event, and department and post come from the visit's post. Both dates are the
        /// visit date, and the diagnosis is the outcome record's MKB code. CODE_USL again comes
        /// from the link in FillSluch.
        /// </summary>
        class DoctorVisitForExamBaseUslBuilder66 : SchetUslBuilder
        {
            internal DoctorVisitForExamBaseUslBuilder66(ISchetBuilder schetBuilder) :base(schetBuilder)
            { }

            public override Path LpuPath
            {
                get { return new Path(DOCTOR_VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(DOCTOR_VISIT.sipPost, RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(DOCTOR_VISIT.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(DOCTOR_VISIT.siaVisitDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(DOCTOR_VISIT.siaVisitDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(DOCTOR_VISIT.sipOutcomeRecord, OUTCOM_OF_INSPECTION.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                get { return null; }
            }


            /// <summary>
            /// CEL is the visit purpose's TFomsCode, or "2" when there is no purpose, and P_CEL is
            /// its integer value when it parses; a non-numeric code leaves P_CEL empty. GDE is the
            /// location written as a number, so location 3 gives "3", the same value FillSluch
            /// tests for the extra fixed-code line.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_66 usl = (SCHET_USL_66)su;

                usl.PODR.Value = dv.Post.Division.CodeMz.Value;

                if (dv.VisitPurpose != null) usl.CEL.Value = dv.VisitPurpose.TFomsCode.Value;
                else usl.CEL.Value = "2";
                if (!usl.CEL.IsEmpty && Int32.TryParse(usl.CEL.Value, out int P_CEL)) usl.P_CEL.Value = P_CEL;

                usl.GDE.Value = ((int)dv.VisitLocation.Value).ToString();
                usl.PERVP.Value = dv.VisitMark.Value;
            }




            /// <summary>
            /// Adds the division codes, visit purpose code, location and mark that FillCustom
            /// reads.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(DOCTOR_VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(DOCTOR_VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));

                pc.Add(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaTFomsCode));
                pc.Add(new Path(DOCTOR_VISIT.sichVisitLocation));
                pc.Add(new Path(DOCTOR_VISIT.sichVisitMark));
            }
        }

        /// <summary>
        /// Service-line builder for examination type links themselves. It uses the performer LPU
        /// and post, the execution date for both dates, the link's MKB code, and the service's
        /// economic code as the service code.
        /// </summary>
        class ExaminationTypeLinkUslBuilder66 : SchetUslBuilder
        {
            internal ExaminationTypeLinkUslBuilder66(ISchetBuilder schetBuilder) : base(schetBuilder)
            { }

            public override Path LpuPath
            {
                get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(EXAMINATION_TYPE_LINK.siaExecutionDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(EXAMINATION_TYPE_LINK.siaExecutionDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(EXAMINATION_TYPE_LINK.siaMkb); }
            }

            public override ILexem CodeUslPath
            {
                get { return new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode); }
            }

            /// <summary>
            /// Adds the performer's LPU code through the division branch, plus the worker Snils and
            /// the V021 and V002 ids that FillCustom reads.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV002Profile, V002_PROFILE.siaId));
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipWorker, WORKER.siaSnils));

            }

            /// <summary>
            /// When a performer post is set, the LPU is filled from that post's branch only if
            /// still empty, and doctor Snils, V021 specialty and V002 profile are filled when
            /// present. If the LPU is still empty afterwards, the line's error buffer gets a
            /// message.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                EXAMINATION_TYPE_LINK etl = (EXAMINATION_TYPE_LINK)bo;

                SCHET_USL_66 schetUsl2 = (SCHET_USL_66)su;

                if (etl.PerformerPost != null)
                {
                    if (schetUsl2.LPU.IsNull) schetUsl2.LPU.Value = etl.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;

                    if (etl.PerformerPost.Worker != null && !etl.PerformerPost.Worker.Snils.IsNull) schetUsl2.CODE_MD.Value = etl.PerformerPost.Worker.Snils.Value;
                    if (etl.PerformerPost.V021Speciality != null && !etl.PerformerPost.V021Speciality.Id.IsNull) schetUsl2.PRVS.Value = etl.PerformerPost.V021Speciality.Id.Value;
                    if (etl.PerformerPost.V002Profile != null && !etl.PerformerPost.V002Profile.Id.IsNull) schetUsl2.PROFIL.Value = etl.PerformerPost.V002Profile.Id.Value;
                }


                if (schetUsl2.LPU.IsEmpty) errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
            }
        }

        /// <summary>
        /// Copies one oncology service into a SCHET_ONK_USL. Each reference id or value is written
        /// only when present, and PPTR is written only as 1 when true. Each drug becomes a
        /// SCHET_LEK_PR child whose REGNUM prefers the N020 id over the V011 registration number,
        /// and CODE_SH is filled from V024 when present.
        /// </summary>
        private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
        {
            if (!os.PR_CONS.IsNull) schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
            if (os.N013OnkLech != null) schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
            if (os.N014OnkHir != null) schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
            if (os.N015OnkLekL != null) schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
            if (os.N016OnkLekV != null) schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
            if (os.N017OnkLuch != null) schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
            if (!os.SOD.IsNull) schetOnkUsl.SOD.Value = os.SOD.Value;
            if (!os.LUCH_SNS.IsNull) schetOnkUsl.LUCH_SNS.Value = os.LUCH_SNS.Value;

            if (os.LEK_SHEM != null) schetOnkUsl.LEK_SHEM.Value = os.LEK_SHEM.Code.Value;
            if (os.PPTR.Value == true) schetOnkUsl.PPTR.Value = 1;

            foreach (LEK_PR lekPr in os.LekPrs)
            {
                SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();

                if (lekPr.N020OnkLekp != null) schetLekPr.REGNUM.Value = lekPr.N020OnkLekp.ID_LEKP.Value;
                else if (lekPr.V011Drug != null) schetLekPr.REGNUM.Value = lekPr.V011Drug.S_NUM_REG.Value;

                if (lekPr.V024DoprKr != null) schetLekPr.CODE_SH.Value = lekPr.V024DoprKr.IDDKK.Value;

                // Injection dates are formatted as yyyy-MM-dd, each followed by ';'. Two dates
                // give two ten-character dates, each ending in ';', and a drug with no dates gets
                // an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (LEK_PR_DATE_INJ_LINK link in lekPr.LekPrDateInjLinks)
                {
                    sb.AppendFormat("{0:yyyy-MM-dd};", link.DATE_INJ.Value);
                }
                schetLekPr.DATE_INJ.Value = sb.ToString();
            }
        }


    }
}
