/*
 * Builds one invoice-register case (SCHET_SLUCH_116) from an examination base record and its
 * examination type links, adding one service row per link plus optional oncology, prescription and
 * referral child records. The RequiredAttributes getter lists every attribute path the fill code
 * later reads, and passes sub-collections to four nested service builders so each can add paths
 * relative to its own source record. FillSluch runs after the base fill and walks the links in
 * order. It picks one service row as the case's representative and copies that row's doctor,
 * profile, diagnosis and result data up to the case. The nested builders are created once in the
 * constructor and reused for every case, so anything set on them, such as CurrWP, carries over
 * from one call to the next.
 */
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Text;
using Expression = PriteTra.Expression;

namespace AKUZ.Server
{
    #region ExaminationBaseBuilder_116

    /// <summary>
    /// Register builder for AKUZ.EXAMINATION_BASE records. For each link, FillSluch picks one of
    /// the nested builders by which source reference the link carries (visit, diagnostics result,
    /// procedure, or only a performer), and that builder maps the source to a service row.
    /// </summary>
    class ExaminationBaseBuilder116 : SchetBuilder116
    {
        /// <summary>
        /// The four builders below are each built once with this instance as their parent builder,
        /// then reused for every case this object fills.
        /// </summary>
        private DoctorVisitForExamBaseUslBuilder116 _dv_builder;
        private DiagnosticsResultUslBuilder116 _dr_builder;
        private ProcedureTreatmentUslBuilder116 _ptr_builder;
        private ExaminationTypeLinkUslBuilder116 _etl_builder;

        /// <summary>
        /// Entity type name the builder works on, in the same dotted form as the names passed to
        /// StepAs and GetInstance elsewhere in this file.
        /// </summary>
        public override string Entity { get { return "AKUZ.EXAMINATION_BASE"; } }
        public override Path EventPath { get { return new Path(); } }
        public override Expression.Path PostPath { get { return null; } }
        /// <summary>
        /// The case date comes from the event date of the record, which is also one of the paths
        /// demanded in RequiredAttributes.
        /// </summary>
        public override Expression.Path DatePath { get { return new Path(EVENT_BASE.siaEventDate); } }

        /// <summary>
        /// Each nested builder receives this instance as its ISchetBuilder. Because they are fields
        /// rather than locals, any value assigned to them in FillSluch survives to the next case.
        /// </summary>
        public ExaminationBaseBuilder116()
        {
            _dv_builder = new DoctorVisitForExamBaseUslBuilder116(this);
            _dr_builder = new DiagnosticsResultUslBuilder116(this);
            _ptr_builder = new ProcedureTreatmentUslBuilder116(this);
            _etl_builder = new ExaminationTypeLinkUslBuilder116(this);
        }

        /// <summary>
        /// Extends the base collection with every path that FillSluch, fillOnkUsl and the nested
        /// builders dereference. When the fill code starts reading a new attribute, a matching path
        /// belongs here too, so the two sides must be kept in step.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pcol = base.RequiredAttributes;

