/*
 * Turns doctor-visit objects into SCHET_SLUCH_03 case records for a bill, then merges cases that
 * share one grouping key. RequiredAttributes lists the attribute paths that FillSluch,
 * FillStomatUsl, fillOnkUsl and the nested service builder read, so visits should be loaded with
 * it before filling. For each visit, FillSluch fills the case header, oncology block,
 * consultations, diagnoses, services and referrals, sets a grouping key, and files the case in
 * rlist under that key. DoCustomAction has to run after all FillSluch calls of a run: it folds
 * each group into the case with the latest DATE_2 and then empties rlist. The nested
 * DoctorVisitUslBuilder03 supplies the paths and per-service fields that SchetBuilder.FillUsl uses
 * when it creates service records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    /// <summary>
    /// Bill builder for the AKUZ.DOCTOR_VISIT entity. Its state is the nested service builder and
    /// the rlist grouping table, which FillSluch fills and DoCustomAction consumes.
    /// </summary>
    internal class DoctorVisitsBuilder03 : SchetBuilder03
    {
        /// <summary>
        /// Created once in the constructor with this builder as its owner. It is passed to every
        /// SchetBuilder.FillUsl call here and adds its own paths at the end of RequiredAttributes.
        /// </summary>
        private DoctorVisitsBuilder03.DoctorVisitUslBuilder03 _builder;

        /// <summary>
        /// Cases filled so far, keyed by the Guid stored in SCHET_SLUCH_03.Event. FillSluch appends
        /// to it. DoCustomAction merges each list and then clears the whole table, so this state
        /// lasts only from the first FillSluch to the next DoCustomAction. A key that holds one
        /// case is left as it is.
        /// </summary>
        private Dictionary<Guid, List<SCHET_SLUCH_03>> rlist = new Dictionary<Guid, List<SCHET_SLUCH_03>>(); //по visit_id

        internal DoctorVisitsBuilder03()
        {
            _builder = new DoctorVisitsBuilder03.DoctorVisitUslBuilder03((ISchetBuilder) this);
        }

        public override string Entity => "AKUZ.DOCTOR_VISIT";

        /// <summary>
        /// The event, post and date paths all start at the visit's VISIT attributes: its ambulance
        /// event, its staff post and its visit date.
        /// </summary>
        public override Path EventPath => new Path((Step) VISIT.sipAmbulanceEvent);

        public override Path PostPath => new Path((Step) VISIT.sipPost);

        public override Path DatePath => new Path((Step) VISIT.siaVisitDate);

        /// <summary>
        /// Starts from the collection returned by the base class and appends to it, so the base
        /// paths come first. The groups below follow what the fill methods read: the card number
        /// and visit fields; the outcome record with its diagnoses and the oncology case tree;
        /// councils; the post's division codes; the result and outcome references; the
        /// DOCTOR_INSPECTION_RE link; route records; and visit services.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection requiredAttributes = base.RequiredAttributes;
                // Card number reached through the event and its ambulance card. FillSluch copies
                // it into NHISTORY.
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipAmbulanceEvent,
                    (ILexem) EVENT_BASE.sipAmbulanceCard,
                    (ILexem) AMBULANCE_CARD.siaNumber
                }));
                requiredAttributes.Add(new Path((Step) VISIT.siaVisitDate));
                requiredAttributes.Add(new Path((Step) VISIT.sichVisitLocation));
                requiredAttributes.Add(new Path((Step) VISIT.siaQuantity));
                // Direction and main diagnosis codes of the outcome record, which feed DS0 and
                // DS1. The next two paths give the type and code of accompanying diseases, which
                // feed DS2.
                requiredAttributes.Add(new Path(new ILexem[2]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.siaDirectionMKB
                }));
                requiredAttributes.Add(new Path(new ILexem[2]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.siaMKBCode
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                    (ILexem) ACCOMPANYING_DISEASES.sichTypeDisease
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess,
                    (ILexem) OUTCOME_OF_INSPECTION.siaMKBCode
                }));
                // From here to the council paths: the oncology treatment case with its lookup IDs,
                // biopsy diagnostics, protocols, services and drug records. These match the fields
                // copied in FillSluch and fillOnkUsl.
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sipN000Ds1T,
                    (ILexem) N000_DS1_T.siaID_DS1_T
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sipN002OnkStad,
                    (ILexem) N002_OnkStad.siaID_St
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sipN003OnkT,
                    (ILexem) N003_OnkT.siaID_T
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sipN004OnkN,
                    (ILexem) N004_OnkN.siaID_N
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sipN005OnkM,
                    (ILexem) N005_OnkM.siaID_M
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sipN018OnkReas,
                    (ILexem) N018_OnkReas.siaID_REAS
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.siaHeight
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.siaK_FR
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.siaMKB
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.siaMTSTZ
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.siaSOD
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.siaWeight
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.siaBSA
                }));
                // Biopsy diagnostic fields: date, result flag, type, and the four lookups that
                // FillSluch chooses between by DIAG_TIP.
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicBDiags,
                    (ILexem) B_DIAG.siaDIAG_DATE
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicBDiags,
                    (ILexem) B_DIAG.siaREC_RSLT
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicBDiags,
                    (ILexem) B_DIAG.sichDIAG_TIP
                }));
                requiredAttributes.Add(new Path(new ILexem[5]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicBDiags,
                    (ILexem) B_DIAG.sipN007OnkMrf,
                    (ILexem) N007_OnkMrf.siaID_Mrf
                }));
                requiredAttributes.Add(new Path(new ILexem[5]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicBDiags,
                    (ILexem) B_DIAG.sipN008OnkMrfRt,
                    (ILexem) N008_OnkMrfRt.siaID_R_M
                }));
                requiredAttributes.Add(new Path(new ILexem[5]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicBDiags,
                    (ILexem) B_DIAG.sipN010OnkIgh,
                    (ILexem) N010_OnkIgh.siaID_Igh
                }));
                requiredAttributes.Add(new Path(new ILexem[5]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicBDiags,
                    (ILexem) B_DIAG.sipN011OnkIghRt,
                    (ILexem) N011_OnkIghRt.siaID_R_I
                }));
                // Protocol code and date, copied into SCHET_B_PROT records.
                requiredAttributes.Add(new Path(new ILexem[5]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicBProts,
                    (ILexem) B_PROT.sipN001OnkPrOt,
                    (ILexem) N001_OnkPrOt.siaID_PrOt
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicBProts,
                    (ILexem) B_PROT.siaD_PROT
                }));
                // Oncology service fields and lookups, copied by fillOnkUsl.
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.siaLUCH_SNS
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.siaPPTR
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.siaSOD
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sichPR_CONS
                }));
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sipLEK_SHEM
                }));
                requiredAttributes.Add(new Path(new ILexem[5]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sipN013OnkLech,
                    (ILexem) N013_OnkLech.siaID_TLech
                }));
                requiredAttributes.Add(new Path(new ILexem[5]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sipN014OnkHir,
                    (ILexem) N014_OnkHir.siaID_THir
                }));
                requiredAttributes.Add(new Path(new ILexem[5]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sipN015OnkLekL,
                    (ILexem) N015_OnkLek_L.siaID_TLek_L
                }));
                requiredAttributes.Add(new Path(new ILexem[5]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sipN016OnkLekV,
                    (ILexem) N016_OnkLek_V.siaID_TLek_V
                }));
                requiredAttributes.Add(new Path(new ILexem[5]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sipN017OnkLuch,
                    (ILexem) N017_OnkLuch.siaID_TLuch
                }));
                // Six-step paths reach into each drug record of an oncology service: injection
                // dates, both registration sources and the scheme code, all used by fillOnkUsl.
                requiredAttributes.Add(new Path(new ILexem[6]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sicLekPrs,
                    (ILexem) LEK_PR.sicLekPrDateInjLinks,
                    (ILexem) LEK_PR_DATE_INJ_LINK.siaDATE_INJ
                }));
                requiredAttributes.Add(new Path(new ILexem[6]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sicLekPrs,
                    (ILexem) LEK_PR.sipV011Drug,
                    (ILexem) V011_DRUG.siaS_NUM_REG
                }));
                requiredAttributes.Add(new Path(new ILexem[6]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sicLekPrs,
                    (ILexem) LEK_PR.sipN020OnkLekp,
                    (ILexem) N020_OnkLekp.siaID_LEKP
                }));
                requiredAttributes.Add(new Path(new ILexem[6]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.silOnkTreatmentCase,
                    (ILexem) ONK_TREATMENT_CASE.sicOnkoServices,
                    (ILexem) ONKO_SERVICE.sicLekPrs,
                    (ILexem) LEK_PR.sipV024DoprKr,
                    (ILexem) V024_DoprKr.siaIDDKK
                }));
                // Council goal code and date, copied into SCHET_CONS records.
                requiredAttributes.Add(new Path(new ILexem[4]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.sicCouncils,
                    (ILexem) COUNCIL.sipCouncilGoal,
                    (ILexem) COUNCIL_GOAL.siaCode
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipOutcomeRecord,
                    (ILexem) OUTCOME_OF_INSPECTION.sicCouncils,
                    (ILexem) COUNCIL.siaCouncilDate
                }));
                // Division codes of the post. CodeMz becomes PODR of the case and of each visit
                // service.
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipPost,
                    (ILexem) RESOURCE.sipDivision,
                    (ILexem) DIVISION.siaCode
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) VISIT.sipPost,
                    (ILexem) RESOURCE.sipDivision,
                    (ILexem) DIVISION.siaCodeMz
                }));
                // Result and outcome-of-disease references. FillSluch reports an error when either
                // one is missing.
                requiredAttributes.Add(new Path((Step) VISIT.sipRslt));
                requiredAttributes.Add(new Path((Step) VISIT.sipIshod));
                // StepAs narrows the visit to AKUZ.DOCTOR_INSPECTION_RE so that its
                // DoctorInspection link is loaded. FillSluch follows this link when it builds the
                // grouping key.
                requiredAttributes.Add(new Path(new ILexem[2]
                {
                    (ILexem) new StepAs("AKUZ.DOCTOR_INSPECTION_RE"),
                    (ILexem) DOCTOR_INSPECTION_RE.sipDoctorInspection
                }));
                // Route records and their oncology referral data, used to build SCHET_NAPR entries
                // and DS_ONK. The relationship path further down lets FillSluch find cancelled
                // diagnostics.
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) DOCTOR_VISIT.sicRouteRecords,
                    (ILexem) ROUTE_RECORD.silRouteToOnk,
                    (ILexem) ROUTE_TO_ONK.sipV028ReferralType
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) DOCTOR_VISIT.sicRouteRecords,
                    (ILexem) ROUTE_RECORD.silRouteToOnk,
                    (ILexem) ROUTE_TO_ONK.sipV029ResearchMethod
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) DOCTOR_VISIT.sicRouteRecords,
                    (ILexem) ROUTE_RECORD.silRouteToOnk,
                    (ILexem) ROUTE_TO_ONK.siaDS_ONK
                }));
                requiredAttributes.Add(new Path(new ILexem[2]
                {
                    (ILexem) DOCTOR_VISIT.sicRouteRecords,
                    (ILexem) PRESCRIPTION_RECORD.siaRouteDate
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) DOCTOR_VISIT.sicRouteRecords,
                    (ILexem) ROUTE_RECORD.sipPerformerLpu,
                    (ILexem) LPU_MAIN.siaLpuCode
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) DOCTOR_VISIT.sicRouteToDiagnostics,
                    (ILexem) ROUTE_TO_DIAGNOSTICS.sipResearch,
                    (ILexem) MEDICAL_SERVICE.siaEconomicCode
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) DOCTOR_VISIT.sicRouteToDiagnostics,
                    (ILexem) MEDICAL_RECORD.sicRelationships,
                    (ILexem) MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink
                }));
                // Per-service fields read by FillStomatUsl and by the teleconsultation branch of
                // FillSluch.
                requiredAttributes.Add(new Path(new ILexem[2]
                {
                    (ILexem) DOCTOR_VISIT.sicDoctorVisitServices,
                    (ILexem) AMBULANCE_SURGICAL_OPERATION.siaRatio
                }));
                requiredAttributes.Add(new Path(new ILexem[2]
                {
                    (ILexem) DOCTOR_VISIT.sicDoctorVisitServices,
                    (ILexem) AMBULANCE_SURGICAL_OPERATION.siaMkbCode
                }));
                requiredAttributes.Add(new Path(new ILexem[2]
                {
                    (ILexem) DOCTOR_VISIT.sicDoctorVisitServices,
                    (ILexem) AMBULANCE_SURGICAL_OPERATION.siaUet
                }));
                requiredAttributes.Add(new Path(new ILexem[2]
                {
                    (ILexem) DOCTOR_VISIT.sicDoctorVisitServices,
                    (ILexem) AMBULANCE_SURGICAL_OPERATION.siaToothNumber
                }));
                requiredAttributes.Add(new Path(new ILexem[2]
                {
                    (ILexem) DOCTOR_VISIT.sicDoctorVisitServices,
                    (ILexem) AMBULANCE_SURGICAL_OPERATION.siaTreatmentStartDate
                }));
                requiredAttributes.Add(new Path(new ILexem[2]
                {
                    (ILexem) DOCTOR_VISIT.sicDoctorVisitServices,
                    (ILexem) AMBULANCE_SURGICAL_OPERATION.siaTreatmentEndDate
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) DOCTOR_VISIT.sicDoctorVisitServices,
                    (ILexem) AMBULANCE_SURGICAL_OPERATION.sipMedicalService,
                    (ILexem) MEDICAL_SERVICE.siaCode
                }));
                requiredAttributes.Add(new Path(new ILexem[3]
                {
                    (ILexem) DOCTOR_VISIT.sicDoctorVisitServices,
                    (ILexem) AMBULANCE_SURGICAL_OPERATION.sipMedicalService,
                    (ILexem) MEDICAL_SERVICE.sichPayType
                }));
                // The nested builder appends its own paths last, into the same collection.
                _builder.CollectRequiredAttributes(requiredAttributes);
                return requiredAttributes;
            }
        }

        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz
            , OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);
        }

        /// <summary>
        /// Fills one case from one visit. sluch must be a SCHET_SLUCH_03 and bo a DOCTOR_VISIT,
        /// because both are cast without checks. A missing outcome record, result or
        /// outcome-of-disease reference adds a text line to errBilder, but filling goes on. The
        /// case is registered in rlist at the end.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, 
            BaseObject bo, SCHET_ZAP zap)
        {
            SCHET_SLUCH_03 sluch3 = (SCHET_SLUCH_03) sluch;
            DOCTOR_VISIT dv = (DOCTOR_VISIT) bo;
            AMBULANCE_EVENT ae = dv.AmbulanceEvent;

            // These values are the same for every visit case. DATE_1 and DATE_2 start as the visit
            // day and may be widened later by the services' own dates.
            sluch3.USL_OK.Value = 3;
            sluch3.VIDPOM.Value = 1;
            sluch3.IDSP.Value = 22; //обращение
            sluch3.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
            sluch3.DATE_1.Value = dv.VisitDate.Value;
            sluch3.DATE_2.Value = dv.VisitDate.Value;

            // DR is read from the parent record through SchetZap, so that record must already hold
            // the birth date. The comparison is inclusive: a patient whose 18th birthday is the
            // visit day still gets DET = 1, and one day later gets 0.
            DateTime dr = sluch3.SchetZap.DR.Value;
            if (dr.AddYears(18) >= sluch3.DATE_1.Value)
                sluch3.DET.Value = 1; //ребенок
            else
                sluch3.DET.Value = 0; //взрослый

            // Without an outcome record, the diagnoses, the oncology block and the councils are
            // all skipped. Only the error line shows that this happened.
            if (dv.OutcomeRecord == null)
                errBilder.AppendLine("Не найден исход посещения.");
            else
            {
                OUTCOME_OF_INSPECTION or = dv.OutcomeRecord;

                if (or.OnkTreatmentCase != null)
                {
                    // The oncology block is created only when the outcome record has an oncology
                    // case. It is attached to the case at the end of this block, after its child
                    // lists are filled.
                    SCHET_ONK_SL st = (SCHET_ONK_SL)sluch3.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
                    // The N018 reason takes priority. N000 is used only when N018 is absent, and
                    // DS1_T stays unset when both are missing.
                    if (or.OnkTreatmentCase.N018OnkReas != null)
                        st.DS1_T.Value = or.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    else if (or.OnkTreatmentCase.N000Ds1T != null)
                        st.DS1_T.Value = or.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                    // Stage and T/N/M codes are copied only for the lookups that are present.
                    if (or.OnkTreatmentCase.N002OnkStad != null)
                        st.STAD.Value = or.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    if (or.OnkTreatmentCase.N003OnkT != null)
                        st.ONK_T.Value = or.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    if (or.OnkTreatmentCase.N004OnkN != null)
                        st.ONK_N.Value = or.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    if (or.OnkTreatmentCase.N005OnkM != null)
                        st.ONK_M.Value = or.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    // MTSTZ becomes 1 only for a stored true; false or null leaves it unset. The
                    // numeric fields after it are copied only when they are not null.
                    if (!or.OnkTreatmentCase.MTSTZ.IsNull && or.OnkTreatmentCase.MTSTZ.Value)
                        st.MTSTZ.Value = 1;
                    if (!or.OnkTreatmentCase.SOD.IsNull)
                        st.SOD.Value = or.OnkTreatmentCase.SOD.Value;
                    if (!or.OnkTreatmentCase.K_FR.IsNull)
                        st.K_FR.Value = or.OnkTreatmentCase.K_FR.Value;
                    if (!or.OnkTreatmentCase.Weight.IsNull)
                        st.WEI.Value = or.OnkTreatmentCase.Weight.Value;
                    if (!or.OnkTreatmentCase.Height.IsNull)
                        st.HEI.Value = or.OnkTreatmentCase.Height.Value;
                    if (!or.OnkTreatmentCase.BSA.IsNull)
                        st.BSA.Value = or.OnkTreatmentCase.BSA.Value;

                    // Each biopsy diagnostic becomes a SCHET_B_DIAG. DIAG_TIP 1 takes the code
                    // from the N007 reference and any other value takes it from N010, so the
                    // reference that matches the type has to be present.
                    foreach (BaseObject bObj in or.OnkTreatmentCase.BDiags)
                    {
                        B_DIAG bd = (B_DIAG) bObj;
                        SCHET_B_DIAG sbd = (SCHET_B_DIAG)sluch3.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                        sbd.DIAG_CODE.Value = bd.DIAG_TIP.Value == 1 ? bd.N007OnkMrf.ID_Mrf.Value : bd.N010OnkIgh.ID_Igh.Value;

                        // A result is written when the result reference matching DIAG_TIP
                        // exists. The one actually read is still chosen by DIAG_TIP.
                        if (bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt != null : bd.N011OnkIghRt != null)
                            sbd.DIAG_RSLT.Value = bd.DIAG_TIP.Value == 1 ? bd.N008OnkMrfRt.ID_R_M.Value : bd.N011OnkIghRt.ID_R_I.Value;

                        sbd.DIAG_TIP.Value = bd.DIAG_TIP.Value;
                        // DIAG_DATE is optional and copied only when set. REC_RSLT is copied as it
                        // is.
                        if (!bd.DIAG_DATE.IsNull)
                            sbd.DIAG_DATE.Value = bd.DIAG_DATE.Value;
                        sbd.REC_RSLT.Value = bd.REC_RSLT.Value;
                        st.SchetBDiags.Add(sbd);
                    }

                    // Each protocol becomes a SCHET_B_PROT with its N001 code and protocol date.
                    foreach (BaseObject bObj in or.OnkTreatmentCase.BProts)
                    {
                        B_PROT bp = (B_PROT)bObj;
                        SCHET_B_PROT sbp = (SCHET_B_PROT)sluch3.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
                        sbp.PROT.Value = bp.N001OnkPrOt.ID_PrOt.Value;
                        sbp.D_PROT.Value = bp.D_PROT.Value;
                        st.SchetBProts.Add(sbp);
                    }

                    // Oncology services are added as new children of the block and filled by
                    // fillOnkUsl.
                    foreach (ONKO_SERVICE os in or.OnkTreatmentCase.OnkoServices)
                    {
                        SCHET_ONK_USL onkUsl = (SCHET_ONK_USL) st.SchetOnkUsls.AddNewChild();
                        fillOnkUsl(onkUsl, os);
                    }

                    sluch3.SchetOnkSls = st;
                }

                // Councils are read from the outcome record whether or not there is an oncology
                // case. Each one gives a SCHET_CONS with the goal code and, when set, the council
                // date.
                foreach (BaseObject bObj in or.Councils)
                {
                    COUNCIL c = (COUNCIL) bObj;
                    SCHET_CONS sc = (SCHET_CONS)sluch3.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
                    sc.PR_CONS.Value = c.CouncilGoal.Code.Value;
                    if (!c.CouncilDate.IsNull)
                        sc.DT_CONS.Value = c.CouncilDate.Value;
                    sluch3.SchetConss.Add(sc);
                }

                // DS0 is written only for a non-empty direction code. DS1 is always taken from the
                // outcome's MKB code.
                if (!or.DirectionMKB.IsEmpty)
                    sluch3.DS0.Value = or.DirectionMKB.Value;

                sluch3.DS1.Value = or.MKBCode.Value;

                // Only accompanying diseases of type Acompany that have a code go into DS2. They
                // are joined with semicolons in list order, so codes X and Y give DS2 = "X;Y".
                foreach (ACCOMPANYING_DISEASES ad in or.AccompanyingDiseasess)
                    if (!ad.MKBCode.IsNull && (ad.TypeDisease.Value == (int) EHR.Common.enumDiseaseType.Acompany))
                    {
                        if (sluch3.DS2.IsEmpty)
                            sluch3.DS2.Value = ad.MKBCode.Value;
                        else
                            sluch3.DS2.Value += ";" + ad.MKBCode.Value;
                    }
            }

            // The result and outcome-of-disease references do not depend on the outcome record. A
            // missing one adds an error line and leaves its field unset.
            if (dv.Rslt == null)
                errBilder.AppendLine("Не указан результат обращения.");
            else
                sluch3.RSLT.Value = dv.Rslt.IDRMP.Value;

            if (dv.Ishod == null)
                errBilder.AppendLine("Не указан исход заболевания.");
            else
                sluch3.ISHOD.Value = dv.Ishod.IDIZ.Value;

            // Which service records are built depends on Quantity and KodPgg. With a Quantity and
            // a code other than 001047, only the paid visit services are billed and ED_COL is the
            // quantity. Otherwise the else branch runs and ED_COL is fixed to 1.
            if (!dv.Quantity.IsNull && sluch3.KodPgg.Value != "001047") //001047 - профилактический кабинет, медстрах выкл.
            {
                FillStomatUsl(errBilder, sluch3, dv);
                sluch3.ED_COL.Value = dv.Quantity.Value;
            }
            else
            {
                // In this branch the visit itself is billed. FillUsl produces one SCHET_USL_03
                // whose fields come from the nested builder's paths and FillCustom.
                SCHET_USL su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_03", dv, _builder);
                // For 001046 only the first visit service is used, and its code goes into VID_VME
                // of the visit service instead of into a separate record; if there are no
                // services, an error line is added. For 001047 no paid services are added at all.
                // Any other code adds the paid services next to the visit service.
                if (sluch3.KodPgg.Value == "001046") // телеконсультация
                {
                    if (dv.DoctorVisitServices.Count > 0)
                    {
                        AMBULANCE_SURGICAL_OPERATION aso = (AMBULANCE_SURGICAL_OPERATION)dv.DoctorVisitServices[0];
                        su.VID_VME.Value = aso.MedicalService.Code.Value;
                    }
                    else
                        errBilder.AppendLine("Не указана услуга телеконсультации.");
                }
                else if (sluch3.KodPgg.Value != "001047") //001047 - профилактический кабинет, медстрах выкл.
                    FillStomatUsl(errBilder, sluch3, dv);

                sluch3.ED_COL.Value = 1;
            }

            // Widens the case period so it covers all its services. A visit on day 10 with
            // services from day 8 to day 12 ends with DATE_1 on day 8 and DATE_2 on day 12.
            // Services dated inside the visit day change nothing.
            foreach (SCHET_USL uslObj in sluch3.SchetUsls)
            {
                if (uslObj.DATE_IN.Value < sluch3.DATE_1.Value)
                    sluch3.DATE_1.Value = uslObj.DATE_IN.Value;
                if (uslObj.DATE_OUT.Value > sluch3.DATE_2.Value)
                    sluch3.DATE_2.Value = uslObj.DATE_OUT.Value;
            }

            // DS_ONK starts at 0 and becomes 1 once any valid oncology referral carries the DS_ONK
            // flag. The loop never sets it back to 0.
            sluch3.DS_ONK.Value = 0;
            // Route records are read through the generic attribute and cast to ROUTE_RECORD.
            // Records without oncology referral data are skipped.
            foreach (ROUTE_RECORD rRec in (IEnumerable) dv.GetAttribute((Step) DOCTOR_VISIT.sicRouteRecords))
            {
                if (rRec.RouteToOnk != null)
                {
                    bool isValid = true;
                    // A diagnostics referral is void when any of its relationships links to a
                    // CANCEL_DIAGNOSTICS record. Every other route type counts as valid.
                    if (rRec.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                        foreach (BaseObject rel in rRec.Relationships)
                            if (((MEDICAL_RECORD_RELATIONSHIP) rel).MedicalRecordLink.
                                Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                            isValid = false;
                    if (isValid)
                    {
                        // Each valid referral adds one SCHET_NAPR with the route date, the
                        // receiving LPU code and the referral type. The research method and
                        // research code are added only for diagnostics referrals that name a
                        // method.
                        SCHET_NAPR sn = (SCHET_NAPR) sluch3.SchetNaprs.AddNewChild();
                        sn.NAPR_DATE.Value = rRec.RouteDate.Value;
                        sn.NAPR_MO.Value = rRec.PerformerLpu.LpuCode.Value;
                        sn.NAPR_V.Value = rRec.RouteToOnk.V028ReferralType.IDVN.Value;
                        if (rRec.RouteToOnk.V029ResearchMethod != null && rRec is ROUTE_TO_DIAGNOSTICS)
                        {
                            ROUTE_TO_DIAGNOSTICS aRec = (ROUTE_TO_DIAGNOSTICS) rRec;

                            sn.MET_ISSL.Value = aRec.RouteToOnk.V029ResearchMethod.IDMET.Value;
                            sn.NAPR_USL.Value = aRec.Research.EconomicCode.Value;
                        }

                        if (rRec.RouteToOnk.DS_ONK.Value)
                            sluch3.DS_ONK.Value = 1;
                    }
                }
            }

            // PODR takes the Mz code of the post's division.
            sluch3.PODR.Value = dv.Post.Division.CodeMz.Value;

            // The grouping key decides which cases DoCustomAction merges. When CurrentPG has a
            // grouping lexem, cases of the same inspection share a key; otherwise all cases of the
            // same ambulance event share one. A DOCTOR_INSPECTION_RE is followed to its
            // DoctorInspection, so it gets that inspection's key. Any other visit is cast to
            // DOCTOR_INSPECTION directly.
            if (SchetBuilder.CurrentPG.GroupLexemValue != null)
            {
                DOCTOR_INSPECTION visit;

                if (dv is DOCTOR_INSPECTION_RE)
                    visit = ((DOCTOR_INSPECTION_RE) dv).DoctorInspection;
                else
                    visit = (DOCTOR_INSPECTION) dv;

                sluch3.Event.Value = visit.VisitID.Value;
                sluch3.EntityIndex.Value = visit.DataIndex;
            }
            else
            {
                sluch3.Event.Value = dv.AmbulanceEvent.EventID.Value;
                sluch3.EntityIndex.Value = dv.AmbulanceEvent.DataIndex;
            }

            // Registers the case under its key and creates the list on first use. DoCustomAction
            // reads these lists later.
            List<SCHET_SLUCH_03> sluchList;
            if (!rlist.TryGetValue(sluch3.Event.Value, out sluchList))
            {
                sluchList = new List<SCHET_SLUCH_03>();
                rlist.Add(sluch3.Event.Value, sluchList);
            }

            sluchList.Add(sluch3);
        }

        /// <summary>
        /// Adds one SCHET_USL_03 for each visit service whose pay type has bit 0 set, so PayType 3
        /// is billed and 2 is skipped. Each record starts from FillUsl with the nested builder and
        /// then takes the service's own code, dates, diagnosis and quantity.
        /// </summary>
        private void FillStomatUsl(StringBuilder errBilder, SCHET_SLUCH sluch, DOCTOR_VISIT dv)
        {
            foreach (AMBULANCE_SURGICAL_OPERATION aso in dv.DoctorVisitServices)
            {
                if ((aso.MedicalService.PayType.Value & 1) != 0) //платить за услугу
                {
                    SCHET_USL uslS = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_03", dv, _builder);
                    uslS.CODE_USL.Value = aso.MedicalService.Code.Value;

                    // Service dates replace the ones from FillUsl only when a start date is set. A
                    // missing end date falls back to the start, which gives a one-day service.
                    if (!aso.TreatmentStartDate.IsNull)
                    {
                        uslS.DATE_IN.Value = aso.TreatmentStartDate.Value;
                        uslS.DATE_OUT.Value = !aso.TreatmentEndDate.IsNull ? aso.TreatmentEndDate.Value : uslS.DATE_IN.Value;
                    }

                    if (!aso.MkbCode.IsEmpty)
                        uslS.DS.Value = aso.MkbCode.Value;

                    // The tooth number is stored on the case, not on the service, so with several
                    // services the last parsable number wins. A value such as "3a" fails TryParse
                    // and is ignored.
                    int i;
                    if (!aso.ToothNumber.IsEmpty && int.TryParse(aso.ToothNumber.Value, out i))
                        ((SCHET_SLUCH_03) sluch).N_Z.Value = i;

                    // KOL_USL is the service ratio converted to decimal.
                    uslS.KOL_USL.Value = (decimal)aso.Ratio.Value;
                }
            }
        }

        /// <summary>
        /// Copies one oncology service into a SCHET_ONK_USL. Each reference or value is optional
        /// and copied only when present, and PPTR becomes 1 only for true. Each drug record then
        /// becomes a SCHET_LEK_PR child.
        /// </summary>
        private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
        {
            if (!os.PR_CONS.IsNull)
                schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
            if (os.N013OnkLech != null)
                schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
            if (os.N014OnkHir != null)
                schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
            if (os.N015OnkLekL != null)
                schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
            if (os.N016OnkLekV != null)
                schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
            if (os.N017OnkLuch != null)
                schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
            if (os.PPTR.Value)
                schetOnkUsl.PPTR.Value = 1;

            foreach (LEK_PR lekPr in os.LekPrs)
            {
                SCHET_LEK_PR schetLek = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // REGNUM prefers the N020 drug ID and falls back to the V011 registration number.
                // With neither, it stays unset.
                if (lekPr.N020OnkLekp != null)
                    schetLek.REGNUM.Value = lekPr.N020OnkLekp.ID_LEKP.Value;
                else if (lekPr.V011Drug != null)
                    schetLek.REGNUM.Value = lekPr.V011Drug.S_NUM_REG.Value;

                if (lekPr.V024DoprKr != null)
                    schetLek.CODE_SH.Value = lekPr.V024DoprKr.IDDKK.Value;

                // Injection dates are written as yyyy-MM-dd, each followed by a semicolon, so two
                // dates give "yyyy-MM-dd;yyyy-MM-dd;" with a trailing separator.
                StringBuilder dates = new StringBuilder();
                foreach (BaseObject bObj in lekPr.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK dlink = (LEK_PR_DATE_INJ_LINK) bObj;
                    dates.AppendFormat("{0:yyyy-MM-dd};", dlink.DATE_INJ.Value);
                }
                schetLek.DATE_INJ.Value = dates.ToString();
            }
        }

        /// <summary>
        /// Creates the case in the record's Apartment and adds it to the record's SchetSluchs right
        /// away.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_03 sluch = (SCHET_SLUCH_03) sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_03", true);
            sz.SchetSluchs.Add(sluch);
            return sluch;
        }

        /// <summary>
        /// Merges each group of cases filed by FillSluch into one case; groups of one stay as they
        /// are. Sorting by DATE_2 puts the case that ends last at the end of the list. That case
        /// becomes the main one, and the others are folded into it and removed from their record
        /// and, when set, from their SchetZSl.
        /// </summary>
        public override void DoCustomAction()
        {
            foreach (List<SCHET_SLUCH_03> sluchList in rlist.Values)
            {
                if (sluchList.Count > 1)
                {
                    sluchList.Sort(new BaseObjectComparer(SCHET_SLUCH.siaDATE_2));
                    SCHET_SLUCH_03 mainSluch = sluchList[sluchList.Count - 1];
                    // After the sort, the first element has the smallest DATE_2, not necessarily
                    // the smallest DATE_1. The surviving start date is the smallest DATE_1 of
                    // the whole group.
                    foreach (SCHET_SLUCH_03 s1 in sluchList)
                        if (s1.DATE_1.Value < mainSluch.DATE_1.Value)
                            mainSluch.DATE_1.Value = s1.DATE_1.Value;

                    // Every case except the last (the main one) is merged. ED_COL values are
                    // summed, so cases with 1, 1 and 2 give the main case 4. When the main case
                    // has no N_Z, it takes the first one found in sort order.
                    for (int i = 0; i < sluchList.Count - 1; i++)
                    {
                        SCHET_SLUCH_03 s = sluchList[i];

                        if (!s.ED_COL.IsNull)
                        {
                            if (mainSluch.ED_COL.IsNull)
                                mainSluch.ED_COL.Value = s.ED_COL.Value;
                            else
                                mainSluch.ED_COL.Value += s.ED_COL.Value;
                        }

                        if (mainSluch.N_Z.IsNull && !s.N_Z.IsNull)
                            mainSluch.N_Z.Value = s.N_Z.Value;

                        // Services and referrals are moved to the main case, and the source's
                        // service list is then cleared through GetRealList. Only ED_COL, N_Z,
                        // services and referrals are carried over.
                        foreach (SCHET_USL usl in s.SchetUsls)
                            mainSluch.SchetUsls.Add(usl);
                        foreach (SCHET_NAPR napr in s.SchetNaprs)
                            mainSluch.SchetNaprs.Add(napr);
                        s.SchetUsls.GetRealList().Clear();
                        s.SchetZap.SchetSluchs.Remove(s);
                        if (s.SchetZSl != null)
                            s.SchetZSl.SchetSluchs.Remove(s);

                    }
                }
                // Each list is emptied, and then the table, so the next run starts with no groups.
                sluchList.Clear();
            }
            rlist.Clear();
        }

        /// <summary>
        /// Returns a criterion that matches visits whose ambulance event ID equals the primary key
        /// string of this visit's event, so all visits of one event are selected together.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventID),
                new ConstOperand(((DOCTOR_VISIT)bObj).AmbulanceEvent.PrimaryKeyAsString));
        }

        /// <summary>
        /// Supplies the attribute paths of a visit service record for SchetBuilder.FillUsl and adds
        /// the visit-specific fields in FillCustom. CodeUslPath returns null, and FillCustom sets
        /// CODE_USL from the case's KodPgg instead.
        /// </summary>
        private class DoctorVisitUslBuilder03 : SchetUslBuilder
        {
            internal DoctorVisitUslBuilder03(ISchetBuilder schetBuilder)
              : base(schetBuilder)
            {
            }

            /// <summary>
            /// The LPU comes from the ambulance card of the visit's event, and the division comes
            /// from the post.
            /// </summary>
            public override Path LpuPath => new Path(new ILexem[3]
            {
        (ILexem) VISIT.sipAmbulanceEvent,
        (ILexem) EVENT_BASE.sipAmbulanceCard,
        (ILexem) AMBULANCE_CARD.sipCardLpu
            });

            public override Path DivisionPath => new Path(new ILexem[2]
            {
        (ILexem) VISIT.sipPost,
        (ILexem) RESOURCE.sipDivision
            });

            public override Path PostPath => new Path((Step)VISIT.sipPost);

            /// <summary>
            /// Both service dates are the visit date, so a visit service covers one day.
            /// </summary>
            public override ILexem DateInPath => (ILexem)new Path((Step)VISIT.siaVisitDate);

            public override ILexem DateOutPath => (ILexem)new Path((Step)VISIT.siaVisitDate);

            /// <summary>
            /// The service diagnosis is the main MKB code of the visit's outcome record.
            /// </summary>
            public override ILexem DsPath => (ILexem)new Path(new ILexem[2]
            {
        (ILexem) VISIT.sipOutcomeRecord,
        (ILexem) OUTCOME_OF_INSPECTION.siaMKBCode
            });

            public override ILexem CodeUslPath => (ILexem)null;

            /// <summary>
            /// Adds the division code paths on top of the base service paths. The outer
            /// RequiredAttributes appends them into the same collection.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(new ILexem[3]
                {
                (ILexem) VISIT.sipPost,
                (ILexem) RESOURCE.sipDivision,
                (ILexem) DIVISION.siaCode
                }));
                pc.Add(new Path(new ILexem[3]
                {
                (ILexem) VISIT.sipPost,
                (ILexem) RESOURCE.sipDivision,
                (ILexem) DIVISION.siaCodeMz
                }));
            }

            /// <summary>
            /// After the base fill, the service takes its code from the case's KodPgg, DET from the
            /// case and PODR from the post division's Mz code. FillSluch sets DET before any
            /// service is created, so the copy holds the age flag. FillStomatUsl sets CODE_USL
            /// again after FillUsl returns, so paid visit services keep their own code.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                DOCTOR_VISIT dv = (DOCTOR_VISIT)bo;
                SCHET_USL_03 su3 = (SCHET_USL_03)su;

                su3.CODE_USL.Value = sluch.KodPgg.Value;
                su3.DET.Value = sluch.DET.Value;
                su3.PODR.Value = dv.Post.Division.CodeMz.Value;
            }
        }
    }
}
