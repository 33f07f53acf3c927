/*
 * Builds a bill case (SCHET_SLUCH_90) and its service lines (SCHET_USL_90) from an examination
 * event of entity AKUZ.EXAMINATION_BASE. RequiredAttributes lists every attribute path to load,
 * including the paths each nested service builder adds below the examination-type-link path.
 * FillSluch walks the examination's type links and makes a service line for each one. Depending on
 * what the link points to, it uses the visit, diagnostics, procedure or link builder, or it
 * creates a bare line for refusals. It also tracks the latest service whose code matches
 * CODE_MES1. That service supplies the case's doctor, profile, diagnosis, result, accompanying
 * diagnoses and referrals, and refusal lines then borrow its doctor data.
 */
using System;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Tools;

namespace AKUZ.Server
{
    /// <summary>
    /// Case builder for examination events. It owns one nested service builder per kind of object
    /// an examination type link can point to.
    /// </summary>
    internal class ExaminationBaseBuilder90 : SchetBuilder90
    {
        #region Характеристики и методы построителя Счетов ДВ
        /// <summary>
        /// Builds service lines from the visit an examination type link points to (cBunchVisit).
        /// FillSluch uses it, and RequiredAttributes asks it for its paths.
        /// </summary>
        private DoctorVisitForExamBaseUslBuilder90 _dv_builder;
        /// <summary>
        /// Builds service lines from the diagnostics result an examination type link points to
        /// (cBunchService).
        /// </summary>
        private DiagnosticsResultUslBuilder90 _dr_builder;
        /// <summary>
        /// Builds service lines from the procedure record an examination type link points to
        /// (cProcedure).
        /// </summary>
        private ProcedureTreatmentUslBuilder90 _ptr_builder;
        /// <summary>
        /// Builds a service line from the examination type link itself. FillSluch uses it only for
        /// status-2 links that point to no visit, diagnostics result or procedure.
        /// </summary>
        private ExaminationTypeLinkUslBuilder90 _etl_builder;
        public override string Entity
        {
            get
            {
                return "AKUZ.EXAMINATION_BASE";
            }
        }
        /// <summary>
        /// An empty path: the event is the built object itself, so its own EVENT_BASE attributes
        /// such as EventID are read directly.
        /// </summary>
        public override Path EventPath
        {
            get
            {
                return new Path();
            }
        }

        /// <summary>
        /// No case-level post path; doctor, speciality and division on the case are copied from the
        /// chosen service in FillSluch instead.
        /// </summary>
        public override Path PostPath
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The case date is taken from the event date of the examination.
        /// </summary>
        public override Path DatePath
        {
            get
            {
                return new Path(Entities.EVENT_BASE.siaEventDate);
            }
        }

        /// <summary>
        /// Each nested builder receives this case builder as its ISchetBuilder, so they are tied to
        /// this instance and created once per builder.
        /// </summary>
        public ExaminationBaseBuilder90()
        {
            _dv_builder = new DoctorVisitForExamBaseUslBuilder90(this);
            _dr_builder = new DiagnosticsResultUslBuilder90(this);
            _ptr_builder = new ProcedureTreatmentUslBuilder90(this);
            _etl_builder = new ExaminationTypeLinkUslBuilder90(this);
        }

