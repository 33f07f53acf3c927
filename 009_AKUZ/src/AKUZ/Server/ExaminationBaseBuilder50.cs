/*
 * Turns one examination-base event into an SCHET_SLUCH_50 case of a bill, with one SCHET_USL_50
 * line for each examination item. RequiredAttributes lists the attribute paths the fill reads, and
 * each of the three nested line builders adds its own paths under the sub-collection rooted at its
 * object. CreateNewSluch supplies the case. FillSluch then walks the item links and builds lines,
 * either through the matching nested builder or by hand for refusals and items passed earlier. It
 * picks the latest line whose service code equals CODE_MES1 as the main line and copies doctor,
 * diagnosis, result and the date window from it into the case. The three builders are created once
 * in the constructor and shared by every call on this instance.
 */
using System;
using System.Text;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Server.Mssql;

namespace AKUZ.Server
{
    /// <summary> Создаение СП50 </summary>
    class ExaminationBaseBuilder50 : SchetBuilder50
    {
        /// <summary>
        /// Line builders for visits, for diagnostics results and for bare item links; each gets
        /// this builder as its owner and is reused for every case this instance fills.
        /// </summary>
        private DoctorVisitForExamBaseUslBuilder50 _dv_builder;
        private DiagnosticsResultUslBuilder50 _dr_builder;
        private ExaminationTypeLinkUslBuilder50 _etl_builder;

        /// <summary>
        /// Entity type this builder handles; FillSluch casts the processed object to
        /// EXAMINATION_BASE accordingly.
        /// </summary>
        public override string Entity
        {
            get { return "AKUZ.EXAMINATION_BASE"; }
        }

        /// <summary>
        /// An empty path: event attributes such as the event date and event ID are read directly
        /// from the processed object, not through a link.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(); }
        }

        /// <summary>
        /// No post at case level; the doctor-related case fields are copied from the chosen main
        /// service line in FillSluch instead.
        /// </summary>
        public override Path PostPath
        {
            get { return null; }
        }

        /// <summary>
        /// Dates the case by the event date, read from the object itself.
        /// </summary>
        public override Path DatePath
        {
            get { return new Path(EVENT_BASE.siaEventDate); }
        }

