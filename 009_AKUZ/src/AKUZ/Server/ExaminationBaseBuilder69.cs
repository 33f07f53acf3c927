/*
 * Converts one adult examination event (entity "AKUZ.EXAMINATION_BASE") into a billing case record
 * (SCHET_SLUCH_69) and its service lines (SCHET_USL_69). The outer builder first lists every
 * attribute path the conversion reads, and passes sub-collections to three nested line builders so
 * each can add paths relative to its own object. FillSluch then walks the event's examination type
 * links, builds a line for each performed, refused or cancelled service, and picks the latest line
 * whose service code equals CODE_MES1. Case-level result, outcome, diagnoses, prescriptions and
 * dates come from that line and its source visit or test. Errors go either to the shared case
 * builder or to the individual line's Error field.
 */
using System;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;


namespace AKUZ.Server
{
    /// <summary>
    /// Builder for the examination event entity. It relies on RequiredAttributes having loaded
    /// every path that FillSluch and the nested builders' FillCustom methods dereference, so a new
    /// field read there needs a matching path here.
    /// </summary>
    internal class ExaminationBaseBuilder69 : SchetBuilder69
    {
        #region Fields

        /// <summary>
        /// Turns a DOCTOR_VISIT attached to a link into a service line. It is also reused after the
        /// loop to build the extra KodPgg line.
        /// </summary>
        DoctorVisitForExamBaseUslBuilder69 _dv_builder;
        /// <summary>
        /// Turns a DIAGNOSTICS_RESULTS attached to a link into a service line. It is also reused
        /// for the extra KodPgg line when a test is chosen.
        /// </summary>
        DiagnosticsResultUslBuilder69 _dr_builder;
        /// <summary>
        /// Line builder for examination type links. In this file it only contributes required
        /// attribute paths for the link collection.
        /// </summary>
        ExaminationTypeLinkUslBuilder69 _etl_builder;

        #endregion

        #region Constructors

        /// <summary>
        /// The nested builders are created once per instance and receive this builder as their
        /// ISchetBuilder. They live as long as this builder does.
        /// </summary>
        public ExaminationBaseBuilder69()
            : base()
        {
            _dv_builder = new DoctorVisitForExamBaseUslBuilder69(this);
            _dr_builder = new DiagnosticsResultUslBuilder69(this);
            _etl_builder = new ExaminationTypeLinkUslBuilder69(this);
        }

        #endregion

        public override String Entity
        {
            get { return "AKUZ.EXAMINATION_BASE"; }
        }

        /// <summary>
        /// Returns a new Path with no steps on each call, while PostPath below returns null.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(); }
        }

        public override Path PostPath
        {
            get { return null; }
        }