                // Event and close dates, the dispensary result reference and the ambulance card
                // number and LPU feed NHISTORY, the RSLT_D fallback and the LPU comparison for
                // diagnostics rows.
                pcol.Add(EVENT_BASE.siaEventDate);
                pcol.Add(EVENT_BASE.siaCloseDate);
                pcol.Add(EXAMINATION_BASE.sipV017DispResult);
                pcol.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pcol.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                pcol.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));
                // Link status, performer LPU and post, execution date and the service's economic
                // code drive the status branches, the fallback row and the performer-only builder
                // in FillSluch.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipPerformerLpu));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipPerformerPost));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));
                // The visit's result reference becomes the case RSLT when a visit ends up as the
                // representative row.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt));

                #region Визит

                // The outcome record of the visit feeds DN_DATE_1, the MKB prefix test, DS1_PR,
                // the oncology flag and MKB_O_M once that visit is chosen as representative.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaNext));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDN_DATE_1));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaHasOnkDiagnosis));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipEhrRus5hi70r6mcm, EHR_RUS_5GHJ6NA301.siaCodeEHR));
                // The SNILS of the outcome record's post worker is written as NAZ_IDDOKT on every
                // prescription row.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));

                #endregion

                #region Заболевания

                // Accompanying diseases feed DS2; disease type, MKB code, sickness mode and
                // check-up status are each tested in the DS2 loop.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipCheckUpStatus));

                #endregion

                #region ОНК

                // Oncology case paths cover every reference and scalar copied into SCHET_ONK_SL,
                // its diagnostic and protocol children and, through fillOnkUsl, its oncology
                // service and drug rows.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                // The protocol reference and date are copied as-is into SCHET_B_PROT, and the
                // protocol reference is read without a null check there.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN019OnkLPPr, N019_OnkLPPr.siaID_TLPPr));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN020OnkOpLek, N020_OnkOpLek.siaID_TOpLek));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN021OnkOhLek, N021_OnkOhLek.siaID_TOhLek));
                // Drug paths mirror fillOnkUsl, which prefers N020OnkLekp over V011Drug for REGNUM
                // and joins the injection dates into one string.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.siaREGNUM));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));

                #endregion

                #region Назначения

                // Step.All loads every attribute of each prescription, since the NAZR switch reads
                // several fields that are not listed one by one here.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Step.All));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, V021_SPECIALITY.siaId));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.siaNAZ_DATE));

                #endregion

                // The StepAs step restricts the related record to AKUZ.DISPANSERISATION_INIT,
                // whose posting date is preferred as DN_DATE_1 over the outcome's own DN_DATE_1.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DISPANSERISATION_INIT"), AMBULANCE_CARD_RECORD.siaPostingDate));
                // Research LPU codes, the division branch TFOMS code and the V009 result are
                // needed for the LPU/LPU_1 override on diagnostics rows and for RSLT when a
                // diagnostics result is representative.
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaLpuCode));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaTFomsCode));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
                pcol.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result));
                // Only a route map of the rehabilitation subtype is loaded with its scale, which
                // becomes RB on the case.
                pcol.Add(new Path(EXAMINATION_BASE.silRouteMap, new StepAs("AKUZ.ROUTE_MAP_REABILITATION"), ROUTE_MAP_REABILITATION.sichScale));
                // GetCollection hands each nested builder the sub-collection rooted at its prefix,
                // so the paths those builders add are written relative to the visit, the
                // diagnostics result, the procedure or the link itself.
                _dv_builder.CollectRequiredAttributes(pcol.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)));
                _dr_builder.CollectRequiredAttributes(pcol.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
                _ptr_builder.CollectRequiredAttributes(pcol.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcProcedure)));
                _etl_builder.CollectRequiredAttributes(pcol.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks)));

                return pcol;
            }
        }

        /// <summary>
        /// Adds nothing to the base fill of the zap record.
        /// </summary>
        public override void FillZap(System.Text.StringBuilder errBilder, SCHET_ZAP sz, AKUZ.Entities.OMS_POLICY policy, PriteTra.Common.BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Expects sluch to be a SCHET_SLUCH_116 (as CreateNewSluch creates) and bo to be an
        /// EXAMINATION_BASE; the casts below throw otherwise. Case-level messages go to errBilder,
        /// while per-link messages are gathered and stored on each row's Error field. Any
        /// prescription with NAZR 6 and no bed profile throws and aborts the whole fill.
        /// </summary>
        public override void FillSluch(System.Text.StringBuilder errBilder, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, SCHET_ZAP zap)
        {
            base.FillSluch(errBilder, sluch, bo, zap);
            SCHET_SLUCH_116 schetSluch116 = (SCHET_SLUCH_116)sluch;
            EXAMINATION_BASE examinationBase = (EXAMINATION_BASE)bo;

            // These case fields are fixed constants for every examination case. Only NHISTORY
            // comes from the record, as the ambulance card number.
            schetSluch116.USL_OK.Value = 3;
            schetSluch116.VIDPOM.Value = 12;
            schetSluch116.FOR_POM.Value = 3;
            schetSluch116.NHISTORY.Value = examinationBase.AmbulanceCard.Number.Value;
            schetSluch116.IDSP.Value = 11;
            schetSluch116.ED_COL.Value = 1;

            // RB is set only when the route map is a ROUTE_MAP_REABILITATION. Any other route map
            // subtype, or none, leaves RB as the base fill left it.
            if (examinationBase.RouteMap != null)
            {
                ROUTE_MAP_REABILITATION rm_rb = examinationBase.RouteMap as ROUTE_MAP_REABILITATION;
                if (rm_rb != null)
                {
                    schetSluch116.RB.Value = rm_rb.Scale.Value;
                }
            }

            // resSUsl is the representative row. bvForPG and bsForPG record which source record it
            // came from, so that after the loop the case result is read from the right place.
            SCHET_USL_116 resSUsl = null;
            DOCTOR_VISIT bvForPG = null;
            DIAGNOSTICS_RESULTS bsForPG = null;

            // Sentinels: if no counted row has a date, minDateIn stays MaxValue and maxDateOut
            // stays MinValue, and DATE_1/DATE_2 are then not written.
            System.DateTime minDateIn = System.DateTime.MaxValue;
            System.DateTime maxDateOut = System.DateTime.MinValue;
            // Links are processed in collection order. Order matters only for ties in the
            // representative choice, where the earlier row wins.
            foreach (EXAMINATION_TYPE_LINK etl in examinationBase.ExaminationTypeLinks)
            {
                // NotPerformed links add a case-level error and produce no row. Skipped links
                // produce no row and no message.
                if (etl.Status.Value == (int)ExaminationTypeLinkStatus.NotPerformed)
                {
                    errBilder.AppendLine("Медицинская услуга не выполнена.");
                    continue;
                }
                if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Skipped)
                {
                    continue;
                }
                // Collects messages for this link alone; they are attached to the row's Error
                // field at the end of the iteration.
                StringBuilder sb = new StringBuilder();
                string economicCode;
                // Without a medical service, economicCode stays null. The row still gets CODE_USL
                // null and a message, but it can still match CODE_MES1 below if that value is null
                // too, since string equality treats two nulls as equal.
                if (etl.MedicalService != null)
                {
                    economicCode = etl.MedicalService.EconomicCode.Value;
                }
                else
                {
                    economicCode = null;
                    sb.AppendLine("Не указана медицинская услуга.");
                }
                SCHET_USL_116 schetUsl = null;
                // Only Performed and PerformedEarlier links are built from a source record. The
                // precedence is visit, then diagnostics result, then procedure, then a link that
                // carries only a performer post or LPU.
                if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Performed ||
                    etl.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    DOCTOR_VISIT bVisit = etl.cBunchVisit;
                    DIAGNOSTICS_RESULTS bService = etl.cBunchService;
                    PROCEDURE_TREATMENT_RECORD bProcedure = etl.cProcedure;
                    if (bVisit != null)
                    {
                        // CurrWP lives on the shared visit builder, so it must be assigned before
                        // every visit fill or the previous case's program would remain.
                        _dv_builder.CurrWP = SchetBuilder.CurrentPG.WarrantyProgram;
                        schetUsl = (SCHET_USL_116)SchetBuilder.FillUsl(schetSluch116, "AKUZ.SCHET_USL_116", bVisit, _dv_builder);
                        // A row competes to be representative only when its service code equals
                        // the case's CODE_MES1 at this point. Among competing rows the latest
                        // DATE_OUT wins: with DATE_OUT on day 3 and then day 5, the day-5 row is
                        // kept, and with equal dates the first row stays because the test is
                        // strict.
                        if (economicCode == schetSluch116.CODE_MES1.Value)
                        {
                            if (resSUsl == null || resSUsl.DATE_OUT.Value < schetUsl.DATE_OUT.Value)
                            {
                                resSUsl = schetUsl;
                                bvForPG = bVisit;
                            }
                        }
                    }
                    else if (bService != null)
                    {
                        // Diagnostics result rows use the diagnostics builder; they can also
                        // become representative, in which case the case result comes from
                        // V009Result.
                        schetUsl = (SCHET_USL_116)SchetBuilder.FillUsl(schetSluch116, "AKUZ.SCHET_USL_116", bService, _dr_builder);
                        if (economicCode == schetSluch116.CODE_MES1.Value)
                        {
                            if (resSUsl == null || resSUsl.DATE_OUT.Value < schetUsl.DATE_OUT.Value)
                            {
                                resSUsl = schetUsl;
                                bsForPG = bService;
                                // Clearing bvForPG makes the post-loop code take RSLT from the
                                // diagnostics result, even if a visit had been representative
                                // earlier.
                                bvForPG = null;
                            }
                        }
                        // When the research was done at an LPU other than the ambulance card's
                        // LPU, the row's LPU is replaced with that LPU's code. LPU_1 comes from
                        // the research division's branch TFOMS code, or from the LPU's TFOMS code
                        // when there is no division.
                        if (bService.ResearchLpu != null &&
                            !AKUZ.Entities.LPU_MAIN.Equals(bService.ResearchLpu, examinationBase.AmbulanceCard.CardLpu))
                        {
                            schetUsl.LPU.Value = bService.ResearchLpu.LpuCode.Value;
                            if (bService.ResearchDivision != null)
                            {
                                schetUsl.LPU_1.Value = bService.ResearchDivision.Branch.TFomsCode.Value;
                            }
                            else
                            {
                                schetUsl.LPU_1.Value = bService.ResearchLpu.TFomsCode.Value;
                            }
                        }
                    }
                    else if (bProcedure != null)
                    {
                        // A procedure row that wins clears both source markers, so the case gets
                        // none of the visit or diagnostics result data after the loop.
                        schetUsl = (SCHET_USL_116)SchetBuilder.FillUsl(schetSluch116, "AKUZ.SCHET_USL_116", bProcedure, _ptr_builder);
                        if (economicCode == schetSluch116.CODE_MES1.Value)
                        {
                            if (resSUsl == null || resSUsl.DATE_OUT.Value < schetUsl.DATE_OUT.Value)
                            {
                                resSUsl = schetUsl;
                                bvForPG = null;
                                bsForPG = null;
                            }
                        }
                    }
                    else if (etl.PerformerPost != null ||
                        etl.PerformerLpu != null)
                    {
                        // A link with only a performer gets a row from the link itself. This
                        // branch never competes for the representative row.
                        schetUsl = (SCHET_USL_116)SchetBuilder.FillUsl(schetSluch116, "AKUZ.SCHET_USL_116", etl, _etl_builder);
                    }
                    else if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Performed)
                    {
                        // A Performed link with nothing to build from gets a case error and no
                        // row. A PerformedEarlier link in the same situation falls through and
                        // gets a fallback row instead.
                        errBilder.AppendLine("Медицинская услуга '" + economicCode + "' не проведена.");
                        continue;
                    }
                }
                // Fallback row for Refused, Cancelled and any other status not skipped above, and
                // for PerformedEarlier links without a source. It is created in the case's
                // apartment, added to the case, and takes the case LPU.
                if (schetUsl == null)
                {
                    schetUsl = (SCHET_USL_116)schetSluch116.Apartment.GetInstance("AKUZ.SCHET_USL_116", true);
                    sluch.SchetUsls.Add(schetUsl);
                    schetUsl.LPU.Value = sluch.LPU.Value;
                    // The execution date fills both DATE_IN and DATE_OUT, so the row spans one
                    // day. Without it the row has no dates, is left out of the case date range,
                    // and gets a message.
                    if (!etl.ExecutionDate.IsNull)
                    {
                        schetUsl.DATE_IN.Value = etl.ExecutionDate.Value;
                        schetUsl.DATE_OUT.Value = schetUsl.DATE_IN.Value;
                    }
                    else
                    {
                        sb.AppendLine("Дата выполнения(отмены) услуги не указана.");
                    }
                    // Refused and cancelled rows carry no diagnosis.
                    if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Refused ||
                        etl.Status.Value == (int)ExaminationTypeLinkStatus.Cancelled)
                    {
                        schetUsl.DS.Value = null;
                    }
                }
                // NPL is set only for these three statuses. A Performed row, or one with any other
                // status, keeps whatever NPL the builder or the new instance had.
                if (etl.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    schetUsl.NPL.Value = 4;
                }
                else if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Cancelled)
                {
                    schetUsl.NPL.Value = 1;
                }
                else if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Refused)
                {
                    schetUsl.NPL.Value = 2;
                }

                // These two assignments overwrite anything a nested builder wrote, so CODE_USL
                // always reflects the link's own medical service, whatever builder made the row.
                schetUsl.ServiceId.Value = etl.ExaminationTypeLinkID.Value;
                schetUsl.CODE_USL.Value = economicCode;
                // PerformedEarlier rows stay out of the case date range. For example, rows dated
                // day 2 and day 7 plus an earlier row dated day -30 give DATE_1 on day 2 and
                // DATE_2 on day 7.
                if (etl.Status.Value != (int)ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    if (!schetUsl.DATE_IN.IsNull && schetUsl.DATE_IN.Value < minDateIn) minDateIn = schetUsl.DATE_IN.Value;
                    if (!schetUsl.DATE_OUT.IsNull && schetUsl.DATE_OUT.Value > maxDateOut) maxDateOut = schetUsl.DATE_OUT.Value;
                }
                // Link messages are appended after any error text the builder already placed on
                // the row, separated by a newline.
                if (sb.Length > 0)
                {
                    if (schetUsl.Error.IsEmpty)
                    {
                        schetUsl.Error.Value = sb.ToString();
                    }
                    else
                    {
                        schetUsl.Error.Value = schetUsl.Error.Value + System.Environment.NewLine + sb.ToString();
                    }
                }
            }
            // The representative row supplies profile, specialty, doctor code and main diagnosis
            // to the case only where its own values are present, so absent values leave the
            // base-filled case fields untouched.
            if (resSUsl != null)
            {
                if (!resSUsl.PROFIL.IsNull)
                {
                    schetSluch116.PROFIL.Value = resSUsl.PROFIL.Value;
                }
                if (!resSUsl.PRVS.IsNull)
                {
                    schetSluch116.PRVS.Value = resSUsl.PRVS.Value;
                }
                if (!resSUsl.CODE_MD.IsNull)
                {
                    schetSluch116.IDDOKT.Value = resSUsl.CODE_MD.Value;
                }
                if (!resSUsl.DS.IsNull)
                {
                    schetSluch116.DS1.Value = resSUsl.DS.Value;
                }
                // PODR and CEL are copied even when the row has them unset.
                schetSluch116.PODR.Value = resSUsl.PODR.Value;
                schetSluch116.CEL.Value = resSUsl.CEL.Value;
                // A visit source takes precedence over a diagnostics source. bsForPG is not
                // cleared when a visit wins, so this order of checks decides which one is used.
                if (bvForPG != null)
                {
                    if (bvForPG.Rslt != null)
                    {
                        schetSluch116.RSLT.Value = bvForPG.Rslt.IDRMP.Value;
                    }
                    if (bvForPG.OutcomeRecord != null)
                    {
                        var outRecord = bvForPG.OutcomeRecord;
                        // Builds a SCHET_ONK_SL from the outcome's oncology case and attaches it
                        // to the case only after all its diagnostic, protocol and service children
                        // have been added.
                        if (outRecord.OnkTreatmentCase != null && examinationBase.ExaminationType.ExaminationType.Value != 9)//не детский итог диспансеризации
                        {
                            var onkSl = (SCHET_ONK_SL)schetSluch116.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);

                            // DS1_T takes the N018 reason when present, and otherwise the N000
                            // reference. With neither, DS1_T is left unset.
                            if (outRecord.OnkTreatmentCase.N018OnkReas != null)
                            {
                                onkSl.DS1_T.Value = outRecord.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                            }
                            else if (outRecord.OnkTreatmentCase.N000Ds1T != null)
                            {
                                onkSl.DS1_T.Value = outRecord.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                            }

                            if (outRecord.OnkTreatmentCase.N002OnkStad != null)
                            {
                                onkSl.STAD.Value = outRecord.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                            }
                            if (outRecord.OnkTreatmentCase.N003OnkT != null)
                            {
                                onkSl.ONK_T.Value = outRecord.OnkTreatmentCase.N003OnkT.ID_T.Value;
                            }
                            if (outRecord.OnkTreatmentCase.N004OnkN != null)
                            {
                                onkSl.ONK_N.Value = outRecord.OnkTreatmentCase.N004OnkN.ID_N.Value;
                            }
                            if (outRecord.OnkTreatmentCase.N005OnkM != null)
                            {
                                onkSl.ONK_M.Value = outRecord.OnkTreatmentCase.N005OnkM.ID_M.Value;
                            }
                            // MTSTZ is written as 1 only when the flag is set and true; false or
                            // null leaves it unset.
                            if (!outRecord.OnkTreatmentCase.MTSTZ.IsNull && outRecord.OnkTreatmentCase.MTSTZ.Value)
                            {
                                onkSl.MTSTZ.Value = 1;
                            }
                            if (!outRecord.OnkTreatmentCase.SOD.IsNull)
                            {
                                onkSl.SOD.Value = outRecord.OnkTreatmentCase.SOD.Value;
                            }
                            if (!outRecord.OnkTreatmentCase.K_FR.IsNull)
                            {
                                onkSl.K_FR.Value = outRecord.OnkTreatmentCase.K_FR.Value;
                            }
                            if (!outRecord.OnkTreatmentCase.Weight.IsNull)
                            {
                                onkSl.WEI.Value = outRecord.OnkTreatmentCase.Weight.Value;
                            }
                            if (!outRecord.OnkTreatmentCase.Height.IsNull)
                            {
                                onkSl.HEI.Value = outRecord.OnkTreatmentCase.Height.Value;
                            }
                            if (!outRecord.OnkTreatmentCase.BSA.IsNull)
                            {
                                onkSl.BSA.Value = outRecord.OnkTreatmentCase.BSA.Value;
                            }

                            // One SCHET_B_DIAG per diagnostic record. DIAG_TIP c1 selects the
                            // N007/N008 references and any other value selects N010/N011. The
                            // result code is written only when the matching result reference
                            // exists, while the code reference is read directly.
                            foreach (B_DIAG bDiag in outRecord.OnkTreatmentCase.BDiags)
                            {
                                var schetB_diag = (SCHET_B_DIAG)onkSl.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                                schetB_diag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == DIAG_TIP.ENUM.Values.c1 ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;
                                if (bDiag.DIAG_TIP.Value == DIAG_TIP.ENUM.Values.c1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                                {
                                    schetB_diag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == DIAG_TIP.ENUM.Values.c1 ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;
                                }
                                schetB_diag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;

                                if (!bDiag.DIAG_DATE.IsNull)
                                {
                                    schetB_diag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                                }
                                schetB_diag.REC_RSLT.Value = bDiag.REC_RSLT.Value;

                                onkSl.SchetBDiags.Add(schetB_diag);
                            }

                            // One SCHET_B_PROT per protocol, copying the protocol identifier and
                            // its date.
                            foreach (B_PROT bProt in outRecord.OnkTreatmentCase.BProts)
                            {
                                var schetBProt = (SCHET_B_PROT)onkSl.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                                schetBProt.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                                schetBProt.D_PROT.Value = bProt.D_PROT.Value;
                                onkSl.SchetBProts.Add(schetBProt);
                            }

                            // Oncology service rows are created through AddNewChild and filled by
                            // fillOnkUsl.
                            foreach (ONKO_SERVICE oServ in outRecord.OnkTreatmentCase.OnkoServices)
                            {
                                var schetOnkUsl = (SCHET_ONK_USL)onkSl.SchetOnkUsls.AddNewChild();
                                fillOnkUsl(schetOnkUsl, oServ);
                            }
                            (sluch as SCHET_SLUCH_116).SchetOnkSls = onkSl;
                        }
                        // The enum holder maps an enum name and integer value to a stored object.
                        // DS1_PR becomes 1 when the outcome's sickness mode matches the acute or
                        // exacerbation-of-chronic entry, and is otherwise left untouched.
                        var enumHolder = SchetBuilder.CurrentEnumHolder;
                        if (PriteTra.Common.BaseObject.Equals(outRecord.SicknessMode, enumHolder["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute, null]) ||
                            PriteTra.Common.BaseObject.Equals(outRecord.SicknessMode, enumHolder["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic, null]))
                        {
                            schetSluch116.DS1_PR.Value = 1;
                        }

                        // DN_DATE_1 is filled for oncology outcomes and for MKB codes beginning
                        // with one of the three listed prefixes. The initiating record's posting
                        // date wins over the outcome's own DN_DATE_1.
                        if (outRecord.HasOnkDiagnosis ||
                            outRecord.MKBCode.Value.StartsWith("D45") || outRecord.MKBCode.Value.StartsWith("D46") || outRecord.MKBCode.Value.StartsWith("D47"))
                        {
                            if (outRecord.DiapanserizationInit != null && !outRecord.DiapanserizationInit.PostingDate.IsNull)
                            {
                                schetSluch116.DN_DATE_1.Value = outRecord.DiapanserizationInit.PostingDate.Value;
                            }
                            else
                            {
                                if (!outRecord.DN_DATE_1.IsNull)
                                {
                                    schetSluch116.DN_DATE_1.Value = outRecord.DN_DATE_1.Value;
                                }
                            }
                        }

                        // MKB_O_M is taken from the EhrRus5hi70r6mcm reference when it is present.
                        if (outRecord.EhrRus5hi70r6mcm != null)
                        {
                            schetSluch116.MKB_O_M.Value = outRecord.EhrRus5hi70r6mcm.CodeEHR.Value;
                        }

                        // Only accompanying diseases with an MKB code and TypeDisease 0 go into
                        // DS2, each as "code,ods,phase" joined by semicolons.
                        foreach (ACCOMPANYING_DISEASES bdis in outRecord.AccompanyingDiseasess)
                        {
                            if (!bdis.MKBCode.IsNull && bdis.TypeDisease.Value == 0)
                            {
                                string ods = string.Empty;
                                if (PriteTra.Common.BaseObject.Equals(bdis.SicknessMode, enumHolder["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute, null]) ||
                                    PriteTra.Common.BaseObject.Equals(bdis.SicknessMode, enumHolder["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic, null]))
                                {
                                    ods = "1";
                                }
                                string phase;
                                // Phase is 1 for NoResult, 2 for the four ED results and
                                // DiagCrush, and 3 for every other or missing status.
                                if (PriteTra.Common.BaseObject.Equals(bdis.CheckUpStatus, enumHolder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.NoResult, null]))
                                {
                                    phase = "1";
                                }
                                else if (PriteTra.Common.BaseObject.Equals(bdis.CheckUpStatus, enumHolder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED1A, null]) ||
                                    PriteTra.Common.BaseObject.Equals(bdis.CheckUpStatus, enumHolder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED1B, null]) ||
                                    PriteTra.Common.BaseObject.Equals(bdis.CheckUpStatus, enumHolder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED2A, null]) ||
                                    PriteTra.Common.BaseObject.Equals(bdis.CheckUpStatus, enumHolder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED2B, null]) ||
                                    PriteTra.Common.BaseObject.Equals(bdis.CheckUpStatus, enumHolder["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.DiagCrush, null]))
                                {
                                    phase = "2";
                                }
                                else
                                {
                                    phase = "3";
                                }
                                // For example, an acute disease A with no result followed by a
                                // disease B with another status gives "A,1,1;B,,3", because ods
                                // stays empty when the sickness mode is neither acute nor
                                // exacerbation.
                                if (schetSluch116.DS2.IsEmpty)
                                {
                                    schetSluch116.DS2.Value = $"{bdis.MKBCode.Value},{ods},{phase}";
                                }
                                else
                                {
                                    schetSluch116.DS2.Value += $";{bdis.MKBCode.Value},{ods},{phase}";
                                }
                            }
                        }

                        // Prescription rows are numbered from 1 in collection order. Every row
                        // gets the prescription kind and the SNILS of the outcome's post worker.
                        int naznNum = 1;
                        foreach (PRESCRIPTION_OF_OUTCOME presc in outRecord.PrescriptionOfOutcomes)
                        {
                            var schetNaz = (SCHET_NAZ)schetSluch116.SchetNazs.AddNewChild();
                            schetNaz.NAZ_N.Value = naznNum++;
                            int naznR = presc.NAZR.Value;
                            schetNaz.NAZ_R.Value = naznR;
                            schetNaz.NAZ_IDDOKT.Value = outRecord.Post.Worker.Snils.Value;
                            // The kind decides which target field is filled. A kind outside 1 to 6
                            // fills only the common fields and the DS_ONK block.
                            switch (naznR)
                            {
                                case 1:
                                case 2:
                                    // The speciality comes from the classifier chosen in
                                    // Configuration: RECID for V015, Id for V021. Any other
                                    // setting leaves NAZ_SP empty.
                                    if (Configuration.GetSpecialityClassifier() == "V015")
                                    {
                                        if (presc.NAZ_SP != null)
                                            schetNaz.NAZ_SP.Value = presc.NAZ_SP.RECID.Value;
                                    }
                                    else if (Configuration.GetSpecialityClassifier() == "V021")
                                    {
                                        if (presc.NAZ_SP_V021 != null)
                                            schetNaz.NAZ_SP.Value = presc.NAZ_SP_V021.Id.Value;
                                    }
                                    if (!presc.NAZ_DATE.IsNull)
                                    {
                                        schetNaz.NAZ_DATE.Value = presc.NAZ_DATE.Value;
                                    }
                                    break;
                                case 3:
                                    schetNaz.NAZ_V.Value = presc.V029ResearchMethod.IDMET.Value;
                                    if (!presc.NAZ_DATE.IsNull)
                                    {
                                        schetNaz.NAZ_DATE.Value = presc.NAZ_DATE.Value;
                                    }
                                    break;
                                case 4:
                                case 5:
                                    schetNaz.NAZ_PMP.Value = presc.NAZ_PMP.Id.Value;
                                    break;
                                // A bed-profile prescription without NAZ_PK throws, naming the
                                // ambulance card. This aborts the fill of this case, including any
                                // rows already added.
                                case 6:
                                    if (presc.NAZ_PK != null)
                                    {
                                        schetNaz.NAZ_PK.Value = presc.NAZ_PK.IDK_PR.Value;
                                    }
                                    else
                                    {
                                        throw new Exception("В амбулаторной карте " + ((AMBULANCE_CARD_RECORD)presc.OutcomeOfInspection).AmbulanceEvent.AmbulanceCard.Number.Value + ", в направлении в реабилитационное отделение в исходе случая обращения, не указан профиль койки.");
                                    }
                                    break;
                            }
                            // For prescriptions flagged DS_ONK, the research service code,
                            // referral date and performer LPU code are added where present.
                            if (!presc.DS_ONK.IsNull && presc.DS_ONK.Value)
                            {
                                if (presc.Research != null)
                                    schetNaz.NAZ_USL.Value = presc.Research.EconomicCode.Value;
                                if (!presc.NAPR_DATE.IsNull)
                                {
                                    schetNaz.NAPR_DATE.Value = presc.NAPR_DATE.Value;
                                }
                                if (presc.PerformerLpu != null)
                                {
                                    schetNaz.NAPR_MO.Value = presc.PerformerLpu.LpuCode.Value;
                                }
                            }
                        }
                    }
                }
                else if (bsForPG != null)
                {
                    // When a diagnostics result is representative, RSLT comes from its V009
                    // result.
                    if (bsForPG.V009Result != null)
                    {
                        schetSluch116.RSLT.Value = bsForPG.V009Result.IDRMP.Value;
                    }
                }
                // The result checks apply to every examination type except DopDisp16 and
                // Prosecution. For those two types a missing RSLT raises no error.
                if (examinationBase.ExaminationType.ExaminationType.Value != (int)ExaminationType.DopDisp16 &&
                    examinationBase.ExaminationType.ExaminationType.Value != (int)ExaminationType.Prosecution)
                {
                    if (schetSluch116.RSLT.IsNull)
                    {
                        errBilder.AppendLine("Не указан результат диспансеризации.");
                    }
                    else if (schetSluch116.RSLT_D.IsNull)
                    {
                        // RSLT_D keeps any value already present. Otherwise it takes the V017
                        // dispensary result, and failing that the value stored in
                        // ExaminationBaseBuilder16.HG under the RSLT key. If no key matches, an
                        // error is added.
                        if (examinationBase.V017DispResult != null)
                        {
                            schetSluch116.RSLT_D.Value = examinationBase.V017DispResult.IDDR.Value;
                        }
                        else
                        {
                            int result_d;
                            if (ExaminationBaseBuilder16.HG.TryGetValue(schetSluch116.RSLT.Value, out result_d))
                            {
                                schetSluch116.RSLT_D.Value = result_d;
                            }
                            else
                            {
                                errBilder.AppendLine("Результат диспансеризации указан неверно.");
                            }
                        }
                    }
                }
            }
            else
            {
                // With no representative row there is no department, so PODR is cleared and an
                // error is added.
                schetSluch116.PODR.Value = null;
                errBilder.AppendLine("Не найден врач закрывший ТМО.");
            }

            // DATE_1 is the earliest counted DATE_IN. DET is 1 when DR plus 18 years is after that
            // date: if that point falls one day after DATE_1 the case gets DET 1, and if it falls
            // on the same instant DET is 0.
            if (minDateIn != System.DateTime.MaxValue)
            {
                schetSluch116.DATE_1.Value = minDateIn;
                if ((schetSluch116.SchetZap.DR.Value).AddYears(18) > minDateIn)
                {
                    schetSluch116.DET.Value = 1;
                }
                else
                {
                    schetSluch116.DET.Value = 0;
                }
            }
            if (maxDateOut != System.DateTime.MinValue)
            {
                schetSluch116.DATE_2.Value = maxDateOut;
            }

            // DET and, when a representative exists, its CEL and GDE are copied onto every row of
            // the case, fallback rows included, so all rows agree with the case.
            foreach (SCHET_USL_116 su in schetSluch116.SchetUsls)
            {
                if (!schetSluch116.DET.IsNull)
                {
                    su.DET.Value = schetSluch116.DET.Value;
                }
                if (resSUsl != null)
                {
                    su.CEL.Value = resSUsl.CEL.Value;
                    su.GDE.Value = resSUsl.GDE.Value;
                }
            }

            // For examination type 9 the representative row is removed only after its values were
            // copied to the case and the other rows, so the case keeps them.
            if (resSUsl != null && examinationBase.ExaminationType.ExaminationType.Value == 9)//детский итог, удаление посещения
            {
                schetSluch116.SchetUsls.Remove(resSUsl);
            }

            // CODE_MES1 is replaced only now, after every comparison in the loop has used the
            // earlier value.
            schetSluch116.CODE_MES1.Value = schetSluch116.KodPgg.Value;

            // Links the case back to its source event and the data index of the record.
            schetSluch116.Event.Value = examinationBase.EventID.Value;
            schetSluch116.EntityIndex.Value = examinationBase.DataIndex;
        }

        /// <summary>
        /// Appends val to a string field with a ';' separator, and assigns it directly when the
        /// field is empty. For example, an empty field given "A" and then "B" ends as "A;B".
        /// </summary>
        internal static void SetUMString(StringField stringField, string val)
        {
            if (stringField.IsEmpty)
            {
                stringField.Value = val;
            }
            else
            {
                stringField.Value = stringField.Value + ";" + val;
            }
        }

        /// <summary>
        /// Same joining as SetUMString, except the first-value test is IsNull rather than IsEmpty,
        /// so a field that is non-null but counts as empty gets ";val" appended.
        /// </summary>
        internal static void SetUMString2(StringField stringField, string val)
        {
            if (stringField.IsNull)
            {
                stringField.Value = val;
            }
            else
            {
                stringField.Value = stringField.Value + ";" + val;
            }
        }

        #region SchetBuilder

        /// <summary>
        /// Creates the case as SCHET_SLUCH_116 in the zap's apartment, which the cast at the start
        /// of FillSluch relies on, and adds it to the zap's cases.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            var newSluch = (SCHET_SLUCH_116)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_116", true);

            sz.SchetSluchs.Add(newSluch);
            return newSluch;
        }

        /// <summary>
        /// Selects records whose event id equals the given object's primary key, written as a
        /// string constant.
        /// </summary>
        public override Expression.ILexem GetBillLexem(PriteTra.Common.BaseObject bObj)
        {
            return new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        #endregion

        /// <summary>
        /// Copies one oncology service into a SCHET_ONK_USL, writing each reference's identifier
        /// only when the reference is present, then adds one drug row per drug record.
        /// </summary>
        private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE oServ)
        {
            if (!oServ.PR_CONS.IsNull)
            {
                schetOnkUsl.PR_CONS.Value = oServ.PR_CONS.Value;
            }
            if (oServ.N013OnkLech != null)
            {
                schetOnkUsl.USL_TIP.Value = oServ.N013OnkLech.ID_TLech.Value;
            }
            if (oServ.N014OnkHir != null)
            {
                schetOnkUsl.HIR_TIP.Value = oServ.N014OnkHir.ID_THir.Value;
            }
            if (oServ.N015OnkLekL != null)
            {
                schetOnkUsl.LEK_TIP_L.Value = oServ.N015OnkLekL.ID_TLek_L.Value;
            }
            if (oServ.N016OnkLekV != null)
            {
                schetOnkUsl.LEK_TIP_V.Value = oServ.N016OnkLekV.ID_TLek_V.Value;
            }
            if (oServ.N017OnkLuch != null)
            {
                schetOnkUsl.LUCH_TIP.Value = oServ.N017OnkLuch.ID_TLuch.Value;
            }
            // PPTR is written as 1 when the flag is true and otherwise left unset.
            if (oServ.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }

            // REGNUM prefers the N020 drug identifier and falls back to the V011 registration
            // number. With neither, REGNUM stays empty.
            foreach (LEK_PR lekPr in oServ.LekPrs)
            {
                var schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                if (lekPr.N020OnkLekp != null)
                {
                    schetLekPr.REGNUM.Value = lekPr.N020OnkLekp.ID_LEKP.Value;
                }
                else if (lekPr.V011Drug != null)
                {
                    schetLekPr.REGNUM.Value = lekPr.V011Drug.S_NUM_REG.Value;
                }
                if (lekPr.V024DoprKr != null)
                {
                    schetLekPr.CODE_SH.Value = lekPr.V024DoprKr.IDDKK.Value;
                }
                // Each injection date is written as yyyy-MM-dd followed by ';', so two dates give
                // "d1;d2;" with a trailing separator, and no dates give an empty string.
                StringBuilder injDates = new StringBuilder();
                foreach (LEK_PR_DATE_INJ_LINK injLink in lekPr.LekPrDateInjLinks)
                {
                    injDates.AppendFormat("{0:yyyy-MM-dd};", injLink.DATE_INJ.Value);
                }
                schetLekPr.DATE_INJ.Value = injDates.ToString();
            }
        }

        #region Builders

        /// <summary>
        /// Maps a diagnostics result to a service row. The LPU comes from the research LPU, while
        /// the division and post come from the medical record's post.
        /// </summary>
        class DiagnosticsResultUslBuilder116 : SchetUslBuilder
        {
            internal DiagnosticsResultUslBuilder116(ISchetBuilder schetBuilder) : base(schetBuilder) { }
            public override Expression.Path LpuPath
            {
                get
                {
                    return new Path(DIAGNOSTICS_RESULTS.sipResearchLpu);
                }
            }

            public override Expression.Path DivisionPath
            {
                get
                {
                    return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);
                }
            }

            public override Expression.Path PostPath
            {
                get
                {
                    return new Path(MEDICAL_RECORD.sipPost);
                }
            }

            /// <summary>
            /// Date in and date out both come from the posting date, so a diagnostics row always
            /// spans a single day.
            /// </summary>
            public override Expression.ILexem DateInPath
            {
                get
                {
                    return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }

            public override Expression.ILexem DateOutPath
            {
                get
                {
                    return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }

            public override Expression.ILexem DsPath
            {
                get
                {
                    return new Path(DIAGNOSTICS_RESULTS.siaMkb);
                }
            }

            /// <summary>
            /// No service code is mapped here; FillSluch writes CODE_USL from the link's medical
            /// service afterward.
            /// </summary>
            public override Expression.ILexem CodeUslPath
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Adds the quantity path, since FillCustom reads it for KOL_USL.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {                
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            }

            /// <summary>
            /// Besides the base fields, sets KOL_USL from the result's quantity, converted to
            /// decimal.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, System.Text.StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var diagnosticsResults = (DIAGNOSTICS_RESULTS)bo;
                ((SCHET_USL_116)su).KOL_USL.Value = (decimal)diagnosticsResults.Quantity.Value;
            }
        }

        /// <summary>
        /// Maps a doctor visit to a service row, and adds oncology referral records to either the
        /// row or the case.
        /// </summary>
        class DoctorVisitForExamBaseUslBuilder116 : SchetUslBuilder
        {
            /// <summary>
            /// Warranty program assigned by FillSluch just before each visit fill; the value stays
            /// on this shared builder between calls.
            /// </summary>
            public AKUZ.Entities.WARRANTY_PROGRAM CurrWP;
            internal DoctorVisitForExamBaseUslBuilder116(ISchetBuilder schetBuilder) : base(schetBuilder) { }
            public override Expression.Path LpuPath
            {
                get
                {
                    // The visit row's LPU comes from the ambulance card of the visit's event, not
                    // from the visit's post.
                    return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
                }
            }

            public override Expression.Path DivisionPath
            {
                get
                {
                    return new Path(VISIT.sipPost, RESOURCE.sipDivision);
                }
            }

            public override Expression.Path PostPath
            {
                get
                {
                    return new Path(VISIT.sipPost);
                }
            }

            public override Expression.ILexem DateInPath
            {
                get
                {
                    return new Path(VISIT.siaVisitDate);
                }
            }

            /// <summary>
            /// Both dates come from the visit date, so a visit row spans a single day.
            /// </summary>
            public override Expression.ILexem DateOutPath
            {
                get
                {
                    return new Path(VISIT.siaVisitDate);
                }
            }

            public override Expression.ILexem DsPath
            {
                get
                {
                    return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode);
                }
            }

            public override Expression.ILexem CodeUslPath
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// The route record paths cover every field FillCustom reads when it writes SCHET_NAPR
            /// rows: referral type, research method, planned date, DS_ONK flag, performer LPU,
            /// route date, and the post's speciality and worker.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaTFomsCode));
                pc.Add(new Path(VISIT.sichVisitLocation));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaPlannedExecutionDate));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            }

            /// <summary>
            /// Sets CEL from the visit purpose, with an error when there is none, and GDE from the
            /// visit location. It then turns each route record that has oncology routing into a
            /// SCHET_NAPR, unless a diagnostics route has been cancelled.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, System.Text.StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var visit = (DOCTOR_VISIT)bo;
                SCHET_USL_116 su116 = (SCHET_USL_116)su;
                if (visit.VisitPurpose != null)
                {
                    su116.CEL.Value = visit.VisitPurpose.TFomsCode.Value;
                }
                else
                {
                    errBuilder.AppendLine("Не указана цель обращения.");
                }
                // GDE is the string form of the visit location value.
                su116.GDE.Value = visit.VisitLocation.Value.ToString();
                // Routes are read through the generic attribute accessor and cast one by one to
                // ROUTE_RECORD as they are enumerated.
                foreach (ROUTE_RECORD route in (System.Collections.IEnumerable)visit.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
                {
                    if (route.RouteToOnk != null)
                    {
                        bool validRoute = true;
                        // A diagnostics route counts as cancelled when any of its relationships
                        // points to a record of type AKUZ.CANCEL_DIAGNOSTICS; cancelled routes
                        // produce no SCHET_NAPR.
                        if (route.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                        {
                            foreach (MEDICAL_RECORD_RELATIONSHIP ml in route.Relationships)
                            {
                                if (ml.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                                {
                                    validRoute = false;
                                }
                            }
                        }
                        if (validRoute)
                        {
                            SCHET_NAPR schetNapr;
                            // At SchetReestrBuilder.Version_3_1 or later, referrals belong to the
                            // case. With an older or null version they go under the service row.
                            if (SluchBuilder.SchetBuilder.Version != null && SluchBuilder.SchetBuilder.Version >= SchetReestrBuilder.Version_3_1)
                            {
                                schetNapr = (SCHET_NAPR)sluch.SchetNaprs.AddNewChild();
                            }
                            else
                            {
                                schetNapr = (SCHET_NAPR)su.SchetNaprs.AddNewChild();
                            }

                            // The route date, performer LPU code and post worker SNILS are written
                            // unconditionally; the speciality is written only when present.
                            schetNapr.NAPR_DATE.Value = route.RouteDate.Value;
                            schetNapr.NAPR_MO.Value = route.PerformerLpu.LpuCode.Value;
                            if (route.Post.V021Speciality != null)
                            {
                                schetNapr.NAPR_MR_PRVS.Value = route.Post.V021Speciality.Id.Value;
                            }
                            schetNapr.NAPR_MR.Value = route.Post.Worker.Snils.Value;
                            //Для направлений на диагностику НАПР_USL - соответствующий код, NAZ_DATE - дата назначения
                            if (!route.RouteToOnk.PlannedExecutionDate.IsNull)
                            {
                                schetNapr.NAZ_DATE.Value = route.RouteToOnk.PlannedExecutionDate.Value;
                            }
                            schetNapr.NAPR_V.Value = route.RouteToOnk.V028ReferralType.IDVN.Value;
                            //Для направлений на диагностику НАПР_USL - соответствующий код
                            if (route.RouteToOnk.V029ResearchMethod != null && route is ROUTE_TO_DIAGNOSTICS)
                            {
                                schetNapr.MET_ISSL.Value = route.RouteToOnk.V029ResearchMethod.IDMET.Value;
                                schetNapr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)route).Research.EconomicCode.Value;
                            }
                            // DS_ONK on the case is set to 1 by any valid route flagged DS_ONK,
                            // and is never reset here.
                            if (route.RouteToOnk.DS_ONK.Value)
                            {
                                sluch.DS_ONK.Value = 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a procedure treatment record to a service row, taking the LPU from the ambulance
        /// card of its event and the division and post from the record's post.
        /// </summary>
        class ProcedureTreatmentUslBuilder116 : SchetUslBuilder
        {
            internal ProcedureTreatmentUslBuilder116(ISchetBuilder schetBuilder) : base(schetBuilder) { }
            public override Expression.Path LpuPath
            {
                get
                {
                    return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
                }
            }

            public override Expression.Path DivisionPath
            {
                get
                {
                    return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);
                }
            }

            public override Expression.Path PostPath
            {
                get
                {
                    return new Path(MEDICAL_RECORD.sipPost);
                }
            }

            public override Expression.ILexem DateInPath
            {
                get
                {
                    // Begin and end dates come from separate attributes, so unlike visit and
                    // diagnostics rows a procedure row can span several days.
                    return new Path(TREATMENT_RECORD.siaDataBegin);
                }
            }

            public override Expression.ILexem DateOutPath
            {
                get
                {
                    return new Path(TREATMENT_RECORD.siaDateEnd);
                }
            }

            public override Expression.ILexem DsPath
            {
                get
                {
                    return new Path(PRESCRIPTION_RECORD.siaMkb);
                }
            }

            public override Expression.ILexem CodeUslPath
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Adds the procedure count path, since FillCustom reads it for KOL_USL.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(TREATMENT_RECORD.siaProcedureCount));
            }

            /// <summary>
            /// KOL_USL is the procedure count, converted to decimal.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, System.Text.StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                var trec = (TREATMENT_RECORD)bo;
                ((SCHET_USL_116)su).KOL_USL.Value = (decimal)trec.ProcedureCount.Value;
            }
        }

        /// <summary>
        /// Used by FillSluch for performed links that have no visit, diagnostics result or
        /// procedure but do have a performer post or LPU.
        /// </summary>
        class ExaminationTypeLinkUslBuilder116 : SchetUslBuilder
        {
            internal ExaminationTypeLinkUslBuilder116(ISchetBuilder schetBuilder) : base(schetBuilder) { }
            public override Expression.Path LpuPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipPerformerLpu);
                }
            }

            public override Expression.Path DivisionPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision);
                }
            }

            public override Expression.Path PostPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost);
                }
            }

            public override Expression.ILexem DateInPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.siaExecutionDate);
                }
            }

            public override Expression.ILexem DateOutPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.siaExecutionDate);
                }
            }

            public override Expression.ILexem DsPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.siaMkb);
                }
            }

            /// <summary>
            /// This builder is the only one that maps a service code. FillSluch then overwrites
            /// CODE_USL with the same link's economic code.
            /// </summary>
            public override Expression.ILexem CodeUslPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode);
                }
            }

            /// <summary>
            /// Adds the post's division-to-LPU chain, speciality, profile and worker SNILS, all
            /// read by FillCustom.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV002Profile, V002_PROFILE.siaId));
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipWorker, WORKER.siaSnils));
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, System.Text.StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                var etl = (EXAMINATION_TYPE_LINK)bo;
                SCHET_USL_116 su116 = (SCHET_USL_116)su;

                // The post's chain through division and branch supplies the LPU code only when the
                // base fill left LPU null. Doctor code, specialty and profile are written only
                // when present.
                if (etl.PerformerPost != null)
                {
                    if (su116.LPU.IsNull)
                    {
                        su116.LPU.Value = etl.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
                    }
                    if (etl.PerformerPost.Worker != null && !etl.PerformerPost.Worker.Snils.IsNull)
                    {
                        su116.CODE_MD.Value = etl.PerformerPost.Worker.Snils.Value;
                    }
                    if (etl.PerformerPost.V021Speciality != null && !etl.PerformerPost.V021Speciality.Id.IsNull)
                    {
                        su116.PRVS.Value = etl.PerformerPost.V021Speciality.Id.Value;
                    }
                    if (etl.PerformerPost.V002Profile != null && !etl.PerformerPost.V002Profile.Id.IsNull)
                    {
                        su116.PROFIL.Value = etl.PerformerPost.V002Profile.Id.Value;
                    }
                }
                // A row that still has no LPU after both sources gets an error message on the row.
                if (su116.LPU.IsEmpty)
                {
                    errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
                }
            }
        }

        #endregion
    }

    #endregion
}
