/*
 * Turns one examination event into a billing case (SCHET_SLUCH_44) with one service row
 * (SCHET_USL_44) per examination type link, plus prescription rows. RequiredAttributes lists the
 * attribute paths to load before filling. It hands sub-collections to three nested service
 * builders, which add paths relative to a visit, a diagnostics result or the link itself.
 * FillSluch walks the links and builds each row through the matching nested builder or directly.
 * While doing so it tracks a principal service, whose fields, diagnoses and prescriptions are then
 * lifted to case level. The nested builders are made once in the constructor and get this outer
 * builder, so they share it for every case.
 */
using System;
using System.Text;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Server
{
    /// <summary>
    /// Binds the schedule-44 billing base to the AKUZ.EXAMINATION_BASE entity, with the event date
    /// as the case date path.
    /// </summary>
    internal class ExaminationBaseBuilder44 : SchetBuilder44
    {
        /// <summary>
        /// Builds a service row from the DOCTOR_VISIT bunched to a link; created once and reused
        /// for every link of every case.
        /// </summary>
        private ExaminationBaseBuilder44.DoctorVisitForExamBaseUslBuilder44 _dv_builder;
        /// <summary>
        /// Builds a service row from the DIAGNOSTICS_RESULTS bunched to a link when the link has no
        /// visit.
        /// </summary>
        private ExaminationBaseBuilder44.DiagnosticsResultUslBuilder44 _dr_builder;
        /// <summary>
        /// Builds a service row from the link itself, used only for status 2 links that have
        /// neither a visit nor a diagnostics result.
        /// </summary>
        private ExaminationBaseBuilder44.ExaminationTypeLinkUslBuilder44 _etl_builder;

        public override String Entity
        {
            get
            {
                return "AKUZ.EXAMINATION_BASE";
            }
        }

        public override Path EventPath
        {
            get
            {
                return new Path();
            }
        }

        /// <summary>
        /// Null, so no post is read for the case by path; FillSluch copies PRVS, IDDOKT and PODR
        /// from the principal service row instead.
        /// </summary>
        public override Path PostPath
        {
            get
            {
                return null;
            }
        }

        public override Path DatePath
        {
            get
            {
                return new Path(EVENT_BASE.siaEventDate);
            }
        }

        /// <summary>
        /// Each nested builder receives this instance through its ISchetBuilder constructor
        /// parameter.
        /// </summary>
        public ExaminationBaseBuilder44() : base()
        {
            _dv_builder = new ExaminationBaseBuilder44.DoctorVisitForExamBaseUslBuilder44(this);
            _dr_builder = new ExaminationBaseBuilder44.DiagnosticsResultUslBuilder44(this);
            _etl_builder = new ExaminationBaseBuilder44.ExaminationTypeLinkUslBuilder44(this);
        }

        /// <summary>
        /// Starts from the base collection and adds every path that FillSluch dereferences: event
        /// dates, card number and LPU, link status, date and service codes, and the visit, outcome
        /// record, diseases, prescriptions and diagnostics fields.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = base.RequiredAttributes;

                pc.Add(EVENT_BASE.siaEventDate);
                pc.Add(EVENT_BASE.siaCloseDate);

                pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));

                pc.Add(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sichStatus));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.siaExecutionDate));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaInternalCode));

                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipRslt));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipIshod));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipPost, RESOURCE.sipPostType, POST_TYPE.siaTFomsCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));

                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipCheckUpStatus));

                // Step.All loads every attribute of each prescription, covering NAZR, NAZ_SP,
                // DS_ONK, NAPR_DATE and the other fields FillSluch reads without listing them
                // here.
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, Step.All));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicPrescriptionOfOutcomes, PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021, V021_SPECIALITY.siaId));

                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipResearchDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV009Result));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, DIAGNOSTICS_RESULTS.sipV012Outcome));
                pc.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, MEDICAL_RECORD.sipPost, RESOURCE.sipPostType, POST_TYPE.siaTFomsCode));

                // Each GetCollection call returns a sub-collection rooted at the given path, so
                // the nested builder's relative paths land under the visit, the diagnostics result
                // or the link.
                _dv_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchVisit)));
                // StepAs types the bunched service as AKUZ.DIAGNOSTICS_RESULTS so the diagnostics
                // builder's DIAGNOSTICS_RESULTS paths resolve under it.
                _dr_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks, EXAMINATION_TYPE_LINK.sipcBunchService, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"))));
                _etl_builder.CollectRequiredAttributes(pc.GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks)));

                return pc;
            }
        }

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Both casts throw if sluch was not created as SCHET_SLUCH_44 (see CreateNewSluch) or bo
        /// is not an EXAMINATION_BASE.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_44 sls44 = (SCHET_SLUCH_44)sluch;
            EXAMINATION_BASE exBase = (EXAMINATION_BASE)bo;
            // Constant case codes written for every examination case, before any link is looked
            // at.
            sls44.USL_OK.Value = 3;
            sls44.VIDPOM.Value = 1;
            sls44.NHISTORY.Value = exBase.AmbulanceCard.Number.Value;
            sls44.IDSP.Value = 22;
            // Starts at 1 and stays 1 only if every link has status 3 or 5, or there are no links.
            // For example, statuses {3, 5} keep 1, while {3, 1} give 0.
            sls44.P_OTK.Value = 1; //Предполагаем
            
            // Principal service tracking: p_usl is the row with the latest DATE_OUT among visit or
            // diagnostics rows whose service code equals CODE_MES1. p_dv or p_dr records which
            // source it came from.
            SCHET_USL_44 p_usl = null;
            DOCTOR_VISIT p_dv = null;
            DIAGNOSTICS_RESULTS p_dr = null;

            // Sentinels. The first real DATE_IN is below MaxValue and the first DATE_OUT above
            // MinValue. If a sentinel survives the loop, DATE_1 or DATE_2 is left unwritten.
            DateTime p_DATE_1 = DateTime.MaxValue;
            DateTime p_DATE_2 = DateTime.MinValue;

            if (!sls44.CODE_MES1.IsNull)
            {
                sls44.T_KSG.Value = sls44.CODE_MES1.Value;
            }

            // Counts only rows built from a visit or a diagnostics result; link-built and default
            // rows are not counted.
            Int32 C_SLUCH = 0;
            foreach (EXAMINATION_TYPE_LINK etl in exBase.ExaminationTypeLinks)
            {
                // Runs before the status 0 and 4 skips, so even a skipped link clears the case
                // refusal flag.
                if (etl.Status.Value != 3 && etl.Status.Value != 5)
                {
                    sls44.P_OTK.Value = 0;
                }
                // Status 0 adds a case error and produces no row. Status 4 is skipped without an
                // error. Statuses 1 and 2 go to the source lookup below. Any other status gets a
                // default row.
                if (etl.Status.Value == 0)
                {
                    errBilder.AppendLine("Медицинская услуга не выполнена.");
                    continue;
                }
                
                if (etl.Status.Value == 4)
                {
                    continue;
                }
                
                // Per-row errors gathered here are attached to the row's Error at the end of the
                // iteration, not to the case error builder.
                StringBuilder usl_err_builder = new StringBuilder();
                String stl_CODE_USL;
                // A missing medical service does not stop the row; CODE_USL becomes null and the
                // error is recorded on the row.
                if (etl.MedicalService != null)
                {
                    stl_CODE_USL = etl.MedicalService.Code.Value;
                }
                else
                {
                    stl_CODE_USL = null;
                    usl_err_builder.AppendLine("Не указана медицинская услуга.");
                }

                SCHET_USL usl = null;
                if (etl.Status.Value == 1 || etl.Status.Value == 2)
                {
                    DOCTOR_VISIT dv = etl.cBunchVisit;
                    DIAGNOSTICS_RESULTS dr = etl.cBunchService;

                    // A bunched visit takes priority over a bunched diagnostics result when a link
                    // has both.
                    if (dv != null)
                    {
                        usl = (SCHET_USL)SchetBuilder.FillUsl(sls44, "AKUZ.SCHET_USL_44", dv, _dv_builder);
                        C_SLUCH++;
                        if (stl_CODE_USL == sls44.CODE_MES1.Value && (p_usl == null || p_usl.DATE_OUT.Value < usl.DATE_OUT.Value))
                        {
                            p_usl = (SCHET_USL_44)usl;
                            p_dv = dv;
                        }
                    }
                    else if (dr != null)
                    {
                        usl = (SCHET_USL)SchetBuilder.FillUsl(sls44, "AKUZ.SCHET_USL_44", dr, _dr_builder);
                        C_SLUCH++;
                        // Selecting a diagnostics row clears p_dv so the case fields below come
                        // from the diagnostics result.
                        if (stl_CODE_USL == sls44.CODE_MES1.Value)
                        {
                            if (p_usl == null || p_usl.DATE_OUT.Value < usl.DATE_OUT.Value)
                            {
                                p_usl = (SCHET_USL_44)usl;
                                p_dr = dr;
                                p_dv = null;
                            }
                        }
                        // These writes come after FillUsl returns, so when the research was done
                        // outside the card's LPU they replace the row's LPU with the research LPU
                        // code. LPU_1 is replaced only if a research division is set.
                        if (dr.ResearchLpu != null && !BaseObject.Equals(dr.ResearchLpu, exBase.AmbulanceCard.CardLpu))
                        {
                            ((SCHET_USL_44)usl).LPU.Value = dr.ResearchLpu.LpuCode.Value;
                            if (dr.ResearchDivision != null)
                            {
                                ((SCHET_USL_44)usl).LPU_1.Value = dr.ResearchDivision.Branch.TFomsCode.Value;
                            }
                        }
                    }
                    else if (etl.Status.Value == 2)
                    {
                        // Status 2 without a visit or result is billed from the link, using its
                        // performer post and execution date.
                        usl = (SCHET_USL)SchetBuilder.FillUsl(sls44, "AKUZ.SCHET_USL_44", etl, _etl_builder);
                    }
                    else
                    {
                        // Status 1 without a visit or result is treated as not performed and
                        // produces no row.
                        errBilder.AppendLine("Медицинская услуга не проведена.");
                        continue;
                    }
                }

                // Reached for statuses other than 0, 1, 2 and 4. The row is created directly,
                // added to the case and given the case LPU.
                if (usl == null)
                {
                    usl = (SCHET_USL)sluch.Apartment.GetInstance("AKUZ.SCHET_USL_44", true);
                    sluch.SchetUsls.Add(usl);
                    ((SCHET_USL_44)usl).LPU.Value = sluch.LPU.Value;

                    // DATE_OUT mirrors DATE_IN because a default row has only one date.
                    if (!etl.ExecutionDate.IsNull)
                    {
                        ((SCHET_USL_44)usl).DATE_IN.Value = etl.ExecutionDate.Value;
                        ((SCHET_USL_44)usl).DATE_OUT.Value = ((SCHET_USL_44)usl).DATE_IN.Value;
                    }
                    else
                    {
                        usl_err_builder.AppendLine("Дата выполнения(отмены) услуги не указана.");
                    }

                    // Refusal rows get zero quantity, no diagnosis, placeholder doctor codes and
                    // COMENTU "ОТКАЗ". The loop near the end later swaps in the principal row's
                    // PRVS and CODE_MD for rows with that comment.
                    if (etl.Status.Value == 3 || etl.Status.Value == 5) //отказ или отмена
                    {
                        ((SCHET_USL_44)usl).DS.Value = null;
                        ((SCHET_USL_44)usl).KOL_USL.Value = 0m;
                        ((SCHET_USL_44)usl).PRVS.Value = 0;
                        ((SCHET_USL_44)usl).CODE_MD.Value = "0";
                        ((SCHET_USL_44)usl).P_OTK.Value = 1;
                        ((SCHET_USL_44)usl).COMENTU.Value = "ОТКАЗ";
                    }
                    else
                    {
                        ((SCHET_USL_44)usl).COMENTU.Value = "ПРОЙДЕНО РАНЕЕ";
                    }
                }

                // Rows not marked as refused default to P_OTK 0; FillUsl-built rows may already
                // carry a value.
                if (((SCHET_USL_44)usl).P_OTK.IsNull)
                {
                    ((SCHET_USL_44)usl).P_OTK.Value = 0;
                }

                ((SCHET_USL_44)usl).CODE_USL.Value = stl_CODE_USL;

                // Status 2 rows, whatever their source, do not widen the case period. For example,
                // a status 1 visit on the 5th, a refusal on the 3rd and a status 2 visit on the
                // 1st give DATE_1 = the 3rd and DATE_2 = the 5th.
                if (etl.Status.Value != 2)
                {
                    if (!((SCHET_USL_44)usl).DATE_IN.IsNull && ((SCHET_USL_44)usl).DATE_IN.Value < p_DATE_1)
                    {
                        p_DATE_1 = ((SCHET_USL_44)usl).DATE_IN.Value;
                    }
                    if (!((SCHET_USL_44)usl).DATE_OUT.IsNull && ((SCHET_USL_44)usl).DATE_OUT.Value > p_DATE_2)
                    {
                        p_DATE_2 = ((SCHET_USL_44)usl).DATE_OUT.Value;
                    }
                }

                // Appends to any error FillUsl or the nested builder already set, separated by a
                // newline.
                if (usl_err_builder.Length > 0)
                {
                    if (usl.Error.IsEmpty)
                    {
                        usl.Error.Value = usl_err_builder.ToString();
                    }
                    else
                    {
                        usl.Error.Value += Environment.NewLine + usl_err_builder.ToString();
                    }
                }
            }

            // T_KTG_KOL is left untouched when no visit or diagnostics row was built.
            if (C_SLUCH > 0)
            {
                sls44.T_KTG_KOL.Value = C_SLUCH;
            }
            // Case-level doctor, specialty and diagnosis fields are copied from the principal row
            // only when set there; PODR is copied even when null.
            if (p_usl != null)
            {
                if (!p_usl.PROFIL.IsNull)
                {
                    sls44.PROFIL.Value = p_usl.PROFIL.Value;
                }
                if (!p_usl.PRVS.IsNull)
                {
                    sls44.PRVS.Value = p_usl.PRVS.Value;
                }
                if (!p_usl.CODE_MD.IsNull)
                {
                    sls44.IDDOKT.Value = p_usl.CODE_MD.Value;
                }
                if (!p_usl.DS.IsNull)
                {
                    sls44.DS1.Value = p_usl.DS.Value;
                }
                sls44.PODR.Value = p_usl.PODR.Value;

                // Enum values are fetched by enum name and numeric code and compared by object
                // identity through BaseObject.Equals.
                EnumHolder ehld = SchetBuilder.CurrentEnumHolder;
                if (p_dv != null)
                {
                    if (p_dv.Rslt != null)
                    {
                        sls44.RSLT.Value = p_dv.Rslt.IDRMP.Value;
                    }
                    if (p_dv.Ishod != null)
                    {
                        sls44.ISHOD.Value = p_dv.Ishod.IDIZ.Value;
                    }

                    if (p_dv.OutcomeRecord != null)
                    {
                        OUTCOME_OF_INSPECTION outcome = p_dv.OutcomeRecord;

                        // DS1_PR is set to 1 only when the outcome's sickness mode is enum value 1
                        // or 2; otherwise it stays as it was.
                        if (BaseObject.Equals(outcome.SicknessMode, ehld["SicknessMode", 1, null]) ||
                            BaseObject.Equals(outcome.SicknessMode, ehld["SicknessMode", 2, null]))
                        {
                            sls44.DS1_PR.Value = 1;
                        }

                        // Each disease with an MKB code becomes "code,POVOD,DISP". Type 0 is
                        // joined with ";" into DS2, type 1 into DS3, and other types are dropped.
                        // For example, two type 0 diseases give DS2 = "first,1,2;second,0,3".
                        foreach (ACCOMPANYING_DISEASES ad in outcome.AccompanyingDiseasess)
                        {
                            if (!ad.MKBCode.IsNull)
                            {
                                // POVOD is "1" for sickness mode 1 or 2, else "0".
                                String POVOD = "0";
                                if (BaseObject.Equals(ad.SicknessMode, ehld["SicknessMode", 1, null]) ||
                                            BaseObject.Equals(ad.SicknessMode, ehld["SicknessMode", 2, null]))
                                {
                                    POVOD = "1";
                                }
                                // DISP is "1" for CheckUpStatus 1, "2" for 21 to 25, and "3" for
                                // anything else, including null.
                                String DISP = "3";
                                if (BaseObject.Equals(ad.CheckUpStatus, ehld["CheckUpStatus", 1, null]))
                                {
                                    DISP = "1";
                                }
                                else if (BaseObject.Equals(ad.CheckUpStatus, ehld["CheckUpStatus", 21, null]) ||
                                            BaseObject.Equals(ad.CheckUpStatus, ehld["CheckUpStatus", 22, null]) ||
                                            BaseObject.Equals(ad.CheckUpStatus, ehld["CheckUpStatus", 23, null]) ||
                                            BaseObject.Equals(ad.CheckUpStatus, ehld["CheckUpStatus", 24, null]) ||
                                            BaseObject.Equals(ad.CheckUpStatus, ehld["CheckUpStatus", 25, null]))
                                {
                                    DISP = "2";
                                }

                                if (ad.TypeDisease.Value == 0)
                                {
                                    if (sls44.DS2.IsEmpty)
                                    {
                                        sls44.DS2.Value = String.Format("{0},{1},{2}", ad.MKBCode.Value, POVOD, DISP);
                                    }
                                    else
                                    {
                                        sls44.DS2.Value += String.Format(";{0},{1},{2}", ad.MKBCode.Value, POVOD, DISP);
                                    }
                                }
                                else if (ad.TypeDisease.Value == 1)
                                {
                                    if (sls44.DS3.IsEmpty)
                                    {
                                        sls44.DS3.Value = String.Format("{0},{1},{2}", ad.MKBCode.Value, POVOD, DISP);
                                    }
                                    else
                                    {
                                        sls44.DS3.Value += String.Format(";{0},{1},{2}", ad.MKBCode.Value, POVOD, DISP);
                                    }
                                }
                            }
                        }
                        // Prescriptions are numbered 1, 2, 3 in collection order. Each adds a
                        // SCHET_NAZ child to the case.
                        Int32 N_NAZ = 1;
                        foreach (PRESCRIPTION_OF_OUTCOME poo in p_dv.OutcomeRecord.PrescriptionOfOutcomes)
                        {
                            SCHET_NAZ naz = (SCHET_NAZ)((SCHET_SLUCH_44)sluch).SchetNazs.AddNewChild();

                            naz.NAZ_N.Value = N_NAZ++;

                            Int32 NAZR = poo.NAZR.Value;
                            // Each prescription value is also passed with the matching case field
                            // to ExaminationBaseBuilder116.SetUMString.
                            ExaminationBaseBuilder116.SetUMString(sls44.NAZR, NAZR.ToString());
                            naz.NAZ_R.Value = NAZR;
                            // The prescribing doctor's SNILS comes from the outcome record's post
                            // worker, once per prescription.
                            if (p_dv.OutcomeRecord.Post.Worker != null)
                            {
                                naz.NAZ_IDDOKT.Value = p_dv.OutcomeRecord.Post.Worker.Snils.Value;
                            }
                            // NAZR picks which detail is filled. For 1 and 2 it is the specialty,
                            // from V015 or V021 as configured. For 3 it is the research method,
                            // for 4 and 5 NAZ_PMP, and for 6 NAZ_PK. Other values carry only
                            // number, type and doctor.
                            switch (NAZR)
                            {
                                case 1:
                                case 2:
                                    // If the configured classifier is neither V015 nor V021, or
                                    // the matching reference is null, no specialty is written.
                                    if (Configuration.GetSpecialityClassifier() == "V015" && poo.NAZ_SP != null)
                                    {
                                        ExaminationBaseBuilder116.SetUMString(sls44.NAZ_SP, poo.NAZ_SP.RECID.Value.ToString());
                                        naz.NAZ_SP.Value = poo.NAZ_SP.RECID.Value;
                                    }
                                    else if (Configuration.GetSpecialityClassifier() == "V021" && poo.NAZ_SP_V021 != null)
                                    {
                                        ExaminationBaseBuilder116.SetUMString(sls44.NAZ_SP, poo.NAZ_SP_V021.Id.Value.ToString());
                                        naz.NAZ_SP.Value = poo.NAZ_SP_V021.Id.Value;
                                    }
                                    break;
                                case 3:
                                    ExaminationBaseBuilder116.SetUMString(sls44.NAZ_V, poo.V029ResearchMethod.IDMET.Value.ToString());
                                    naz.NAZ_V.Value = poo.V029ResearchMethod.IDMET.Value;
                                    if (poo.DS_ONK.Value && poo.Research != null)
                                    {
                                        naz.NAZ_USL.Value = poo.Research.EconomicCode.Value;
                                    }
                                    break;
                                case 4:
                                case 5:
                                    ExaminationBaseBuilder116.SetUMString(sls44.NAZ_PMP, poo.NAZ_PMP.Id.Value.ToString());
                                    naz.NAZ_PMP.Value = poo.NAZ_PMP.Id.Value;
                                    break;
                                case 6:
                                    ExaminationBaseBuilder116.SetUMString(sls44.NAZ_PK, poo.NAZ_PK.IDK_PR.Value.ToString());
                                    naz.NAZ_PK.Value = poo.NAZ_PK.IDK_PR.Value;
                                    break;
                            }
                            // Runs after the switch, so for an onco prescription of type 3 with a
                            // research set, NAZ_USL ends as Research.Code rather than
                            // EconomicCode.
                            if (poo.DS_ONK.Value)
                            {
                                if (poo.Research != null)
                                {
                                    naz.NAZ_USL.Value = poo.Research.Code.Value;
                                }
                                if (!poo.NAPR_DATE.IsNull)
                                {
                                    naz.NAPR_DATE.Value = poo.NAPR_DATE.Value;
                                }
                                if (poo.PerformerLpu != null)
                                {
                                    naz.NAPR_MO.Value = poo.PerformerLpu.LpuCode.Value;
                                }
                            }
                        }
                    }

                    // Reached only when p_dv is not null. T_PRVD comes from the TFOMS code of the
                    // visit post's type.
                    if (!((DOCTOR_VISIT)p_dv).Post.PostType.TFomsCode.IsNull)
                    {
                        sls44.T_PRVD.Value = ((DOCTOR_VISIT)p_dv).Post.PostType.TFomsCode.Value;
                    }
                }
                else if (p_dr != null)
                {
                    // The diagnostics result supplies RSLT and ISHOD directly from its V009 and
                    // V012 references.
                    if (p_dr.V009Result != null)
                    {
                        sls44.RSLT.Value = p_dr.V009Result.IDRMP.Value;
                    }
                    if (p_dr.V012Outcome != null)
                    {
                        sls44.ISHOD.Value = p_dr.V012Outcome.IDIZ.Value;
                    }
                    if (!((DIAGNOSTICS_RESULTS)p_dr).Post.PostType.TFomsCode.IsNull)
                    {
                        sls44.T_PRVD.Value = ((DIAGNOSTICS_RESULTS)p_dr).Post.PostType.TFomsCode.Value;
                    }
                }
                
                // RSLT_D is derived only when not already set, by looking up RSLT in
                // ExaminationBaseBuilder16.HG; a missing key leaves it null.
                if (sls44.RSLT_D.IsNull && !sls44.RSLT.IsNull)
                {
                    Int32 tmp;
                    if (ExaminationBaseBuilder16.HG.TryGetValue(sls44.RSLT.Value, out tmp))
                    {
                        sls44.RSLT_D.Value = tmp;
                    }
                }
            }
            else
            {
                // Without a principal service the case has no closing doctor, so PODR is cleared
                // and a case error is added.
                sls44.PODR.Value = null;
                errBilder.AppendLine("Не найден врач закрывший ТМО.");
            }

            if (p_DATE_1 != DateTime.MaxValue)
            {
                sls44.DATE_1.Value = p_DATE_1;
                // DET is 1 when the patient turns 18 after DATE_1. The comparison is strict, so on
                // the 18th birthday itself DET is 0; the day before, it is 1.
                if (sls44.SchetZap.DR.Value.AddYears(18) > p_DATE_1)
                {
                    sls44.DET.Value = 1;
                }
                else
                {
                    sls44.DET.Value = 0;
                }
            }
            if (p_DATE_2 != DateTime.MinValue)
            {
                sls44.DATE_2.Value = p_DATE_2;
            }

            // Runs over every row of the case, including ones FillUsl added, so DET is propagated
            // to all rows.
            foreach (SCHET_USL su in sls44.SchetUsls)
            {
                if (!sls44.DET.IsNull)
                {
                    su.DET.Value = sls44.DET.Value;
                }
                // Refusal rows are recognised by their COMENTU text and get the principal doctor's
                // PRVS and CODE_MD in place of the placeholders.
                if (p_usl != null && su.COMENTU.Value == "ОТКАЗ")
                {
                    if (!p_usl.PRVS.IsNull)
                    {
                        su.PRVS.Value = p_usl.PRVS.Value;
                    }
                    if (!p_usl.CODE_MD.IsNull)
                    {
                        su.CODE_MD.Value = p_usl.CODE_MD.Value;
                    }
                }
            }

            // Links the case back to the source event and its data index.
            sls44.Event.Value = exBase.EventID.Value;
            sls44.EntityIndex.Value = exBase.DataIndex;
        }

        /// <summary>
        /// Creates the case as SCHET_SLUCH_44 and attaches it to the record. FillSluch depends on
        /// this type for its cast.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH sls = (SCHET_SLUCH)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_44", true);
            sz.SchetSluchs.Add(sls);
            return sls;
        }

        /// <summary>
        /// Selects the event for billing by matching EVENT_BASE.siaEventID to the object's primary
        /// key rendered as a string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(bObj.PrimaryKeyAsString));
        }
        #region ExaminationExBaseUslBuilder
        /// <summary>
        /// Path overrides are relative to a DIAGNOSTICS_RESULTS. Both dates read the posting date,
        /// so DATE_IN equals DATE_OUT. CodeUslPath is null because FillSluch sets CODE_USL from the
        /// link's service.
        /// </summary>
        private class DiagnosticsResultUslBuilder44 : SchetUslBuilder
        {
            internal DiagnosticsResultUslBuilder44(ISchetBuilder schetBuilder) : base(schetBuilder) { }
            public override PriteTra.Expression.Path LpuPath
            {
                get
                {
                    return new Path(DIAGNOSTICS_RESULTS.sipResearchLpu);
                }
            }

            public override PriteTra.Expression.Path DivisionPath
            {
                get
                {
                    // The division is reached through the record's post, not through the research
                    // division used for LPU_1 in FillSluch.
                    return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);
                }
            }

            public override PriteTra.Expression.Path PostPath
            {
                get
                {
                    return new Path(MEDICAL_RECORD.sipPost);
                }
            }

            public override ILexem DateInPath
            {
                get
                {
                    return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }

            public override ILexem DateOutPath
            {
                get
                {
                    return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
                }
            }

            public override ILexem DsPath
            {
                get
                {
                    return new Path(DIAGNOSTICS_RESULTS.siaMkb);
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
            /// Runs base filling first, then adds the quantity and the division's Mz code and
            /// branch TFOMS code. It reads the post, division and branch loaded by
            /// CollectRequiredAttributes below.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
                SCHET_USL_44 su44 = (SCHET_USL_44)su;
                // Quantity is converted to decimal for KOL_USL.
                su44.KOL_USL.Value = (decimal)dr.Quantity.Value;
                su44.PODR.Value = dr.Post.Division.CodeMz.Value;
                su44.LPU_1.Value = dr.Post.Division.Branch.TFomsCode.Value;
            }

            /// <summary>
            /// The paths added here are relative to the diagnostics root passed in by
            /// RequiredAttributes.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
            }
        }

        /// <summary>
        /// Path overrides are relative to a DOCTOR_VISIT. The LPU comes from the card of the
        /// visit's event, both dates read the visit date, and the diagnosis is the outcome record's
        /// MKB code.
        /// </summary>
        private class DoctorVisitForExamBaseUslBuilder44 : SchetUslBuilder
        {

            internal DoctorVisitForExamBaseUslBuilder44(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override PriteTra.Expression.Path LpuPath
            {
                get
                {
                    return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
                }
            }

            public override PriteTra.Expression.Path DivisionPath
            {
                get
                {
                    return new Path(VISIT.sipPost, RESOURCE.sipDivision);
                }
            }

            public override PriteTra.Expression.Path PostPath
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
            /// Adds PODR and LPU_1 from the visit post's division after base filling. It depends on
            /// the division paths collected below.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_44 su44 = (SCHET_USL_44)su;
                su44.PODR.Value = dv.Post.Division.CodeMz.Value;
                su44.LPU_1.Value = dv.Post.Division.Branch.TFomsCode.Value;
            }

            /// <summary>
            /// The paths added here are relative to the visit root passed in by RequiredAttributes.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
            }
        }

        /// <summary>
        /// Path overrides are relative to an EXAMINATION_TYPE_LINK, with both dates taken from the
        /// execution date. CodeUslPath points at the economic code, but FillSluch later overwrites
        /// CODE_USL with the service Code.
        /// </summary>
        private class ExaminationTypeLinkUslBuilder44 : SchetUslBuilder
        {
            internal ExaminationTypeLinkUslBuilder44(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            public override PriteTra.Expression.Path LpuPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipPerformerLpu);
                }
            }

            public override PriteTra.Expression.Path DivisionPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost, RESOURCE.sipDivision);
                }
            }

            public override PriteTra.Expression.Path PostPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipPerformerPost);
                }
            }

            public override ILexem DateInPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.siaExecutionDate);
                }
            }

            public override ILexem DateOutPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.siaExecutionDate);
                }
            }

            public override ILexem DsPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.siaMkb);
                }
            }

            public override ILexem CodeUslPath
            {
                get
                {
                    return new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode);
                }
            }

            /// <summary>
            /// Adds the performer post paths read by FillCustom: LPU code through division, branch
            /// and main LPU, plus specialty, profile and SNILS.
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
            /// The performer post's LPU is used only when base filling left LPU null. Doctor,
            /// specialty and profile are copied when present, and an error is added if LPU is still
            /// empty.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                EXAMINATION_TYPE_LINK etl = (EXAMINATION_TYPE_LINK)bo;
                SCHET_USL_44 su44 = (SCHET_USL_44)su;
                if (etl.PerformerPost != null)
                {
                    if (su44.LPU.IsNull)
                    {
                        su44.LPU.Value = etl.PerformerPost.Division.Branch.LpuMain.LpuCode.Value;
                    }
                    if (etl.PerformerPost.Worker != null && !etl.PerformerPost.Worker.Snils.IsNull)
                    {
                        su44.CODE_MD.Value = etl.PerformerPost.Worker.Snils.Value;
                    }
                    if (etl.PerformerPost.V021Speciality != null && !etl.PerformerPost.V021Speciality.Id.IsNull)
                    {
                        su44.PRVS.Value = etl.PerformerPost.V021Speciality.Id.Value;
                    }
                    if (etl.PerformerPost.V002Profile != null && !etl.PerformerPost.V002Profile.Id.IsNull)
                    {
                        su44.PROFIL.Value = etl.PerformerPost.V002Profile.Id.Value;
                    }
                }
                if (su44.LPU.IsEmpty)
                {
                    errBuilder.AppendLine("Для выполненного ранее PerformerPost или PerformerLpu не указан.");
                }
            }
        }
        #endregion
    }
}