        public override Path DatePath
        {
            // The event date of the examination drives the date-based handling in the base
            // builder.
            get { return new Path(EVENT_BASE.siaEventDate); }
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Every later Add extends the collection returned by the base class, so the base
                // paths are kept and these are appended to them.
                PathsCollection pc = base.RequiredAttributes;

                // The close date is requested, but FillSluch takes DATE_1 and DATE_2 from the
                // service line dates, not from these event dates.
                pc.Add(EVENT_BASE.siaEventDate);
                pc.Add(EVENT_BASE.siaCloseDate);

                // The card number becomes NHISTORY in FillSluch.
                pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));

                // Read after the loop: types _4 and _5 suppress the extra KodPgg line.
                pc.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));

                // Status and execution date decide, per link, whether a line is built, whether it
                // is a refusal line and which dates it carries. The service codes give CODE_USL
                // and the CODE_MES1 match.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaInternalCode));

                // Visit result, outcome, outcome record diagnoses and sickness modes feed RSLT,
                // ISHOD, DS1_PR and DS2 when a visit wins the CODE_MES1 match.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));

                // Prescription fields feed the NAZR switch, which reads NAZ_SP, V029ResearchMethod
                // and NAZ_PMP.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sichNAZR));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipV029ResearchMethod));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_PMP));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_PK));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021));

                // ResearchLpu decides whether a test is skipped. V009Result and V012Outcome become
                // RSLT and ISHOD when a test wins.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome));

                // Each sub-collection is rooted at the object that nested builder receives, so its
                // paths are written relative to a visit, a test or a link. The test branch adds a
                // StepAs naming AKUZ.DIAGNOSTICS_RESULTS before the builder's own paths.
                _dv_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)));
                _dr_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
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
        /// Fills the case in a single pass over the links, then a post-pass. It tracks the chosen
        /// line (ouU), its source visit or test, and the earliest and latest line dates. Case
        /// fields are set from these after the loop, and DET and refusal-line doctor data are then
        /// copied onto every line.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_69 sluch69 = (SCHET_SLUCH_69)sluch;
            EXAMINATION_BASE examBase = (EXAMINATION_BASE)bo;
            // Fixed case-level codes for this kind of event. P_OTK starts at 1 and is only cleared
            // inside the loop.
            sluch69.USL_OK.Value = 3;
            sluch69.VIDPOM.Value = 1;
            sluch69.NHISTORY.Value = examBase.AmbulanceCard.Number.Value;
            sluch69.IDSP.Value = 22; //Диспансеризация взрослого населения
            // Example: links Refused and Cancelled keep 1. Adding one Performed link (or
            // NotPerformed or Skipped, since only Refused and Cancelled are excluded) sets it to
            // 0.
            sluch69.P_OTK.Value = 1;// по умолчанию - отказ от проведения диспансеризации, возможно пациент отказался от всех осмотров/исследований

            #region Предварительный расчет содержания содержания случая оказания медицинской помощи, определение врача закрывшего ТМО.

            // ouU is the line whose service code equals CODE_MES1 with the latest DATE_OUT. lOuD
            // or outR remember the visit or test it was built from.
            SCHET_USL_69 ouU = null;
            DOCTOR_VISIT lOuD = null;
            DIAGNOSTICS_RESULTS outR = null;

            // Sentinels: if no line gets a date, they stay at these extremes, and DATE_1, DATE_2
            // and DET are not set after the loop.
            DateTime firstUslDate = DateTime.MaxValue;
            DateTime lastUslDate = DateTime.MinValue;

            foreach (EXAMINATION_TYPE_LINK etl in examBase.ExaminationTypeLinks)
            {
                if (etl.Status.Value != ExaminationTypeLinkStatus.Refused &&
                    etl.Status.Value != ExaminationTypeLinkStatus.Cancelled)
                {
                    sluch69.P_OTK.Value = 0; //нашлось выполенное услуга, поэтому отказ не действует
                }

                // A not-performed link only adds a case-level error and produces no line.
                if (etl.Status.Value == ExaminationTypeLinkStatus.NotPerformed)
                {
                    errBilder.AppendLine("Медицинская услуга не выполнена.");
                    continue;
                }

                // These statuses produce no line, no dates and no per-line errors.
                if (etl.Status.Value == ExaminationTypeLinkStatus.Skipped ||
                    etl.Status.Value == ExaminationTypeLinkStatus.PerformedEarlier)
                {
                    continue;
                }

                // Errors here belong to the line built for this link and are written to its Error
                // field at the end of the iteration. If the link is skipped by a continue, they
                // are dropped.
                StringBuilder nonEvenErrBuilder = new StringBuilder();
                String refID;
                // Without a medical service the line is still built, but CODE_USL ends up null and
                // the line cannot match CODE_MES1 unless that is null too.
                if (etl.MedicalService != null)
                {
                    refID = etl.MedicalService.Code.Value;
                }
                else
                {
                    refID = null;
                    nonEvenErrBuilder.AppendLine("Не указана медицинская услуга.");
                }

                SCHET_USL_69 ou = null;
                // For a performed link the visit takes precedence: the test is used only when no
                // visit is attached.
                if (etl.Status.Value == ExaminationTypeLinkStatus.Performed)
                {
                    DOCTOR_VISIT dV = etl.cBunchVisit;
                    DIAGNOSTICS_RESULTS dR = etl.cBunchService;
                    if (dV != null)
                    {
                        ou = (SCHET_USL_69)SchetBuilder.FillUsl(sluch69, "AKUZ.SCHET_USL_69", dV, _dv_builder);

                        if (refID == sluch69.CODE_MES1.Value)
                        {
                            // Tie rule: a later line with an equal DATE_OUT does not replace the
                            // current one. Example: matching visits dated the 10th and then the
                            // 12th, so the 12th wins. Then a matching test on the 12th leaves the
                            // visit chosen.
                            if (ouU == null|| ouU.DATE_OUT.Value < ou.DATE_OUT.Value)//Ищем USL с подходящей услугой, более поздней выполнения
                            {
                                ouU = ou;
                                // Only one of lOuD and outR is set for the winning line, and the
                                // branch taken after the loop depends on which one. A visit that
                                // is later replaced by a test has lOuD cleared, and lOuD is
                                // checked first.
                                lOuD = dV;
                            }

                        }
                    }
                    else if (dR != null)
                    {
                        // A test with a research LPU set skips the whole link: no line, no dates,
                        // no CODE_MES1 candidate, and its per-line errors are discarded.
                        if (dR.ResearchLpu != null)
                        {
                            continue;
                        }
                        ou = (SCHET_USL_69)SchetBuilder.FillUsl(sluch69, "AKUZ.SCHET_USL_69", dR, _dr_builder);

                        if (refID == sluch69.CODE_MES1.Value)
                        {
                            if (ouU == null || ouU.DATE_OUT.Value < ou.DATE_OUT.Value)//Ищем USL с подходящей услугой, более поздней выполнения
                            {
                                ouU = ou;
                                outR = dR;
                                lOuD = null;
                            }

                        }
                    }
                    else
                    {
                        // Performed but with neither a visit nor a test: a case-level error and no
                        // line.
                        errBilder.AppendLine("Медицинская услуга не проведена.");
                        continue;
                    }
                }



                // Reached for links whose status none of the branches above handled, which
                // includes Refused and Cancelled. The line is built directly from the link, and
                // its LPU is copied from the case.
                if (ou == null)
                {    // при отказе от мед.вмешательства , отказе от обследования как обязательного или отказе от обследования как необязательного
                    ou = (SCHET_USL_69)sluch69.Apartment.GetInstance("AKUZ.SCHET_USL_69", true);
                    sluch.SchetUsls.Add(ou);

                    ou.LPU.Value = sluch.LPU.Value;

                    // Without an execution date DATE_IN and DATE_OUT are left unset, and the line
                    // is left out of the first/last date calculation below.
                    if (!etl.ExecutionDate.IsNull)
                    {
                        ou.DATE_IN.Value = etl.ExecutionDate.Value;
                        ou.DATE_OUT.Value = ou.DATE_IN.Value;
                    }
                    else
                    {
                        nonEvenErrBuilder.AppendLine("Дата выполнения(отмены) услуги не указана.");
                    }

                    // Refusal lines carry no diagnosis and P_OTK 1. The COMENTU marker "ОТКАЗ" is
                    // what the post-pass looks for when it copies PRVS and CODE_MD from the chosen
                    // line.
                    if (etl.Status.Value == ExaminationTypeLinkStatus.Refused ||
                        etl.Status.Value == ExaminationTypeLinkStatus.Cancelled)
                    {
                        ou.DS.Value = null;
                        ou.P_OTK.Value = 1;
                        ou.COMENTU.Value = "ОТКАЗ";
                    }

  
                }
                // Lines from FillUsl or from non-refusal statuses may leave P_OTK unset; it
                // defaults to 0.
                if (ou.P_OTK.IsNull)
                {
                    ou.P_OTK.Value = 0;
                }
                // Both item builders return a null CodeUslPath, so the line's service code is
                // always taken from the link here, overwriting whatever was set before.
                ou.CODE_USL.Value = refID;



                // Example: lines dated the 5th, the 3rd and the 9th give DATE_1 the 3rd and DATE_2
                // the 9th. Undated refusal lines are ignored.
                if (etl.Status.Value != ExaminationTypeLinkStatus.PerformedEarlier)//трём все результаты кроме пилюль с отказом
                {
                    if (!ou.DATE_IN.IsNull && ou.DATE_IN.Value < firstUslDate)
                    {
                        firstUslDate = ou.DATE_IN.Value;
                    }
                    if (!ou.DATE_OUT.IsNull && ou.DATE_OUT.Value > lastUslDate)
                    {
                        lastUslDate = ou.DATE_OUT.Value;
                    }
                }

                if (nonEvenErrBuilder.Length > 0)
                {
                    // Any error already set on the line is kept, and this link's errors are
                    // appended after a new line.
                    if (ou.Error.IsEmpty)
                    {
                        ou.Error.Value = nonEvenErrBuilder.ToString();
                    }
                    else
                    {
                        ou.Error.Value += Environment.NewLine + nonEvenErrBuilder.ToString();
                    }
                }
            }

            // Case fields come only from the chosen line. PROFIL, PRVS, doctor code and diagnosis
            // are copied only when set, while PODR is always copied, even when null.
            if (ouU != null)
            {
                if (!ouU.PROFIL.IsNull)
                {
                    sluch69.PROFIL.Value = ouU.PROFIL.Value;
                }
                if (!ouU.PRVS.IsNull)
                {
                    sluch69.PRVS.Value = ouU.PRVS.Value;
                }

                if (!ouU.CODE_MD.IsNull)
                {
                    sluch69.IDDOKT.Value = ouU.CODE_MD.Value;
                }

                if (!ouU.DS.IsNull)
                {
                    sluch69.DS1.Value = ouU.DS.Value;
                }

                sluch69.PODR.Value = ouU.PODR.Value;

                if (lOuD != null)
                {
                    if (lOuD.Rslt != null)
                    {
                        sluch69.RSLT.Value = lOuD.Rslt.IDRMP.Value;
                    }
                    if (lOuD.Ishod != null)
                    {
                        sluch69.ISHOD.Value = lOuD.Ishod.IDIZ.Value;
                    }

                    if (lOuD.OutcomeRecord != null)
                    {
                        // DS1_PR is 1 when the main outcome is acute or an acute worsening of a
                        // chronic disease, compared by enum entry from the current enum holder.
                        EnumHolder enumHolder = SchetBuilder.CurrentEnumHolder;

                        if (BaseObject.Equals(lOuD.OutcomeRecord.SicknessMode, enumHolder["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute])
                            || BaseObject.Equals(lOuD.OutcomeRecord.SicknessMode, enumHolder["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic]))
                        {
                            sluch69.DS1_PR.Value = 1;
                        }

                        // Only accompanying diseases with TypeDisease 0 and an MKB code are
                        // included. Each is written as "code,flag", joined by ';', with flag "1"
                        // only for acute or worsening modes. Example: A acute, then B chronic,
                        // gives "A,1;B,".
                        foreach (ACCOMPANYING_DISEASES ad in lOuD.OutcomeRecord.AccompanyingDiseasess)
                        {
                            if (!ad.MKBCode.IsNull && ad.TypeDisease.Value == 0 /*сопутстующие*/)
                            {
                                String codeStr = String.Empty;
                                if (BaseObject.Equals(ad.SicknessMode, enumHolder["SicknessMode", (int)EHR.Common.enumSicknessNature.Acute])
                                   || BaseObject.Equals(ad.SicknessMode, enumHolder["SicknessMode", (int)EHR.Common.enumSicknessNature.ExacerbationChronic]))
                                {
                                    codeStr = "1";
                                }
                                if (sluch69.DS2.IsEmpty)
                                {
                                    sluch69.DS2.Value = String.Format("{0},{1}", ad.MKBCode.Value, codeStr);
                                }
                                else
                                {
                                    sluch69.DS2.Value += String.Format(";{0},{1}", ad.MKBCode.Value, codeStr);
                                }
                            }
                        }

                        foreach (PRESCRIPTION_OF_OUTCOME po in lOuD.OutcomeRecord.PrescriptionOfOutcomes)
                        {
                            // Every prescription adds its NAZR code. Codes 1–2 also add the NAZ_SP
                            // record id, code 3 the research method IDMET, and 4–5 the NAZ_PMP id.
                            // Any other code adds only NAZR. The referenced object is dereferenced
                            // without a null check.
                            Int32 prescriptionCode = po.NAZR.Value;
                            ExaminationBaseBuilder116.SetUMString(sluch69.NAZR, prescriptionCode.ToString());
                            switch (prescriptionCode)
                            {
                                case 1:
                                case 2:
                                    ExaminationBaseBuilder116.SetUMString(sluch69.NAZ_SP, po.NAZ_SP.RECID.Value.ToString());
                                    break;
                                case 3:
                                    ExaminationBaseBuilder116.SetUMString(sluch69.NAZ_V, po.V029ResearchMethod.IDMET.Value.ToString());
                                    break;
                                case 4:
                                case 5:
                                    ExaminationBaseBuilder116.SetUMString(sluch69.NAZ_PMP, po.NAZ_PMP.Id.Value.ToString());
                                    break;
                            }
                        }
                    }

                    // Except for examination types _4 and _5, a second line is built from the same
                    // visit and given the case's KodPgg code. It is built after the loop, so it
                    // gets no CODE_MES1 check and no date tracking, but it does receive DET in the
                    // post-pass.
                    if (examBase.ExaminationType.ExaminationType.Value != EXAMINATION_TYPE._ExaminationType._4 &&
                        examBase.ExaminationType.ExaminationType.Value != EXAMINATION_TYPE._ExaminationType._5)
                    {
                        SCHET_USL_69 armPggUslSU = (SCHET_USL_69)SchetBuilder.FillUsl(sluch69, "AKUZ.SCHET_USL_69", lOuD, _dv_builder);
                        armPggUslSU.CODE_USL.Value = sluch69.KodPgg.Value;
                    }
                }
                else if (outR != null)
                {
                    // Test branch: result and outcome come from the test's own references, and no
                    // diagnoses or prescriptions are added.
                    if (outR.V009Result != null)
                    {
                        sluch69.RSLT.Value = outR.V009Result.IDRMP.Value;
                    }
                    if (outR.V012Outcome != null)
                    {
                        sluch69.ISHOD.Value = outR.V012Outcome.IDIZ.Value;
                    }

                    if (examBase.ExaminationType.ExaminationType.Value != EXAMINATION_TYPE._ExaminationType._4 &&
                        examBase.ExaminationType.ExaminationType.Value != EXAMINATION_TYPE._ExaminationType._5)
                    {
                        SCHET_USL_69 armPggUslSU = (SCHET_USL_69)SchetBuilder.FillUsl(sluch69, "AKUZ.SCHET_USL_69", outR, _dr_builder);
                        armPggUslSU.CODE_USL.Value = sluch69.KodPgg.Value;
                    }
                }

            }
            else
            {
                // No line matched CODE_MES1, so the case gets no doctor, profile or result fields
                // and records a case-level error.
                sluch69.PODR.Value = null;
                errBilder.AppendLine("Не найден врач закрывший ТМО.");
            }

            if (firstUslDate != DateTime.MaxValue)
            {
                sluch69.DATE_1.Value = firstUslDate;
                // DET is 1 when the patient is under 18 on the first service date. Example: if the
                // 18th birthday falls the day after DATE_1, then DR+18 is later, giving 1. On the
                // birthday itself the values are equal, giving 0. This assumes SchetZap and its DR
                // are set.
                if (sluch69.SchetZap.DR.Value.AddYears(18) > firstUslDate)
                {
                    sluch69.DET.Value = 1;
                }
                else
                {
                    sluch69.DET.Value = 0;
                }
            }
            if (lastUslDate != DateTime.MinValue)
            {
                sluch69.DATE_2.Value = lastUslDate;
            }

            // This runs over every line in the case, including lines built by FillUsl and the
            // KodPgg line. Refusal lines only get a doctor and specialty when a chosen line exists
            // and has them.
            foreach (SCHET_USL thisUsl in sluch69.SchetUsls)
            {
                if(!sluch69.DET.IsNull)
                { thisUsl.DET.Value = sluch69.DET.Value; }
                
                if(ouU!=null && thisUsl.COMENTU.Value=="ОТКАЗ")
                {
                    if (!ouU.PRVS.IsNull) thisUsl.PRVS.Value = ouU.PRVS.Value;
                    if (!ouU.CODE_MD.IsNull) thisUsl.CODE_MD.Value = ouU.CODE_MD.Value;
                }
            }
            #endregion
            // Links the case back to the source event and its data index.
            sluch69.Event.Value = examBase.EventID.Value;
            sluch69.EntityIndex.Value = examBase.DataIndex;
        }

        /// <summary>
        /// Bills are matched by an equality criterion on the event ID against the object's primary
        /// key as a string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(EVENT_BASE.siaEventID),
                new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Maps a test to a line: LPU from the research LPU, division and post through the record's
        /// post, and both dates from the posting date, so DATE_IN always equals DATE_OUT. The
        /// diagnosis comes from Mkb, and the service code is left to the caller.
        /// </summary>
        class DiagnosticsResultUslBuilder69 : SchetUslBuilder
        {
            #region Constructors

            internal DiagnosticsResultUslBuilder69(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            #endregion

            #region Overrides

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
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Sets quantity and PODR after the base fill. Post and its Division are dereferenced
            /// directly, so a test without them throws here.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DIAGNOSTICS_RESULTS dR = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_69 su69 = (SCHET_USL_69)su;

                su69.KOL_USL.Value = dR.Quantity.Value;
                su69.PODR.Value = dR.Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Adds the division codes and quantity that FillCustom reads, relative to the test.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            }
            #endregion
        }

        /// <summary>
        /// Maps a visit to a line. The LPU is reached through the visit's event and ambulance card,
        /// both dates are the visit date, and the diagnosis comes from the outcome record's MKB
        /// code.
        /// </summary>
        class DoctorVisitForExamBaseUslBuilder69 : SchetUslBuilder
        {
            #region Constructors

            internal DoctorVisitForExamBaseUslBuilder69(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            #endregion

            #region Overrides

            public override Path LpuPath
            {
                get
                {
                    return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipCardLpu);
                }
            }

            public override Path DivisionPath
            {
                get
                {
                    return new Path(VISIT.sipPost, RESOURCE.sipDivision);
                }
            }

            public override Path PostPath
            {
                get
                {
                    return new Path(VISIT.sipPost);
                }
            }

            public override ILexem DateInPath
            {
                get
                {
                    return new Path(VISIT.siaVisitDate);
                }
            }

            public override ILexem DateOutPath
            {
                get
                {
                    return new Path(VISIT.siaVisitDate);
                }
            }

            public override ILexem DsPath
            {
                get
                {
                    return new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode);
                }
            }

            public override ILexem CodeUslPath
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// PODR comes from the visit post's division CodeMz. Post and Division are dereferenced
            /// without checks.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DOCTOR_VISIT docVisit = (DOCTOR_VISIT)bo;
                SCHET_USL_69 su69 = (SCHET_USL_69)su;

                su69.PODR.Value = docVisit.Post.Division.CodeMz.Value;
            }

            /// <summary>
            /// Adds the division codes FillCustom reads, relative to the visit.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            }
            #endregion
        }

        /// <summary>
        /// Maps a link itself to a line, using the performer LPU and post, the execution date for
        /// both dates, and the link's Mkb. Unlike the other two builders, it has a service code
        /// path, which goes to the medical service's economic code.
        /// </summary>
        class ExaminationTypeLinkUslBuilder69 : SchetUslBuilder
        {
            #region Constructors

            internal ExaminationTypeLinkUslBuilder69(ISchetBuilder schetBuilder)
                : base(schetBuilder)
            { }

            #endregion

            #region Overrides

            public override Path LpuPath
            {
                get { return new Path(EXAMINATION_TYPE_LINK.sipPerformerLpu); }
            }

            public override Path DivisionPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision);
                }
            }

            public override Path PostPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost);
                }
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
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode);
                }
            }

            /// <summary>
            /// These paths cover every field FillCustom reads from the performer post: the main LPU
            /// code through division and branch, specialty, profile and the worker's SNILS.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision,
                    DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));

                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipV002Profile, V002_PROFILE.siaId));
                pc.Add(new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, POST.sipWorker, WORKER.siaSnils));
            }

            /// <summary>
            /// The LPU resolved from PerformerLpu is kept. Only when it is null is it taken from
            /// the performer post's division, branch and main LPU, which are dereferenced without
            /// checks. CODE_MD, PRVS and PROFIL are set only when their sources exist and are not
            /// null.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                EXAMINATION_TYPE_LINK eTypeLink = (EXAMINATION_TYPE_LINK)bo;
                SCHET_USL_69 su69 = (SCHET_USL_69)su;


                if (eTypeLink.PerformerPost != null)
                {
                    if (su69.LPU.IsNull)
                    {
                        su69.LPU.Value = eTypeLink.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
                    }

                    if (eTypeLink.PerformerPost.Worker != null && !eTypeLink.PerformerPost.Worker.Snils.IsNull)
                    {
                        su69.CODE_MD.Value = eTypeLink.PerformerPost.Worker.Snils.Value;
                    }

                    if (eTypeLink.PerformerPost.V021Speciality != null && !eTypeLink.PerformerPost.V021Speciality.Id.IsNull)
                    {
                        su69.PRVS.Value = eTypeLink.PerformerPost.V021Speciality.Id.Value;
                    }

                    if (eTypeLink.PerformerPost.V002Profile != null && !eTypeLink.PerformerPost.V002Profile.Id.IsNull)
                    {
                        su69.PROFIL.Value = eTypeLink.PerformerPost.V002Profile.Id.Value;
                    }
                }

                // If the LPU is still empty after both sources have been tried, the error goes to
                // this line's error builder and the line is still produced.
                if (su69.LPU.IsEmpty)
                {
                    errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
                }
            }

            #endregion
        }
    }
}
