/*
 * Builds one case record (SCHET_SLUCH_95) for a dispensary examination event from the event's
 * examination type links, using four nested service builders. RequiredAttributes first lists the
 * data paths FillSluch reads. It then hands each nested builder the sub-collection where its
 * source objects sit, so their paths are loaded too. FillSluch walks the links and builds a
 * service row for each one. The row comes from the attached visit, diagnostic result or procedure,
 * from the link itself, or is a bare refusal or "done earlier" row. While doing this it tracks the
 * case date range and a key service. After the loop, the key service and its visit or diagnostic
 * result supply the case's profile, doctor, diagnosis, result, outcome, accompanying diseases and
 * prescriptions.
 */
using System;
using System.Text;

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Core.Entities.Enums;

namespace AKUZ.Server
{
    /// <summary>
    /// Заполнение разделов для диспансеризации
    /// </summary>
    class ExaminationBaseBuilder95 : SchetBuilder95
    {

        /// <summary>
        /// Nested service builders, one per kind of source record, created once in the constructor
        /// with this builder as their parent. Each is used twice: to extend RequiredAttributes and
        /// to fill rows inside FillSluch.
        /// </summary>
        private DoctorVisitForExamBaseUslBuilder95 _dv_builder;
        private DiagnosticsResultUslBuilder95 _dr_builder;
        private ProcedureTreatmentUslBuilder95 _ptr_builder;
        private ExaminationTypeLinkUslBuilder95 _etl_builder;
        public override string Entity => EXAMINATION_BASE._Entity;

        /// <summary>
        /// An empty path, so the event is reached from the examination object itself without any
        /// step.
        /// </summary>
        public override Path EventPath => new Path();

        /// <summary>
        /// No post is resolved for the case as a whole; doctor and specialty reach the case from
        /// the key service row in FillSluch.
        /// </summary>
        public override Path PostPath => null;

        public override Path DatePath => new Path(EVENT_BASE.siaEventDate);


        public ExaminationBaseBuilder95() : base()
        {
            _dv_builder = new DoctorVisitForExamBaseUslBuilder95(this);
            _dr_builder = new DiagnosticsResultUslBuilder95(this);
            _ptr_builder = new ProcedureTreatmentUslBuilder95(this);
            _etl_builder = new ExaminationTypeLinkUslBuilder95(this);
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base builder's paths and adds every attribute FillSluch and the
                // nested builders dereference, so they are loaded with the event.
                PathsCollection pc = base.RequiredAttributes;

                pc.Add(EVENT_BASE.siaEventDate);
                pc.Add(EVENT_BASE.siaCloseDate);

                // The card number becomes NHISTORY, and the card's LPU is compared with a
                // diagnostic result's research LPU to decide the row's LPU.
                pc.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber);
                pc.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);