        /// <summary>
        /// The builders must exist before RequiredAttributes or FillSluch run, since both use them.
        /// </summary>
        public ExaminationBaseBuilder50()
        {
            _dv_builder = new DoctorVisitForExamBaseUslBuilder50(this);
            _dr_builder = new DiagnosticsResultUslBuilder50(this);
            _etl_builder = new ExaminationTypeLinkUslBuilder50(this);
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base list and adds the paths FillSluch reads: event dates, card
                // number and card LPU (NHISTORY and the diagnostics LPU check), link status,
                // execution date and service code, and the visit and diagnostics-result fields
                // that feed RSLT, ISHOD, DS1_PR, DS2 and the NAZ fields.
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(EVENT_BASE.siaEventDate);
                pc.Add(EVENT_BASE.siaCloseDate);
                pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
                pc.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
                // Visit-side paths go through sipcBunchVisit; result, outcome, diagnosis and
                // prescriptions are read only from the visit chosen as main line.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sichNAZR));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipV029ResearchMethod));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_PMP));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_PK));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021));
                // Diagnostics-result paths: the research LPU is compared with the card LPU, the
                // division MZ code fills PODR, and result and outcome fill RSLT and ISHOD.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome));
                // Each nested builder appends relative paths to the sub-collection at its own
                // root, so its attributes land under the right link; the diagnostics one uses
                // StepAs to narrow sipcBunchService to AKUZ.DIAGNOSTICS_RESULTS.
                _dv_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)));
                _dr_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
                _etl_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks)));
                return pc;
            }
        }

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            // Adds nothing to the base record fill.
            base.FillZap(errBilder, sz, policy, bo);
        }

        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // Both casts assume CreateNewSluch made the case and the object is an examination
            // base; any other type throws InvalidCastException.
            SCHET_SLUCH_50 sluch50 = (SCHET_SLUCH_50)sluch;
            EXAMINATION_BASE examBase = (EXAMINATION_BASE)bo;
            // Fixed codes set for every case built here, not derived from the data.
            sluch50.USL_OK.Value = 3;
            sluch50.VIDPOM.Value = 13;
            sluch50.FOR_POM.Value = 3;
            // Needs the ambulance card to be loaded; its number becomes the case history number.
            sluch50.NHISTORY.Value = examBase.AmbulanceCard.Number.Value;
            sluch50.IDSP.Value = 11;
            // P_OTK starts at 1 and is cleared by the first link whose status is neither Refused
            // nor Cancelled. It stays 1 only when every link was declined or there are no links.
            // The check runs before the NotPerformed and Skipped filters, so those statuses clear
            // it too.
            sluch50.P_OTK.Value = 1;
            // Main-line candidate and its source; the later branch reads RSLT and ISHOD from
            // visitForSluch first and falls back to diagnResForSluch.
            SCHET_USL_50 uslForSluch = null;
            DOCTOR_VISIT visitForSluch = null;
            DIAGNOSTICS_RESULTS diagnResForSluch = null;
            // Sentinels for the case period; if no dated line is counted they stay put, and
            // DATE_1, DATE_2 and DET are not set.
            DateTime minStart = DateTime.MaxValue;
            DateTime maxEnd = DateTime.MinValue;
            foreach (EXAMINATION_TYPE_LINK etl in examBase.ExaminationTypeLinks)
            {
                if (etl.Status.Value != ExaminationTypeLinkStatus.Refused && etl.Status.Value != ExaminationTypeLinkStatus.Cancelled)
                    sluch50.P_OTK.Value = 0;
                // NotPerformed gives no line and a case-level error in errBilder; Skipped is
                // dropped silently.
                if (etl.Status.Value == ExaminationTypeLinkStatus.NotPerformed)
                {
                    errBilder.AppendLine("Медицинская услуга не выполнена.");
                    continue;
                }
                if (etl.Status.Value == ExaminationTypeLinkStatus.Skipped)
                    continue;

                // Per-line messages, kept apart from errBilder at case level and attached to this
                // item's line at the end of the iteration; any continue before that point discards
                // them.
                StringBuilder errBuilder = new StringBuilder();

                // With no service the line is still built, but meduslCode stays null and so does
                // the CODE_USL set from it.
                String meduslCode = null;
                if (etl.MedicalService != null)
                    meduslCode = etl.MedicalService.Code.Value;
                else
                    errBuilder.AppendLine("Не указана медицинская услуга.");

                SCHET_USL_50 uslForUmp = null;
                // Done items: a linked visit wins over a linked diagnostics result; with neither,
                // only PerformedEarlier yields a line, built from the link itself.
                if (etl.Status.Value == ExaminationTypeLinkStatus.Performed || etl.Status.Value == ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    DOCTOR_VISIT visit = etl.cBunchVisit;
                    DIAGNOSTICS_RESULTS diagnRes = etl.cBunchService;
                    if (visit != null)
                    {
                        uslForUmp = (SCHET_USL_50)SchetBuilder.FillUsl(sluch50, "AKUZ.SCHET_USL_50", visit, _dv_builder);
                        // Main line is the latest-ending line whose service code equals the case's
                        // current CODE_MES1; the strict comparison keeps the first one found on
                        // equal DATE_OUT. Example: matching visits ending on day 3 and day 5 leave
                        // the day-5 visit as main line.
                        if (meduslCode == sluch50.CODE_MES1.Value && (uslForSluch == null || uslForSluch.DATE_OUT.Value < uslForUmp.DATE_OUT.Value))
                        {
                            uslForSluch = uslForUmp;
                            visitForSluch = visit;
                        }
                    }
                    else if (diagnRes != null)
                    {
                        // A result with no research LPU, or an LPU other than the card's, is left
                        // out entirely: no line, no date, and any message already in errBuilder is
                        // dropped.
                        if (diagnRes.ResearchLpu == null || !BaseObject.Equals(diagnRes.ResearchLpu, examBase.AmbulanceCard.CardLpu))
                            continue;
                        uslForUmp = (SCHET_USL_50)SchetBuilder.FillUsl(sluch50, "AKUZ.SCHET_USL_50", diagnRes, _dr_builder);
                        if (meduslCode == sluch50.CODE_MES1.Value && (uslForSluch == null || uslForSluch.DATE_OUT.Value < uslForUmp.DATE_OUT.Value))
                        {
                            uslForSluch = uslForUmp;
                            diagnResForSluch = diagnRes;
                            // Clearing visitForSluch makes the case fields come from this result,
                            // because the later branch checks the visit first.
                            visitForSluch = null;
                        }
                    }
                    else
                    {
                        if (etl.Status.Value == ExaminationTypeLinkStatus.PerformedEarlier)
                            uslForUmp = (SCHET_USL_50)SchetBuilder.FillUsl(sluch50, "AKUZ.SCHET_USL_50", etl, _etl_builder);
                        else if (etl.Status.Value == ExaminationTypeLinkStatus.Performed)
                        {
                            // A Performed item with nothing attached is reported on the case and
                            // gets no line.
                            errBilder.AppendLine("Медицинская услуга не проведена.");
                            continue;
                        }
                    }
                }

                // Reached when the status is neither Performed nor PerformedEarlier: a bare line
                // is created by hand and added to the case.
                if (uslForUmp == null)
                {
                    uslForUmp = (SCHET_USL_50)sluch50.Apartment.GetInstance("AKUZ.SCHET_USL_50", true);
                    sluch.SchetUsls.Add(uslForUmp);
                    
                    // Takes the case LPU; DATE_IN and DATE_OUT both come from the execution date,
                    // so the line spans one day.
                    uslForUmp.LPU.Value = sluch.LPU.Value;
                    if (!etl.ExecutionDate.IsNull)
                    {
                        uslForUmp.DATE_IN.Value = etl.ExecutionDate.Value;
                        uslForUmp.DATE_OUT.Value = uslForUmp.DATE_IN.Value;
                    }
                    else
                        errBuilder.AppendLine("Дата выполнения(отмены) услуги не указана.");

                    // Refused and Cancelled lines carry no diagnosis, P_OTK 1 and the comment
                    // "ОТКАЗ" (refusal), which the final loop looks for; any other status is
                    // marked "ПРОЙДЕНО РАНЕЕ" (passed earlier).
                    if (etl.Status.Value == ExaminationTypeLinkStatus.Refused || etl.Status.Value == ExaminationTypeLinkStatus.Cancelled)
                    {
                        uslForUmp.DS.Value = null;
                        uslForUmp.P_OTK.Value = 1;
                        uslForUmp.COMENTU.Value = "ОТКАЗ";
                    }
                    else
                        uslForUmp.COMENTU.Value = "ПРОЙДЕНО РАНЕЕ";
                }
                // Any line whose P_OTK is still null after building gets 0.
                if (uslForUmp.P_OTK.IsNull)
                    uslForUmp.P_OTK.Value = 0;
                // Overwrites CODE_USL on every line, whichever builder made it, with the service
                // Code rather than its EconomicCode; null if the link has no service.
                uslForUmp.CODE_USL.Value = meduslCode;

                // Items done earlier do not widen the case period. Declined items do count, using
                // their execution date. A line with no date is left out.
                if (etl.Status.Value != ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    // Example: counted lines on days 4, 2 and 7 give minStart day 2 and maxEnd day
                    // 7.
                    if (!uslForUmp.DATE_IN.IsNull && uslForUmp.DATE_IN.Value < minStart)
                        minStart = uslForUmp.DATE_IN.Value;
                    if (!uslForUmp.DATE_OUT.IsNull && uslForUmp.DATE_OUT.Value > maxEnd)
                        maxEnd = uslForUmp.DATE_OUT.Value;
                }
                // Appended after any message the line already holds, separated by a newline, so
                // earlier errors on the line are kept.
                if (errBuilder.Length > 0)
                {
                    if (uslForUmp.Error.IsEmpty)
                        uslForUmp.Error.Value = errBuilder.ToString();
                    else
                        uslForUmp.Error.Value += Environment.NewLine + errBuilder.ToString();
                }
            }

            // Only values present on the main line overwrite case fields; PODR is copied even when
            // it is null.
            if (uslForSluch != null)
            {
                if (!uslForSluch.PROFIL.IsNull)
                    sluch50.PROFIL.Value = uslForSluch.PROFIL.Value;
                if (!uslForSluch.PRVS.IsNull)
                    sluch50.PRVS.Value = uslForSluch.PRVS.Value;
                if (!uslForSluch.CODE_MD.IsNull)
                    sluch50.IDDOKT.Value = uslForSluch.CODE_MD.Value;
                if (!uslForSluch.DS.IsNull)
                    sluch50.DS1.Value = uslForSluch.DS.Value;
                sluch50.PODR.Value = uslForSluch.PODR.Value;

                // Result and outcome come from the visit's Rslt and Ishod reference codes when
                // set; otherwise RSLT stays as it was and may trigger the error below.
                if (visitForSluch != null)
                {
                    if (visitForSluch.Rslt != null)
                        sluch50.RSLT.Value = visitForSluch.Rslt.IDRMP.Value;
                    if (visitForSluch.Ishod != null)
                        sluch50.ISHOD.Value = visitForSluch.Ishod.IDIZ.Value;
                    if (visitForSluch.OutcomeRecord != null)
                    {
                        // DS1_PR becomes 1 when the main diagnosis is acute or an exacerbation of
                        // a chronic illness, compared against the SicknessMode objects from the
                        // enum holder; otherwise it is left untouched.
                        EnumHolder ench = SchetBuilder.CurrentEnumHolder;
                        if (BaseObject.Equals
                            (
                                visitForSluch.OutcomeRecord.SicknessMode,ench["SicknessMode",EHR.Common.enumSicknessNature.Acute])
                                || BaseObject.Equals(visitForSluch.OutcomeRecord.SicknessMode,ench["SicknessMode",EHR.Common.enumSicknessNature.ExacerbationChronic])
                            )
                            sluch50.DS1_PR.Value = 1;
                        // Only accompanying diseases with a code and TypeDisease 0 are listed. DS2
                        // becomes "code,flag" entries joined by ";", with flag "1" for acute or
                        // exacerbated and empty otherwise. Example: A acute, then B chronic, gives
                        // "A,1;B,".
                        foreach(ACCOMPANYING_DISEASES acD in visitForSluch.OutcomeRecord.AccompanyingDiseasess)
                            if (!acD.MKBCode.IsNull && acD.TypeDisease.Value == 0)
                            {
                                String ds1_pr = String.Empty;
                                if (BaseObject.Equals
                                    (
                                        acD.SicknessMode, ench["SicknessMode", EHR.Common.enumSicknessNature.Acute])
                                        || BaseObject.Equals(acD.SicknessMode,ench["SicknessMode",EHR.Common.enumSicknessNature.ExacerbationChronic])
                                    )
                                    ds1_pr = "1";
                                if(sluch50.DS2.IsEmpty)
                                    sluch50.DS2.Value = String.Format("{0},{1}",acD.MKBCode.Value,ds1_pr);
                                else
                                    sluch50.DS2.Value += String.Format(";{0},{1}",acD.MKBCode.Value,ds1_pr);
                            }
                        // Each prescription adds its NAZR value to sluch50.NAZR through
                        // ExaminationBaseBuilder116.SetUMString; the switch then adds one detail
                        // field for that kind, and values outside 1 to 5 add none.
                        foreach (PRESCRIPTION_OF_OUTCOME po in visitForSluch.OutcomeRecord.PrescriptionOfOutcomes)
                        {
                            Int32 nazR = po.NAZR.Value;
                            ExaminationBaseBuilder116.SetUMString(sluch50.NAZR, nazR.ToString());
                                switch(nazR)
                                {
                                    // 1 набор параметров для НАПРВЛЕНИЕ НА ОКАЗАНИЕ МЕДИЦИНСКОЙ УСЛУГИ
                                    case 1:
                                    case 2:
                                        // Reads po.NAZ_SP.RECID, so a kind 1 or 2 prescription
                                        // needs NAZ_SP set.
                                        ExaminationBaseBuilder116.SetUMString(sluch50.NAZ_SP, po.NAZ_SP.RECID.Value.ToString());
                                        break;
                                    // 2 набор параметров для Исследование
                                    case 3:
                                        ExaminationBaseBuilder116.SetUMString(sluch50.NAZ_V, po.V029ResearchMethod.IDMET.Value.ToString());
                                        break;
                                    // 3 набор параметров для ДИСПАНСЕРНОЕ ТМО, n ДИСП., ПРОФ. ТМО
                                    case 4:
                                    case 5:
                                        ExaminationBaseBuilder116.SetUMString(sluch50.NAZ_PMP, po.NAZ_PMP.Id.Value.ToString());
                                        break;
                                }
                        }
                    }
                }
                else if (diagnResForSluch != null)
                {
                    // Diagnostics main line: RSLT and ISHOD come from the result's V009 and V012
                    // codes when present.
                    if (diagnResForSluch.V009Result != null)
                        sluch50.RSLT.Value = diagnResForSluch.V009Result.IDRMP.Value;
                    if (diagnResForSluch.V012Outcome != null)
                        sluch50.ISHOD.Value = diagnResForSluch.V012Outcome.IDIZ.Value;
                }

                // RSLT is required. When it is set and RSLT_D is still empty, RSLT_D is looked up
                // by RSLT in ExaminationBaseBuilder16.HG, and an RSLT not found there is reported
                // rather than guessed.
                if (sluch50.RSLT.IsNull)
                    errBilder.AppendLine("Не указан результат диспансеризации.");
                    // Если значение rslt_d не заполнено то вычисляем
                else if (sluch50.RSLT_D.IsNull)
                {
                    Int32 rsltD;
                    if (ExaminationBaseBuilder16.HG.TryGetValue(sluch50.RSLT.Value, out rsltD))
                        sluch50.RSLT_D.Value = rsltD;
                    else
                        errBilder.AppendLine("Результат диспансеризации указан неверно.");
                }
            }
            // Если врач закрывший ТМО не найден
            else
            {
                // No main line: PODR is cleared and the case is reported; result, doctor and
                // diagnosis fields keep whatever they held.
                sluch50.PODR.Value = null;
                errBilder.AppendLine("Не найден врач закрывший ТМО.");
            }
           
            if (minStart != DateTime.MaxValue)
            {
                sluch50.DATE_1.Value = minStart;
               // DET is 1 when the patient was under 18 at the case start, that is, when DR plus
               // 18 years is later than minStart; on the 18th birthday itself the test is false
               // and DET is 0.
               if (sluch50.SchetZap.DR.Value.AddYears(18) > minStart)
                    sluch50.DET.Value = 1;
                else
                    sluch50.DET.Value = 0;
            }
            // DATE_2 is the latest end date of any counted line.
            if (maxEnd != DateTime.MinValue)
                sluch50.DATE_2.Value = maxEnd;

            // Counts every line in the case, refusals and earlier-passed lines included, and
            // copies DET to each.
            Int32 countUsl = 0;
            foreach (SCHET_USL usl in sluch50.SchetUsls)
            {
                countUsl++;
                if (!sluch50.DET.IsNull)
                    usl.DET.Value = sluch50.DET.Value;
                // Bare refusal lines have no specialty or doctor code of their own, so they take
                // PRVS and CODE_MD from the main line.
                if (uslForSluch != null && usl.COMENTU.Value == "ОТКАЗ")
                {
                    if (!uslForSluch.PRVS.IsNull)
                        usl.PRVS.Value = uslForSluch.PRVS.Value;
                    if (!uslForSluch.CODE_MD.IsNull)
                        usl.CODE_MD.Value = uslForSluch.CODE_MD.Value;
                }
            }
            // ED_COL is the line count; with no lines it keeps its previous value.
            if(countUsl > 0)
                sluch50.ED_COL.Value = countUsl;
            // CODE_MES1 is set from KodPgg only after the loop, so the main-line matching above
            // used the value CODE_MES1 had on entry.
            sluch50.CODE_MES1.Value = sluch50.KodPgg.Value;
            // Links the case back to its source event and to the data index of the processed
            // object.
            sluch50.Event.Value = examBase.EventID.Value;
            sluch50.EntityIndex.Value = bo.DataIndex;
        }

        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            // The case comes from the record's apartment and is added to the record's SchetSluchs
            // before it is returned; FillSluch casts it back to SCHET_SLUCH_50.
            SCHET_SLUCH_50 sluch50 = (SCHET_SLUCH_50)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_50", true);
            sz.SchetSluchs.Add(sluch50);
            return sluch50;
        }

        public override ILexem GetBillLexem(BaseObject bObj)
        {
            // Selects bill rows for this object by matching the event ID against its primary key
            // as a string.
            return new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary> Построитель  DV в SCHET_USL для DOCTOR_VISIT </summary>
        private class DoctorVisitForExamBaseUslBuilder50 : SchetUslBuilder
        {
            internal DoctorVisitForExamBaseUslBuilder50(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            /// <summary>
            /// LPU of a visit line is the card LPU of the visit's ambulance event, the same LPU the
            /// diagnostics branch checks against.
            /// </summary>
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

            /// <summary>
            /// Both dates point at the visit date, so a visit line spans one day.
            /// </summary>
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
                // No code path here: FillSluch sets CODE_USL from the link's service afterwards.
                get { return null; }
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DOCTOR_VISIT visit = (DOCTOR_VISIT)bo;
                SCHET_USL_50 uslForUmp = (SCHET_USL_50)su;
                // PODR is the MZ code of the post's division; Post and its Division must be
                // present, and CollectRequiredAttributes below requests the codes.
                uslForUmp.PODR.Value = visit.Post.Division.CodeMz.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            }
        }
        /// <summary> Построитель  DR в SCHET_USL для DIAGNOSTICS_RESULTS</summary>
        private class DiagnosticsResultUslBuilder50 : SchetUslBuilder
        {
            internal DiagnosticsResultUslBuilder50(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            public override Path LpuPath
            {
                // LPU comes from the research LPU, which FillSluch has already checked equals the
                // card LPU.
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
                // Both dates use the record posting date, so a diagnostics line spans one day.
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

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DIAGNOSTICS_RESULTS diagnRes = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_50 uslForUmp = (SCHET_USL_50)su;
                // KOL_USL takes the result's Quantity and PODR the MZ code of the post's division,
                // both requested in CollectRequiredAttributes.
                uslForUmp.KOL_USL.Value = diagnRes.Quantity.Value;
                uslForUmp.PODR.Value = diagnRes.Post.Division.CodeMz.Value;
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            }
        }

        /// <summary> Построитель  DV в SCHET_USL для сеттов EXAMINATION_TYPE_LINK</summary>
        private class ExaminationTypeLinkUslBuilder50 : SchetUslBuilder
        {
            internal ExaminationTypeLinkUslBuilder50(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            public override Path LpuPath
            {
                // Used only for PerformedEarlier links with no visit or result, so all data comes
                // from the link's own performer fields and execution date.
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
                // Points at the service's EconomicCode, but FillSluch then overwrites CODE_USL
                // with the service Code.
                get { return new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode); }
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                // Paths for the fallbacks in FillCustom: the main LPU code of the performer post,
                // its V021 specialty, its V002 profile and the worker's SNILS.
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV002Profile, V002_PROFILE.siaId));                
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipWorker, WORKER.siaSnils));
            }

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                EXAMINATION_TYPE_LINK etl = (EXAMINATION_TYPE_LINK)bo;
                SCHET_USL_50 uslForUmp = (SCHET_USL_50)su;
                if(etl.PerformerPost != null)
                {
                    // The main LPU code of the performer post's branch is a fallback, used only
                    // when the base fill left LPU null.
                    if (uslForUmp.LPU.IsNull)
                        uslForUmp.LPU.Value = etl.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
                    // Doctor code is the worker's SNILS; specialty and profile come from the
                    // post's V021 and V002 Ids, each set only when present.
                    if (etl.PerformerPost.Worker != null && !etl.PerformerPost.Worker.Snils.IsNull)
                        uslForUmp.CODE_MD.Value = etl.PerformerPost.Worker.Snils.Value;
                    if (etl.PerformerPost.V021Speciality != null && !etl.PerformerPost.V021Speciality.Id.IsNull)
                        uslForUmp.PRVS.Value = etl.PerformerPost.V021Speciality.Id.Value;
                    if (etl.PerformerPost.V002Profile != null && !etl.PerformerPost.V002Profile.Id.IsNull)
                        uslForUmp.PROFIL.Value = etl.PerformerPost.V002Profile.Id.Value;
                }
                // With neither a performer LPU nor a post to derive one from, the line is reported
                // through errBuilder.
                if (uslForUmp.LPU.IsEmpty)
                    errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
            }
        }
    }
}
