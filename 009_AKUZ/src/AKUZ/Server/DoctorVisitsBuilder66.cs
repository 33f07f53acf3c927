/*
 * Converts outpatient doctor visits into invoice case records. FillSluch copies one visit's dates,
 * diagnoses, oncology data, councils, drug data, referrals and document identifiers into a case.
 * It also adds a main service row, one row per performed operation and, in some cases, an extra
 * home-visit row. The nested usl builder is handed to every FillUsl call here, and its required
 * attributes join the list built in RequiredAttributes. FillSluch files each case in rlist by
 * event identifier and visit date, and DoCustomAction later folds each event with several cases
 * into its latest-dated case and empties rlist, so it only merges what FillSluch has registered
 * before it runs.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using PriteTra.Common;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using PriteTra.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using AKUZ.Entities.Units;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Exports AKUZ.DOCTOR_VISIT objects. An instance keeps rlist between FillSluch calls, so cases
    /// from all FillSluch calls on the same instance are merged together by one DoCustomAction
    /// call.
    /// </summary>
    class DoctorVisitsBuilder66 : SchetBuilder66
    {
        /// <summary>
        /// Nested service-row builder bound to this outer builder at construction. The same
        /// instance is passed to every FillUsl call in this class and appends its own paths in
        /// RequiredAttributes.
        /// </summary>
        DoctorVisitUslBuilder66 _builder;

        /// <summary>
        /// Creates the nested builder with this instance, so the row builder can reach the outer
        /// builder it belongs to.
        /// </summary>
        internal DoctorVisitsBuilder66()
        {
            _builder = new DoctorVisitUslBuilder66(this);
        }

        /// <summary>
        /// FillSluch and FillASOUsl cast each object they receive to DOCTOR_VISIT, which matches
        /// this entity name.
        /// </summary>
        public override string Entity
        {
            get
            {
                return "AKUZ.DOCTOR_VISIT";
            }
        }

        /// <summary>
        /// The event, post and date paths all point at the visit's own attributes. DatePath is the
        /// same visit date that FillSluch copies into both DATE_1 and DATE_2.
        /// </summary>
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

        /// <summary>
        /// Starts from the base list and appends the paths that FillSluch, FillASOUsl and
        /// fillOnkUsl read, grouped by the output field they feed, then lets the nested builder add
        /// its own. When a new attribute is read below, it generally needs a matching path here
        /// too.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(VISIT.siaVisitDate));
                pc.Add(new Path(VISIT.sichVisitLocation));
                // The visit purpose code is read in two places: the home-visit check in FillSluch,
                // and CEL in the nested builder's FillCustom.
                pc.Add(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaTFomsCode));

                // VISIT.Quantity
                pc.Add(new Path(VISIT.siaQuantity));

                // VISIT.OutcomeRecord
                {
                    // Outcome-record fields that feed DS0, DS1 and DS1_PR in FillSluch.
                    pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDirectionMKB));
                    pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                    pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));

                    //Сопутствующие заболевания
                    {
                        // Each accompanying disease contributes its type (only type 0 is
                        // exported), its code and its sickness mode to the DS2 string.
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.sipSicknessMode));
                    }

                    //Случай онкологического лечения
                    {
                        // Reference entries of the oncology case whose ID fields are copied one to
                        // one into the SCHET_ONK_SL record, with DS1_T taken from N018 in
                        // preference to N000.
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));

                        // Plain numeric and flag attributes of the oncology case; FillSluch copies
                        // each one only when it is not null.
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));

                        // The ONK_GROUP number is mapped to a text group in FillSluch; only five
                        // values are mapped.
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sichONK_GROUP));

                        //Случаи онклогического лечения
                        {
                            //Диагностический блок
                            {
                                // B_DIAG attributes; DIAG_TIP decides which of the two reference
                                // pairs, N007/N008 or N010/N011, supplies the code and the result.
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                            }

                            //Лечебный блок 
                            {
                                // Attributes of each oncology service and its drug lines, read by
                                // fillOnkUsl.
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM, MES_DRUG_THERAPY_SCHEME.siaCode));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));
                            }

                            //Протоколы лекарственной терапии
                            {
                                // Drug therapy protocol date and reference, both read without null
                                // checks when a protocol row is built.
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
                                pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                            }
                        }
                    }

                    // Консилиумы
                    {
                        // Council date is optional in FillSluch, but the goal code is read for
                        // every council.
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                    }

                    // Комментарии к результату обращения
                    {
                        // Drug-preparation link attributes that FillSluch turns into
                        // SCHET_LEK_PR_SL rows and their dose sub-rows.
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaCodeMark));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaDateInj));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaNeedMNN));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaMNN));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaScheDrugGrCd));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaSchemCode));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaColInj));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaDoseInj));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR_RUS_D4U765T5TH.siaIdEHR));
                        pc.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaIdEHR));
                    }
                }

                //VISIT.Post
                {
                    // Division codes of the visit post; CodeMz becomes PODR on the case.
                    pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                    pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                }

                //VISIT.Rslt
                pc.Add(new Path(VISIT.sipRslt));

                //Result ?
                pc.Add(new Path(VISIT.sipIshod));

                //NHISTORY
                {
                    // The two StepAs paths match the two ways FillSluch resolves the inspection
                    // whose Number becomes NHISTORY: the visit itself, or the inspection linked
                    // from a re-inspection.
                    pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION"), DOCTOR_INSPECTION.siaNumber));
                    pc.Add(new Path(new StepAs("AKUZ.DOCTOR_INSPECTION_RE"), DOCTOR_INSPECTION_RE.sipDoctorInspection, DOCTOR_INSPECTION.siaNumber));
                }

                // NAPR_V:EMERG.MARSH_LIST.INFO_EMERG_TIP ; или DOCTOR_VISIT.RESULT.REFERRAL.RESEARCH.DIRECTION.REFERRAL_FROM
                {
                    // Route records feed the NAPR rows; only those with a RouteToOnk link produce
                    // a row.
                    pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                }

                // MET_ISSL
                {
                    pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                }

                // DS_ONK: OUTCOME.REFER.RESEARCH.DIRECTION.CHECKUP
                {
                    pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                }

                // NAPR_MO
                {
                    pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                }

                // NAPR_DATE
                {
                    // Route date is reached through the prescription record type and becomes
                    // NAPR_DATE.
                    pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, PRESCRIPTION_RECORD.siaRouteDate));
                }

                // NAPR_USL
                {
                    // Research economic code of a diagnostics route, written to NAPR_USL only for
                    // ROUTE_TO_DIAGNOSTICS records that carry a research method.
                    pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                }

                // Отмена исследования
                {
                    // Relationships are checked in FillSluch so that a diagnostics route linked to
                    // a cancellation produces no NAPR row.
                    pc.Add(new Path(DOCTOR_VISIT.sicRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                }

                //For услуг
                {
                    //NOM_ZUB
                    {
                        // The performed-operation attributes below feed one SCHET_USL_66 row per
                        // operation in FillASOUsl.
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaToothNumber));
                    }

                    // DENTAL_KOL, DENTAL_KPU
                    {
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaDENTAL_KOL));
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaDENTAL_KPU));
                    }

                    // CLASS_BLACK
                    {
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sichSTM_BLACK));
                    }

                    // DENTAL_SIDE
                    {
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipDentalSide, DENTAL_SIDE.siaCode));
                    }

                    // KOL_SUSL
                    {
                        // Ratio multiplies the cost's Uet when the operation has no own Uet; the
                        // operation's own Uet is used as KOL_USL directly.
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaRatio));
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaMkbCode));
                    }

                    // RAZDEL_USL
                    {
                        // InternalCode must parse as an integer to give RAZDEL_USL; Code becomes
                        // CODE_USL.
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaCode));
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.siaInternalCode));
                    }

                    // DATE_IN, DATE_OUT
                    {
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaTreatmentStartDate));
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaTreatmentEndDate));
                    }

                    // KOL_USL
                    {
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.siaUet));
                        // Service cost date, Uet and age-group criteria are needed for the KOL_USL
                        // fallback that searches the cost list.
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaDate));
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.siaUet));
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipMedicalService, MEDICAL_SERVICE.sicServiceCosts, SERVICE_COST.sipAgeGroup, AGE_GROUP.siaCriteria));
                    }

                    // PROFIL, PODR, PRVS, SNILS_MD
                    {
                        // Post-related fields of each operation; profile, speciality and worker
                        // code are optional, while the division is dereferenced for every
                        // operation.
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost, POST.sipV002Profile, V002_PROFILE.siaId));
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost, POST.sipV021Speciality, V021_SPECIALITY.siaId));
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost, POST.siaMedicalWorkerCode));
                        pc.Add(new Path(DOCTOR_VISIT.sicDoctorVisitServices, AMBULANCE_SURGICAL_OPERATION.sipPerformedServicePost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                    }
                }

                //EMDR
                {
                    // The same five card-note sources that FillSluch scans for EMDR identifiers:
                    // the outcome record feeds the case field, and the other four feed the main
                    // service row.
                    pc.Add(new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                    pc.Add(new Path(DOCTOR_VISIT.sicRouteRecords, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                    pc.Add(new Path(DOCTOR_VISIT.sicRecipes, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                    pc.Add(new Path(VISIT.sipOutcomeRecord, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                    pc.Add(new Path(DOCTOR_VISIT.sicRefferals, AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                }

                // The nested builder adds the attributes its FillCustom reads.
                _builder.CollectRequiredAttributes(pc);

                return pc;
            }
        }

        /// <summary>
        /// No visit-specific header data; the base builder fills the record alone.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Fills one case from one visit. Problems that stop a case-level field from being filled
        /// go as lines into errBilder, while drug-preparation and service-row problems go into the
        /// Error field of the case or row. The case is still completed in both situations. At the
        /// end the case is registered in rlist so that DoCustomAction can merge cases of the same
        /// event.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            // The cast requires the SCHET_SLUCH_66 type that CreateNewSluch creates, and the visit
            // cast requires a DOCTOR_VISIT.
            SCHET_SLUCH_66 ss66 = (SCHET_SLUCH_66)sluch;

            DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;

            // Fixed codes written for every case this builder produces, whatever the visit holds.
            ss66.USL_OK.Value = 3;
            ss66.VIDPOM.Value = 1;
            ss66.IDSP.Value = 22;

            // Each case starts as a single-day case on the visit date; DoCustomAction may later
            // move DATE_1 back to the earliest visit of the same event.
            ss66.DATE_1.Value = dv.VisitDate.Value;
            ss66.DATE_2.Value = dv.VisitDate.Value;

            // DET is 1 while the patient is under 18 on DATE_1. On the 18th birthday itself,
            // AddYears(18) equals DATE_1 and is not greater, so DET is 0. With no birth date, DET
            // stays unset, and the nested builder then copies nothing into its rows.
            if (!ss66.SchetZap.DR.IsNull)
            {
                DateTime dr = ss66.SchetZap.DR.Value;
                if ((dr.AddYears(18) > ss66.DATE_1.Value))
                {
                    ss66.DET.Value = 1;
                }
                else
                {
                    ss66.DET.Value = 0;
                }
            }

            // Without an outcome record, an error line is added and all diagnosis, oncology,
            // council and drug fields are skipped. The result, service, referral and history steps
            // below still run.
            if (dv.OutcomeRecord == null)
            {
                errBilder.AppendLine("Не найден исход посещения.");
            }
            else
            {
                OUTCOME_OF_INSPECTION outcomeofinspection = dv.OutcomeRecord;
                // Результат обращения
                {

                    // The drug-preparation block runs only when the outcome has a link to
                    // preparations; an empty preparation list produces no rows and no errors.
                    if (outcomeofinspection.MovementResultLekPrepLink != null)
                    {
                        // Messages are collected separately so they end up in the case's Error
                        // field, not in errBilder.
                        StringBuilder leplError = new StringBuilder();

                        // The link weight goes to the case WEI; the oncology block later writes
                        // its own weight to the oncology record's WEI.
                        if (!outcomeofinspection.MovementResultLekPrepLink.Weight.IsNull)
                        {
                            ss66.WEI.Value = outcomeofinspection.MovementResultLekPrepLink.Weight.Value;
                        }

                        foreach (LEK_PREP lekPrep in outcomeofinspection.MovementResultLekPrepLink.LekPreps)
                        {
                            // One row per preparation. DATA_INJ and the scheme code are read
                            // without null checks, so each preparation is expected to carry a date
                            // and a V032 reference.
                            SCHET_LEK_PR_SL schetLekPr = (SCHET_LEK_PR_SL)ss66.LekPrSls.AddNewChild();
                            schetLekPr.DATA_INJ.Value = lekPrep.DateInj.Value;
                            schetLekPr.CODE_SH.Value = lekPrep.V032DrugGrReg.ScheDrugGrCd.Value;

                            // needMNN decides two things: whether a missing N020 reference is an
                            // error, and whether a dose row is built. For example, with needMNN
                            // false and no N020, REGNUM stays empty and no error is written.
                            bool needMNN = (bool)lekPrep.GetAttribute(LEK_PREP.siaNeedMNN);
                            if (lekPrep.N020OnkLekp != null)
                            {
                                schetLekPr.REGNUM.Value = lekPrep.N020OnkLekp.ID_LEKP.Value;
                            }
                            else if (needMNN)
                            {
                                leplError.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lekPrep.V032DrugGrReg.ScheDrugGrCd.Value);
                                leplError.AppendLine();
                            }

                            if (!lekPrep.CodeMark.IsEmpty)
                            {
                                schetLekPr.COD_MARK.Value = lekPrep.CodeMark.Value;
                            }

                            // The dose row is built only for preparations flagged needMNN; any
                            // LekDose on other preparations is ignored.
                            if (needMNN)
                            {
                                if (lekPrep.LekDose != null)
                                {
                                    SCHET_LEK_DOSE_SL dosSl = (SCHET_LEK_DOSE_SL)schetLekPr.LekDoseSls.AddNewChild();
                                    // ED_IZM and METHOD_INJ hold the string forms of the two
                                    // referenced IdEHR values; both references are dereferenced
                                    // without null checks.
                                    dosSl.ED_IZM.Value = lekPrep.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                                    dosSl.DOSE_INJ.Value = lekPrep.LekDose.DoseInj.Value;
                                    dosSl.METHOD_INJ.Value = lekPrep.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                                    dosSl.CODE_INJ.Value = lekPrep.LekDose.ColInj.Value;
                                }
                                else
                                {
                                    leplError.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lekPrep.V032DrugGrReg.ScheDrugGrCd.Value);
                                    leplError.AppendLine();
                                }
                            }

                        }

                        // Appends to any existing case error with a newline between them. For
                        // example, an existing "A" plus collected "B" gives "A", newline, "B".
                        if (leplError.Length > 0)
                        {
                            if (ss66.Error.IsEmpty)
                            {
                                ss66.Error.Value = leplError.ToString();
                            }
                            else
                            {
                                ss66.Error.Value += System.Environment.NewLine + leplError.ToString();
                            }
                        }
                    }
                }

                // Случай онкологического лечения
                if (outcomeofinspection.OnkTreatmentCase != null)
                {
                    // The oncology record is created up front, filled from the treatment case and
                    // its child lists, and attached to the case through SchetOnkSls only after all
                    // of its children are added.
                    SCHET_ONK_SL ssOnk = (SCHET_ONK_SL)ss66.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                    // Первичный диагноз
                    if (outcomeofinspection.OnkTreatmentCase.N018OnkReas != null)
                    {
                        // DS1_T comes from N018 when present; N000 is consulted only when N018 is
                        // absent, and neither present leaves DS1_T unset.
                        ssOnk.DS1_T.Value = outcomeofinspection.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    }
                    else if (outcomeofinspection.OnkTreatmentCase.N000Ds1T != null)
                    {
                        ssOnk.DS1_T.Value = outcomeofinspection.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                    }

                    // Стадия заболевания
                    if (outcomeofinspection.OnkTreatmentCase.N002OnkStad != null)
                    {
                        // Stage and T, N, M values are each copied only when their reference is
                        // set, independently of one another.
                        ssOnk.STAD.Value = outcomeofinspection.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    }

                    // Стадия T
                    if (outcomeofinspection.OnkTreatmentCase.N003OnkT != null)
                    {
                        ssOnk.ONK_T.Value = outcomeofinspection.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    }

                    // Стадия N
                    if (outcomeofinspection.OnkTreatmentCase.N004OnkN != null)
                    {
                        ssOnk.ONK_N.Value = outcomeofinspection.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    }

                    // Стадия M
                    if (outcomeofinspection.OnkTreatmentCase.N005OnkM != null)
                    {
                        ssOnk.ONK_M.Value = outcomeofinspection.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    }

                    // Наличие отdаленных метастазов
                    if (!outcomeofinspection.OnkTreatmentCase.MTSTZ.IsNull && outcomeofinspection.OnkTreatmentCase.MTSTZ.Value)
                    {
                        // MTSTZ is written only as 1; a false or null flag leaves the field unset
                        // rather than writing 0.
                        ssOnk.MTSTZ.Value = 1;
                    }

                    // Коэффициент ФР
                    if (!outcomeofinspection.OnkTreatmentCase.K_FR.IsNull)
                    {
                        // K_FR, weight, height and BSA are copied as they are, each only when not
                        // null.
                        ssOnk.K_FR.Value = outcomeofinspection.OnkTreatmentCase.K_FR.Value;
                    }

                    // Масса тела кг
                    if (!outcomeofinspection.OnkTreatmentCase.Weight.IsNull)
                    {
                        ssOnk.WEI.Value = outcomeofinspection.OnkTreatmentCase.Weight.Value;
                    }

                    // Рост см
                    if (!outcomeofinspection.OnkTreatmentCase.Height.IsNull)
                    {
                        ssOnk.HEI.Value = outcomeofinspection.OnkTreatmentCase.Height.Value;
                    }

                    // Площадь тела м2
                    if (!outcomeofinspection.OnkTreatmentCase.BSA.IsNull)
                    {
                        ssOnk.BSA.Value = outcomeofinspection.OnkTreatmentCase.BSA.Value;
                    }

                    // Maps the stored group number to its text code, for example 12 to "1б" and 40
                    // to "4". Any other number leaves ONK_GROUP on the case unset without an
                    // error.
                    if (!outcomeofinspection.OnkTreatmentCase.ONK_GROUP.IsNull)
                    {
                        switch (outcomeofinspection.OnkTreatmentCase.ONK_GROUP.Value)
                        {
                            case 11:
                                ss66.ONK_GROUP.Value = "1а";
                                break;
                            case 12:
                                ss66.ONK_GROUP.Value = "1б";
                                break;
                            case 20:
                                ss66.ONK_GROUP.Value = "2";
                                break;
                            case 30:
                                ss66.ONK_GROUP.Value = "3";
                                break;
                            case 40:
                                ss66.ONK_GROUP.Value = "4";
                                break;
                        }
                    }

                    // Диагностический блок
                    foreach (B_DIAG bd in outcomeofinspection.OnkTreatmentCase.BDiags)
                    {
                        // One SCHET_B_DIAG per diagnostic entry, added to the oncology record's
                        // SchetBDiags.
                        SCHET_B_DIAG ssbd = (SCHET_B_DIAG)ss66.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                        // DIAG_TIP 1 takes the code from N007, and any other value takes it from
                        // N010. The chosen reference is read without a null check.
                        ssbd.DIAG_CODE.Value = bd.DIAG_TIP.Value == 1 ? bd.N007OnkMrf.ID_Mrf.Value : bd.N010OnkIgh.ID_Igh.Value;

                        // The result is set when the result reference matching DIAG_TIP exists,
                        // and it is read from that one.
                        if (bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt != null : bd.N011OnkIghRt != null)
                            ssbd.DIAG_RSLT.Value = bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt.ID_R_M.Value : bd.N011OnkIghRt.ID_R_I.Value;

                        // DIAG_TIP and REC_RSLT are copied unconditionally, while DIAG_DATE is
                        // copied only when present.
                        ssbd.DIAG_TIP.Value = bd.DIAG_TIP.Value;
                        if (!bd.DIAG_DATE.IsNull)
                            ssbd.DIAG_DATE.Value = bd.DIAG_DATE.Value;
                        ssbd.REC_RSLT.Value = bd.REC_RSLT.Value;

                        ssOnk.SchetBDiags.Add(ssbd);
                    }
                    // Протоколы лекарственной терапии
                    foreach (B_PROT bp in outcomeofinspection.OnkTreatmentCase.BProts)
                    {
                        // One SCHET_B_PROT per protocol. The N001 reference and D_PROT are both
                        // read without checks.
                        SCHET_B_PROT ssbp = (SCHET_B_PROT)ss66.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);

                        ssbp.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
                        ssbp.D_PROT.Value = bp.D_PROT.Value;

                        ssOnk.SchetBProts.Add(ssbp);
                    }

                    // Лечебный блок
                    {
                        // Each oncology service becomes a child row of the oncology record, filled
                        // by fillOnkUsl.
                        foreach (ONKO_SERVICE usl in outcomeofinspection.OnkTreatmentCase.OnkoServices)
                        {
                            SCHET_ONK_USL ssOnkUsl = (SCHET_ONK_USL)ssOnk.SchetOnkUsls.AddNewChild();
                            fillOnkUsl(ssOnkUsl, usl);
                        }
                    }

                    ss66.SchetOnkSls = ssOnk;
                }

                //Консилиумы
                foreach (COUNCIL con in outcomeofinspection.Councils)
                {
                    // The council goal code is always read, and the date is copied only when set.
                    // Each council gets its own SCHET_CONS on the case.
                    SCHET_CONS sConsilium = (SCHET_CONS)ss66.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                    sConsilium.PR_CONS.Value = con.CouncilGoal.Code.Value;
                    if (!con.CouncilDate.IsNull)
                        sConsilium.DT_CONS.Value = con.CouncilDate.Value;
                    ss66.SchetConss.Add(sConsilium);
                }

                // NAPR_USL. Направления от врача онколога
                if (!outcomeofinspection.DirectionMKB.IsEmpty) ss66.DS0.Value = outcomeofinspection.DirectionMKB.Value; // Направительный диагноз

                // DS1 is copied even when the code is empty, unlike DS0 just above.
                ss66.DS1.Value = outcomeofinspection.MKBCode.Value;
                EnumHolder eh = SchetBuilder.CurrentEnumHolder;
                // DS1_PR is 1 only when the sickness mode equals entry 1 or entry 2 of the
                // SicknessMode enum in the current holder; any other mode, including none, gives
                // 0.
                if (BaseObject.Equals(outcomeofinspection.SicknessMode, eh["SicknessMode", 1]) || BaseObject.Equals(outcomeofinspection.SicknessMode, eh["SicknessMode", 2]))
                {
                    // Основной диагноз заболевания - впервые в жизни
                    ss66.DS1_PR.Value = 1;
                }
                else
                {
                    // Основной диагноз заболевания - впервые выявленный
                    ss66.DS1_PR.Value = 0;
                }

                // Список сопутствующих заболеваний
                foreach (ACCOMPANYING_DISEASES acdis in outcomeofinspection.AccompanyingDiseasess)
                {
                    // Сопутствующее заболевание
                    if (!acdis.MKBCode.IsNull && acdis.TypeDisease.Value == 0)
                    {
                        // Builds DS2 as code,flag pairs joined by semicolons, with the flag set
                        // the same way as DS1_PR. For example, codes X (other mode) and Y (mode 1)
                        // give "X,0;Y,1". Diseases of another type or with no code are skipped.
                        string pr_d11 = "0";

                        if (BaseObject.Equals(acdis.SicknessMode, eh["SicknessMode", 1]) || BaseObject.Equals(acdis.SicknessMode, eh["SicknessMode", 2]))
                        {
                            pr_d11 = "1";
                        }

                        if (ss66.DS2.IsEmpty)
                        {
                            ss66.DS2.Value = string.Format("{0},{1}", acdis.MKBCode.Value, pr_d11);
                        }
                        else
                        {
                            ss66.DS2.Value += string.Format(";{0},{1}", acdis.MKBCode.Value, pr_d11);
                        }
                    }
                }
            }
            // FOR_POM is fixed and set whether or not an outcome record exists.
            ss66.FOR_POM.Value = 3;

            // Результат обращения
            if (dv.Rslt == null)
            {
                // A missing result or outcome only adds an error line and leaves RSLT or ISHOD
                // unset; the remaining steps still run.
                errBilder.AppendLine("Не указан результат обращения.");
            }
            else
            {
                ss66.RSLT.Value = dv.Rslt.IDRMP.Value;
            }

            // Исход заболевания
            if (dv.Ishod == null)
            {
                errBilder.AppendLine("Не указан исход заболевания.");
            }
            else
            {
                ss66.ISHOD.Value = dv.Ishod.IDIZ.Value;
            }

            // Услуга
            SCHET_USL_66 ssu = (SCHET_USL_66)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_66", dv, _builder);

            // Выполнение ОФГИ!!!
            FillASOUsl(errBilder, ss66, dv);

            // Дополнительное посещение на дому
            if (dv.VisitPurpose == null
                || dv.VisitPurpose.TFomsCode.Value != "7")
            {
                // At this point the main service row ssu and one row per operation already exist.
                // A visit whose purpose is absent or has code other than "7", and whose location
                // is 3 or 4, gets one more service row with a fixed code. A main-row RAZDEL_USL of
                // 300 or 350 becomes 301 or 351 on that extra row, and other values keep whatever
                // FillUsl set.
                if (dv.VisitLocation.Value == 3 || dv.VisitLocation.Value == 4)
                {
                    SCHET_USL_66 ssu660 = (SCHET_USL_66)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_66", dv, _builder);
                    ssu660.CODE_USL.Value = "B04.069.333";

                    if (ssu.RAZDEL_USL.HasValue)
                    {
                        if (ssu.RAZDEL_USL.Value == 300)
                        {
                            ssu660.RAZDEL_USL.Value = 301;
                        }
                        else if (ssu.RAZDEL_USL.Value == 350)
                        {
                            ssu660.RAZDEL_USL.Value = 351;
                        }
                    }
                }
            }

            //EMDR
            {
                // The case SEMDIDS lists the outcome record's EMDR note identifiers; when there
                // are none, the field stays unset.
                string srcIds = null;
                FillCardNotesId(ref srcIds, (System.Collections.IEnumerable)dv.GetAttribute(new Path(VISIT.sipOutcomeRecord, AMBULANCE_CARD_RECORD.sicCardNotes)));
                if (srcIds != null)
                {
                    ss66.SEMDIDS.Value = srcIds;
                }
            }
            {
                // The main service row collects note identifiers in a fixed order: examination
                // first, then each route record, recipe and referral. For example, notes 5 and 7
                // on the examination and 9 on one route give "5;7;9".
                string ids = null;
                FillCardNotesId(ref ids, (System.Collections.IEnumerable)dv.GetAttribute(new Path(DOCTOR_VISIT.sipMedicalExamination, AMBULANCE_CARD_RECORD.sicCardNotes)));
                foreach (BaseObject route in (System.Collections.IEnumerable)dv.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
                {
                    FillCardNotesId(ref ids, (System.Collections.IEnumerable)route.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sicCardNotes)));
                }
                foreach (BaseObject recipe in (System.Collections.IEnumerable)dv.GetAttribute(DOCTOR_VISIT.sicRecipes))
                {
                    FillCardNotesId(ref ids, (System.Collections.IEnumerable)recipe.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sicCardNotes)));
                }
                foreach (BaseObject refferal in (System.Collections.IEnumerable)dv.GetAttribute(DOCTOR_VISIT.sicRefferals))
                {
                    FillCardNotesId(ref ids, (System.Collections.IEnumerable)refferal.GetAttribute(new Path(AMBULANCE_CARD_RECORD.sicCardNotes)));
                }
                if (ids != null)
                {
                    ssu.SEMDIDS.Value = ids;
                }
            }

            // NAPR
            foreach (ROUTE_RECORD routeRec in (System.Collections.IEnumerable)dv.GetAttribute(DOCTOR_VISIT.sicRouteRecords))
            {
                // Only route records linked to an oncology route become NAPR rows.
                if (routeRec.RouteToOnk != null)
                {
                    bool record = true;
                    // The cancellation check compares entity description names, not C# types. One
                    // relationship pointing to a cancel-diagnostics record is enough to drop the
                    // route.
                    if(routeRec.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                    {
                        foreach (MEDICAL_RECORD_RELATIONSHIP relationship in routeRec.Relationships)
                        {
                            if(relationship.MedicalRecordLink.Description.Name== "AKUZ.CANCEL_DIAGNOSTICS")
                            {
                                record = false;
                            }
                        }
                    }
                    if (record)
                    {
                        // Date, LPU code and referral type are read without null checks for every
                        // route that passes the check.
                        SCHET_NAPR napr = (SCHET_NAPR)ss66.SchetNaprs.AddNewChild();
                        napr.NAPR_DATE.Value = routeRec.RouteDate.Value;
                        napr.NAPR_MO.Value = routeRec.PerformerLpu.LpuCode.Value;
                        napr.NAPR_V.Value = routeRec.RouteToOnk.V028ReferralType.IDVN.Value;

                        // Research method and research code are written only for diagnostics
                        // routes that carry a method; other routes leave MET_ISSL and NAPR_USL
                        // empty.
                        if (routeRec.RouteToOnk.V029ResearchMethod != null && routeRec is ROUTE_TO_DIAGNOSTICS)
                        {
                            napr.MET_ISSL.Value = routeRec.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            napr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)routeRec).Research.EconomicCode.Value;
                        }

                        // DS_ONK becomes 1 as soon as any exported route has the flag set and is
                        // never set back to 0 here.
                        if (routeRec.RouteToOnk.DS_ONK.Value)
                        {
                            ss66.DS_ONK.Value = 1;
                        }
                    }
                }
            }

            // NHISTORY comes from the linked inspection for a re-inspection and from the visit
            // itself otherwise. A visit of any other DOCTOR_VISIT type makes the cast throw
            // InvalidCastException.
            DOCTOR_INSPECTION di = null;
            if (dv is DOCTOR_INSPECTION_RE)
            {
                di = ((DOCTOR_INSPECTION_RE)dv).DoctorInspection;
            }
            else
            {
                di = (DOCTOR_INSPECTION)dv;
            }
            ss66.NHISTORY.Value = di.Number.Value.ToString();

            // Cases are grouped under the inspection's VisitID and ordered by visit date, so
            // DoCustomAction can find the earliest and latest visit of each event.
            SortedList<DateTime, SCHET_SLUCH> sl;
            if (!rlist.TryGetValue(di.VisitID.Value, out sl))
            {
                sl = new SortedList<DateTime, SCHET_SLUCH>();
                rlist.Add(di.VisitID.Value, sl);
            }

            // The DateTime key includes the time of day. A second visit of the same event at the
            // same moment adds an error line and is not registered, so DoCustomAction will not
            // merge it, though it stays in its record.
            if (!sl.ContainsKey(dv.VisitDate.Value))
            {
                sl.Add(dv.VisitDate.Value, ss66);
            }
            else
            {
                errBilder.AppendLine("Дубликат посещения.");
            }

            // Event and EntityIndex come from the resolved inspection, so a re-inspection case
            // carries its parent inspection's values.
            ss66.Event.Value = di.VisitID.Value;

            ss66.EntityIndex.Value = di.DataIndex;

            // PODR is read through post and division without null checks.
            ss66.PODR.Value = dv.Post.Division.CodeMz.Value;

        }

        /// <summary>
        /// Appends the MedicalRecordID of each note that has an EMDR document type to ids, joined
        /// by semicolons. Notes without a type are skipped. A null enumerable, or no matching
        /// notes, leaves ids unchanged, so a null start value stays null and callers can test for
        /// it.
        /// </summary>
        internal static void FillCardNotesId(ref string ids, System.Collections.IEnumerable en)
        {
            if (en != null)
            {
                foreach (CARD_NOTE cn in en)
                {
                    if (cn.EmdrDocType != null)
                    {
                        if (ids == null)
                        {
                            ids = string.Format("{0}", cn.MedicalRecordID.Value);
                        }
                        else
                        {
                            ids = ids + string.Format(";{0}", cn.MedicalRecordID.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one service row per performed operation of the visit. Row-level problems such as a
        /// bad tooth number or missing section code go into that row's Error field, joined by
        /// newlines, rather than into errBilder.
        /// </summary>
        void FillASOUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                // Each row is created through FillUsl with the nested builder, and then the
                // operation's own values are set on top.
                SCHET_USL_66 su = (SCHET_USL_66)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_66", dv, _builder);

                su.CODE_USL.Value = aso.MedicalService.Code.Value;

                // Dates are set only when a start date exists; a missing end date makes DATE_OUT
                // equal DATE_IN, so the row never has an end without a start.
                if (!aso.TreatmentStartDate.IsNull)
                {
                    su.DATE_IN.Value = aso.TreatmentStartDate.Value;
                    su.DATE_OUT.Value = !aso.TreatmentEndDate.IsNull ? aso.TreatmentEndDate.Value : su.DATE_IN.Value;
                }

                if (!aso.MkbCode.IsEmpty)
                {
                    su.DS.Value = aso.MkbCode.Value;
                }

                // Profile, division code, speciality and worker code are each optional, but
                // PerformedServicePost and its Division must exist because they are dereferenced
                // directly.
                if (aso.PerformedServicePost.V002Profile != null)
                {
                    su.PROFIL.Value = aso.PerformedServicePost.V002Profile.Id.Value;
                }

                if (!aso.PerformedServicePost.Division.CodeMz.IsEmpty)
                {
                    su.PODR.Value = aso.PerformedServicePost.Division.CodeMz.Value;
                }

                if (aso.PerformedServicePost.V021Speciality != null)
                {
                    su.PRVS.Value = aso.PerformedServicePost.V021Speciality.Id.Value;
                }

                if (!aso.PerformedServicePost.MedicalWorkerCode.IsEmpty)
                {
                    su.CODE_MD.Value = aso.PerformedServicePost.MedicalWorkerCode.Value;
                }

                // A non-empty tooth value must yield leading digits that form a valid tooth
                // number. For example, "21a" gives 21, which passes, while "19" or "x1" write the
                // error to the row instead of DENTAL.
                if (!aso.ToothNumber.IsEmpty)
                {
                    int toothNumber;
                    if (TryGetToothNumber(aso.ToothNumber.Value, out toothNumber) && isCorrectToothNumber(toothNumber))
                    {
                        su.DENTAL.Value = toothNumber;
                    }
                    else
                    {
                        string toothNumberError = "Некорректный номер зуба.";
                        if (su.Error.IsEmpty)
                        {
                            su.Error.Value = toothNumberError;
                        }
                        else
                        {
                            su.Error.Value += System.Environment.NewLine + toothNumberError;
                        }
                    }
                }
                if (!aso.STM_BLACK.IsNull)
                {
                    su.CLASS_BLACK.Value = aso.STM_BLACK.Value;
                }
                if (!aso.DENTAL_KOL.IsNull)
                {
                    su.DENTAL_KOL.Value = aso.DENTAL_KOL.Value;
                }
                if (!aso.DENTAL_KPU.IsNull)
                {
                    su.DENTAL_KPU.Value = aso.DENTAL_KPU.Value;
                }

                if (aso.DentalSide != null)
                {
                    su.DENTAL_SIDE.Value = aso.DentalSide.Code.Value;
                }

                // RAZDEL_USL comes from the service's InternalCode. For example, "300" gives 300,
                // while empty or non-numeric text leaves the field unset and adds an error to the
                // row.
                int razdel_usl;
                if (int.TryParse(aso.MedicalService.InternalCode.Value, out razdel_usl))
                {
                    su.RAZDEL_USL.Value = razdel_usl;
                }
                else
                {
                    string errMessage = "Не указан код раздела услуги.";
                    if (su.Error.IsEmpty)
                    {
                        su.Error.Value = errMessage;
                    }
                    else
                    {
                        su.Error.Value += System.Environment.NewLine + errMessage;
                    }
                }

                // KOL_USL uses the operation's own Uet when present; otherwise it searches the
                // service's cost list.
                if (!aso.Uet.IsNull)
                {
                    su.KOL_USL.Value = aso.Uet.Value;
                }
                else
                {
                    // Sorts the service's cost list in place by date, in the order chosen by the
                    // single true flag, so the first matching cost in that order wins.
                    ChildList sercosts = aso.MedicalService.ServiceCosts;
                    sercosts.Sort(new LexemList(SERVICE_COST.siaDate),
                        new bool[] { true });
                    foreach (SERVICE_COST sercost in sercosts)
                    {
                        // A cost qualifies when its date is on or before the operation date and it
                        // has no age group or its age condition holds. The loop stops at the first
                        // qualifying cost even if that cost has no Uet, which leaves KOL_USL
                        // unset.
                        if (sercost.Date.Value <= aso.OperationDate.Value)
                        {
                            if (sercost.AgeGroup == null)
                            {
                                if (!sercost.Uet.IsNull)
                                {
                                    // For example, a cost Uet of 1.5 with Ratio 2 gives KOL_USL
                                    // 3.0.
                                    su.KOL_USL.Value = sercost.Uet.Value * (decimal)(aso.Ratio.Value);
                                }
                                break;
                            }
                            else
                            {
                                // The age condition is evaluated against the visit's event, with
                                // its ActualDate parameter bound to the operation date, so age is
                                // judged on the day of the operation.
                                ILexem agCondition = sercost.AgeGroup.Condition;
                                Dictionary<string, ILexem> hash = new Dictionary<string, ILexem>();
                                hash["ActualDate"] = new ConstOperand(aso.OperationDate.Value);
                                UserQueryOperand.ImportResolvedUserQueries(agCondition, hash);
                                if ((bool)(agCondition.Evaluate(dv.AmbulanceEvent, null)))
                                {
                                    if (!sercost.Uet.IsNull)
                                    {
                                        su.KOL_USL.Value = sercost.Uet.Value * (decimal)(aso.Ratio.Value);
                                    }
                                    break;
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies one oncology service into its invoice row. Each scalar or reference is written
        /// only when set, and drug lines become child rows with their injection dates joined into
        /// one string.
        /// </summary>
        void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
        {
            if (!os.PR_CONS.IsNull)
            {
                schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
            }

            //Тип лечебного воздействия по модальностям
            {
                if (os.N013OnkLech != null)
                {
                    schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
                }
            }

            //Хирургическое лечение, клинический субтип хирургического вмешательства
            {
                if (os.N014OnkHir != null)
                {
                    schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
                }
            }

            //Лекарственная терапия, тип лекарственной терапии
            {
                if (os.N015OnkLekL != null)
                {
                    schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
                }
                if (os.N016OnkLekV != null)
                {
                    schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
                }
                if (os.LEK_SHEM != null)
                {
                    schetOnkUsl.LEK_SHEM.Value = os.LEK_SHEM.Code.Value;
                }
            }

            //Тип лучевой терапии
            {
                if (os.N017OnkLuch != null)
                {
                    schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
                }
                if (!os.SOD.IsNull)
                {
                    schetOnkUsl.SOD.Value = os.SOD.Value;
                }
                if (!os.LUCH_SNS.IsNull)
                {
                    schetOnkUsl.LUCH_SNS.Value = os.LUCH_SNS.Value;
                }
            }

            //Проведение патолого-анатомического исследования
            {
                // PPTR is written only as 1 when the flag is true; false leaves it unset.
                if (os.PPTR.Value)
                {
                    schetOnkUsl.PPTR.Value = 1;
                }
            }

            // Лекарственные препараты
            foreach (LEK_PR lp in os.LekPrs)
            {
                // REGNUM comes from N020 when present and from the V011 drug registration number
                // otherwise; with neither reference it stays empty.
                SCHET_LEK_PR lpSch = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                if (lp.N020OnkLekp != null)
                {
                    lpSch.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                }
                else if (lp.V011Drug != null)
                {
                    lpSch.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
                }
                if (lp.V024DoprKr != null)
                {
                    lpSch.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
                }
                // Фактические дата введения
                StringBuilder injDates = new StringBuilder();
                // Each date is formatted as yyyy-MM-dd and followed by a semicolon, so two dates
                // give two such values with a trailing ';'. No dates give an empty string.
                foreach (LEK_PR_DATE_INJ_LINK lpdil in lp.LekPrDateInjLinks)
                {
                    injDates.AppendFormat("{0:yyyy-MM-dd};", lpdil.DATE_INJ.Value);
                }
                lpSch.DATE_INJ.Value = injDates.ToString();
            }
        }

        /// <summary>
        /// Reads the leading run of digits and parses it. For example, "48" gives 48 and "12-b"
        /// gives 12. An empty string, or text that does not start with a digit, returns false with
        /// toothNumber 0.
        /// </summary>
        internal static bool TryGetToothNumber(string toothNumberString, out int toothNumber)
        {
            toothNumber = 0;

            if (string.IsNullOrEmpty(toothNumberString))
            {
                return false;
            }
            string strToothNumber = string.Empty;
            // The loop stops at the first non-digit, so anything after it is ignored rather than
            // rejected.
            for (int i = 0; i < toothNumberString.Length && char.IsDigit(toothNumberString[i]); i++)
            {
                strToothNumber += toothNumberString[i].ToString();
            }
            if (!int.TryParse(strToothNumber, out toothNumber))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts numbers 11 to 85 whose last digit is not 0, with a last digit up to 8 below 50
        /// and up to 5 above 50. For example, 18 and 55 pass, while 19, 20, 50, 56 and 86 fail.
        /// </summary>
        bool isCorrectToothNumber(int toothNumber)
        {
            int lastDigit = toothNumber % 10;
            if (toothNumber < 11 || toothNumber > 85 || lastDigit == 0 || ((toothNumber < 50 && lastDigit > 8) || (toothNumber > 50 && lastDigit > 5)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the case as SCHET_SLUCH_66, the type FillSluch casts to, and adds it to the
        /// record. DoCustomAction may later remove it from that record again.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_66 ss = (SCHET_SLUCH_66)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_66", true);
            sz.SchetSluchs.Add(ss);
            return ss;
        }

        /// <summary>
        /// Maps the inspection VisitID to that event's cases keyed by visit date. It is filled by
        /// FillSluch and read and emptied by DoCustomAction.
        /// </summary>
        Dictionary<Guid, System.Collections.Generic.SortedList<DateTime, SCHET_SLUCH>> rlist = new Dictionary<Guid, SortedList<DateTime, SCHET_SLUCH>>();

        /// <summary>
        /// For each event with more than one case, the case with the latest visit date is kept and
        /// absorbs the others. Its DATE_1 becomes the earliest visit date, ED_COL values are
        /// summed, and service and referral rows are moved into it. The other cases leave their
        /// records. All lists are then cleared, so a later batch starts empty.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (SortedList<DateTime, SCHET_SLUCH> sl in rlist.Values)
            {
                if (sl.Count > 1)
                {
                    // sl is ordered by date, so the last value is the latest visit and Keys[0] is
                    // the earliest date.
                    var minv = sl.Values[sl.Count - 1];
                    minv.DATE_1.Value = sl.Keys[0];
                    for (int i = 0; i < sl.Count - 1; i++)
                    {
                        var t = sl.Values[i];
                        // Null ED_COL values are skipped in the sum. For example, earlier cases
                        // with 1 and null and a kept case with 2 give 3, while a kept case with
                        // null takes the first non-null value.
                        if (!t.ED_COL.IsNull)
                        {
                            if (minv.ED_COL.IsNull)
                            {
                                minv.ED_COL.Value = t.ED_COL.Value;
                            }
                            else
                            {
                                minv.ED_COL.Value += t.ED_COL.Value;
                            }
                        }
                        // Rows are added to the kept case first; afterwards the earlier case's
                        // underlying service list is cleared, and the case is removed from its
                        // record.
                        foreach (SCHET_USL usl in t.SchetUsls)
                        {
                            minv.SchetUsls.Add(usl);
                        }
                        foreach (SCHET_NAPR napr in t.SchetNaprs)
                        {
                            minv.SchetNaprs.Add(napr);
                        }
                        t.SchetUsls.GetRealList().Clear();
                        t.SchetZap.SchetSluchs.Remove(t);
                    }
                }
                sl.Clear();
            }

            rlist.Clear();
        }



        /// <summary>
        /// Selects the bill by matching the visit's VisitID against the object's primary key in its
        /// string form.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(VISIT.siaVisitID), new ConstOperand(bObj.PrimaryKeyAsString));
        }

        /// <summary>
        /// Supplies the visit-specific paths and fields for every service row that FillUsl builds
        /// for this outer builder.
        /// </summary>
        class DoctorVisitUslBuilder66 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder66(ISchetBuilder schetBuilder) : base(schetBuilder) { }

            /// <summary>
            /// The LPU is reached through the visit's event and its ambulance card, not through the
            /// visit post.
            /// </summary>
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
            /// Service rows use the visit date for both start and end, the same single-day span the
            /// case starts with.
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
            /// No path gives the service code; FillCustom takes it from the case's KodPgg instead.
            /// Rows built by FillASOUsl and the home-visit block have their CODE_USL set again
            /// after FillUsl returns.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Adds the visit attributes FillCustom reads: division codes for PODR, purpose code
            /// for CEL, location for GDE and visit mark for PERVP.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);

                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaTFomsCode));
                pc.Add(new Path(VISIT.sichVisitLocation));
                pc.Add(new Path(VISIT.sichVisitMark));
            }

            /// <summary>
            /// Fills the visit-dependent fields of one service row after the base fields, reading
            /// the case for KodPgg and DET and the visit for everything else.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);

                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_66 su66 = (SCHET_USL_66)su;

                su66.CODE_USL.Value = sluch.KodPgg.Value;

                // DET is copied only if the case has one; FillSluch sets the case DET before it
                // creates any service row.
                if (!sluch.DET.IsNull)
                {
                    su66.DET.Value = sluch.DET.Value;
                }

                su66.PODR.Value = dv.Post.Division.CodeMz.Value;

                // CEL falls back in order: the purpose code, then a fixed code for an emergency
                // event, then a fixed code for any other event.
                if (dv.VisitPurpose != null)
                {
                    su66.CEL.Value = dv.VisitPurpose.TFomsCode.Value;
                }
                else if (dv.AmbulanceEvent is EMERGENCY_EVENT)
                {
                    //НМП
                    su66.CEL.Value = "11";
                }
                else
                {
                    //Профилактическая/ иная цель посещения
                    su66.CEL.Value = "2";
                }

                int col;
                // P_CEL holds the numeric form of CEL when it parses; for example, "11" gives 11,
                // and non-numeric text leaves P_CEL unset.
                if (!su66.CEL.IsEmpty && int.TryParse(su66.CEL.Value, out col))
                {
                    su66.P_CEL.Value = col;
                }

                //Условия оказания МП
                su66.GDE.Value = dv.VisitLocation.Value.ToString();

                // PERVP copies the visit mark as it is, and GDE above holds the location number as
                // text.
                su66.PERVP.Value = dv.VisitMark.Value;

                int razdel_usl;
                // The section number is taken from the service's PODR; text that is not numeric only
                // raises an error.
                if (int.TryParse(su66.PODR.Value, out razdel_usl))
                {
                    // For example, PODR "300" gives RAZDEL_USL 300, while non-numeric text adds an
                    // error line to errBuilder instead of the row's Error field.
                    su66.RAZDEL_USL.Value = razdel_usl;
                }
                else
                {
                    errBuilder.AppendLine("Не указан код раздела услуги.");
                }
            }
        }
    }
}