        /// <summary>
        /// Атрибуты, необходимые построителю
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base builder's paths and adds everything FillSluch and the
                // nested builders read, so the objects arrive loaded before building starts.
                PathsCollection paths = base.RequiredAttributes;
                paths.Add(Entities.EVENT_BASE.siaEventDate);
                paths.Add(Entities.EVENT_BASE.siaCloseDate);
                paths.Add(new Path(Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.siaNumber));
                paths.Add(new Path(Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipCardLpu));
                // Link status, execution date and medical service codes drive the per-link
                // branching in FillSluch.
                paths.Add(new Path(Entities.EXAMINATION_BASE.sipExaminationType, Entities.EXAMINATION_TYPE.sichExaminationType));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sichStatus));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.siaExecutionDate));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipMedicalService, Entities.MEDICAL_SERVICE.siaCode));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipMedicalService, Entities.MEDICAL_SERVICE.siaInternalCode));
                // Visit result, outcome, diagnosis, sickness mode, doctor SNILS, accompanying
                // diseases and referrals feed the case-level fields filled when the chosen service
                // came from a visit.
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipRslt));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipIshod));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sipSicknessMode));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.MEDICAL_RECORD.sipPost, Entities.POST.sipV021Speciality, Entities.V021_SPECIALITY.siaId));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.MEDICAL_RECORD.sipPost, Entities.POST.sipWorker, Entities.WORKER.siaSnils));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.ACCOMPANYING_DISEASES.sichTypeDisease));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.OUTCOME_OF_INSPECTION.sipSicknessMode));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.OUTCOME_OF_INSPECTION.sipCheckUpStatus));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Step.All));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipResearch, Entities.MEDICAL_SERVICE.siaEconomicCode));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, Entities.LPU_MAIN.siaLpuCode));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, Entities.V021_SPECIALITY.siaId));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.siaNAZ_DATE));
                // Diagnostics LPU, division, result and outcome feed the LPU override and the case
                // result when the chosen service came from a diagnostics result.
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipResearchLpu, Entities.LPU_MAIN.siaLpuCode));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipResearchDivision, Entities.DIVISION.siaCodeMz));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipV009Result));
                paths.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipV012Outcome));

                // Each nested builder gets a sub-collection rooted at the link's reference, so it
                // adds paths relative to its own object. The diagnostics collection is rooted
                // through a StepAs step naming AKUZ.DIAGNOSTICS_RESULTS.
                _dv_builder.CollectRequiredAttributes(paths.GetCollection(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit)));
                _dr_builder.CollectRequiredAttributes(paths.GetCollection(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
                _ptr_builder.CollectRequiredAttributes(paths.GetCollection(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcProcedure)));
                // The link builder's paths are rooted at the link collection itself, because its
                // source object is the link.
                _etl_builder.CollectRequiredAttributes(paths.GetCollection(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks)));
                return paths;
            }
        }

        /// <summary>
        /// Построитель полей Žáp объекта BaseMedicalCard
        /// </summary>
        /// <param name="errBilder">об'ект для сборки ошибок</param>
        /// <param name="sz">Объект Žap</param>
        /// <param name="policy">Полис ОМС</param>
        /// <param name="bo">Объект Medical card</param>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            // No extra record fields for examinations; the record is filled entirely by the base
            // builder.
            base.FillZap(errBilder, sz, policy, bo);
           
        }

        /// <summary>
        /// Построитель Sluch
        /// </summary>
        /// <param name="errBilder">об'ект для сборки ошибок</param>
        /// <param name="sluch">новый случай ТМО</param>
        /// <param name="bo">Медкарта по ТМО</param>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // Both casts throw InvalidCastException if the caller passes a case or object of
            // another type.
            SCHET_SLUCH_90 ss = (SCHET_SLUCH_90)sluch;
            EXAMINATION_BASE eb = (EXAMINATION_BASE)bo;            

            // Fixed case values; P_OTK starts at 1 and is cleared below as soon as any link is not
            // status 3 or 5.
            ss.USL_OK.Value = 3; // Амбулаторно поликлиническая помощь
            ss.VIDPOM.Value = 1;
            // NHISTORY takes the ambulance card number.
            ss.NHISTORY.Value = eb.AmbulanceCard.Number.Value; // Номер АК
            ss.IDSP.Value = 22; // 22 - посещения при заболяваниях профиллактика
            ss.P_OTK.Value = 1;

            // lastUsl is the service chosen to describe the whole case. lastVisit or lastDr
            // records which source it came from; a procedure source leaves both null.
            SCHET_USL_90 lastUsl = null;
            DOCTOR_VISIT lastVisit = null;
            DIAGNOSTICS_RESULTS lastDr = null;
            // Sentinels: minDate and maxDate keep these values only if no counted service has a
            // date, and the DATE_1/DATE_2 assignments below are then skipped.
            DateTime minDate = DateTime.MaxValue;
            DateTime maxDate = DateTime.MinValue;

            foreach (EXAMINATION_TYPE_LINK etl in eb.ExaminationTypeLinks)
            {
                // This runs for every link, including skipped status-4 ones. So the case P_OTK
                // stays 1 only when every link has status 3 or 5, or when there are no links.
                if (etl.Status.Value != 3 && etl.Status.Value != 5)
                    ss.P_OTK.Value = 0;
                // Status 0 only adds a case error and no service line. Status 4 is skipped with no
                // line and no message. Every other status continues below.
                if (etl.Status.Value == 0)
                    errBilder.AppendLine(string.Format("Медицинская услуга не выполнена."));
                else if (etl.Status.Value != 4)
                {
                    // Collects per-service messages, which end up in the service's own Error field
                    // rather than in the case error builder.
                    StringBuilder sb = new StringBuilder();
                    string eco_code;
                    // The service's Code becomes CODE_USL below and is compared with CODE_MES1 to
                    // pick lastUsl. A missing service leaves it null and records a message.
                    if (etl.MedicalService != null)
                        eco_code = etl.MedicalService.Code.Value;
                    else
                    {
                        eco_code = null;
                        sb.AppendLine("Не указана медицинская услуга.");
                    }

                    SCHET_USL_90 usl = null;
                    // Statuses 1 and 2 take their service from the linked object, checked in this
                    // order: visit, diagnostics result, procedure. Only the first non-null one is
                    // used.
                    if (etl.Status.Value == 1 || etl.Status.Value == 2)
                    {
                        DOCTOR_VISIT dvs = etl.cBunchVisit;
                        DIAGNOSTICS_RESULTS dr = etl.cBunchService;
                        PROCEDURE_TREATMENT_RECORD ptr = etl.cProcedure;

                        if (dvs != null) //для приемов
                        {
                            // Among visits, diagnostics and procedures whose code equals
                            // CODE_MES1, the one with the latest DATE_OUT becomes lastUsl. Because
                            // the comparison is strict, the earlier one wins a tie. Example:
                            // matching services ending on days 10, 12 and 12 leave the first
                            // day-12 service chosen.
                            usl = (SCHET_USL_90)SchetBuilder.FillUsl(ss, "AKUZ.SCHET_USL_90", dvs, _dv_builder);

                            // This branch does not clear lastDr. That is harmless because
                            // lastVisit is checked before lastDr when the case fields are filled.
                            if (eco_code == ss.CODE_MES1.Value && (lastUsl == null || lastUsl.DATE_OUT.Value < usl.DATE_OUT.Value))
                            {
                                lastUsl = usl;
                                lastVisit = dvs;
                            }
                        }
                        else if (dr != null) // для исследований
                        {
                            // Diagnostics services use the same latest-DATE_OUT rule. Choosing one
                            // clears lastVisit, so the case result comes from the diagnostics
                            // result.
                            usl = (SCHET_USL_90)SchetBuilder.FillUsl(ss, "AKUZ.SCHET_USL_90", dr, _dr_builder);


                            if (eco_code == ss.CODE_MES1.Value)
                            {
                                if (lastUsl == null || lastUsl.DATE_OUT.Value < usl.DATE_OUT.Value)
                                {
                                    lastUsl = usl;
                                    lastDr = dr;
                                    lastVisit = null;
                                }
                            }

                            // When the research was done in an LPU other than the ambulance card's
                            // LPU, the service LPU is replaced with that LPU's code.
                            if (dr.ResearchLpu != null && !BaseObject.Equals(dr.ResearchLpu, eb.AmbulanceCard.CardLpu))
                                usl.LPU.Value = dr.ResearchLpu.LpuCode.Value;
                        }
                        else if (ptr != null) //для прцедур
                        {
                            // A chosen procedure clears both lastVisit and lastDr, so no result or
                            // outcome is copied to the case from it.
                            usl = (SCHET_USL_90)SchetBuilder.FillUsl(ss, "AKUZ.SCHET_USL_90", ptr, _ptr_builder);

                            if (eco_code == ss.CODE_MES1.Value && (lastUsl == null || lastUsl.DATE_OUT.Value < usl.DATE_OUT.Value))
                            {
                                lastUsl = usl;
                                lastVisit = null;
                                lastDr = null;
                            }

                        }
                        else if (etl.Status.Value == 2)
                        {
                            // A status-2 link with no linked object is billed from the link
                            // itself: performer post, execution date and its own diagnosis.
                            usl = (SCHET_USL_90)SchetBuilder.FillUsl(ss, "AKUZ.SCHET_USL_90", etl, _etl_builder);
                        }
                        else if (etl.Status.Value == 1)
                        {
                            // A status-1 link with no linked object gets no service line, and its
                            // per-service messages are dropped by the continue.
                            errBilder.AppendLine(string.Format("Медицинская услуга не проведена."));
                            continue;
                        }
                    }
                    // Reached for statuses 3 and 5, for any status outside 0 to 5, and whenever no
                    // builder produced a service. A bare line is created and added to the case
                    // with the case LPU.
                    if (usl == null)
                    {
                        usl = (SCHET_USL_90)ss.Apartment.GetInstance("AKUZ.SCHET_USL_90", true);

                        sluch.SchetUsls.Add(usl);

                        usl.LPU.Value = sluch.LPU.Value;

                        // A bare line is a one-day service on the link's execution date. Without
                        // that date it has no dates and is left out of the case date range.
                        if (!etl.ExecutionDate.IsNull)
                        {
                            usl.DATE_IN.Value = etl.ExecutionDate.Value;
                            usl.DATE_OUT.Value = usl.DATE_IN.Value;
                        }
                        else sb.AppendLine("Дата выполнения(отмены) услуги не указана.");

                        // Statuses 3 and 5 mark the line as a refusal with no diagnosis. After the
                        // loop, lines commented "ОТКАЗ" receive the chosen doctor's data. Any
                        // other status here is commented "ПРОЙДЕНО РАНЕЕ".
                        if (etl.Status.Value == 3 || etl.Status.Value == 5)
                        {
                            usl.DS.Value = null;
                            usl.P_OTK.Value = 1;
                            usl.COMENTU.Value = "ОТКАЗ";
                        }
                        else usl.COMENTU.Value = "ПРОЙДЕНО РАНЕЕ";
                    }
                    // Lines that no builder or refusal marked default to P_OTK 0.
                    if (usl.P_OTK.IsNull)
                        usl.P_OTK.Value = 0;

                    // CODE_USL is always set from the medical service Code, after the builder has
                    // run, and is null when the link has no service.
                    usl.CODE_USL.Value = eco_code;

                    // Status-2 services are excluded from the case date range, so DATE_1 and
                    // DATE_2 span only the other counted lines.
                    if (etl.Status.Value != 2)
                    {
                        if (!usl.DATE_IN.IsNull && usl.DATE_IN.Value < minDate)
                            minDate = usl.DATE_IN.Value;

                        if (!usl.DATE_OUT.IsNull && usl.DATE_OUT.Value > maxDate)
                            maxDate = usl.DATE_OUT.Value;
                    }

                    // Messages are appended after any error a builder already stored, separated by
                    // a new line.
                    if (sb.Length > 0)
                    {
                        if (usl.Error.IsEmpty)
                            usl.Error.Value = sb.ToString();
                        else
                            usl.Error.Value += Environment.NewLine + sb.ToString();
                    }
                }
            }

            // Case profile, speciality, doctor and main diagnosis come from the chosen service,
            // and each is copied only when set. PODR is copied unconditionally, so a null there
            // clears the case PODR.
            if (lastUsl != null)
            {
                if (!lastUsl.PROFIL.IsNull)
                    ss.PROFIL.Value = lastUsl.PROFIL.Value;
                if (!lastUsl.PRVS.IsNull)
                    ss.PRVS.Value = lastUsl.PRVS.Value;
                if (!lastUsl.CODE_MD.IsNull)
                    ss.IDDOKT.Value = lastUsl.CODE_MD.Value;
                if (!lastUsl.DS.IsNull)
                    ss.DS1.Value = lastUsl.DS.Value;

                ss.PODR.Value = lastUsl.PODR.Value;

                // A visit source also provides the case result, outcome, diagnosis character,
                // accompanying diagnoses and referrals.
                if (lastVisit != null)
                {
                    if (lastVisit.Rslt != null)
                        ss.RSLT.Value = lastVisit.Rslt.IDRMP.Value;

                    if (lastVisit.Ishod != null)
                        ss.ISHOD.Value = lastVisit.Ishod.IDIZ.Value;

                    if (lastVisit.OutcomeRecord != null)
                    {
                        OUTCOME_OF_INSPECTION ooi = lastVisit.OutcomeRecord;
                        EnumHolder rsm = SchetBuilder.CurrentEnumHolder;
                        // DS1_PR becomes 1 when the outcome's sickness mode is enum value 1 or 2
                        // of "SicknessMode"; otherwise it is left unset.
                        if (BaseObject.Equals(ooi.SicknessMode, rsm["SicknessMode", 1]) || BaseObject.Equals(ooi.SicknessMode, rsm["SicknessMode", 2]))
                            ss.DS1_PR.Value = 1;

                        // Only accompanying diseases with an MKB code and TypeDisease 0 go into
                        // DS2. Each entry is "code,flag,status", and entries are joined by
                        // semicolons. Example: two such diseases X (mode 1, check-up 22) and Y
                        // (other mode, check-up 1) give "X,1,2;Y,0,1".
                        foreach (ACCOMPANYING_DISEASES ad in ooi.AccompanyingDiseasess)
                        {
                            if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0)
                            {
                                string pr_ds11 = "0";
                                if (BaseObject.Equals(ad.SicknessMode, rsm["SicknessMode", 1]) || BaseObject.Equals(ad.SicknessMode, rsm["SicknessMode", 2]))
                                    pr_ds11 = "1";

                                // The third part is "1" for CheckUpStatus 1, "2" for values 21 to
                                // 25, and "3" for anything else, including no status.
                                string vn_ds = "3";
                                if (BaseObject.Equals(ad.CheckUpStatus, rsm["CheckUpStatus", 1]))
                                    vn_ds = "1";
                                else if (BaseObject.Equals(ad.CheckUpStatus, rsm["CheckUpStatus", 21]) || BaseObject.Equals(ad.CheckUpStatus, rsm["CheckUpStatus", 22])
                                || BaseObject.Equals(ad.CheckUpStatus, rsm["CheckUpStatus", 23]) || BaseObject.Equals(ad.CheckUpStatus, rsm["CheckUpStatus", 24])
                                || BaseObject.Equals(ad.CheckUpStatus, rsm["CheckUpStatus", 25]))
                                    vn_ds = "2";

                                if (ss.DS2.IsEmpty)
                                    ss.DS2.Value = string.Format("{0},{1},{2}", ad.MKBCode.Value, pr_ds11, vn_ds);
                                else ss.DS2.Value += string.Format(";{0},{1},{2}", ad.MKBCode.Value, pr_ds11, vn_ds);
                            }
                        }

                        // Each prescription on the visit's outcome record becomes one referral on
                        // the case, numbered 1, 2, 3 in collection order.
                        int i = 1;
                        foreach (BaseObject bo2 in lastVisit.OutcomeRecord.PrescriptionOfOutcomes)
                        {
                            PRESCRIPTION_OF_OUTCOME po = (PRESCRIPTION_OF_OUTCOME)bo2;
                            SCHET_NAZ sn = (SCHET_NAZ)ss.SchetNazs.AddNewChild();
                            sn.NAZ_N.Value = i++;
                            int nazr = po.NAZR.Value;
                            sn.NAZ_R.Value = nazr;

                            // Every referral gets the doctor of the post on the outcome
                            // record, not that of the referral itself.
                            if (ooi.Post.Worker != null)
                                sn.NAZ_IDDOKT.Value = ooi.Post.Worker.Snils.Value;

                            // Only the fields for the prescription's NAZR type are filled. A type
                            // outside 1 to 6 keeps just the number, type and doctor.
                            switch (nazr)
                            {
                                case 1: //Консультация врача-специалиста
                                case 2: //Лабораторное исследование
                                    // The speciality comes from the classifier chosen in
                                    // configuration: RECID of the V015 reference or Id of the V021
                                    // one. Any other setting leaves NAZ_SP empty.
                                    if (Configuration.GetSpecialityClassifier() == "V015" && po.NAZ_SP != null)
                                        sn.NAZ_SP.Value = po.NAZ_SP.RECID.Value;
                                    else if (Configuration.GetSpecialityClassifier() == "V021" && po.NAZ_SP_V021 != null)
                                        sn.NAZ_SP.Value = po.NAZ_SP_V021.Id.Value;

                                    if (!po.NAZ_DATE.IsNull)
                                        sn.NAZ_DATE.Value = po.NAZ_DATE.Value;
                                    break;
                                case 3: //Функциональная диагностика
                                    sn.NAZ_V.Value = po.V029ResearchMethod.IDMET.Value;
                                    // For type 3, the research service code is added only when the
                                    // prescription is flagged DS_ONK.
                                    if (po.DS_ONK.Value && po.Research != null)
                                        sn.NAZ_USL.Value = po.Research.EconomicCode.Value;
                                    if (!po.NAZ_DATE.IsNull)
                                        sn.NAZ_DATE.Value = po.NAZ_DATE.Value;
                                    break;
                                case 4: //Диагностическое исследование
                                case 5: //Лечебнео процедуры
                                    sn.NAZ_PMP.Value = po.NAZ_PMP.Id.Value;
                                    break;
                                case 6: //Иное
                                    sn.NAZ_PK.Value = po.NAZ_PK.IDK_PR.Value;
                                    break;
                            }

                            // Prescriptions flagged DS_ONK also carry the referral date and the
                            // code of the performing LPU when those are present.
                            if (po.DS_ONK.Value)
                            {
                                if (!po.NAPR_DATE.IsNull)
                                    sn.NAPR_DATE.Value = po.NAPR_DATE.Value;

                                if (po.PerformerLpu != null)
                                    sn.NAPR_MO.Value = po.PerformerLpu.LpuCode.Value;
                            }
                        }
                    }
                }
                else if (lastDr != null)
                {
                    // A diagnostics source gives the case result and outcome from its V009 and
                    // V012 references.
                    if (lastDr.V009Result != null)
                        ss.RSLT.Value = lastDr.V009Result.IDRMP.Value;

                    if (lastDr.V012Outcome != null)
                        ss.ISHOD.Value = lastDr.V012Outcome.IDIZ.Value;
                }

                // RSLT_D, if still unset, is looked up from RSLT in the HG map of
                // ExaminationBaseBuilder16. A missing key adds an error and leaves RSLT_D null.
                if (ss.RSLT.IsNull)
                    errBilder.AppendLine(string.Format("Не указан результат диспансеризации."));
                else if (ss.RSLT_D.IsNull)
                {
                    int rslt_f;
                    if (ExaminationBaseBuilder16.HG.TryGetValue(ss.RSLT.Value, out rslt_f))
                        ss.RSLT_D.Value = rslt_f;
                    else errBilder.AppendLine(string.Format("Результат диспансеризации указан неверно."));
                }
            }
            else
            {
                // With no service matching CODE_MES1, the case has no source for its doctor
                // fields. PODR is cleared and an error is added.
                ss.PODR.Value = null;
                errBilder.AppendLine(string.Format("Не найден врач закрывший ТМО."));
            }

            if (minDate != DateTime.MaxValue)
            {
                ss.DATE_1.Value = minDate;

                // DET is 1 when the patient is not yet 18 on DATE_1. Because the comparison is
                // strict, someone turning 18 on DATE_1 itself gets 0, and someone turning 18 the
                // next day gets 1.
                if (((SCHET_SLUCH)ss).SchetZap.DR.Value.AddYears(18) > minDate)
                    ss.DET.Value = 1;
                else ss.DET.Value = 0;
            }

            if (maxDate != DateTime.MinValue)
                ss.DATE_2.Value = maxDate;            

            // Runs after DET is known, so every service line, including those built earlier by
            // nested builders, carries the case's DET.
            foreach (SCHET_USL u in ss.SchetUsls)
            {
                if (!ss.DET.IsNull)
                    u.DET.Value = ss.DET.Value;

                // Refusal lines have no performer of their own, so they take the chosen service's
                // speciality and doctor. When both are present, one MR_USL_N entry with MR_N 1 is
                // added from them.
                if (lastUsl != null && u.COMENTU.Value == "ОТКАЗ")
                {
                    if (!lastUsl.PRVS.IsNull)
                        u.PRVS.Value = lastUsl.PRVS.Value;
                    if (!lastUsl.CODE_MD.IsNull)
                        u.CODE_MD.Value = lastUsl.CODE_MD.Value;
                    if (!lastUsl.PRVS.IsNull && !lastUsl.CODE_MD.IsNull)
                    {
                        SCHET_MR_USL_N mrUsl = (SCHET_MR_USL_N)u.SchetMrUslNs.AddNewChild();
                        mrUsl.CODE_MD.Value = u.CODE_MD.Value;
                        mrUsl.PRVS.Value = u.PRVS.Value;
                        mrUsl.MR_N.Value = 1;
                    }
                }
            }

            // Links the case back to the source event and to the object's data index.
            ss.Event.Value = eb.EventID.Value;
            ss.EntityIndex.Value = bo.DataIndex;
        }

        /// <summary>
        /// Создание нового случая
        /// </summary>
        /// <param name="sz">Объект Žap</param>
        /// <returns>Новый случай</returns>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // A new SCHET_SLUCH_90 is created in the record's apartment and added to its cases
            // before being returned for filling.
            SCHET_SLUCH_90 ss = (SCHET_SLUCH_90)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_90", true);
            sz.SchetSluchs.Add(ss);
            return ss;
        }

        public override ILexem GetBillLexem(BaseObject bObj)
        {
            // Selects the event whose EventID equals the object's primary key as a string.
            return new Criterion(new Path(Entities.EVENT_BASE.siaEventID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        #endregion

        #region Построитель услуг СЧЕТ

        /// <summary>
        /// Построитель услуги DiagnosticsResult90 (результат исследования)
        /// </summary>
        private class DiagnosticsResultUslBuilder90 : SchetUslBuilder
        {
            internal DiagnosticsResultUslBuilder90(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            public override Path LpuPath
            {
                get { return new Path(Entities.DIAGNOSTICS_RESULTS.sipResearchLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(Entities.DIAGNOSTICS_RESULTS.sipPost, Entities.POST.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(Entities.DIAGNOSTICS_RESULTS.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(Entities.DIAGNOSTICS_RESULTS.siaPostingDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(Entities.DIAGNOSTICS_RESULTS.siaPostingDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(Entities.DIAGNOSTICS_RESULTS.siaMkb); }
            }

            public override ILexem CodeUslPath
            {
                // No code path; FillSluch sets CODE_USL itself after the builder has run.
                get { return null; }
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                // Quantity becomes the service count, and the MZ code of the post's division
                // becomes PODR.
                DIAGNOSTICS_RESULTS pdr = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_90 su90 = (SCHET_USL_90)su;

                su90.KOL_USL.Value = pdr.Quantity.Value;
                su90.PODR.Value = pdr.Post.Division.CodeMz.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                // Adds the division codes and quantity that FillCustom reads, relative to the
                // diagnostics result.
                pc.Add(new Path(Entities.DIAGNOSTICS_RESULTS.sipPost, Entities.POST.sipDivision, Entities.DIVISION.siaCode));
                pc.Add(new Path(Entities.DIAGNOSTICS_RESULTS.sipPost, Entities.POST.sipDivision, Entities.DIVISION.siaCodeMz));
                pc.Add(new Path(Entities.DIAGNOSTICS_RESULTS.siaQuantity));
            }
        }

        /// <summary>
        /// Service builder for a visit: a one-day service on the visit date, LPU taken from the
        /// ambulance card of the visit's event, diagnosis from the outcome record.
        /// </summary>
        private class DoctorVisitForExamBaseUslBuilder90 : SchetUslBuilder
        {
            internal DoctorVisitForExamBaseUslBuilder90(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            public override Path LpuPath
            {
                get { return new Path(Entities.VISIT.sipAmbulanceEvent, Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipCardLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(Entities.VISIT.sipPost, Entities.POST.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(Entities.VISIT.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(Entities.VISIT.siaVisitDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(Entities.VISIT.siaVisitDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.siaMKBCode); }
            }

            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                // PODR is the MZ code of the visit post's division.
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;

                ((SCHET_USL_90)su).PODR.Value = dv.Post.Division.CodeMz.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                // Adds the division codes FillCustom reads, relative to the visit.
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(Entities.VISIT.sipPost, Entities.POST.sipDivision, Entities.DIVISION.siaCode));
                pc.Add(new Path(Entities.VISIT.sipPost, Entities.POST.sipDivision, Entities.DIVISION.siaCodeMz));

            }

        }

        /// <summary>
        /// Построитель услуги Procedure90 (Процедура)
        /// </summary>
        private class ProcedureTreatmentUslBuilder90 : SchetUslBuilder
        {
            internal ProcedureTreatmentUslBuilder90(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            public override Path LpuPath
            {
                get { return new Path(Entities.PROCEDURE_TREATMENT_RECORD.sipAmbulanceEvent, Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipCardLpu); }
            }

            public override Path DivisionPath
            {
                get { return new Path(Entities.PROCEDURE_TREATMENT_RECORD.sipPost, Entities.POST.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(Entities.PROCEDURE_TREATMENT_RECORD.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(Entities.TREATMENT_RECORD.siaDataBegin); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(Entities.TREATMENT_RECORD.siaDateEnd); }
            }

            public override ILexem DsPath
            {
                get { return new Path(Entities.PRESCRIPTION_RECORD.siaMkb); }
            }

            public override ILexem CodeUslPath
            {
                get { return null; }
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                // Adds the procedure count FillCustom uses as the service quantity.
                pc.Add(new Path(Entities.TREATMENT_RECORD.siaProcedureCount));
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                PROCEDURE_TREATMENT_RECORD procedure = (PROCEDURE_TREATMENT_RECORD)bo;

                ((SCHET_USL_90)su).KOL_USL.Value = procedure.ProcedureCount.Value;
            }

        }

        /// <summary>
        /// Service builder that bills an examination type link directly from its performer post,
        /// execution date and diagnosis. FillSluch uses it for status-2 links with no linked
        /// object.
        /// </summary>
        private class ExaminationTypeLinkUslBuilder90 : SchetUslBuilder
        {
            #region Конструкторы и свойства

            internal ExaminationTypeLinkUslBuilder90(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }
            #endregion

            #region Позиция полей

            /// <summary>
            /// ЛПУ услуги (путь) 
            /// </summary>
            public override Path LpuPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerLpu); }
            }
            /// <summary>
            /// Подразделения счета (путь)
            /// </summary>
            public override Path DivisionPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipDivision); }
            }

            /// <summary>
            /// Должности счета (путь) 
            /// </summary>
            public override Path PostPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost); }
            }

            /// <summary>
            /// Время начала услуг счета в полной выгрузке счета и "выдернутой" из файла счета (путь) 
            /// </summary>
            public override ILexem DateInPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.siaExecutionDate); }
            }

            /// <summary>
            /// Время окончания услуг счета в полной выгрузке счета и "выдернутой" из файла счета (путь) 
            /// </summary>
            public override ILexem DateOutPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.siaExecutionDate); }
            }

            /// <summary>
            /// Диагноз услуг счета в полной выгрузке счета (путь) 
            /// </summary>
            public override ILexem DsPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.siaMkb); }
            }

            /// <summary>
            /// Код услуги (путь) 
            /// </summary>
            public override ILexem CodeUslPath
            {
                // FillSluch later sets CODE_USL from the service's Code after this builder runs.
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.sipMedicalService, Entities.MEDICAL_SERVICE.siaEconomicCode); }
            }
            #endregion

            #region Методы


            /// <summary>
            /// Указывает на необходимость собрать все необходимые для построителя атрибуты из объекта и его подобъектов
            /// </summary>
            /// <param name="pc">Коллекция путей</param>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                // Adds the performer post's main LPU code, V021 speciality, V002 profile and
                // worker SNILS that FillCustom reads.
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipDivision, Entities.DIVISION.sipBranch, Entities.BRANCH.sipLpuMain, Entities.LPU_MAIN.siaLpuCode));
                pc.Add(new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipV021Speciality, Entities.V021_SPECIALITY.siaId));
                pc.Add(new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipV002Profile, Entities.V002_PROFILE.siaId));
                pc.Add(new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipWorker, Entities.WORKER.siaSnils));
            }
            /// <summary>
            /// Специфичное для услуги Medical_service90 формирование поля Услуга
            /// </summary>
            /// <param name="su">услуга</param>
            /// <param name="sluch">случай</param>
            /// <param name="bo">медицинская карта</param>
            /// <param name="errBuilder">Построитель ошибок</param>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                // The base fill runs first, so an LPU it already set is kept. The performer post's
                // main LPU is used only when the LPU is still null.
                base.FillCustom(su, sluch, bo, errBuilder);


                EXAMINATION_TYPE_LINK etl = (EXAMINATION_TYPE_LINK)bo;
                SCHET_USL_90 su90 = (SCHET_USL_90)su;

               

                // Doctor SNILS, speciality and profile are copied only when the referenced object
                // and its value exist.
                if (etl.PerformerPost != null)
                {                    
                    if (su90.LPU.IsNull)
                        su90.LPU.Value = etl.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;

                    if (etl.PerformerPost.Worker != null && !etl.PerformerPost.Worker.Snils.IsNull)
                        su90.CODE_MD.Value = etl.PerformerPost.Worker.Snils.Value;

                    if (etl.PerformerPost.V021Speciality != null && !etl.PerformerPost.V021Speciality.Id.IsNull)
                        su90.PRVS.Value = etl.PerformerPost.V021Speciality.Id.Value;

                    if (etl.PerformerPost.V002Profile != null && !etl.PerformerPost.V002Profile.Id.IsNull)
                        su90.PROFIL.Value = etl.PerformerPost.V002Profile.Id.Value;
                }

                // A service that still has no LPU gets an error in the case error builder.
                if (su90.LPU.IsEmpty)
                    errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");


            }

            #endregion
        }
        #endregion
    }

}
