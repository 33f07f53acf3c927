/*
 * Builds one billing case (SCHET_SLUCH_92) and its service lines from an examination event.
 * FillSluch walks the event's examination type links and turns each into a SCHET_USL_92, either
 * through SchetBuilder.FillUsl with one of four nested SchetUslBuilder subclasses or by creating
 * the line directly, then lifts case-level fields from one chosen line. The nested builders are
 * created once in the constructor with this instance as their owner. They are shared by
 * RequiredAttributes, which hands each of them the part of the path collection under its own link
 * step, and by FillSluch. State gathered in the loop is applied only after every link has been
 * seen: the chosen line and its source record, the earliest and latest dates, and the refusal
 * flag. DS1, RSLT, DATE_1, DATE_2, DET and the doctor on refusal lines therefore depend on the
 * whole set of links. Problems found in the data are reported as text, either into the shared
 * error builder or into a line's own Error field.
 */
using System;
using System.Text;
using AKUZ.Entities;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    /// <summary>
    /// Класс заполнения Диспансеризации ТФОМС 92 приказ.
    /// </summary>
    class ExaminationBaseBuilder92 : SchetBuilder92
    {
        #region Члены

        /// <summary>
        /// Builds lines from a linked doctor visit; RequiredAttributes gives it the visit
        /// sub-collection and FillSluch passes it to FillUsl.
        /// </summary>
        private DoctorVisitForExamBaseUslBuilder92 _dv_builder;
        /// <summary>
        /// Builds lines from a linked diagnostics result; its paths are collected under the service
        /// step narrowed to AKUZ.DIAGNOSTICS_RESULTS.
        /// </summary>
        private DiagnosticsResultUslBuilder92 _dr_builder;
        /// <summary>
        /// Builds lines from a linked procedure treatment record found under the link's procedure
        /// step.
        /// </summary>
        private ProcedureTreatmentUslBuilder92 _ptr_builder;
        /// <summary>
        /// Builds lines from the link itself, only for status 2 when nothing is linked under the
        /// visit, service or procedure steps.
        /// </summary>
        private ExaminationTypeLinkUslBuilder92 _etl_builder;

        /// <summary>
        /// Entity name of the object this builder reads; FillSluch casts its input to
        /// EXAMINATION_BASE to match it.
        /// </summary>
        public override string Entity
        {
            get { return "AKUZ.EXAMINATION_BASE"; }
        }

        /// <summary>
        /// An empty path, so the examination object itself serves as the event; FillSluch likewise
        /// reads EventID straight from it.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(); }
        }

        /// <summary>
        /// No post path at case level; the case doctor, specialty and division are taken from the
        /// chosen service line in FillSluch.
        /// </summary>
        public override Path PostPath
        {
            get { return null; }
        }

        /// <summary>
        /// The event date of the examination, the same attribute RequiredAttributes adds first.
        /// </summary>
        public override Path DatePath
        {
            get { return new Path(AKUZ.Entities.EVENT_BASE.siaEventDate); }
        }

        #endregion

        #region Инициализация

        /// <summary>
        /// Every nested builder gets this instance as its ISchetBuilder, so all four exist before
        /// RequiredAttributes or FillSluch is used.
        /// </summary>
        public ExaminationBaseBuilder92()
        {
            _dv_builder = new DoctorVisitForExamBaseUslBuilder92(this);
            _dr_builder = new DiagnosticsResultUslBuilder92(this);
            _ptr_builder = new ProcedureTreatmentUslBuilder92(this);
            _etl_builder = new ExaminationTypeLinkUslBuilder92(this);
        }

        #endregion

        #region Переопределённые методы

        /// <summary>
        /// Paths that FillSluch and the nested builders read from an examination, built fresh on
        /// each get.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Extends the collection returned by the base class rather than a new one, so the
                // base requirements stay in it.
                PathsCollection pc = base.RequiredAttributes;

                pc.Add(EVENT_BASE.siaEventDate);
                pc.Add(EVENT_BASE.siaCloseDate);

                // The card number becomes NHISTORY, and the card LPU is compared with a
                // diagnostics result's research LPU in FillSluch.
                pc.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber);
                pc.Add(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);

                // Status, execution date and service code of every link decide which branch builds
                // its line and what CODE_USL it gets.
                pc.Add(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaInternalCode);

                // Приём врача
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt);
                // These visit paths feed RSLT, ISHOD, DS1_PR, DS2 and the prescription records
                // written after the loop when a visit line is chosen.
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.siaMKBCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sipSicknessMode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipCheckUpStatus);
                // Step.All is added for prescriptions; the switch after the loop also reads fields
                // such as NAZR, DS_ONK, NAPR_DATE and NAZ_PMP that are not listed here by name.
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Step.All);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaEconomicCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, LPU_MAIN.siaLpuCode);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, V021_SPECIALITY.siaId);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.siaNAZ_DATE);

                // Диагностика
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaLpuCode);
                // Research LPU and division codes plus the V009 result and V012 outcome; the last
                // two become RSLT and ISHOD when a diagnostics line is the chosen one.
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.siaCodeMz);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result);
                pc.Add(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome);

                // Each nested builder adds its own relative paths to the sub-collection at its
                // link step, so they land under the same roots that FillSluch walks.
                _dv_builder.CollectRequiredAttributes(pc.GetCollection(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit));
                // The service step is given a StepAs for AKUZ.DIAGNOSTICS_RESULTS, so the
                // diagnostics builder's paths are added for that entity.
                _dr_builder.CollectRequiredAttributes(pc.GetCollection(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs("AKUZ.DIAGNOSTICS_RESULTS")));
                _ptr_builder.CollectRequiredAttributes(pc.GetCollection(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcProcedure));
                // The link builder reads the links themselves, so it gets the collection at the
                // link level.
                _etl_builder.CollectRequiredAttributes(pc.GetCollection(EXAMINATION_BASE.sicExaminationTypeLinks));

                return pc;
            }
        }

        /// <summary>
        /// Only forwards to the base class; no examination-specific fields are set on the record.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Заполнение свойств для Xml - случая.
        /// </summary>
        /// <param name="sluch">Случай.</param>
        /// <param name="bo">Бизнес-объект.</param>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // Both casts throw if the case or object is of another type; CreateNewSluch makes
            // SCHET_SLUCH_92 instances for this builder.
            SCHET_SLUCH_92 sluch92 = (SCHET_SLUCH_92)sluch;
            EXAMINATION_BASE eb = (EXAMINATION_BASE)bo;

            // USL_OK, VIDPOM and IDSP get fixed values, the same for every examination case.
            sluch92.USL_OK.Value = 3;
            sluch92.VIDPOM.Value = 1;

            sluch92.NHISTORY.Value = eb.AmbulanceCard.Number.Value;
            sluch92.IDSP.Value = 22;
            // P_OTK starts at 1 and the first link with a status other than 3 or 5 clears it.
            // Links with statuses {3, 5} leave 1, {3, 1} give 0, and no links at all leave 1.
            sluch92.P_OTK.Value = 1;

            // The line chosen for case-level fields, and the visit or diagnostics record it came
            // from; at most one of the two records is set at any time.
            SCHET_USL_92 visitUsl = null;
            DOCTOR_VISIT visit = null;
            DIAGNOSTICS_RESULTS dr = null;

            // Sentinels: minDate can only drop and maxDate can only rise, so an unchanged value
            // after the loop means no dated line was counted and DATE_1 or DATE_2 stays unset.
            DateTime minDate = DateTime.MaxValue;
            DateTime maxDate = DateTime.MinValue;
            foreach (EXAMINATION_TYPE_LINK etl in eb.ExaminationTypeLinks)
            {
                // Statuses 0 and 4 also clear the flag here, even though they produce no line.
                if (etl.Status.Value != 3 && etl.Status.Value != 5)
                {
                    sluch92.P_OTK.Value = 0;
                }

                // Status 0 adds only a case message and no line, status 4 adds neither, and every
                // other status goes on to build a line.
                if (etl.Status.Value == 0)
                    errBilder.AppendLine("Медицинская услуга не выполнена.");
                else if (etl.Status.Value != 4) // только если не полный отказ
                {
                    // Line-level messages collected for this link only; they are written to the
                    // line's Error at the end of the iteration, apart from the case-level
                    // errBilder.
                    StringBuilder sbError = new StringBuilder();
                    string code;

                    // The code taken here later overwrites CODE_USL on the line, whatever the
                    // nested builder put there; a missing service leaves CODE_USL null and records
                    // a line error.
                    if (etl.MedicalService != null)
                        code = etl.MedicalService.Code.Value;
                    else
                    {
                        code = null;
                        sbError.AppendLine("Не указана медицинская услуга.");
                    }

                    SCHET_USL_92 su = null;
                    // Only statuses 1 and 2 look for a linked record. When more than one is set, a
                    // visit goes before a diagnostics result and a diagnostics result before a
                    // procedure.
                    if (etl.Status.Value == 1 || etl.Status.Value == 2)
                    {
                        DOCTOR_VISIT dVisit = etl.cBunchVisit;
                        DIAGNOSTICS_RESULTS diaResult = etl.cBunchService;
                        PROCEDURE_TREATMENT_RECORD ptr = etl.cProcedure;
                        if (dVisit != null)
                        {
                            su = (SCHET_USL_92)SchetBuilder.FillUsl(sluch92, "AKUZ.SCHET_USL_92", dVisit, _dv_builder);
                            // Only a line whose service code equals the case's CODE_MES1 can
                            // become visitUsl, and among such lines the latest DATE_OUT wins. The
                            // test is strict, so on equal dates the first line seen is kept:
                            // matching lines ending on days 5, 9 and 9 leave the first day-9 line
                            // chosen.
                            if (code == sluch92.CODE_MES1.Value)
                            {
                                if (visitUsl == null || visitUsl.DATE_OUT.Value < su.DATE_OUT.Value)
                                {
                                    visitUsl = su;
                                    // The record of the other kind is cleared next to visitUsl,
                                    // so only the winner's record is read after the loop.
                                    visit = dVisit;
                                    dr = null;
                                }
                            }
                        }
                        else if (diaResult != null)
                        {
                            // The same selection as for visits, but the diagnostics record is kept
                            // so that RSLT and ISHOD can be read from it after the loop.
                            su = (SCHET_USL_92)SchetBuilder.FillUsl(sluch92, "AKUZ.SCHET_USL_92", diaResult, _dr_builder);
                            if (code == sluch92.CODE_MES1.Value)
                            {
                                if (visitUsl == null || visitUsl.DATE_OUT.Value < su.DATE_OUT.Value)
                                {
                                    visitUsl = su;
                                    dr = diaResult;
                                    visit = null;
                                }
                            }
                            // When the research was done at an LPU other than the card's LPU, the
                            // line's LPU is set to the research LPU code after FillUsl has run.
                            if (diaResult.ResearchLpu != null && !BaseObject.Equals(diaResult.ResearchLpu, eb.AmbulanceCard.CardLpu))
                            {
                                su.LPU.Value = diaResult.ResearchLpu.LpuCode.Value;
                            }
                        }
                        else if (ptr != null)
                        {
                            su = (SCHET_USL_92)SchetBuilder.FillUsl(sluch92, "AKUZ.SCHET_USL_92", ptr, _ptr_builder);
                            // A chosen procedure line clears both records, so only the line's own
                            // fields reach the case and RSLT and ISHOD are not taken from any
                            // record.
                            if (code == sluch92.CODE_MES1.Value)
                            {
                                if (visitUsl == null || visitUsl.DATE_OUT.Value < su.DATE_OUT.Value)
                                {
                                    visitUsl = su;
                                    visit = null;
                                    dr = null;
                                }
                            }
                        }
                        else if (etl.Status.Value == 2)
                        {
                            // Status 2 with nothing linked builds the line from the link, with
                            // LPU, doctor, specialty and profile taken from its performer post.
                            su = (SCHET_USL_92)SchetBuilder.FillUsl(sluch92, "AKUZ.SCHET_USL_92", etl, _etl_builder);
                        }
                        else if (etl.Status.Value == 1)
                        {
                            // Status 1 with nothing linked gives no line; continue skips the code,
                            // date-range and line-error steps below for this link.
                            errBilder.AppendLine("Медицинская услуга не проведена.");
                            continue; // дальше не смысла заполнять
                        }
                    }

                    // Reached for statuses 3 and 5, for any status value not handled above, and
                    // whenever no nested builder produced a line; the line is then created
                    // directly and added to the case.
                    if (su == null)
                    {
                        su = (SCHET_USL_92)sluch92.Apartment.GetInstance("AKUZ.SCHET_USL_92", true);
                        sluch.SchetUsls.Add(su);
                        // The directly created line takes the case LPU, and both its dates come
                        // from the link's execution date, which makes it a one-day line.
                        su.LPU.Value = sluch.LPU.Value;
                        if (!etl.ExecutionDate.IsNull)
                        {
                            su.DATE_IN.Value = etl.ExecutionDate.Value;
                            su.DATE_OUT.Value = su.DATE_IN.Value;
                        }
                        else
                            sbError.AppendLine("Дата выполнения(отмены) услуги не указана.");

                        // Statuses 3 and 5 give a refusal line with no diagnosis, P_OTK 1 and the
                        // comment ОТКАЗ that the last loop looks for; any other status arriving
                        // here is marked ПРОЙДЕНО РАНЕЕ.
                        if (etl.Status.Value == 3 || etl.Status.Value == 5)
                        {
                            su.DS.Value = null;
                            su.P_OTK.Value = 1;
                            su.COMENTU.Value = "ОТКАЗ";
                        }
                        else
                        {
                            su.COMENTU.Value = "ПРОЙДЕНО РАНЕЕ";
                        }
                    }


                    // если услуга из эталонного справочника не погоняет для отказаных случаев
                    if (su.P_OTK.IsNull)
                        su.P_OTK.Value = 0;

                    su.CODE_USL.Value = code;

                    //Для выполненных ранее минимальные и максимальные даты не проставляю
                    if (etl.Status.Value != 2)
                    {
                        // A line with no DATE_IN or DATE_OUT is left out here.
                        if (!su.DATE_IN.IsNull && su.DATE_IN.Value < minDate)
                            minDate = su.DATE_IN.Value;

                        if (!su.DATE_OUT.IsNull && su.DATE_OUT.Value > maxDate)
                            maxDate = su.DATE_OUT.Value;
                    }

                    // Appends to any error the builder already wrote, separated by a new line,
                    // instead of replacing it.
                    if (sbError.Length > 0)
                    {
                        if (su.Error.IsEmpty)
                            su.Error.Value = sbError.ToString();
                        else
                            su.Error.Value += Environment.NewLine + sbError.ToString();
                    }
                }
            }

            // Case profile, specialty, doctor and diagnosis are copied from the chosen line only
            // when set there, while PODR is copied even when it is null.
            if (visitUsl != null)
            {
                if (!visitUsl.PROFIL.IsNull)
                    sluch92.PROFIL.Value = visitUsl.PROFIL.Value;
                if (!visitUsl.PRVS.IsNull)
                    sluch92.PRVS.Value = visitUsl.PRVS.Value;
                if (!visitUsl.CODE_MD.IsNull)
                    sluch92.IDDOKT.Value = visitUsl.CODE_MD.Value;
                if (!visitUsl.DS.IsNull)
                    sluch92.DS1.Value = visitUsl.DS.Value;
                sluch92.PODR.Value = visitUsl.PODR.Value;
                // Whichever record was stored with the last winning line decides where RSLT and
                // ISHOD come from; a procedure or link line sets neither.
                if (visit != null)
                {
                    if (visit.Rslt != null)
                        sluch92.RSLT.Value = visit.Rslt.IDRMP.Value;
                    if (visit.Ishod != null)
                        sluch92.ISHOD.Value = visit.Ishod.IDIZ.Value;

                    // для приема врача беру сопутствующие (перечень осложнений) из ТМО
                    if (visit.OutcomeRecord != null)
                    {
                        OUTCOME_OF_INSPECTION oi = visit.OutcomeRecord;
                        EnumHolder eh = SchetBuilder.CurrentEnumHolder;

                        // DS1_PR is set to 1 when the outcome's sickness mode is the enum item
                        // with key 1 or 2, and is left unchanged otherwise.
                        if (BaseObject.Equals(oi.SicknessMode, eh["SicknessMode", 1]) || BaseObject.Equals(oi.SicknessMode, eh["SicknessMode", 2]))
                        {
                            sluch92.DS1_PR.Value = 1;
                        }

                        foreach (ACCOMPANYING_DISEASES ad in oi.AccompanyingDiseasess)
                        {
                            // Only entries that have an MKB code and TypeDisease 0 go into DS2.
                            if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0) // 0-информационнная запись
                            {
                                // 1-впервые 0-ранее
                                string d_type = "0";
                                if (BaseObject.Equals(ad.SicknessMode, eh["SicknessMode", 1]) || BaseObject.Equals(ad.SicknessMode, eh["SicknessMode", 2]))
                                {
                                    d_type = "1";
                                }

                                // 1-в стационаре 2-диспансерное 3-другое
                                string d_cl = "3";
                                if (BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", 1]))
                                {
                                    d_cl = "1";
                                }
                                else if (BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", 21]) || BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", 22])
                                        || BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", 23]) || BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", 24])
                                        || BaseObject.Equals(ad.CheckUpStatus, eh["CheckUpStatus", 25]))
                                {
                                    d_cl = "2";
                                }

                                // DS2 gets one code,type,class triple per entry, joined by
                                // semicolons, and any value DS2 already holds is kept and
                                // extended. For example, I10 with sickness mode item 1 and
                                // CheckUpStatus item 21, followed by E11 matching neither, give
                                // I10,1,2;E11,0,3.
                                if (sluch92.DS2.IsEmpty)
                                {
                                    sluch92.DS2.Value = string.Format("{0},{1},{2}", ad.MKBCode.Value, d_type, d_cl);
                                }
                                else
                                {
                                    sluch92.DS2.Value += string.Format(";{0},{1},{2}", ad.MKBCode.Value, d_type, d_cl);
                                }
                            }
                        }

                        // Prescriptions are numbered from 1 in the order the collection yields
                        // them.
                        int n_naz = 1;
                        foreach (PRESCRIPTION_OF_OUTCOME pr in visit.OutcomeRecord.PrescriptionOfOutcomes)
                        {
                            SCHET_NAZ naz = (SCHET_NAZ)sluch92.SchetNazs.AddNewChild();
                            naz.NAZ_N.Value = n_naz++;
                            int r = pr.NAZR.Value;
                            naz.NAZ_R.Value = r;

                            // oi.Post is read with no null check. Only the worker and its SNILS
                            // are checked.
                            if (oi.Post.Worker != null && !oi.Post.Worker.Snils.IsNull)
                            {
                                naz.NAZ_IDDOKT.Value = oi.Post.Worker.Snils.Value;
                            }

                            // NAZ_R decides which fields are filled. Values 1 and 2 give a
                            // specialty and a date; 3 gives a method, an optional service code and
                            // a date; 4 and 5 give NAZ_PMP; 6 gives NAZ_PK. Any other value leaves
                            // only the number, type and doctor.
                            switch (r)
                            {
                                case 1:
                                case 2:
                                    // The specialty comes from the classifier named in
                                    // configuration: V015 uses RECID of NAZ_SP and V021 uses Id of
                                    // NAZ_SP_V021. With any other setting, or without the matching
                                    // reference, NAZ_SP stays unset.
                                    if (Configuration.GetSpecialityClassifier() == "V015" && pr.NAZ_SP != null)
                                    {
                                        naz.NAZ_SP.Value = pr.NAZ_SP.RECID.Value;
                                    }
                                    else if (Configuration.GetSpecialityClassifier() == "V021" && pr.NAZ_SP_V021 != null)
                                    {
                                        naz.NAZ_SP.Value = pr.NAZ_SP_V021.Id.Value;
                                    }

                                    if (!pr.NAZ_DATE.IsNull)
                                    {
                                        naz.NAZ_DATE.Value = pr.NAZ_DATE.Value;
                                    }
                                    break;
                                case 3:
                                    naz.NAZ_V.Value = pr.V029ResearchMethod.IDMET.Value;
                                    // The service code is written only for a DS_ONK prescription
                                    // that has a research service.
                                    if (pr.DS_ONK.Value && pr.Research != null)
                                    {
                                        naz.NAZ_USL.Value = pr.Research.EconomicCode.Value;
                                    }
                                    if (!pr.NAZ_DATE.IsNull)
                                    {
                                        naz.NAZ_DATE.Value = pr.NAZ_DATE.Value;
                                    }
                                    break;
                                case 4:
                                case 5:
                                    naz.NAZ_PMP.Value = pr.NAZ_PMP.Id.Value;
                                    break;
                                case 6:
                                    naz.NAZ_PK.Value = pr.NAZ_PK.IDK_PR.Value;
                                    break;
                            }

                            // направление на консультацию для онкосмотра
                            if (pr.DS_ONK.Value)
                            {
                                // For DS_ONK prescriptions the referral date and the performer LPU
                                // code are filled too, whatever the NAZ_R value, each only when
                                // present.
                                if (!pr.NAPR_DATE.IsNull)
                                {
                                    naz.NAPR_DATE.Value = pr.NAPR_DATE.Value;
                                }
                                if (pr.PerformerLpu != null)
                                {
                                    naz.NAPR_MO.Value = pr.PerformerLpu.LpuCode.Value;
                                }
                            }
                        }
                    }
                }
                else if (dr != null)
                {
                    // For a chosen diagnostics line, RSLT and ISHOD come from the diagnostics
                    // record's V009 result and V012 outcome.
                    if (dr.V009Result != null)
                        sluch92.RSLT.Value = dr.V009Result.IDRMP.Value;
                    if (dr.V012Outcome != null)
                        sluch92.ISHOD.Value = dr.V012Outcome.IDIZ.Value;
                }

                // RSLT_D is derived only when RSLT is set and RSLT_D is still empty, by looking
                // RSLT up in ExaminationBaseBuilder16.HG; a key not in that table adds an error
                // and leaves RSLT_D empty.
                if (sluch92.RSLT.IsNull)
                    errBilder.AppendLine("Не указан результат диспансеризации.");
                else if (sluch92.RSLT_D.IsNull)
                {
                    int hgh;
                    if (ExaminationBaseBuilder16.HG.TryGetValue(sluch92.RSLT.Value, out hgh))
                    {
                        sluch92.RSLT_D.Value = hgh;
                    }
                    else
                        errBilder.AppendLine("Результат диспансеризации указан неверно.");
                }
            }
            else
            {
                // With no chosen line, the case division is cleared and none of the doctor,
                // diagnosis or result fields are set.
                sluch92.PODR.Value = null;
                errBilder.AppendLine("Не найден врач закрывший ТМО.");
            }

            // DET is 1 when the 18th birthday from SchetZap.DR falls after the earliest counted
            // date. A patient who is 17 on DATE_1 gets 1, one who turns 18 on that same day gets
            // 0, and DET stays unset when no date was counted.
            if (minDate != DateTime.MaxValue)
            {
                sluch92.DATE_1.Value = minDate;
                if (sluch92.SchetZap.DR.Value.AddYears(18) > minDate)
                {
                    sluch92.DET.Value = 1;
                }
                else
                {
                    sluch92.DET.Value = 0;
                }
            }
            if (maxDate != DateTime.MinValue)
                sluch92.DATE_2.Value = maxDate;

            // DET is copied to every line of the case, including lines made by the nested
            // builders.
            foreach (SCHET_USL su in sluch92.SchetUsls)
            {
                if (!sluch92.DET.IsNull)
                    su.DET.Value = sluch92.DET.Value;

                // Refusal lines take the doctor of the chosen line, and one SCHET_MR_USL_N entry
                // with MR_N 1 is added only when both PRVS and CODE_MD are known.
                if (visitUsl != null && su.COMENTU.Value == "ОТКАЗ")
                {
                    // врач должен быть указан как на любой услуге
                    if (!visitUsl.PRVS.IsNull)
                        su.PRVS.Value = visitUsl.PRVS.Value;

                    if (!visitUsl.CODE_MD.IsNull)
                        su.CODE_MD.Value = visitUsl.CODE_MD.Value;

                    if (!visitUsl.PRVS.IsNull && !visitUsl.CODE_MD.IsNull)
                    {
                        SCHET_MR_USL_N mr_n = (SCHET_MR_USL_N)su.SchetMrUslNs.AddNewChild();
                        // Read back from su, which by now holds the chosen line's PRVS and
                        // CODE_MD.
                        mr_n.CODE_MD.Value = su.CODE_MD.Value;
                        mr_n.PRVS.Value = su.PRVS.Value;
                        mr_n.MR_N.Value = 1;
                    }
                }
            }

            // Links the case to its source event and stores the object's data index.
            sluch.Event.Value = eb.EventID.Value;
            sluch.EntityIndex.Value = eb.DataIndex;
        }

        /// <summary>
        /// Creates the case in the record's Apartment and adds it to the record's cases; the cast
        /// in FillSluch depends on this being a SCHET_SLUCH_92.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_92 sluch = (SCHET_SLUCH_92)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_92", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        /// <summary>
        /// Criterion matching events whose EventID equals the object's primary key in string form.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(
                new Path(AKUZ.Entities.EVENT_BASE.siaEventID),
                new ConstOperand(bObj.PrimaryKeyAsString));
        }

        #endregion

        #region Вложенные классы

        /// <summary>
        /// Builds a line from a diagnostics result. LPU comes from the research LPU, division and
        /// post from the record's post, and both dates from the posting date, so the line covers
        /// one day; the diagnosis comes from its MKB.
        /// </summary>
        private class DiagnosticsResultUslBuilder92 : SchetUslBuilder
        {
            #region Члены

            public override Path LpuPath
            {
                get { return new Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.sipResearchLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaMkb); }
            }

            /// <summary>
            /// No code path is given; FillSluch sets CODE_USL from the link's medical service after
            /// FillUsl returns.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            #endregion

            #region Инициализация

            internal DiagnosticsResultUslBuilder92(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }

            #endregion

            #region Переопределённые методы

            /// <summary>
            /// After the base fill, sets KOL_USL from the result's quantity and PODR from its
            /// post's division CodeMz, both added in CollectRequiredAttributes.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_92 su92 = (SCHET_USL_92)su;

                su92.KOL_USL.Value = dr.Quantity.Value;
                su92.PODR.Value = dr.Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Adds the division Code and CodeMz under the record's post and the quantity, relative
            /// to the diagnostics result, on top of the base paths.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.sipPost,
                    AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaCode);
                pc.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.sipPost,
                    AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaCodeMz);
                pc.Add(AKUZ.Entities.DIAGNOSTICS_RESULTS.siaQuantity);
            }

            #endregion
        }

        /// <summary>
        /// Builds a line from a doctor visit. LPU is the card LPU reached through the visit's event
        /// and ambulance card, division and post come from the visit post, and both dates come from
        /// the visit date; the diagnosis is the outcome record's MKB code.
        /// </summary>
        private class DoctorVisitForExamBaseUslBuilder92 : SchetUslBuilder
        {
            #region Члены

            public override Path LpuPath
            {
                get { return new Path(AKUZ.Entities.VISIT.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                    AKUZ.Entities.AMBULANCE_CARD.sipCardLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(AKUZ.Entities.VISIT.sipPost, AKUZ.Entities.RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(AKUZ.Entities.VISIT.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(AKUZ.Entities.VISIT.siaVisitDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(AKUZ.Entities.VISIT.siaVisitDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(AKUZ.Entities.VISIT.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            #endregion

            #region Инициализация

            /// <summary>
            /// Построитель записей услуг из приёма врача для заболевания
            /// (вынесен из-за плохой читабельности кода в основном классе).
            /// </summary>
            /// <param name="schetBuilder">Построитель записей счета.</param>
            internal DoctorVisitForExamBaseUslBuilder92(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }

            #endregion

            #region Переопределённые методы

            /// <summary>
            /// PODR comes from the visit post's division CodeMz; FillSluch copies it to the case
            /// when this line is the chosen one.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_92 su92 = (SCHET_USL_92)su;

                su92.PODR.Value = dv.Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Adds the division Code and CodeMz under the visit post to the base paths.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(AKUZ.Entities.VISIT.sipPost,
                    AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaCode);
                pc.Add(AKUZ.Entities.VISIT.sipPost,
                    AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.siaCodeMz);
            }

            #endregion
        }

        /// <summary>
        /// Builds a line from a procedure treatment record. LPU is reached through the record's
        /// event and card, DATE_IN and DATE_OUT come from the treatment begin and end dates so the
        /// line can span several days, and the diagnosis is the prescription MKB.
        /// </summary>
        private class ProcedureTreatmentUslBuilder92 : SchetUslBuilder
        {
            #region Члены

            public override Path LpuPath
            {
                get
                {
                    return new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                        AKUZ.Entities.AMBULANCE_CARD.sipCardLpu);
                }
            }

            public override Path DivisionPath
            {
                get { return new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(AKUZ.Entities.TREATMENT_RECORD.siaDataBegin); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(AKUZ.Entities.TREATMENT_RECORD.siaDateEnd); }
            }

            public override ILexem DsPath
            {
                get { return new Path(AKUZ.Entities.PRESCRIPTION_RECORD.siaMkb); }
            }

            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            #endregion

            /// <summary>
            /// Adds the procedure count that FillCustom writes to KOL_USL.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(TREATMENT_RECORD.siaProcedureCount);
            }

            #region Инициализация

            internal ProcedureTreatmentUslBuilder92(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }

            #endregion

            #region Переопределённые методы

            /// <summary>
            /// KOL_USL is the number of procedures from the treatment record.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                PROCEDURE_TREATMENT_RECORD ptr = (PROCEDURE_TREATMENT_RECORD)bo;
                SCHET_USL_92 su92 = (SCHET_USL_92)su;

                su92.KOL_USL.Value = ptr.ProcedureCount.Value;
            }

            #endregion
        }

        /// <summary>
        /// Builds a line from the examination type link alone, with LPU, division and post from its
        /// performer fields and both dates from its execution date.
        /// </summary>
        private class ExaminationTypeLinkUslBuilder92 : SchetUslBuilder
        {
            #region Члены

            public override Path LpuPath
            {
                get { return new Path(AKUZ.Entities.EXAMINATION_TYPE_LINK.sipPerformerLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(AKUZ.Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, AKUZ.Entities.RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(AKUZ.Entities.EXAMINATION_TYPE_LINK.sipPerformerPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(AKUZ.Entities.EXAMINATION_TYPE_LINK.siaExecutionDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(AKUZ.Entities.EXAMINATION_TYPE_LINK.siaExecutionDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(AKUZ.Entities.EXAMINATION_TYPE_LINK.siaMkb); }
            }

            /// <summary>
            /// Economic code of the link's service; FillSluch afterwards overwrites CODE_USL with
            /// the service's Code.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get { return new Path(AKUZ.Entities.EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode); }
            }

            #endregion

            #region Инициализация

            /// <summary>
            /// Построитель записей услуг из выполненных медицинских услуг.
            /// (из-за плохой читабельности кода в основном классе)
            /// </summary>
            /// <param name="schetBuilder">>Построитель записей счета.</param>
            internal ExaminationTypeLinkUslBuilder92(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            {
            }

            #endregion

            #region Переопределённые методы

            /// <summary>
            /// Adds the performer post's LPU code through division, branch and main LPU, plus its
            /// V021 specialty, V002 profile and worker SNILS, all read in FillCustom.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(EXAMINATION_TYPE_LINK.sipPerformerPost,
                    RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode);
                pc.Add(EXAMINATION_TYPE_LINK.sipPerformerPost,
                    POST.sipV021Speciality, V021_SPECIALITY.siaId);
                pc.Add(EXAMINATION_TYPE_LINK.sipPerformerPost,
                    POST.sipV002Profile, V002_PROFILE.siaId);
                pc.Add(EXAMINATION_TYPE_LINK.sipPerformerPost,
                    POST.sipWorker, WORKER.siaSnils);
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                EXAMINATION_TYPE_LINK etl = (EXAMINATION_TYPE_LINK)bo;
                SCHET_USL_92 su92 = (SCHET_USL_92)su;

                // With a performer post, its LPU code is used only when the base fill left LPU
                // null, and SNILS, specialty and profile are copied only when each is present.
                if (etl.PerformerPost != null)
                {
                    if (su92.LPU.IsNull)
                        su92.LPU.Value = etl.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
                    if (etl.PerformerPost.Worker != null && !etl.PerformerPost.Worker.Snils.IsNull)
                        su92.CODE_MD.Value = etl.PerformerPost.Worker.Snils.Value;
                    if (etl.PerformerPost.V021Speciality != null && !etl.PerformerPost.V021Speciality.Id.IsNull)
                        su92.PRVS.Value = etl.PerformerPost.V021Speciality.Id.Value;
                    if (etl.PerformerPost.V002Profile != null && !etl.PerformerPost.V002Profile.Id.IsNull)
                        su92.PROFIL.Value = etl.PerformerPost.V002Profile.Id.Value;
                }

                // An LPU still empty after both the LpuPath and the performer-post fallback is
                // reported as an error.
                if (su92.LPU.IsEmpty)
                    errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
            }

            #endregion
        }

        #endregion
    }
}
