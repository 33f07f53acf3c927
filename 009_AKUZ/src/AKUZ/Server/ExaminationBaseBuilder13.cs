/*
 * Builds one billing case of type SCHET_SLUCH_13 from an EXAMINATION_BASE event, along with its
 * service rows. RequiredAttributes lists the attribute paths that FillSluch reads. It also passes
 * sub-collections to three nested row builders, so each can add paths relative to a visit, a
 * diagnostics result or an examination-type link. FillSluch walks the event's examination-type
 * links and turns each billable one into a SCHET_USL_13 row, either through the matching nested
 * builder or as a bare row. It then picks a main row and fills the case's result, diagnoses,
 * prescriptions, dates and row count from it. CreateNewSluch creates the SCHET_SLUCH_13 instance
 * that FillSluch's cast requires, and GetBillLexem selects the event by its ID.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Expression.Operands;
using PriteTra.Server;
using PriteTra.Types;
using System;
using System.Text;

namespace AKUZ.Server
{
    /// <summary>
    /// Case builder for examination events. The three fields hold row builders that FillSluch
    /// passes to SchetBuilder.FillUsl, chosen by whether a link's row comes from a doctor visit, a
    /// diagnostics result or the link itself.
    /// </summary>
    class ExaminationBaseBuilder13 : SchetBuilder13
    {
        /// <summary>
        /// Created once in the constructor and reused for every link; FillSluch picks one per row
        /// by the kind of object the link points to.
        /// </summary>
        DoctorVisitForExamBaseUslBuilder13 _dv_builder;
        DiagnosticsResultUslBuilder13 _dr_builder;
        ExaminationTypeLinkUslBuilder13 _etl_builder;
        public override string Entity
        {
            get
            {
                return Entities.EXAMINATION_BASE._Entity;
            }
        }

        public override Path EventPath
        {
            // An empty path: the event is the examination object itself, which is why DatePath and
            // GetBillLexem address EVENT_BASE attributes directly on it.
            get { return new Path(); }
        }

        public override Path PostPath
        {
            // No post path at case level; each row's post comes from its nested builder's
            // PostPath.
            get { return null; }
        }

        public override Path DatePath
        {
            get
            {
                return new Path(Entities.EVENT_BASE.siaEventDate);
            }
        }

        /// <summary>
        /// Each row builder is given this instance as its ISchetBuilder.
        /// </summary>
        public ExaminationBaseBuilder13()
        {
            _dv_builder = new DoctorVisitForExamBaseUslBuilder13(this);
            _dr_builder = new DiagnosticsResultUslBuilder13(this);
            _etl_builder = new ExaminationTypeLinkUslBuilder13(this);
        }

        /// <summary>
        /// Starts from the base set and adds paths that FillSluch dereferences, such as the
        /// ambulance card number for NHISTORY and the card LPU compared against a result's research
        /// LPU.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = base.RequiredAttributes;

                pc.Add(Entities.EVENT_BASE.siaEventDate);
                pc.Add(Entities.EVENT_BASE.siaCloseDate);
                pc.Add(new Path(Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipCardLpu));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sipExaminationType, Entities.EXAMINATION_TYPE.sichExaminationType));

                // Link-level attributes: status drives every branch in FillSluch, execution date
                // dates bare rows, and the service code is compared with CODE_MES1.
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sichStatus));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.siaExecutionDate));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipMedicalService, Entities.MEDICAL_SERVICE.siaCode));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipMedicalService, Entities.MEDICAL_SERVICE.siaInternalCode));
                // Visit result, outcome and outcome record feed RSLT, ISHOD, DS1_PR, DS2 and the
                // prescription fields when the main row comes from a visit.
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipRslt));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipIshod));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sipSicknessMode));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, Entities.OUTCOME_OF_INSPECTION.sipSicknessMode));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sichNAZR));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipV029ResearchMethod));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipNAZ_PMP));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipNAZ_SP));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipNAZ_PK));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit, Entities.VISIT.sipOutcomeRecord, Entities.OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Entities.PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021));

                // Diagnostics-result attributes: the research LPU's TFOMS code is used for rows
                // done at another LPU, and result and outcome feed RSLT and ISHOD when a
                // diagnostics row is main.
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipResearchLpu, Entities.LPU_MAIN.siaTFomsCode));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipResearchDivision, Entities.DIVISION.siaCodeMz));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, Entities.DIAGNOSTICS_RESULTS.sipV012Outcome));

                // Each row builder receives the sub-collection at the path where its source
                // objects sit, so the paths it adds are written relative to a visit, a diagnostics
                // result (reached through a StepAs cast of the bunch service) or a link.
                _dv_builder.CollectRequiredAttributes(pc.GetCollection(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchVisit)));

                _dr_builder.CollectRequiredAttributes(pc.GetCollection(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks, Entities.EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs(Entities.DIAGNOSTICS_RESULTS._Entity))));
                _etl_builder.CollectRequiredAttributes(pc.GetCollection(new Path(Entities.EXAMINATION_BASE.sicExaminationTypeLinks)));

                return pc;
            }
        }

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Sets fixed case codes, builds a row per billable link, chooses the main row, then
        /// derives case-level fields from it. Case problems go to errBilder, and row problems go to
        /// that row's Error.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_13 ss = (SCHET_SLUCH_13)sluch;
            EXAMINATION_BASE eb = (EXAMINATION_BASE)bo;

            // Fixed codes written for every examination case; P_OTK starts at 1 and the link loop
            // may clear it.
            ss.USL_OK.Value = 3;
            ss.VIDPOM.Value = 13;
            ss.FOR_POM.Value = 3; //В плановой форме
            ss.NHISTORY.Value = eb.AmbulanceCard.Number.Value;
            ss.IDSP.Value = 11;
            ss.P_OTK.Value = 1;

            // Выполненная работа в случае
            SCHET_USL_13 usl_main = null;
            // visit_main and dr_main record where the main row came from; after the loop
            // visit_main is checked before dr_main.
            DOCTOR_VISIT visit_main = null;
            DIAGNOSTICS_RESULTS dr_main = null;
            // Sentinels: MaxValue and MinValue mean no dated row was seen, and they are tested
            // after the loop before DATE_1 and DATE_2 are written.
            DateTime minDate = DateTime.MaxValue;
            DateTime maxDate = DateTime.MinValue;
            foreach (EXAMINATION_TYPE_LINK etl in eb.ExaminationTypeLinks)
            {
                // The case's P_OTK stays 1 only when every link is Refused or Cancelled, or there
                // are no links; for example, links Refused and Performed give 0.
                if (etl.Status.Value != ExaminationTypeLinkStatus.Refused && etl.Status.Value != ExaminationTypeLinkStatus.Cancelled)
                    ss.P_OTK.Value = 0;

                // NotPerformed links produce no row and add a case error; Cancelled, Refused and
                // Skipped links below are dropped without any message.
                if (etl.Status.Value == ExaminationTypeLinkStatus.NotPerformed)
                {
                    errBilder.AppendLine("Медицинская услуга не выполнена.");
                    continue;
                }
                if (etl.Status.Value == ExaminationTypeLinkStatus.Cancelled
                    || etl.Status.Value == ExaminationTypeLinkStatus.Refused
                    || etl.Status.Value == ExaminationTypeLinkStatus.Skipped)
                    continue;
                
                // Per-row errors collect here and are attached to the row's Error once the row
                // exists.
                StringBuilder errLine = new StringBuilder();

                // code_usl stays null when the link has no medical service; the row is still built
                // and its CODE_USL is set to null.
                string code_usl;
                if (etl.MedicalService != null)
                    code_usl = etl.MedicalService.Code.Value;
                else
                {
                    code_usl = null;
                    errLine.AppendLine("Не указана медицинская услуга.");
                }

                SCHET_USL_13 usl = null;
                // Only Performed and PerformedEarlier links get a row from a source object: a
                // visit is preferred, then a diagnostics result, then, for PerformedEarlier only,
                // the link itself.
                if (etl.Status.Value == ExaminationTypeLinkStatus.Performed
                   || etl.Status.Value == ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    DOCTOR_VISIT visit = etl.cBunchVisit;
                    DIAGNOSTICS_RESULTS dr = etl.cBunchService;
                    if (visit != null)
                    {
                        usl = (SCHET_USL_13)SchetBuilder.FillUsl(ss, SCHET_USL_13._Entity, visit, _dv_builder);
                        // A visit row becomes main when its service code equals the case's
                        // CODE_MES1 and its DATE_OUT is later than the current main's. For
                        // example, matching visits ending on days 10 and 12 leave the day-12 row
                        // as main, and an equal date keeps the row seen first.
                        if (code_usl == ss.CODE_MES1.Value && (usl_main == null || usl_main.DATE_OUT.Value < usl.DATE_OUT.Value))
                        {
                            usl_main = usl;
                            visit_main = visit;
                        }
                    }
                    else if (dr != null)
                    {
                        usl = (SCHET_USL_13)SchetBuilder.FillUsl(ss, SCHET_USL_13._Entity, dr, _dr_builder);
                        // Same rule for diagnostics rows; choosing one also clears visit_main, so
                        // the case result is then taken from dr_main.
                        if (code_usl == ss.CODE_MES1.Value)
                        {
                            if (usl_main == null || usl_main.DATE_OUT.Value < usl.DATE_OUT.Value)
                            {
                                usl_main = usl;
                                dr_main = dr;
                                visit_main = null;
                            }
                        }
                        // Equals is the static object.Equals, so a null CardLpu simply compares
                        // unequal. A research LPU other than the card's LPU replaces the row's LPU
                        // with its TFOMS code and sets the row comment.
                        if (dr.ResearchLpu != null && !Equals(dr.ResearchLpu, eb.AmbulanceCard.CardLpu))
                        {
                            usl.LPU.Value = dr.ResearchLpu.TFomsCode.Value;
                            usl.COMENTU.Value = "ВЫПОЛНЕНО В ДРУГОЙ МО";
                        }
                    }
                    else if (etl.Status.Value == ExaminationTypeLinkStatus.PerformedEarlier)
                    {
                        // A PerformedEarlier link with no visit or result is billed from its own
                        // performer and execution date through the link row builder.
                        usl = (SCHET_USL_13)SchetBuilder.FillUsl(ss, SCHET_USL_13._Entity, etl, _etl_builder);
                    }
                    else if (etl.Status.Value == ExaminationTypeLinkStatus.Performed)
                    {
                        // A Performed link with neither a visit nor a result adds a case error and
                        // yields no row.
                        errBilder.AppendLine("Медицинская услуга не проведена.");
                        continue;
                    }
                }

                // Не нашлось услуги не выполненной
                if (usl == null)
                {
                    // Creates a bare row when none of the branches above produced one, taking the
                    // case's LPU and using the link's execution date as both start and end.
                    usl = (SCHET_USL_13)sluch.Apartment.GetInstance(SCHET_USL_13._Entity, true);
                    sluch.SchetUsls.Add(usl);
                    usl.LPU.Value = sluch.LPU.Value;

                    if (!etl.ExecutionDate.IsNull)
                    {
                        usl.DATE_IN.Value = etl.ExecutionDate.Value;
                        usl.DATE_OUT.Value = usl.DATE_IN.Value;
                    }
                    else
                    {
                        errLine.AppendLine("Дата выполнения(отмены) услуги не указана.");
                    }

                    if (etl.Status.Value == ExaminationTypeLinkStatus.Refused
                        || etl.Status.Value == ExaminationTypeLinkStatus.Cancelled)
                    {
                        usl.DS.Value = null;
                        usl.P_OTK.Value = 1;
                        usl.COMENTU.Value = "ОТКАЗ";
                    }
                    else
                        usl.COMENTU.Value = "ПРОЙДЕНО РАНЕЕ";

                }

                // Any row whose P_OTK is still null gets 0.
                if (usl.P_OTK.IsNull) usl.P_OTK.Value = 0;
                // CODE_USL is always overwritten with the link's service code, replacing any value
                // a row builder set.
                usl.CODE_USL.Value = code_usl;

                // Дата начала случая - минимальная из всех
                if (etl.Status.Value != ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    // Only rows not marked PerformedEarlier reach these checks, so services done
                    // before the event do not stretch the case period; null dates are skipped too.
                    if (!usl.DATE_IN.IsNull && usl.DATE_IN.Value < minDate)
                        minDate = usl.DATE_IN.Value;
                    // Дата окончания случая - максимальная из всех
                    if (!usl.DATE_OUT.IsNull && usl.DATE_OUT.Value > maxDate)
                        maxDate = usl.DATE_OUT.Value;
                }

                // Row errors are appended after any error the row builder already stored,
                // separated by a newline.
                if (errLine.Length > 0)
                {
                    if (usl.Error.IsEmpty)
                        usl.Error.Value = errLine.ToString();
                    else
                        usl.Error.Value += Environment.NewLine + errLine.ToString();
                }
            }

            // Case fields are copied from the main row only when present, except PODR, which is
            // copied even when null.
            if (usl_main != null)
            {
                if (!usl_main.PROFIL.IsNull)
                    ss.PROFIL.Value = usl_main.PROFIL.Value;
                if (!usl_main.PRVS.IsNull)
                    ss.PRVS.Value = usl_main.PRVS.Value;
                if (!usl_main.CODE_MD.IsNull)
                    ss.IDDOKT.Value = usl_main.CODE_MD.Value;
                if (!usl_main.DS.IsNull)
                    ss.DS1.Value = usl_main.DS.Value;

                ss.PODR.Value = usl_main.PODR.Value;
                
                if (visit_main!=null)
                {
                    // RSLT and ISHOD come from the visit's result and outcome references only when
                    // those are set.
                    if (visit_main.Rslt != null) ss.RSLT.Value = visit_main.Rslt.IDRMP.Value;
                    if (visit_main.Ishod != null) ss.ISHOD.Value = visit_main.Ishod.IDIZ.Value;

                    if(visit_main.OutcomeRecord!=null)
                    {
                        EnumHolder eh = SchetBuilder.CurrentEnumHolder;
                        // DS1_PR is set when the outcome record's sickness mode equals the enum
                        // holder's SicknessMode entry 1 or 2; the static Equals tolerates a null
                        // mode.
                        if (Equals(visit_main.OutcomeRecord.SicknessMode, eh["SicknessMode", 1, null]) ||
                            Equals(visit_main.OutcomeRecord.SicknessMode, eh["SicknessMode", 2, null]))
                            ss.DS1_PR.Value = DS1_PR.FirstFound;
                        // Получаем сопутствующие заболевания
                        foreach (ACCOMPANYING_DISEASES ad in visit_main.OutcomeRecord.AccompanyingDiseasess)
                        {
                            // Only accompanying diseases with an MKB code and type 0 are listed.
                            // Each adds "code,flag" to DS2, joined by semicolons, where flag is 1
                            // for SicknessMode entry 1 or 2 and empty otherwise; for example,
                            // codes X (entry 1) and Y (other mode) give "X,1;Y,".
                            if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0)
                            {
                                string lds_ds1 = String.Empty;
                                if (Equals(ad.SicknessMode, eh["SicknessMode", 1, null]) ||
                                    Equals(ad.SicknessMode, eh["SicknessMode", 2, null]))
                                   lds_ds1= "1";
                                if (ss.DS2.IsEmpty)
                                    ss.DS2.Value = String.Format("{0},{1}", ad.MKBCode.Value, lds_ds1);
                                else
                                    ss.DS2.Value += String.Format(";{0},{1}", ad.MKBCode.Value, lds_ds1);
                            }
                        }

                        foreach (PRESCRIPTION_OF_OUTCOME po in visit_main.OutcomeRecord.PrescriptionOfOutcomes)
                        {
                            // Each prescription passes its NAZR value to SetUMString for ss.NAZR.
                            // Depending on that value, it also passes the NAZ_SP record id, the
                            // V029 method id or the NAZ_PMP id to NAZ_SP, NAZ_V or NAZ_PMP; other
                            // values add only NAZR.
                            int nazr = po.NAZR.Value;
                            ExaminationBaseBuilder116.SetUMString(ss.NAZR, nazr.ToString());
                            switch (nazr)
                            {
                                case PrescriptionOfOutcome_NAZR.Consultation:
                                case PrescriptionOfOutcome_NAZR.ConsultationOtherMO:
                                    ExaminationBaseBuilder116.SetUMString(ss.NAZ_SP, po.NAZ_SP.RECID.Value.ToString());
                                    break;
                                case PrescriptionOfOutcome_NAZR.Examination:
                                    ExaminationBaseBuilder116.SetUMString(ss.NAZ_V, po.V029ResearchMethod.IDMET.Value.ToString());
                                    break;
                                case PrescriptionOfOutcome_NAZR.DayHospital:
                                case PrescriptionOfOutcome_NAZR.Hospitalization:
                                    ExaminationBaseBuilder116.SetUMString(ss.NAZ_PMP, po.NAZ_PMP.Id.Value.ToString());
                                    break;

                            }
                        }
                    }
                    // For examination types other than _4 and _5, a further row is built from the
                    // main visit and its CODE_USL is set to the case's KodPgg.
                    if(eb.ExaminationType.ExaminationType.Value!= EXAMINATION_TYPE._ExaminationType._4
                        && eb.ExaminationType.ExaminationType.Value!= EXAMINATION_TYPE._ExaminationType._5)
                    {
                        SCHET_USL_13 usl = (SCHET_USL_13)SchetBuilder.FillUsl(ss, SCHET_USL_13._Entity, visit_main, _dv_builder);
                        usl.CODE_USL.Value = ss.KodPgg.Value;
                    }

                }
                else if (dr_main != null)
                {
                    // A diagnostics main row takes RSLT and ISHOD from the result's V009 result
                    // and V012 outcome, and gets the same further row for types other than _4 and
                    // _5.
                    if (dr_main.V009Result != null) ss.RSLT.Value = dr_main.V009Result.IDRMP.Value;
                    if (dr_main.V012Outcome != null) ss.ISHOD.Value = dr_main.V012Outcome.IDIZ.Value;

                    if (eb.ExaminationType.ExaminationType.Value != EXAMINATION_TYPE._ExaminationType._4
                        && eb.ExaminationType.ExaminationType.Value != EXAMINATION_TYPE._ExaminationType._5)
                    {
                        SCHET_USL_13 usl = (SCHET_USL_13)SchetBuilder.FillUsl(ss, SCHET_USL_13._Entity, dr_main, _dr_builder);
                        usl.CODE_USL.Value = ss.KodPgg.Value;
                    }
                }

                // RSLT_D is derived only if not already set. RSLT is looked up in
                // ExaminationBaseBuilder16.HG, and a value missing from that table is reported as
                // an error rather than defaulted.
                if (ss.RSLT.IsNull)
                {
                    errBilder.AppendLine("Не указан результат диспансеризации.");
                }
                else if (ss.RSLT_D.IsNull)
                {                   
                    if (ExaminationBaseBuilder16.HG.TryGetValue(ss.RSLT.Value, out int RSLT_D))
                        ss.RSLT_D.Value = RSLT_D;
                    else
                        errBilder.AppendLine("Результат диспансеризации указан неверно.");                   
                }
            }
            else
            {
                // Without a main row the case gets a null PODR and a case error; RSLT and the
                // diagnoses stay unset.
                ss.PODR.Value = null;
                errBilder.AppendLine("Не найден врач закрывший ТМО.");
            }

            if (minDate != DateTime.MaxValue)
            {
                ss.DATE_1.Value = minDate;
                // DET is Child when the patient is under 18 on DATE_1. For example, an 18th
                // birthday one day after minDate gives Child, while a birthday on minDate itself
                // gives Adult because the comparison is strict.
                if (ss.SchetZap.DR.Value.AddYears(18) > minDate)
                    ss.DET.Value = DET.Child;
                else
                    ss.DET.Value = DET.Adult;
            }

            if (maxDate != DateTime.MinValue)
                ss.DATE_2.Value = maxDate;

            int cnt = 0;
            // Counts every row of the case and copies the case's DET to each. Rows whose COMENTU
            // equals the refusal text also receive the main row's PRVS and CODE_MD when present.
            foreach (SCHET_USL _usl in ss.SchetUsls)
            {
                cnt++;
                if (!ss.DET.IsNull) _usl.DET.Value = ss.DET.Value;
                if (usl_main != null && _usl.COMENTU.Value == "ОТКАЗ")
                {
                    if (!usl_main.PRVS.IsNull)
                        _usl.PRVS.Value = usl_main.PRVS.Value;
                    if (!usl_main.CODE_MD.IsNull)
                        _usl.CODE_MD.Value = usl_main.CODE_MD.Value;
                }
            }
            // ED_COL is left unset when the case has no rows.
            if (cnt > 0)
                ss.ED_COL.Value = cnt;
            
            // CODE_MES1 is overwritten only here, so the main-row comparisons in the loop use the
            // value it held when FillSluch was called.
            ss.CODE_MES1.Value = ss.KodPgg.Value;
            // Event and EntityIndex tie the case back to the source event.
            ss.Event.Value = eb.EventID.Value;
            ss.EntityIndex.Value = eb.DataIndex;
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // Gets a new case of the _13 type from the record's apartment and attaches it to the
            // record's case list.
            SCHET_SLUCH_13 ss = (SCHET_SLUCH_13)sz.Apartment.GetInstance(SCHET_SLUCH_13._Entity, true);
            sz.SchetSluchs.Add(ss);
            return ss;
        }

        public override ILexem GetBillLexem(BaseObject bObj)
        {
            // Selects the event whose EventID equals this object's primary key, compared as a
            // string constant.
            return new Criterion(new Path(Entities.EVENT_BASE.siaEventID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Row builder for diagnostics results: LPU from the research LPU, post and division
        /// through the MEDICAL_RECORD post, and diagnosis from the result's Mkb.
        /// </summary>
        class DiagnosticsResultUslBuilder13 : SchetUslBuilder
        {
            internal DiagnosticsResultUslBuilder13(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            public override Path LpuPath
            {
                get { return new Path(Entities.DIAGNOSTICS_RESULTS.sipResearchLpu); }
            }
            public override Path DivisionPath
            {
                get { return new Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(Entities.MEDICAL_RECORD.sipPost); }
            }

            /// <summary>
            /// Start and end both read the posting date, so a diagnostics row covers a single day.
            /// </summary>
            public override ILexem DateInPath
            {
                get { return new Path(Entities.AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(Entities.AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(Entities.DIAGNOSTICS_RESULTS.siaMkb); }
            }

            public override ILexem CodeUslPath
            {
                // No code path here; FillSluch sets CODE_USL from the link's medical service after
                // the row is built.
                get { return null; }
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_13 suu = (SCHET_USL_13)su;
                // Quantity becomes KOL_USL as a decimal, and PODR is the CodeMz of the post's
                // division, both loaded through CollectRequiredAttributes below.
                suu.KOL_USL.Value = (decimal)dr.Quantity.Value;
                suu.PODR.Value = ((MEDICAL_RECORD)dr).Post.Division.CodeMz.Value;
            }
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.siaCode));
                pc.Add(new Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.siaCodeMz));
                pc.Add(new Path(Entities.DIAGNOSTICS_RESULTS.siaQuantity));
            }
        }

        /// <summary>
        /// Row builder for doctor visits; start and end both use the visit date, and the diagnosis
        /// comes from the visit's outcome record.
        /// </summary>
        class DoctorVisitForExamBaseUslBuilder13 : SchetUslBuilder
        {
            internal DoctorVisitForExamBaseUslBuilder13(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }
            public override Path LpuPath
            {
                // LPU comes from the ambulance card of the visit's event, so a visit row is billed
                // to the card's LPU.
                get { return new Path(Entities.VISIT.sipAmbulanceEvent, Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipCardLpu); }
            }
            public override Path DivisionPath
            {
                get { return new Path(Entities.VISIT.sipPost, Entities.RESOURCE.sipDivision); }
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
                base.FillCustom(su, sluch, bo, errBuilder);
                // PODR is the CodeMz of the visit post's division, the value FillSluch copies to
                // the case when this row is main.
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                ((SCHET_USL_13)su).PODR.Value = ((VISIT)dv).Post.Division.CodeMz.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(Entities.VISIT.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.siaCode));
                pc.Add(new Path(Entities.VISIT.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.siaCodeMz));
            }
        }

        /// <summary>
        /// Builds rows for PerformedEarlier links that have neither a visit nor a diagnostics
        /// result, reading performer, dates and diagnosis from the link itself.
        /// </summary>
        class ExaminationTypeLinkUslBuilder13 : SchetUslBuilder
        {
            internal ExaminationTypeLinkUslBuilder13(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }
            public override Path LpuPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerLpu); }
            }
            public override Path DivisionPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.RESOURCE.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.siaExecutionDate); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.siaExecutionDate); }
            }

            public override ILexem DsPath
            {
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.siaMkb); }
            }

            public override ILexem CodeUslPath
            {
                // Whatever this path yields, FillSluch then overwrites CODE_USL with the medical
                // service's Code.
                get { return new Path(Entities.EXAMINATION_TYPE_LINK.sipMedicalService, Entities.MEDICAL_SERVICE.siaEconomicCode); }
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                // Paths used by FillCustom below: the LPU code reached through the performer's
                // division and branch, and the worker's SNILS, V021 and V002 ids.
                pc.Add(new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.sipBranch, Entities.BRANCH.sipLpuMain, Entities.LPU_MAIN.siaLpuCode));
                pc.Add(new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipV021Speciality, Entities.V021_SPECIALITY.siaId));
                pc.Add(new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipV002Profile, Entities.V002_PROFILE.siaId));
                pc.Add(new Path(Entities.EXAMINATION_TYPE_LINK.sipPerformerPost, Entities.POST.sipWorker, Entities.WORKER.siaSnils));
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                EXAMINATION_TYPE_LINK etl = (EXAMINATION_TYPE_LINK)bo;
                SCHET_USL_13 suu = (SCHET_USL_13)su;
                // The performer post fills LPU only when it is still null, and sets CODE_MD, PRVS
                // and PROFIL only from present values. If no LPU was found either way, an error is
                // appended to errBuilder.
                if (etl.PerformerPost != null)
                {
                    if (suu.LPU.IsNull)
                        suu.LPU.Value = ((RESOURCE)etl.PerformerPost).Division.Branch.LpuMain.LpuCode.Value;
                    if (etl.PerformerPost.Worker != null && !etl.PerformerPost.Worker.Snils.IsNull)
                        suu.CODE_MD.Value = etl.PerformerPost.Worker.Snils.Value;
                    if (etl.PerformerPost.V021Speciality != null && !etl.PerformerPost.V021Speciality.Id.IsNull)
                        suu.PRVS.Value = etl.PerformerPost.V021Speciality.Id.Value;
                    if (etl.PerformerPost.V002Profile != null && !etl.PerformerPost.V002Profile.Id.IsNull)
                        suu.PROFIL.Value = etl.PerformerPost.V002Profile.Id.Value;
                }
                if (suu.LPU.IsEmpty)
                    errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
            }
        }
    }
}
