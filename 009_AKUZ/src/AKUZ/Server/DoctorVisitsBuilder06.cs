/*
 * Builds bill case records of type SCHET_SLUCH_06 from doctor visits. RequiredAttributes lists the
 * attribute paths the filling code reads, and CreateNewSluch attaches a new case to a bill entry.
 * FillSluch then copies dates, diagnoses, oncology data, drug data, consultations, services and
 * referrals onto that case. While filling, each case is also filed in rlist under its inspection
 * VisitID and visit date. DoCustomAction later folds every group of two or more cases into the
 * latest one and then empties rlist. Service records are filled through the nested
 * DoctorVisitUslBuilder06, which the outer builder creates and passes itself to.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using EHR.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// One instance gathers the cases of a run in rlist through FillSluch and merges them in
    /// DoCustomAction, so that state lives as long as the builder does.
    /// </summary>
    class DoctorVisitsBuilder06 : SchetBuilder06
    {
        /// <summary>
        /// Service builder used by RequiredAttributes, FillSluch and FillStomatUsl; its constructor
        /// receives this outer builder.
        /// </summary>
        private DoctorVisitUslBuilder06 _builder;

        internal DoctorVisitsBuilder06()
        {
            _builder = new DoctorVisitUslBuilder06(this);
        }

        /// <summary>
        /// Groups the built cases by the inspection's VisitID, then orders each group by visit
        /// date. FillSluch adds to it and DoCustomAction merges and empties it. A second case with
        /// the same VisitID and date is not added and is reported as a duplicate instead.
        /// </summary>
        Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>> rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>>();

        public override string Entity
        {
            get
            {
                return AKUZ.Entities.DOCTOR_VISIT._Entity;
            }
        }

        public override Path EventPath
        {
            get
            {
                return new Path(VISIT.sipAmbulanceEvent);
            }
        }

        public override Path PostPath
        {
            get
            {
                return new Path(VISIT.sipPost);
            }
        }

        public override Path DatePath
        {
            get
            {
                return new Path(VISIT.siaVisitDate);
            }
        }

        public override PathsCollection RequiredAttributes
        {
            get
            {
                // Starts from the base paths and adds the attributes read by FillSluch,
                // FillStomatUsl and fillOnkUsl, grouped by branch: case data and diagnoses, the
                // oncology treatment case, consultations, drug preparations, division codes,
                // result and outcome, routes and visit services.
                PathsCollection pCol = base.RequiredAttributes;
                pCol.Add(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pCol.Add(new Path(VISIT.siaVisitDate));
                pCol.Add(new Path(VISIT.sichVisitLocation));
                pCol.Add(new Path(VISIT.siaQuantity));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));

                // The oncology treatment case branch feeds the SCHET_ONK_SL record, its B_DIAG and
                // B_PROT children, and its services with their drugs and injection dates.
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

                // Consultations come next, then the drug preparation link with its weight, dose
                // and dictionary codes, as read in the LEK_PREP loop of FillSluch.
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaCodeMark));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaDateInj));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaNeedMNN));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaMNN));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaScheDrugGrCd));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaSchemCode));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaColInj));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaDoseInj));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR_RUS_D4U765T5TH.siaIdEHR));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
                pCol.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaIdEHR));
                // The nested builder adds these same two division paths again in its
                // CollectRequiredAttributes.
                pCol.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pCol.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pCol.Add(new Path(VISIT.sipRslt));
                pCol.Add(new Path(VISIT.sipIshod));

                // Reaches the inspection through the DOCTOR_INSPECTION_RE view, matching the
                // branch in FillSluch that reads DoctorInspection from such an object.
                pCol.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection));
                // Route records feed the referral loop; the relationship path on
                // ROUTE_TO_DIAGNOSTICS is what the cancellation check reads.
                pCol.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                pCol.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                pCol.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                pCol.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));
                pCol.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                pCol.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                pCol.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                // Visit services with their ratio, codes, tooth number and cost data are read by
                // FillStomatUsl and the service filling.
                pCol.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                pCol.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                pCol.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                pCol.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
                pCol.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
                pCol.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
                pCol.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
                pCol.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
                // The nested builder adds its own paths last, into the same collection that is
                // returned.
                _builder.CollectRequiredAttributes(pCol);

                return pCol;

            }
        }

        /// <summary>
        /// Adds nothing to the base behaviour; the entry fields come entirely from the base
        /// builder.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Fills one case from one visit. A missing source for a field adds a message to errBilder,
        /// except drug preparation problems, which go to the case's own Error field. The case is
        /// then filed in rlist for DoCustomAction. The casts require that the case came from
        /// CreateNewSluch and that the object is a DOCTOR_VISIT.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_06 sl = (SCHET_SLUCH_06)sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
            AMBULANCE_EVENT ae = dv.AmbulanceEvent;
            // Fixed codes are set for every visit case. The visit is a single day, so DATE_1 and
            // DATE_2 both take the visit date.
            sl.USL_OK.Value = 3;
            sl.VIDPOM.Value = 1;
            sl.IDSP.Value = 22;
            sl.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            sl.DATE_1.Value = dv.VisitDate.Value;
            sl.DATE_2.Value = dv.VisitDate.Value;
            // DET is 1 when the patient is under 18 on the visit date. If the birth date is
            // exactly 18 years before DATE_1, AddYears(18) equals DATE_1, which is not greater, so
            // DET is 0. A birth one day later gives 1.
            DateTime d = sl.SchetZap.DR.Value;
            if (d.AddYears(18) > sl.DATE_1.Value)
            {
                sl.DET.Value = 1;
            }
            else
            {
                sl.DET.Value = 0;
            }

            // Without an outcome record, no diagnosis, oncology, drug or consultation field is
            // filled; only the message is logged.
            if (dv.OutcomeRecord == null)
            {
                errBilder.AppendLine("Не найден исход посещения.");
            }
            else
            {
                OUTCOME_OF_INSPECTION oi = dv.OutcomeRecord;
                if (oi.MovementResultLekPrepLink != null)
                {
                    // Drug preparation problems are collected here and appended to the case's
                    // Error rather than to errBilder, so they stay with this case.
                    StringBuilder sbld = new StringBuilder();
                    // WEI on the case is taken from the link's weight only when one is present.
                    if (!oi.MovementResultLekPrepLink.Weight.IsNull)
                    {
                        sl.WEI.Value = oi.MovementResultLekPrepLink.Weight.Value;
                    }
                    foreach (LEK_PREP lkprp in oi.MovementResultLekPrepLink.LekPreps)
                    {
                        // One SCHET_LEK_PR_SL is created per preparation. DATA_INJ and CODE_SH are
                        // copied directly from the preparation and its drug scheme reference.
                        SCHET_LEK_PR_SL slkp = (SCHET_LEK_PR_SL)sl.LekPrSls.AddNewChild();
                        slkp.DATA_INJ.Value = lkprp.DateInj.Value;
                        slkp.CODE_SH.Value = lkprp.V032DrugGrReg.ScheDrugGrCd.Value;
                        bool nMNN = (bool)lkprp.GetAttribute(LEK_PREP.siaNeedMNN);
                        // REGNUM comes from the N020 reference when present. Without it, a
                        // preparation that needs the MNN records an error, while one that does not
                        // simply leaves REGNUM unset.
                        if (lkprp.N020OnkLekp != null)
                        {
                            slkp.REGNUM.Value = lkprp.N020OnkLekp.ID_LEKP.Value;
                        }
                        else if (nMNN)
                        {
                            sbld.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lkprp.V032DrugGrReg.ScheDrugGrCd.Value);
                            sbld.AppendLine();
                        }

                        if (!lkprp.CodeMark.IsEmpty)
                        {
                            slkp.COD_MARK.Value = lkprp.CodeMark.Value;
                        }
                        if (nMNN)//данные о введённой дозе обязательны только для лекарственных препаратов на основе МНН
                        {
                            // An MNN preparation gets one SCHET_LEK_DOSE_SL child when it has a
                            // dose. Without a dose it gets an error line and no dose child. Units
                            // and route are written as the text form of the two dictionaries'
                            // IdEHR values.
                            if (lkprp.LekDose != null)
                            {
                                SCHET_LEK_DOSE_SL slld = (SCHET_LEK_DOSE_SL)slkp.LekDoseSls.AddNewChild();
                                slld.ED_IZM.Value = lkprp.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                                slld.DOSE_INJ.Value = lkprp.LekDose.DoseInj.Value;
                                slld.METHOD_INJ.Value = lkprp.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString(); //Путь введения лекарственного препарата
                                slld.CODE_INJ.Value = lkprp.LekDose.ColInj.Value; //Количество введений
                            }
                            else
                            {
                                sbld.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lkprp.V032DrugGrReg.ScheDrugGrCd.Value);
                                sbld.AppendLine();
                            }
                        }
                    }
                    // Existing Error text is kept and the new block follows on a new line. With no
                    // problems, the field is left untouched.
                    if (sbld.Length > 0)
                    {
                        if (sl.Error.IsEmpty)
                        {
                            sl.Error.Value = sbld.ToString();
                        }
                        else
                        {
                            sl.Error.Value = sl.Error.Value + Environment.NewLine + sbld.ToString();
                        }
                    }

                }

                // The oncology record is built fully and only then assigned to the case, so a
                // visit without an oncology treatment case leaves SchetOnkSls as it was.
                if (oi.OnkTreatmentCase != null)
                {
                    AKUZ.Entities.SCHET_ONK_SL onk = (AKUZ.Entities.SCHET_ONK_SL)sl.Apartment.GetInstance(SCHET_ONK_SL._Entity, true);
                    // N018 takes precedence: DS1_T comes from N000 only when N018 is absent, and
                    // stays empty when both are absent.
                    if (oi.OnkTreatmentCase.N018OnkReas != null)
                    {
                        onk.DS1_T.Value = oi.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    }
                    else if (oi.OnkTreatmentCase.N000Ds1T != null)
                    {
                        onk.DS1_T.Value = oi.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                    }
                    if (oi.OnkTreatmentCase.N002OnkStad != null)
                    {
                        onk.STAD.Value = oi.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    }
                    if (oi.OnkTreatmentCase.N003OnkT != null)
                    {
                        onk.ONK_T.Value = oi.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    }
                    if (oi.OnkTreatmentCase.N004OnkN != null)
                    {
                        onk.ONK_N.Value = oi.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    }
                    if (oi.OnkTreatmentCase.N005OnkM != null)
                    {
                        onk.ONK_M.Value = oi.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    }
                    // MTSTZ becomes 1 only when the flag is set and true; false or null leaves it
                    // unset rather than writing 0.
                    if (!oi.OnkTreatmentCase.MTSTZ.IsNull && oi.OnkTreatmentCase.MTSTZ.Value)
                    {
                        onk.MTSTZ.Value = 1;
                    }
                    if (!oi.OnkTreatmentCase.SOD.IsNull)
                    {
                        onk.SOD.Value = oi.OnkTreatmentCase.SOD.Value;
                    }
                    if (!oi.OnkTreatmentCase.K_FR.IsNull)
                    {
                        onk.K_FR.Value = oi.OnkTreatmentCase.K_FR.Value;
                    }
                    if (!oi.OnkTreatmentCase.Weight.IsNull)
                    {
                        onk.WEI.Value = oi.OnkTreatmentCase.Weight.Value;
                    }
                    if (!oi.OnkTreatmentCase.Height.IsNull)
                    {
                        onk.HEI.Value = oi.OnkTreatmentCase.Height.Value;
                    }
                    if (!oi.OnkTreatmentCase.BSA.IsNull)
                    {
                        onk.BSA.Value = oi.OnkTreatmentCase.BSA.Value;
                    }
                    // Each diagnostic block gets its own SCHET_B_DIAG. A DIAG_TIP of 1 reads the
                    // N007 and N008 references, and any other value reads N010 and N011; for
                    // example, DIAG_TIP 2 takes its code from ID_Igh.
                    foreach (BaseObject bo2 in oi.OnkTreatmentCase.BDiags)
                    {
                        AKUZ.Entities.B_DIAG b_diag = (AKUZ.Entities.B_DIAG)bo2;
                        AKUZ.Entities.SCHET_B_DIAG sBDiag = (AKUZ.Entities.SCHET_B_DIAG)sl.Apartment.GetInstance(SCHET_B_DIAG._Entity, true);
                        sBDiag.DIAG_CODE.Value = b_diag.DIAG_TIP.Value == 1 ? b_diag.N007OnkMrf.ID_Mrf.Value : b_diag.N010OnkIgh.ID_Igh.Value;
                        if (b_diag.DIAG_TIP.Value == 1 ? b_diag.N008OnkMrfRt != null : b_diag.N011OnkIghRt != null)
                        {
                            // The guard checks only the result reference matching DIAG_TIP, the
                            // one that is read.
                            sBDiag.DIAG_RSLT.Value = b_diag.DIAG_TIP.Value == 1 ? b_diag.N008OnkMrfRt.ID_R_M.Value : b_diag.N011OnkIghRt.ID_R_I.Value;
                        }
                        sBDiag.DIAG_TIP.Value = b_diag.DIAG_TIP.Value;
                        if (!b_diag.DIAG_DATE.IsNull)
                        {
                            sBDiag.DIAG_DATE.Value = b_diag.DIAG_DATE.Value;
                        }
                        sBDiag.REC_RSLT.Value = b_diag.REC_RSLT.Value;
                        onk.SchetBDiags.Add(sBDiag);
                    }
                    // Protocol entries map one to one onto SCHET_B_PROT, each with its N001 code
                    // and its date.
                    foreach (BaseObject bo2 in oi.OnkTreatmentCase.BProts)
                    {
                        AKUZ.Entities.B_PROT b_prot = (AKUZ.Entities.B_PROT)bo2;
                        AKUZ.Entities.SCHET_B_PROT sBProt = (AKUZ.Entities.SCHET_B_PROT)sl.Apartment.GetInstance(SCHET_B_PROT._Entity, true);
                        sBProt.PROT.Value = b_prot.N001OnkPrOt.ID_PrOt.Value;
                        sBProt.D_PROT.Value = b_prot.D_PROT.Value;
                        onk.SchetBProts.Add(sBProt);
                    }
                    // Services are added as children of the oncology record and filled by
                    // fillOnkUsl.
                    foreach (ONKO_SERVICE os in oi.OnkTreatmentCase.OnkoServices)
                    {
                        AKUZ.Entities.SCHET_ONK_USL sonk = (AKUZ.Entities.SCHET_ONK_USL)onk.SchetOnkUsls.AddNewChild();
                        fillOnkUsl(sonk, os);
                    }

                    sl.SchetOnkSls = onk;
                }

                // Consultations are copied whether or not an oncology case exists. DT_CONS stays
                // empty when the council has no date.
                foreach (BaseObject bo2 in oi.Councils)
                {
                    COUNCIL council = (COUNCIL)bo2;
                    SCHET_CONS schCons = (SCHET_CONS)sl.Apartment.GetInstance(SCHET_CONS._Entity, true);
                    schCons.PR_CONS.Value = council.CouncilGoal.Code.Value;
                    if (!council.CouncilDate.IsNull)
                    {
                        schCons.DT_CONS.Value = council.CouncilDate.Value;
                    }
                    sl.SchetConss.Add(schCons);
                }

                // DS0 is filled only from a non-empty direction code, while DS1 always takes the
                // main code.
                if (!dv.OutcomeRecord.DirectionMKB.IsEmpty)
                {
                    sl.DS0.Value = dv.OutcomeRecord.DirectionMKB.Value;
                }
                sl.DS1.Value = dv.OutcomeRecord.MKBCode.Value;
                // DS2 joins the codes of accompanying diseases with TypeDisease 0 using
                // semicolons: codes X and then Y give X;Y. Entries with a null code or another
                // type are skipped.
                foreach (ACCOMPANYING_DISEASES cd in dv.OutcomeRecord.AccompanyingDiseasess)
                {
                    if (!cd.MKBCode.IsNull && cd.TypeDisease.Value == 0)
                    {
                        if (sl.DS2.IsEmpty)
                        {
                            sl.DS2.Value = cd.MKBCode.Value;
                        }
                        else
                        {
                            sl.DS2.Value += ";" + cd.MKBCode.Value;
                        }
                    }
                }
            }

            // Result and disease outcome are handled independently: each missing one adds its own
            // message and leaves its field unset.
            if (dv.Rslt == null)
            {
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                sl.RSLT.Value = dv.Rslt.IDRMP.Value;
            }

            if (dv.Ishod == null)
            {
                errBilder.AppendLine("Не указан исход заболевания.");
            }
            else
            {
                sl.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }

            // FillUsl runs once here for the visit, and FillStomatUsl calls it again for each
            // visit service, each time with the nested builder.
            SchetBuilder.FillUsl(sluch, SCHET_USL_06._Entity, dv, _builder);

            // ED_COL defaults to 1 when the visit has no quantity; DoCustomAction later sums these
            // values across a group.
            if (!dv.Quantity.IsNull)
            {
                sl.ED_COL.Value = dv.Quantity.Value;
            }
            else
            {
                sl.ED_COL.Value = 1;
            }

            FillStomatUsl(errBilder, sl, dv);

            //направления
            foreach (ROUTE_RECORD rr in (System.Collections.IEnumerable)dv.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
            {
                // Only routes with an oncology part produce referrals. A diagnostics route is
                // dropped when any of its relationships links to a CANCEL_DIAGNOSTICS record;
                // other route kinds are not checked for cancellation.
                if (rr.RouteToOnk != null)
                {
                    bool to_nap = true;
                    //Проверка наличия отмены в диагностике
                    if (((BaseObject)rr).Description.Name == ROUTE_TO_DIAGNOSTICS._Entity)
                    {
                        foreach (BaseObject bo2 in rr.Relationships)
                        {
                            if (((MEDICAL_RECORD_RELATIONSHIP)bo2).MedicalRecordLink.Description.Name ==
                                CANCEL_DIAGNOSTICS._Entity)
                            {
                                to_nap = false;
                            }
                        }
                    }
                    if (to_nap)//Если отмена НЕ найдена, выполняем и формируем направления
                    {
                        // Date, performer code and referral type are always copied. Method and
                        // service code are copied only for diagnostics routes that name a research
                        // method.
                        SCHET_NAPR sn = (SCHET_NAPR)sl.SchetNaprs.AddNewChild();
                        sn.NAPR_DATE.Value = rr.RouteDate.Value;
                        sn.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                        sn.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                        if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS)
                        {
                            sn.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            sn.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                        }
                        // Any included route with the flag sets DS_ONK to 1, and nothing here
                        // resets it to 0, so one such route marks the whole case.
                        if (rr.RouteToOnk.DS_ONK.Value)
                        {
                            sl.DS_ONK.Value = 1;
                        }
                    }
                }
            }

            // The inspection whose VisitID keys rlist comes from DoctorInspection for a
            // DOCTOR_INSPECTION_RE object, and from the object itself otherwise.
            DOCTOR_INSPECTION di;
            if (bo is DOCTOR_INSPECTION_RE)
            {
                di = ((DOCTOR_INSPECTION_RE)bo).DoctorInspection;
            }
            else
            {
                di = (DOCTOR_INSPECTION)bo;
            }

            SortedList<System.DateTime, SCHET_SLUCH> rsluch;
            // Creates the group for this VisitID on first use.
            if (!rlist.TryGetValue(di.VisitID.Value, out rsluch))
            {
                rsluch = new SortedList<System.DateTime, SCHET_SLUCH>();
                rlist.Add(di.VisitID.Value, rsluch);
            }
            // Cases are keyed by visit date. A second case on the same date is not removed from
            // its entry here, but it is left out of the group, so DoCustomAction does not merge
            // it; a duplicate message is logged.
            if (!rsluch.ContainsKey(dv.VisitDate.Value))
            {
                rsluch.Add(dv.VisitDate.Value, sl);
            }
            else
            {
                errBilder.AppendLine("Дубликат посещения.");
            }

            // Event and EntityIndex tie the case back to the inspection. PODR reads the division's
            // CodeMz through the visit's post.
            sl.Event.Value = di.VisitID.Value;
            sl.EntityIndex.Value = di.DataIndex;
            sl.PODR.Value = dv.Post.Division.CodeMz.Value;
        }

        /// <summary>
        /// Creates a SCHET_SLUCH_06 and attaches it to the entry. FillSluch casts to this type, so
        /// cases for this builder have to come from here.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_06 ss = (SCHET_SLUCH_06)sz.Apartment.GetInstance(SCHET_SLUCH_06._Entity, true);
            sz.SchetSluchs.Add(ss);
            return ss;
        }

        /// <summary>
        /// Merges only what FillSluch has collected so far, so it belongs after the filling of a
        /// run. In each group of two or more cases, the latest one by visit date absorbs the rest.
        /// Example: dates d1&lt;d2&lt;d3 with ED_COL 1, 2, 1 give the d3 case DATE_1 d1 and ED_COL
        /// 1+1+2 = 4, plus all services and referrals. The d1 and d2 cases are removed from their
        /// entry and from their combined case.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (SortedList<DateTime, SCHET_SLUCH> sl in rlist.Values)
            {
                if (sl.Count > 1)
                {
                    // SortedList orders by date, so the last value is the latest visit and Keys[0]
                    // is the earliest date.
                    SCHET_SLUCH sl2 = sl.Values[sl.Count - 1];

                    sl2.DATE_1.Value = sl.Keys[0];
                    for (int i = 0; i < sl.Count - 1; i++)
                    {
                        SCHET_SLUCH sl1 = sl.Values[i];
                        // When the kept case has a null ED_COL, it takes the next non-null value
                        // instead of adding to it.
                        if (!sl1.ED_COL.IsNull)
                        {
                            if (sl2.ED_COL.IsNull)
                            {
                                sl2.ED_COL.Value = sl1.ED_COL.Value;
                            }
                            else
                            {
                                sl2.ED_COL.Value = sl2.ED_COL.Value + sl1.ED_COL.Value;
                            }
                        }
                        // Services and referrals are re-added to the kept case. The absorbed
                        // case's service list is then emptied, so those services are held only by
                        // the kept case.
                        foreach (SCHET_USL su in sl1.SchetUsls)
                        {
                            sl2.SchetUsls.Add(su);
                        }

                        foreach (SCHET_NAPR sn in sl1.SchetNaprs)
                        {
                            sl2.SchetNaprs.Add(sn);
                        }

                        sl1.SchetUsls.GetRealList().Clear();
                        // The absorbed case is detached from its bill entry and, when it has one,
                        // from its SchetZSl as well.
                        sl1.SchetZap.SchetSluchs.Remove(sl1);
                        if (sl1.SchetZSl != null)
                        {
                            sl1.SchetZSl.SchetSluchs.Remove(sl1);
                        }
                    }
                }
                // Emptying the groups and the map keeps this run's cases from being merged again
                // on a later call.
                sl.Clear();
            }
            rlist.Clear();
        }

        /// <summary>
        /// Adds one service record per visit service through FillUsl, then sets its code,
        /// diagnosis, tooth and count. An empty MKB code or tooth number leaves that field unset,
        /// and Ratio is converted to decimal for KOL_USL.
        /// </summary>
        private void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                SCHET_USL_06 su = (SCHET_USL_06)SchetBuilder.FillUsl(sluch, SCHET_USL_06._Entity, dv, _builder);
                // Written after FillUsl returns, so the service's own code replaces any CODE_USL
                // set earlier on this record.
                su.CODE_USL.Value = aso.MedicalService.Code.Value;
                if (!aso.MkbCode.IsEmpty)
                {
                    su.DS.Value = aso.MkbCode.Value;
                }
                if (!aso.ToothNumber.IsEmpty)
                {
                    su.TOOTH.Value = aso.ToothNumber.Value;
                }
                su.KOL_USL.Value = (decimal)aso.Ratio.Value;
            }
        }

        /// <summary>
        /// Copies each present reference code onto the oncology service; an absent reference leaves
        /// its field empty. PPTR is set to 1 only when the flag is true.
        /// </summary>
        private void fillOnkUsl(AKUZ.Entities.SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
        {
            if (!os.PR_CONS.IsNull)
            {
                schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
            }
            if (os.N013OnkLech != null)
            {
                schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
            }
            if (os.N014OnkHir != null)
            {
                schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
            }
            if (os.N015OnkLekL != null)
            {
                schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
            }
            if (os.N016OnkLekV != null)
            {
                schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
            }
            if (os.N017OnkLuch != null)
            {
                schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
            }
            if (os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }
            // One SCHET_LEK_PR is created per drug. REGNUM comes from N020 if present, otherwise
            // from V011's registration number, and otherwise stays unset.
            foreach (LEK_PR osLekP in os.LekPrs)
            {
                SCHET_LEK_PR sonkLprep = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                if (osLekP.N020OnkLekp != null)
                {
                    sonkLprep.REGNUM.Value = osLekP.N020OnkLekp.ID_LEKP.Value;
                }
                else if (osLekP.V011Drug != null)
                {
                    sonkLprep.REGNUM.Value = osLekP.V011Drug.S_NUM_REG.Value;
                }
                if (osLekP.V024DoprKr != null)
                {
                    sonkLprep.CODE_SH.Value = osLekP.V024DoprKr.IDDKK.Value;
                }
                // Injection dates become one string, each date written as yyyy-MM-dd and followed
                // by a semicolon. Two dates give two entries, each ending in ';', and no dates
                // give an empty string.
                StringBuilder sb = new StringBuilder();
                foreach (BaseObject bo in osLekP.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK lprdinjLink = (LEK_PR_DATE_INJ_LINK)bo;
                    sb.AppendFormat("{0:yyyy-MM-dd};", lprdinjLink.DATE_INJ.Value);
                }
                sonkLprep.DATE_INJ.Value = sb.ToString();
            }
        }

        /// <summary>
        /// Selects bill records by comparing the visit's VisitID with the object's primary key as a
        /// string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Service builder for visits. Its paths locate the LPU, division, post, dates and
        /// diagnosis on the visit, and FillCustom copies case-level values onto each service.
        /// </summary>
        class DoctorVisitUslBuilder06 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder06(ISchetBuilder schetBuilder) : base(schetBuilder)
            {
            }

            public override Path LpuPath
            {
                get
                {
                    return new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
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

            /// <summary>
            /// Start and end date both point at the visit date, matching DATE_1 and DATE_2 on the
            /// case.
            /// </summary>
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

            /// <summary>
            /// No path is given for the service code; FillCustom takes it from the case's KodPgg
            /// instead.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Adds the division codes that FillCustom reads for PODR.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            }

            /// <summary>
            /// Runs the base filling first and then writes DET, PODR and CODE_USL, so these three
            /// take the case's values and the visit's division over anything the base set.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_06 su06 = (SCHET_USL_06)su;
                su06.DET.Value = sluch.DET.Value;
                su06.PODR.Value = dv.Post.Division.CodeMz.Value;
                su06.CODE_USL.Value = sluch.KodPgg.Value;
            }
        }
    }
}
