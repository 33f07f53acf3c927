/*
 * Builds one billing case (SCHET_SLUCH) and its service lines (SCHET_USL) from an examination
 * event. RequiredAttributes lists the attribute paths, rooted at the examination, that FillSluch
 * and the three nested line builders read. It hands sub-collections to those builders so that
 * their relative paths attach under the visit, the diagnostics result or the examination type
 * link. FillSluch turns each examination type link into a service line, picks a main line whose
 * fields and outcome feed the case, and then derives the case period and the DET flag from the
 * line dates. Case-level errors collect in the passed StringBuilder and line-level errors go to
 * each line's Error field.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Text;

namespace AKUZ.Server
{
    /// <summary>
    /// Fills AKUZ.SCHET_SLUCH_60 cases for AKUZ.EXAMINATION_BASE events. The three private nested
    /// classes supply per-line paths and custom filling.
    /// </summary>
    class ExaminationBaseBuilder60 : SchetBuilder60
    {
        /// <summary>
        /// Nested line builders are created once in the constructor with this builder as their
        /// parent. They are used both to collect required attributes and, for visits and
        /// diagnostics, to fill lines.
        /// </summary>
        private DoctorVisitForExamBaseUslBuilder60 _dv_builder;
        private DiagnosticsResultUslBuilder60 _dr_builder;
        private ExaminationTypeLinkUslBuilder60 _etl_builder;

        public override string Entity
        {
            get { return "AKUZ.EXAMINATION_BASE"; }
        }

        /// <summary>
        /// Returns an empty Path instead of null, while PostPath below returns null.
        /// </summary>
        public override Path EventPath
        {
            get
            {
                return new Path();
            }
        }

        public override Path PostPath
        {
            get { return null; }
        }

        /// <summary>
        /// The event date of EVENT_BASE, the same attribute that RequiredAttributes adds.
        /// </summary>
        public override Path DatePath
        {
            get { return new Path(EVENT_BASE.siaEventDate); }
        }

        public ExaminationBaseBuilder60()
        {
            _dv_builder = new DoctorVisitForExamBaseUslBuilder60(this);
            _dr_builder = new DiagnosticsResultUslBuilder60(this);
            _etl_builder = new ExaminationTypeLinkUslBuilder60(this);
        }

        /// <summary>
        /// Economic service codes checked only for outpatient help. A diagnostics line done at an
        /// LPU other than the card's LPU, with a code in this set, gets that LPU's TFOMS code in
        /// COMENTU.
        /// </summary>
        private HashSet<string> regUslCodeHS = new HashSet<string>{
            "630006", "640001", "640002", "640003", "631006", "641001", "641002", "641003"
        };

        /// <summary>
        /// Starts from the base collection and adds full chains from the examination through its
        /// links. Every attribute that FillSluch dereferences on links, visits, outcome records,
        /// prescriptions and diagnostics results appears here.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection result = base.RequiredAttributes;
                result.Add(EVENT_BASE.siaEventDate);
                result.Add(EVENT_BASE.siaCloseDate);

                result.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                result.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));

                result.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));

                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate));

                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaInternalCode));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.sicMidicalServiceSpecialitys, MIDICAL_SERVICE_SPECIALITY.sipSpeciality, SPECIALITY.siaTFomsCode));

                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));

                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost,POST.sipV021Speciality, V021_SPECIALITY.siaId));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost,POST.sipWorker, WORKER.siaSnils));

                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipCheckUpStatus));

                // Step.All asks for every attribute of each prescription, since FillSluch reads
                // NAZR, NAZ_SP, NAZ_PMP, NAZ_PK, DS_ONK and NAPR_DATE from them.
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Step.All));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, V021_SPECIALITY.siaId));

                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaTFomsCode));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.siaCodeMz));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome));
                result.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.siaResultDescription));

                // Each nested builder gets the sub-collection at its own root, so relative paths
                // such as VISIT.sipPost end up under links, bunch visit. StepAs narrows the bunch
                // service to AKUZ.DIAGNOSTICS_RESULTS for the diagnostics builder.
                _dv_builder.CollectRequiredAttributes(result.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)));
                _dr_builder.CollectRequiredAttributes(result.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
                _etl_builder.CollectRequiredAttributes(result.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks)));
                return result;
            }
        }

        /// <summary>
        /// Adds nothing beyond the base record filling.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }
        /// <summary>
        /// Fills the case from the examination in one pass over its links, then applies the main
        /// line, the period dates and the DET flag, and finally propagates values back to every
        /// line.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH schetSluch = sluch;
            EXAMINATION_BASE examBase = (EXAMINATION_BASE)bo;

            // These case attributes are set to fixed values for every examination, whatever its
            // links contain.
            schetSluch.USL_OK.Value = 3;
            schetSluch.VIDPOM.Value = 1;

            schetSluch.NHISTORY.Value = examBase.AmbulanceCard.Number.Value;
            schetSluch.IDSP.Value = 22;

            // Starts at 1 and is cleared by the first link that is neither Refused nor Cancelled.
            // It therefore stays 1 only when every link was refused or cancelled, or when there
            // are no links.
            schetSluch.P_OTK.Value = 1;

            // uslMain is the chosen main line, and visitMain or drMain records the object it was
            // built from.
            SCHET_USL uslMain = null;
            DOCTOR_VISIT visitMain = null;
            DIAGNOSTICS_RESULTS drMain = null;

            // Sentinels: if no line contributes a date, they keep these values and DATE_1 or
            // DATE_2 is left unset further down.
            DateTime minUslDate = DateTime.MaxValue;
            DateTime maxUslDate = DateTime.MinValue;

            foreach (EXAMINATION_TYPE_LINK etl in examBase.ExaminationTypeLinks)
            {
                if (etl.Status.Value != (int)ExaminationTypeLinkStatus.Refused &&
                    etl.Status.Value != (int)ExaminationTypeLinkStatus.Cancelled)
                {
                    schetSluch.P_OTK.Value = 0;
                }

                // A NotPerformed link adds a case error and creates no line, and a Skipped link is
                // dropped silently. Both have already cleared P_OTK above.
                if (etl.Status.Value == (int)ExaminationTypeLinkStatus.NotPerformed)
                {
                    errBilder.AppendLine("Медицинская услуга не выполнена.");
                    continue;
                }
                else if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Skipped)
                    continue;

                // Errors for this link only; they are attached to the line's Error after the line
                // exists, not to the case.
                StringBuilder sbOne = new StringBuilder();

                string code;
                // code is MedicalService.Code, not the economic code. It is compared with
                // CODE_MES1 to find the main line and is written to VID_VME for outpatient help.
                if (etl.MedicalService != null)
                    code = etl.MedicalService.Code.Value;
                else
                {
                    code = null;
                    sbOne.AppendLine("Не указана медицинская услуга.");
                }

                SCHET_USL su = null;
                // Only performed links are built from a source object. The visit is used when
                // present, otherwise the diagnostics result.
                if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Performed ||
                    etl.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    DOCTOR_VISIT currentVisit = etl.cBunchVisit;
                    DIAGNOSTICS_RESULTS currentDR = etl.cBunchService;

                    if (currentVisit != null)
                    {
                        // FillUsl creates the line and fills it through _dv_builder, whose paths
                        // are relative to the visit.
                        su = SchetBuilder.FillUsl(schetSluch, "AKUZ.SCHET_USL_60", currentVisit, _dv_builder);

                        // The main service is the one whose code equals CODE_MES1. On ties the
                        // latest DATE_OUT wins, and an equal date keeps the earlier one. A visit
                        // winner sets visitMain and a diagnostic winner sets drMain and clears
                        // visitMain; the visit branch is tested first below.
                        if (code == schetSluch.CODE_MES1.Value && (uslMain == null || uslMain.DATE_OUT.Value < su.DATE_OUT.Value))
                        {
                            uslMain = su;
                            visitMain = currentVisit;
                        }
                    }
                    else if (currentDR != null)
                    {
                        // The same, but through _dr_builder, whose paths are relative to the
                        // diagnostics result.
                        su = SchetBuilder.FillUsl(schetSluch, "AKUZ.SCHET_USL_60", currentDR, _dr_builder);

                        if (code == schetSluch.CODE_MES1.Value)
                        {
                            if (uslMain == null || uslMain.DATE_OUT.Value < su.DATE_OUT.Value)
                            {
                                uslMain = su;
                                drMain = currentDR;
                                visitMain = null;
                            }
                        }

                        // A study done at an LPU other than the ambulance card's LPU bills that
                        // LPU's TFOMS code on the line.
                        if (currentDR.ResearchLpu != null &&
                            !currentDR.ResearchLpu.Equals(examBase.AmbulanceCard.CardLpu))
                        {
                            su.LPU.Value = currentDR.ResearchLpu.TFomsCode.Value;

                            if (examBase.ExaminationType.ExaminationType.Value == ExaminationType.OutPatientHelp &&
                                regUslCodeHS.Contains(etl.MedicalService.EconomicCode.Value))
                                su.COMENTU.Value = currentDR.ResearchLpu.TFomsCode.Value;
                        }

                        // Runs after the block above, so for these two economic codes a non-empty
                        // result description overwrites any COMENTU set from the research LPU.
                        if (examBase.ExaminationType.ExaminationType.Value == ExaminationType.OutPatientHelp &&
                            !currentDR.ResultDescription.IsEmpty &&
                            (etl.MedicalService.EconomicCode.Value == "630001" ||
                            etl.MedicalService.EconomicCode.Value == "631001"))
                            su.COMENTU.Value = currentDR.ResultDescription.Value;
                    }
                    else
                    {
                        // A Performed link with neither a visit nor a diagnostics result is
                        // reported and skipped without a line. A PerformedEarlier link falls
                        // through and gets a line built below.
                        if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Performed)
                        {
                            errBilder.AppendLine("Медицинская услуга не проведена.");
                            continue;
                        }
                    }
                }

                // Lines that have no source object are built by hand: refused or cancelled links,
                // and PerformedEarlier links without a visit or result. They take the case's LPU.
                if (su == null)
                {
                    su = (SCHET_USL)sluch.Apartment.GetInstance("AKUZ.SCHET_USL_60", true);
                    sluch.SchetUsls.Add(su);

                    su.LPU.Value = sluch.LPU.Value;

                    // A one-day line: DATE_OUT copies DATE_IN. Without an execution date, both
                    // stay unset and the line's dates are ignored for the case period.
                    if (!etl.ExecutionDate.IsNull)
                    {
                        su.DATE_IN.Value = etl.ExecutionDate.Value;
                        su.DATE_OUT.Value = su.DATE_IN.Value;
                    }
                    else
                        sbOne.AppendLine("Дата выполнения(отмены) услуги не указана.");

                    // A refused or cancelled line has no diagnosis and is marked P_OTK 1. PRVS
                    // comes from the first speciality of the service that has a TFOMS code.
                    if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Refused ||
                        etl.Status.Value == (int)ExaminationTypeLinkStatus.Cancelled)
                    {
                        su.DS.Value = null;
                        su.P_OTK.Value = 1;

                        foreach (MIDICAL_SERVICE_SPECIALITY mss in etl.MedicalService.MidicalServiceSpecialitys)
                            if (!mss.Speciality.TFomsCode.IsNull)
                            {
                                su.PRVS.Value = mss.Speciality.TFomsCode.Value;
                                break;
                            }
                    }
                    else
                        su.COMENTU.Value = "ПРОЙДЕНО РАНЕЕ";
                }

                // Lines from FillUsl and performed-earlier lines default to P_OTK 0, and refused
                // lines keep the 1 set above.
                if (su.P_OTK.IsNull)
                    su.P_OTK.Value = 0;
                // Overrides any CODE_USL set by a line builder whenever the link's service has an
                // economic code.
                if (!etl.MedicalService.EconomicCode.IsEmpty)
                    su.CODE_USL.Value = etl.MedicalService.EconomicCode.Value;

                if (examBase.ExaminationType.ExaminationType.Value == ExaminationType.OutPatientHelp)
                    su.VID_VME.Value = code;

                // Cancelled links still produce lines, but their dates do not widen the case
                // period DATE_1..DATE_2. A line whose dates were never set is left out here.
                if (etl.Status.Value != (int)ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    // With lines dated on days 3, 5 and 10, minUslDate ends as day 3 and
                    // maxUslDate as day 10. These become DATE_1 and DATE_2 below.
                    if (!su.DATE_IN.IsNull && su.DATE_IN.Value < minUslDate)
                        minUslDate = su.DATE_IN.Value;
                    if (!su.DATE_OUT.IsNull && su.DATE_OUT.Value > maxUslDate)
                        maxUslDate = su.DATE_OUT.Value;
                }

                // Joins with a new line so that errors already put on the line by FillUsl are
                // kept.
                if (sbOne.Length > 0)
                {
                    if (su.Error.IsEmpty)
                        su.Error.Value = sbOne.ToString();
                    else
                        su.Error.Value += Environment.NewLine + sbOne.ToString();
                }
            }

            // Main-line values are copied only when set, except PODR, which is copied even when it
            // is null.
            if (uslMain != null)
            {
                if (!uslMain.PROFIL.IsNull)
                    schetSluch.PROFIL.Value = uslMain.PROFIL.Value;
                if (!uslMain.PRVS.IsNull)
                    schetSluch.PRVS.Value = uslMain.PRVS.Value;
                if (!uslMain.CODE_MD.IsNull)
                    schetSluch.IDDOKT.Value = uslMain.CODE_MD.Value;

                if (!uslMain.DS.IsNull)
                    schetSluch.DS1.Value = uslMain.DS.Value;

                schetSluch.PODR.Value = uslMain.PODR.Value;

                // When both visitMain and drMain are set, this visit branch runs and the
                // diagnostics branch does not.
                if (visitMain != null)
                {
                    if (visitMain.Rslt != null)
                        schetSluch.RSLT.Value = visitMain.Rslt.IDRMP.Value;

                    if (visitMain.Ishod != null)
                        schetSluch.ISHOD.Value = visitMain.Ishod.IDIZ.Value;

                    if (visitMain.OutcomeRecord != null)
                    {
                        // Enum values are compared as BaseObject instances fetched from the
                        // current enum holder, not as integers. An acute or exacerbated-chronic
                        // main diagnosis sets DS1_PR to 1.
                        EnumHolder eh = SchetBuilder.CurrentEnumHolder;

                        if (BaseObject.Equals(visitMain.OutcomeRecord.SicknessMode, eh["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute, null])
                            || BaseObject.Equals(visitMain.OutcomeRecord.SicknessMode, eh["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic, null]))
                            schetSluch.DS1_PR.Value = 1;

                        // Every accompanying disease with an MKB code adds a "code,feature,risk"
                        // entry to DS2, with entries joined by ";". Diseases X (acute, no result)
                        // and Y (not acute, other status) give "X,1,1;Y,,3", because feature stays
                        // empty when the disease is not acute.
                        foreach (ACCOMPANYING_DISEASES ad in visitMain.OutcomeRecord.AccompanyingDiseasess)
                            if (!ad.MKBCode.IsNull
                                && ad.TypeDisease.Value == (int)EHR.Common.enumDiseaseType.Acompany)
                            {
                                string feature = string.Empty;
                                if (BaseObject.Equals(ad.SicknessMode, eh["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute, null])
                                    || BaseObject.Equals(ad.SicknessMode, eh["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic, null]))
                                    feature = "1";

                                // risk is 1 for NoResult, 2 for the listed ED results or
                                // DiagCrush, and 3 for any other status, including none.
                                string risk;
                                if (BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.NoResult, null]))
                                    risk = "1";
                                else if (BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED1A, null]) ||
                                         BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED1B, null]) ||
                                         BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED2A, null]) ||
                                         BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED2B, null]) ||
                                         BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.DiagCrush, null]))
                                    risk = "2";
                                else
                                    risk = "3";

                                if (schetSluch.DS2.IsEmpty)
                                    schetSluch.DS2.Value = string.Format("{0},{1},{2}", ad.MKBCode.Value, feature, risk);
                                else
                                    schetSluch.DS2.Value += string.Format(";{0},{1},{2}", ad.MKBCode.Value, feature, risk);
                            }

                        // Prescriptions of the main visit become NAZ records numbered from 1 in
                        // iteration order. A prescription whose NAZR matches no case below still
                        // gets a record with only NAZ_N and NAZ_R.
                        int nazN = 1;
                        foreach (PRESCRIPTION_OF_OUTCOME poo in visitMain.OutcomeRecord.PrescriptionOfOutcomes)
                        {
                            SCHET_NAZ su_naz = (SCHET_NAZ)schetSluch.SchetNazs.AddNewChild();
                            su_naz.NAZ_N.Value = nazN++;
                            int nazType = poo.NAZR.Value;
                            su_naz.NAZ_R.Value = nazType;

                            switch (nazType)
                            {
                                // For consultations, NAZ_IDDOKT is the SNILS of the outcome
                                // record's worker. NAZ_SP comes from V015 or V021, depending on
                                // the configured classifier; any other classifier value leaves it
                                // unset.
                                case (int)PrescriptionOfOutcome_NAZR.Consultation:
                                case (int)PrescriptionOfOutcome_NAZR.ConsultationOtherMO:
                                    if (visitMain.OutcomeRecord.Post.Worker != null)
                                        su_naz.NAZ_IDDOKT.Value = visitMain.OutcomeRecord.Post.Worker.Snils.Value;

                                    if (Configuration.GetSpecialityClassifier() == "V015" && poo.NAZ_SP != null)
                                        su_naz.NAZ_SP.Value = poo.NAZ_SP.RECID.Value;
                                    else if (Configuration.GetSpecialityClassifier() == "V021" && poo.NAZ_SP_V021 != null)
                                        su_naz.NAZ_SP.Value = poo.NAZ_SP_V021.Id.Value;
                                    break;

                                // NAZ_USL is filled only for DS_ONK prescriptions that name a
                                // research service.
                                case (int)PrescriptionOfOutcome_NAZR.Examination:
                                    su_naz.NAZ_V.Value = poo.V029ResearchMethod.IDMET.Value;
                                    if (poo.DS_ONK.Value && poo.Research != null)
                                        su_naz.NAZ_USL.Value = poo.Research.EconomicCode.Value;

                                    break;

                                // Both hospital kinds take their profile id from NAZ_PMP.
                                case (int)PrescriptionOfOutcome_NAZR.DayHospital:
                                case (int)PrescriptionOfOutcome_NAZR.Hospitalization:
                                    su_naz.NAZ_PMP.Value = poo.NAZ_PMP.Id.Value;

                                    break;
                                case (int)PrescriptionOfOutcome_NAZR.Rehabilitation:
                                    su_naz.NAZ_PK.Value = poo.NAZ_PK.IDK_PR.Value;

                                    break;
                            }

                            // Referral date and referral LPU are written only for DS_ONK
                            // prescriptions, whatever their type.
                            if (poo.DS_ONK.Value)
                            {
                                if (!poo.NAPR_DATE.IsNull)
                                    su_naz.NAPR_DATE.Value = poo.NAPR_DATE.Value;

                                if (poo.PerformerLpu != null)
                                    su_naz.NAPR_MO.Value = poo.PerformerLpu.LpuCode.Value;
                            }
                        }
                    }
                }
                else if (drMain != null)
                {
                    // A diagnostics main line supplies only RSLT and ISHOD. DS2, DS1_PR and NAZ
                    // records are filled only from a main visit.
                    if (drMain.V009Result != null)
                        schetSluch.RSLT.Value = drMain.V009Result.IDRMP.Value;

                    if (drMain.V012Outcome != null)
                        schetSluch.ISHOD.Value = drMain.V012Outcome.IDIZ.Value;
                }

                // RSLT must be set by this point. RSLT_D, when not already set, is looked up from
                // RSLT in ExaminationBaseBuilder16.HG, and a missing key is reported as an error.
                if (schetSluch.RSLT.IsNull)
                    errBilder.AppendLine("Не указан результат диспансеризации.");
                else if (schetSluch.RSLT_D.IsNull)
                    if (ExaminationBaseBuilder16.HG.TryGetValue(schetSluch.RSLT.Value, out int ohg))
                        schetSluch.RSLT_D.Value = ohg;
                    else
                        errBilder.AppendLine("Результат диспансеризации указан неверно.");
            }
            else
            {
                // Without a main line, PODR is cleared and the case gets an error; RSLT, DS1 and
                // the NAZ records stay unfilled.
                schetSluch.PODR.Value = null;
                errBilder.AppendLine("Не найден врач закрывший ТМО.");
            }


            if (minUslDate != DateTime.MaxValue)
            {
                // DET is 1 when DR plus 18 years is later than DATE_1, that is, when the person is
                // under 18 on the first counted service date.
                schetSluch.DATE_1.Value = minUslDate;

                if (schetSluch.SchetZap.DR.Value.AddYears(18) > minUslDate)
                    schetSluch.DET.Value = 1;
                else
                    schetSluch.DET.Value = 0;
            }

            if (maxUslDate != DateTime.MinValue)
            {
                schetSluch.DATE_2.Value = maxUslDate;
            }

            // Done after all links so that every line, including those from FillUsl, gets the case
            // DET. Refused or cancelled lines (P_OTK 1) take PRVS from the main line when they
            // lack one, and always take its CODE_MD when the main line has one.
            foreach (SCHET_USL su in schetSluch.SchetUsls)
            {
                if (!schetSluch.DET.IsNull)
                    su.DET.Value = schetSluch.DET.Value;

                if (uslMain != null && su.P_OTK.Value == 1)
                {
                    if (su.PRVS.IsNull && !uslMain.PRVS.IsNull)
                        su.PRVS.Value = uslMain.PRVS.Value;
                    if (!uslMain.CODE_MD.IsNull)
                        su.CODE_MD.Value = uslMain.CODE_MD.Value;
                }
            }

            // Links the case back to the source event id and data index.
            sluch.Event.Value = examBase.EventID.Value;
            sluch.EntityIndex.Value = examBase.DataIndex;
        }
        /// <summary>
        /// Creates the case as AKUZ.SCHET_SLUCH_60 in the record's apartment and attaches it to the
        /// record's case list.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_60 sluch = (SCHET_SLUCH_60)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_60", true);

            sz.SchetSluchs.Add(sluch);
            return sluch;
        }
        /// <summary>
        /// Selects the bill for an object by comparing EVENT_BASE event id with the object's
        /// primary key as a string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(EVENT_BASE.siaEventID),
                new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Line paths relative to a diagnostics result. Both dates use the posting date, so the
        /// line covers one day. CodeUslPath is null because FillSluch sets CODE_USL from the link's
        /// economic code.
        /// </summary>
        private class DiagnosticsResultUslBuilder60 : SchetUslBuilder
        {
            internal DiagnosticsResultUslBuilder60(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override Path LpuPath
            {
                get { return new Path(DIAGNOSTICS_RESULTS.sipResearchLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(MEDICAL_RECORD.sipPost); }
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
            /// After the base filling, sets the quantity and the line's PODR from the post's
            /// division CodeMz, which CollectRequiredAttributes requests.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL itsSu = su;

                itsSu.KOL_USL.Value = dr.Quantity.Value;

                itsSu.PODR.Value = dr.Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Adds the division and quantity paths that FillCustom reads, relative to the
            /// diagnostics result.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            }
        }
        /// <summary>
        /// Line paths relative to a visit. The LPU is the card LPU reached through the visit's
        /// ambulance event, both dates are the visit date, and DS is the outcome record's MKB code.
        /// </summary>
        private class DoctorVisitForExamBaseUslBuilder60 : SchetUslBuilder
        {
            internal DoctorVisitForExamBaseUslBuilder60(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override Path LpuPath
            {
                get { return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(VISIT.sipPost, RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(VISIT.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(VISIT.siaVisitDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(VISIT.siaVisitDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            /// <summary>
            /// PODR is the CodeMz of the visit post's division, a path added in
            /// CollectRequiredAttributes.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;

                su.PODR.Value = dv.Post.Division.CodeMz.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            }
        }
        /// <summary>
        /// Line paths relative to an examination type link: performer LPU and post, the execution
        /// date for both dates, and the service's economic code for CODE_USL.
        /// </summary>
        private class ExaminationTypeLinkUslBuilder60 : SchetUslBuilder
        {
            internal ExaminationTypeLinkUslBuilder60(ISchetBuilder schetBuilder) : base(schetBuilder) { }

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
            /// Adds the performer-post paths that FillCustom reads: the branch LPU code, the V021
            /// speciality, the V002 profile and the worker's SNILS.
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
            /// Fills LPU from the performer post's branch only when the base left it null. CODE_MD,
            /// PRVS and PROFIL are overwritten only when the post has the matching values. An LPU
            /// that is still empty afterwards adds a line error.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                EXAMINATION_TYPE_LINK pet = (EXAMINATION_TYPE_LINK)bo;
                SCHET_USL itsSu = su;

                if (pet.PerformerPost != null)
                {
                    if (itsSu.LPU.IsNull)
                        itsSu.LPU.Value = pet.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
                    if (pet.PerformerPost.Worker != null && !pet.PerformerPost.Worker.Snils.IsNull)
                        itsSu.CODE_MD.Value = pet.PerformerPost.Worker.Snils.Value;
                    if (pet.PerformerPost.V021Speciality != null && !pet.PerformerPost.V021Speciality.Id.IsNull)
                        itsSu.PRVS.Value = pet.PerformerPost.V021Speciality.Id.Value;
                    if (pet.PerformerPost.V002Profile != null && !pet.PerformerPost.V002Profile.Id.IsNull)
                        itsSu.PROFIL.Value = pet.PerformerPost.V002Profile.Id.Value;
                }

                if (itsSu.LPU.IsEmpty)
                    errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");

            }
        }
    }
}