                pc.Add(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType);
                // Link status drives every branch in FillSluch, execution date dates the bare
                // rows, and the service Code becomes CODE_USL and is matched against CODE_MES1.
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaInternalCode);

                // Visit result and outcome become the case RSLT and ISHOD when the visit is the
                // key service.
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod);

                // Outcome record data feed DS1, DS1_PR, and the doctor's SNILS written into each
                // prescription.
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils);

                // Accompanying disease type, code, sickness mode and check-up status are combined
                // into DS2.
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipCheckUpStatus);

                // Step.All loads every prescription attribute; the following paths add the nested
                // research code, performer LPU code, V021 specialty and prescription date.
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Step.All);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaEconomicCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, LPU_MAIN.siaLpuCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, V021_SPECIALITY.siaId);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.siaNAZ_DATE);

                // Research LPU, division, result and outcome of a diagnostic result, used when it
                // is the key service or is done at another LPU.
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaLpuCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.siaCodeMz);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome);

                // Each nested builder adds paths relative to its own source object. The service
                // link is wrapped in StepAs(DIAGNOSTICS_RESULTS._Entity) so the diagnostic
                // builder's paths apply to it.
                _dv_builder.CollectRequiredAttributes(pc.GetCollection(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit));
                _dr_builder.CollectRequiredAttributes(pc.GetCollection(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs(DIAGNOSTICS_RESULTS._Entity)));
                _ptr_builder.CollectRequiredAttributes(pc.GetCollection(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcProcedure));
                // The link builder gets the link collection itself, since it fills rows straight
                // from EXAMINATION_TYPE_LINK objects.
                _etl_builder.CollectRequiredAttributes(pc.GetCollection(EXAMINATION_BASE.sicExaminationTypeLinks));

                return pc;
            }
        }

        /// <summary>
        /// Adds nothing to the base record filling.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Заполняет поля законченного случая
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // Both casts throw if the case was not made by CreateNewSluch or the object is not an
            // examination.
            SCHET_SLUCH_95 s = (SCHET_SLUCH_95)sluch;
            EXAMINATION_BASE eb = (EXAMINATION_BASE)bo;

            // P_OTK starts at 1 and is reset to 0 by any link that is neither refused nor
            // cancelled. It stays 1 only when every link was refused or cancelled, or when there
            // are no links.
            s.USL_OK.Value = 3;
            s.VIDPOM.Value = (int)VID_POM.PrimaryCare;
            s.NHISTORY.Value = eb.AmbulanceCard.Number.Value;
            s.IDSP.Value = (int)IDSP.Treatment;
            s.P_OTK.Value = 1;
            // luch is the key service row and dvStar/drStar its source record. dtIn and dtOut
            // start at the opposite extremes, so the first real date replaces them and untouched
            // values mean no dated row.
            SCHET_USL_95 luch = null;
            DOCTOR_VISIT dvStar = null;
            DIAGNOSTICS_RESULTS drStar = null;
            DateTime dtIn = DateTime.MaxValue;
            DateTime dtOut = DateTime.MinValue;

            foreach (EXAMINATION_TYPE_LINK etl in eb.ExaminationTypeLinks)
            {
                if (etl.Status.Value != (int)ExaminationTypeLinkStatus.Refused &&
                    etl.Status.Value != (int)ExaminationTypeLinkStatus.Cancelled)
                {
                    s.P_OTK.Value = 0;
                }

                if (etl.Status.Value == (int)ExaminationTypeLinkStatus.NotPerformed) // На этапе проверки EXAMINATION_TYPE_LINK не может быть со статусом 0
                {
                    errBilder.AppendLine("Медицинская услуга не выполнена.");
                    continue;
                }

                if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Skipped)  //Засчитываемые в программу ДД приемова
                    continue;

                // Row-level errors collect here and are attached to the row's Error field at the
                // end of the iteration; case-level errors go to errBilder.
                StringBuilder usluErrorBilder = new StringBuilder();

                // Taken from the service Code, not its economic code. It stays null, and an error
                // is noted, when the link has no service.
                string codeUsl1_1;
                if (etl.MedicalService != null)
                {
                    codeUsl1_1 = etl.MedicalService.Code.Value;
                }
                else
                {
                    codeUsl1_1 = null;
                    usluErrorBilder.AppendLine("Не указана медицинская услуга.");
                }

                SCHET_USL_95 uslu = null;
                // Only these two statuses look for an attached record. The first non-null of
                // visit, diagnostic result and procedure wins, so a link with both a visit and a
                // result is billed as a visit.
                if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Performed || etl.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    DOCTOR_VISIT dv = etl.cBunchVisit;
                    DIAGNOSTICS_RESULTS dr = etl.cBunchService;
                    PROCEDURE_TREATMENT_RECORD ptr = etl.cProcedure;
                    if (dv != null)
                    {
                        // The row becomes the key service when its code equals CODE_MES1 and it
                        // ends later than the current key. With two matching visits ending on the
                        // 10th and the 15th, the 15th wins; an equal DATE_OUT keeps the
                        // earlier-seen one.
                        uslu = (SCHET_USL_95)SchetBuilder.FillUsl(s, SCHET_USL_95._Entity, dv, this._dv_builder);

                        if (codeUsl1_1 == s.CODE_MES1.Value && (luch == null || luch.DATE_OUT.Value < uslu.DATE_OUT.Value))
                        {
                            luch = uslu;
                            dvStar = dv;
                        }
                    }
                    else if (dr != null)
                    {
                        uslu = (SCHET_USL_95)SchetBuilder.FillUsl(s, SCHET_USL_95._Entity, dr, this._dr_builder);

                        if (codeUsl1_1 == s.CODE_MES1.Value && (luch == null || luch.DATE_OUT.Value < uslu.DATE_OUT.Value))
                        {
                            // Clearing dvStar makes the case result come from this diagnostic
                            // result rather than from a visit chosen before it.
                            luch = uslu;
                            drStar = dr;
                            dvStar = null;
                        }

                        // When the research LPU differs from the card's LPU, the row's LPU is
                        // replaced by the research LPU's code.
                        if (dr.ResearchLpu != null && !EXAMINATION_BASE.Equals(dr.ResearchLpu, eb.AmbulanceCard.CardLpu)) //МО, где проводилась услуга отличается
                        {
                            uslu.LPU.Value = dr.ResearchLpu.LpuCode.Value;
                        }
                    }
                    else if (ptr != null)
                    {
                        uslu = (SCHET_USL_95)SchetBuilder.FillUsl(s, SCHET_USL_95._Entity, ptr, this._ptr_builder);

                        // A procedure can become the key service and clears dvStar and drStar, so
                        // RSLT and ISHOD then stay unset and the "result not given" error follows.
                        if (codeUsl1_1 == s.CODE_MES1.Value && (luch == null || luch.DATE_OUT.Value < uslu.DATE_OUT.Value))
                        {
                            luch = uslu;
                            dvStar = null;
                            drStar = null;
                        }
                    }
                    else if (etl.Status.Value == (int)ExaminationTypeLinkStatus.PerformedEarlier)
                    {
                        // An earlier-performed link with no attached record is filled from the
                        // link itself through its performer post and LPU.
                        uslu = (SCHET_USL_95)SchetBuilder.FillUsl(s, SCHET_USL_95._Entity, etl, this._etl_builder);
                    }
                    else
                    {
                        // A performed link with nothing attached yields a case error and no row.
                        errBilder.AppendLine("Медицинская услуга не проведена.");
                        continue;
                    }
                }

                if (uslu == null)
                {
                    // Reached for refused, cancelled or any other status not handled above. A bare
                    // row is added to the case with the case LPU, and dated by the execution date
                    // when it is set.
                    uslu = (SCHET_USL_95)s.Apartment.GetInstance(SCHET_USL_95._Entity);
                    sluch.SchetUsls.Add(uslu);
                    uslu.LPU.Value = sluch.LPU.Value;

                    if (!etl.ExecutionDate.IsNull)
                    {
                        uslu.DATE_IN.Value = etl.ExecutionDate.Value;
                        uslu.DATE_OUT.Value = uslu.DATE_IN.Value;
                    }
                    else
                    {
                        usluErrorBilder.AppendLine("Дата выполнения(отмены) услуги не указана.");
                    }

                    // The refusal marker in COMENTU is what the final loop uses to find rows that
                    // need a doctor borrowed from the key service.
                    if (etl.Status.Value == (int)ExaminationTypeLinkStatus.Refused || etl.Status.Value == (int)ExaminationTypeLinkStatus.Cancelled)
                    {
                        //Отказ от услуги
                        uslu.DS.Value = null;
                        uslu.P_OTK.Value = 1;
                        uslu.COMENTU.Value = "ОТКАЗ";
                    }
                    else
                    {
                        uslu.COMENTU.Value = "ПРОЙДЕНО РАНЕЕ";
                    }
                }

                // Rows left without a refusal flag get 0.
                if (uslu.P_OTK.IsNull)
                {
                    uslu.P_OTK.Value = 0;
                }

                // Applied to every row that gets here, replacing whatever code the nested builder
                // set.
                uslu.CODE_USL.Value = codeUsl1_1;

                // Earlier-performed services are left out of the case period. With visits on the
                // 3rd and the 7th and one service done a month before, DATE_1 is the 3rd and
                // DATE_2 the 7th.
                if (etl.Status.Value != (int)ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    if (!uslu.DATE_IN.IsNull && uslu.DATE_IN.Value < dtIn) dtIn = uslu.DATE_IN.Value;
                    if (!uslu.DATE_OUT.IsNull && uslu.DATE_OUT.Value > dtOut) dtOut = uslu.DATE_OUT.Value;
                }

                // Appends to an error the nested builder may already have set, separated by a
                // newline.
                if (usluErrorBilder.Length > 0)
                {
                    if (uslu.Error.IsEmpty)
                    {
                        uslu.Error.Value = usluErrorBilder.ToString();
                    }
                    else
                    {
                        uslu.Error.Value += Environment.NewLine + usluErrorBilder.ToString();
                    }
                }
            }

            // Case profile, specialty, doctor and main diagnosis are copied from the key row only
            // when present; PODR is copied even when empty.
            if (luch != null)
            {
                if (!luch.PROFIL.IsNull)
                {
                    s.PROFIL.Value = luch.PROFIL.Value;
                }

                if (!luch.PRVS.IsNull)
                {
                    s.PRVS.Value = luch.PRVS.Value;
                }

                if (!luch.CODE_MD.IsNull)
                {
                    s.IDDOKT.Value = luch.CODE_MD.Value;
                }

                if (!luch.DS.IsNull)
                {
                    s.DS1.Value = luch.DS.Value;
                }

                s.PODR.Value = luch.PODR.Value;

                // A visit as key service gives RSLT from Rslt.IDRMP and ISHOD from Ishod.IDIZ.
                if (dvStar != null)
                {
                    if (dvStar.Rslt != null)
                    {
                        s.RSLT.Value = dvStar.Rslt.IDRMP.Value;
                    }

                    if (dvStar.Ishod != null)
                    {
                        s.ISHOD.Value = dvStar.Ishod.IDIZ.Value;
                    }

                    if (dvStar.OutcomeRecord != null)
                    {
                        OUTCOME_OF_INSPECTION oi = dvStar.OutcomeRecord;
                        EnumHolder eh = SchetBuilder.CurrentEnumHolder;

                        // DS1_PR is set to 1 only when the main disease is acute or an
                        // exacerbation of a chronic one, matched against enum-holder entries
                        // fetched by name and code; otherwise it stays unset.
                        if (OUTCOME_OF_INSPECTION.Equals(oi.SicknessMode, eh["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute]) ||
                            OUTCOME_OF_INSPECTION.Equals(oi.SicknessMode, eh["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic]))
                        {
                            s.DS1_PR.Value = 1;
                        }

                        // Only accompanying-type diseases with an MKB code are used. Each becomes
                        // "code,flag,status", and entries are joined with ';'. An acute disease
                        // with NoResult gives "X,1,1", and a second one with another mode and
                        // ResultED1A appends ";Y,0,2".
                        foreach (ACCOMPANYING_DISEASES ad in oi.AccompanyingDiseasess)
                        {
                            if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == (int)EHR.Common.enumDiseaseType.Acompany)
                            {
                                string d1d2r = "0";  // 0-Не отмечено, 1-Выявленное заболевание, 2-Подозрение на заболевание 

                                if (OUTCOME_OF_INSPECTION.Equals(ad.SicknessMode, eh["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute]) ||
                                    OUTCOME_OF_INSPECTION.Equals(ad.SicknessMode, eh["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic]))
                                {
                                    d1d2r = "1";
                                }

                                string d2d1ds = "3"; // 1-Впервые выявленное, 2-известное ранее, 3-не проходил

                                // NoResult maps to 1, the ED results and DiagCrush to 2, and
                                // anything else keeps 3.
                                if (OUTCOME_OF_INSPECTION.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.NoResult]))
                                {
                                    d2d1ds = "1";
                                }
                                else if (OUTCOME_OF_INSPECTION.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED1A]) ||
                                    OUTCOME_OF_INSPECTION.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED1B]) ||
                                    OUTCOME_OF_INSPECTION.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED2A]) ||
                                    OUTCOME_OF_INSPECTION.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.ResultED2B]) ||
                                    OUTCOME_OF_INSPECTION.Equals(ad.CheckUpStatus, eh["CheckUpStatus", (int)EHR.Common.enumCheckUpStatus.DiagCrush]))
                                {
                                    d2d1ds = "2";
                                }

                                if (s.DS2.IsEmpty)
                                {
                                    s.DS2.Value = string.Format("{0},{1},{2}", ad.MKBCode.Value, d1d2r, d2d1ds);
                                }
                                else
                                {
                                    s.DS2.Value += string.Format(";{0},{1},{2}", ad.MKBCode.Value, d1d2r, d2d1ds);
                                }
                            }
                        }

                        //Назначения
                        int nazn_n = 1;
                        // Prescriptions are numbered from 1 in collection order. Each gets its
                        // NAZR type and, when known, the SNILS of the worker on the outcome
                        // record's post.
                        foreach (PRESCRIPTION_OF_OUTCOME po in dvStar.OutcomeRecord.PrescriptionOfOutcomes)
                        {
                            SCHET_NAZ n = (SCHET_NAZ)s.SchetNazs.AddNewChild();

                            n.NAZ_N.Value = nazn_n++;

                            int nazr = po.NAZR.Value;
                            n.NAZ_R.Value = nazr;

                            if (oi.Post.Worker != null && !oi.Post.Worker.Snils.IsNull)
                            {
                                n.NAZ_IDDOKT.Value = oi.Post.Worker.Snils.Value;
                            }

                            // Type-specific fields follow; a type not listed gets only number,
                            // type and doctor.
                            switch (nazr)
                            {
                                case (int)PrescriptionOfOutcome_NAZR.Consultation:
                                case (int)PrescriptionOfOutcome_NAZR.ConsultationOtherMO:
                                    // The specialty code depends on the configured classifier:
                                    // V015 uses RECID and V021 uses Id. Any other setting, or a
                                    // missing specialty, leaves NAZ_SP empty.
                                    if (Configuration.GetSpecialityClassifier() == "V015" && po.NAZ_SP != null)
                                    {
                                        n.NAZ_SP.Value = po.NAZ_SP.RECID.Value;
                                    }
                                    else if (Configuration.GetSpecialityClassifier() == "V021" && po.NAZ_SP_V021 != null)
                                    {
                                        n.NAZ_SP.Value = po.NAZ_SP_V021.Id.Value;
                                    }

                                    if (!po.NAZ_DATE.IsNull)
                                    {
                                        n.NAZ_DATE.Value = po.NAZ_DATE.Value;
                                    }

                                    break;
                                case (int)PrescriptionOfOutcome_NAZR.Examination:
                                    // The research method's IDMET is always written; the service
                                    // economic code only when DS_ONK is set and a research is
                                    // given.
                                    n.NAZ_V.Value = po.V029ResearchMethod.IDMET.Value;

                                    if (po.DS_ONK.Value && po.Research != null)
                                    {
                                        n.NAZ_USL.Value = po.Research.EconomicCode.Value;
                                    }

                                    if (!po.NAZ_DATE.IsNull)
                                    {
                                        n.NAZ_DATE.Value = po.NAZ_DATE.Value;
                                    }

                                    break;
                                case (int)PrescriptionOfOutcome_NAZR.DayHospital:
                                case (int)PrescriptionOfOutcome_NAZR.Hospitalization:
                                    // Both hospital kinds take the profile Id from NAZ_PMP;
                                    // rehabilitation takes the bed profile from NAZ_PK.
                                    n.NAZ_PMP.Value = po.NAZ_PMP.Id.Value;

                                    break;
                                case (int)PrescriptionOfOutcome_NAZR.Rehabilitation:
                                    n.NAZ_PK.Value = po.NAZ_PK.IDK_PR.Value;

                                    break;
                                default:

                                    break;

                            }

                            // Referral date and the performing MO code are written only for
                            // prescriptions with DS_ONK set.
                            if (po.DS_ONK.Value)
                            {
                                if (!po.NAPR_DATE.IsNull)
                                {
                                    n.NAPR_DATE.Value = po.NAPR_DATE.Value;
                                }

                                if (po.PerformerLpu != null)
                                {
                                    n.NAPR_MO.Value = po.PerformerLpu.LpuCode.Value;
                                }
                            }
                        }
                    }
                }
                else if (drStar != null)
                {
                    // A diagnostic result as key service gives RSLT and ISHOD from its V009 result
                    // and V012 outcome.
                    if (drStar.V009Result != null)
                    {
                        s.RSLT.Value = drStar.V009Result.IDRMP.Value;
                    }

                    if (drStar.V012Outcome != null)
                    {
                        s.ISHOD.Value = drStar.V012Outcome.IDIZ.Value;
                    }
                }

                // A missing RSLT is a case error. Otherwise an unset RSLT_D is looked up by RSLT
                // in ExaminationBaseBuilder16.HG, and a code with no entry is a case error.
                if (s.RSLT.IsNull)
                {
                    errBilder.AppendLine("Не указан результат диспансеризации.");
                }
                else if (s.RSLT_D.IsNull)
                {
                    int rsltMD;
                    if (ExaminationBaseBuilder16.HG.TryGetValue(s.RSLT.Value, out rsltMD))
                    {
                        s.RSLT_D.Value = rsltMD;
                    }
                    else
                    {
                        errBilder.AppendLine("Результат диспансеризации указан неверно.");
                    }
                }
            }
            else
            {
                // With no key service, PODR is cleared and an error notes that the closing doctor
                // was not found.
                s.PODR.Value = null;
                errBilder.AppendLine("Не найден врач закрывший ТМО.");
            }

            // DET is 1 when the patient is under 18 on DATE_1. On the 18th birthday itself
            // AddYears(18) equals dtIn rather than exceeding it, so DET is 0.
            if (dtIn != DateTime.MaxValue)
            {
                s.DATE_1.Value = dtIn;
                if (s.SchetZap.DR.Value.AddYears(18) > dtIn)
                {
                    s.DET.Value = 1;
                }
                else
                {
                    s.DET.Value = 0;
                }
            }

            // DATE_2 stays untouched when no non-earlier row had an end date.
            if (dtOut != DateTime.MinValue)
            {
                s.DATE_2.Value = dtOut;
            }

            // Every row, including those from nested builders, inherits the case DET when it is
            // set.
            foreach(SCHET_USL su in s.SchetUsls)
            {
                if (!s.DET.IsNull)
                {
                    su.DET.Value = s.DET.Value;
                }

                //Нахождение врача для неявившихся
                if (luch != null && su.COMENTU.Value == "ОТКАЗ")
                {
                    if (!luch.PRVS.IsNull)
                    {
                        su.PRVS.Value = luch.PRVS.Value;
                    }

                    if (!luch.CODE_MD.IsNull)
                    {
                        su.CODE_MD.Value = luch.CODE_MD.Value;
                    }

                    if (!luch.PRVS.IsNull && !luch.CODE_MD.IsNull)
                    {
                        SCHET_MR_USL_N smun = (SCHET_MR_USL_N)su.SchetMrUslNs.AddNewChild();

                        smun.CODE_MD.Value = su.CODE_MD.Value;
                        smun.PRVS.Value = su.PRVS.Value;
                        smun.MR_N.Value = 1;
                    }
                }
            }

            // Links the case back to its event and to the source object's data index.
            s.Event.Value = eb.EventID.Value;
            s.EntityIndex.Value = bo.DataIndex;
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // Creates the SCHET_SLUCH_95 that FillSluch casts to, in the record's apartment, and
            // adds it to the record's case list.
            SCHET_SLUCH_95 ss = (SCHET_SLUCH_95)sz.Apartment.GetInstance(SCHET_SLUCH_95._Entity);
            sz.SchetSluchs.Add(ss);
            return ss;
        }

        public override ILexem GetBillLexem(BaseObject bObj)
        {
            // Selects the bill by an event ID equal to the object's primary key string.
            return new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Заполняет данные услуг для результатов диагностических исследований
        /// </summary>
        private class DiagnosticsResultUslBuilder95 : SchetUslBuilder
        {
            internal DiagnosticsResultUslBuilder95(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            /// <summary>
            /// LPU comes from the research LPU, and both dates from the posting date, so each row
            /// covers one day. CodeUslPath is null, leaving the code to FillSluch.
            /// </summary>
            public override Path LpuPath => new Path(DIAGNOSTICS_RESULTS.sipResearchLpu);
            public override Path DivisionPath => new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);
            public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);
            public override ILexem DateInPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
            public override ILexem DateOutPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
            public override ILexem DsPath => new Path(DIAGNOSTICS_RESULTS.siaMkb);

            public override ILexem CodeUslPath => null;

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                // Quantity becomes KOL_USL, and the post's division CodeMz becomes PODR; the post
                // and its division are dereferenced without checks.
                base.FillCustom(su, sluch, bo, errBuilder);

                DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_95 sps = (SCHET_USL_95)su;
                sps.KOL_USL.Value = dr.Quantity.Value;
                sps.PODR.Value = dr.Post.Division.CodeMz.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                // Adds the division codes and quantity that FillCustom reads.
                base.CollectRequiredAttributes(pc);

                pc.Add(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode);
                pc.Add(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz);
                pc.Add(DIAGNOSTICS_RESULTS.siaQuantity);
            }

        }

        /// <summary>
        /// Заполняет данные услуг для осмотра врачом в поликлинике
        /// </summary>
        private class DoctorVisitForExamBaseUslBuilder95 : SchetUslBuilder
        {
            internal DoctorVisitForExamBaseUslBuilder95(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            /// <summary>
            /// LPU is the card's LPU reached through the visit's ambulance event; both dates are
            /// the visit date.
            /// </summary>
            public override Path LpuPath => new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
            public override Path DivisionPath => new Path(VISIT.sipPost, RESOURCE.sipDivision);
            public override Path PostPath => new Path(VISIT.sipPost);
            public override ILexem DateInPath => new Path(VISIT.siaVisitDate);
            public override ILexem DateOutPath => new Path(VISIT.siaVisitDate);
            public override ILexem DsPath => new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode);

            public override ILexem CodeUslPath => null;

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_95 sps = (SCHET_USL_95)su;
                // PODR is taken from the visit post's division CodeMz.
                sps.PODR.Value = dv.Post.Division.CodeMz.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                // Adds the division codes FillCustom reads.
                base.CollectRequiredAttributes(pc);

                pc.Add(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode);
                pc.Add(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz);
            }


        }

        /// <summary>
        /// Заполняет данные услуг для процедурной карты
        /// </summary>
        private class ProcedureTreatmentUslBuilder95 : SchetUslBuilder
        {
            internal ProcedureTreatmentUslBuilder95(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            /// <summary>
            /// Unlike the other builders, dates span the treatment's begin and end, and the
            /// diagnosis comes from the prescription's MKB.
            /// </summary>
            public override Path LpuPath => new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
            public override Path DivisionPath => new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);
            public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);
            public override ILexem DateInPath => new Path(TREATMENT_RECORD.siaDataBegin);
            public override ILexem DateOutPath => new Path(TREATMENT_RECORD.siaDateEnd);
            public override ILexem DsPath => new Path(PRESCRIPTION_RECORD.siaMkb);

            public override ILexem CodeUslPath => null;

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                // Procedure count is needed for KOL_USL.
                pc.Add(TREATMENT_RECORD.siaProcedureCount);
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                PROCEDURE_TREATMENT_RECORD ptr = (PROCEDURE_TREATMENT_RECORD)bo;
                SCHET_USL_95 sps = (SCHET_USL_95)su;

                // KOL_USL is the number of procedures in the treatment record.
                sps.KOL_USL.Value = ptr.ProcedureCount.Value;
            }

        }

        /// <summary>
        /// Заполняет SCHET_USL по спискам исследований из ExaminattionTypeLink
        /// </summary>
        private class ExaminationTypeLinkUslBuilder95 : SchetUslBuilder
        {
            internal ExaminationTypeLinkUslBuilder95(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            /// <summary>
            /// Everything comes from the link itself: performer LPU, performer post and its
            /// division, execution date for both dates, and the service's economic code.
            /// </summary>
            public override Path LpuPath => new Path(EXAMINATION_TYPE_LINK.sipPerformerLpu);
            public override Path DivisionPath => new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision);
            public override Path PostPath => new Path(EXAMINATION_TYPE_LINK.sipPerformerPost);
            public override ILexem DateInPath => new Path(EXAMINATION_TYPE_LINK.siaExecutionDate);
            public override ILexem DateOutPath => new Path(EXAMINATION_TYPE_LINK.siaExecutionDate);
            public override ILexem DsPath => new Path(EXAMINATION_TYPE_LINK.siaMkb);
            public override ILexem CodeUslPath => new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode);

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                // Post attributes read by FillCustom: the LPU code through division and branch,
                // V021 specialty, V002 profile and worker SNILS.
                pc.Add(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode);
                pc.Add(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV021Speciality, V021_SPECIALITY.siaId);
                pc.Add(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV002Profile, V002_PROFILE.siaId);
                pc.Add(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipWorker, WORKER.siaSnils);

            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                EXAMINATION_TYPE_LINK etl = (EXAMINATION_TYPE_LINK)bo;
                SCHET_USL_95 sps = (SCHET_USL_95)su;

                if (etl.PerformerPost != null)
                {
                    // The post's LPU is used only when the performer LPU path left LPU empty.
                    // SNILS, specialty and profile are copied only when present.
                    if (sps.LPU.IsNull)
                    {
                        sps.LPU.Value = etl.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
                    }

                    if (etl.PerformerPost.Worker != null && !etl.PerformerPost.Worker.Snils.IsNull)
                    {
                        sps.CODE_MD.Value = etl.PerformerPost.Worker.Snils.Value;
                    }

                    if (etl.PerformerPost.V021Speciality != null && !etl.PerformerPost.V021Speciality.Id.IsNull)
                    {
                        sps.PRVS.Value = etl.PerformerPost.V021Speciality.Id.Value;
                    }

                    if (etl.PerformerPost.V002Profile != null && !etl.PerformerPost.V002Profile.Id.IsNull)
                    {
                        sps.PROFIL.Value = etl.PerformerPost.V002Profile.Id.Value;
                    }
                }

                // With neither a performer LPU nor a post giving one, the row gets an error
                // through the errBuilder the base passes in.
                if (sps.LPU.IsEmpty)
                {
                    errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
                }
            }
        }

    }
}
