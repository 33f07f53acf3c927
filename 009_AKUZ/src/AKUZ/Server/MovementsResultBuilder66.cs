/*
 * Turns a stationary MOVEMENT record, reached through its emergency event, into billing
 * structures: a SCHET_ZAP patient entry, a SCHET_SLUCH_66 case and SCHET_USL_66 service lines.
 * RequiredAttributes lists the attribute paths that the fill methods later read, including paths
 * for three nested SchetUslBuilder subclasses that map movement results, hospital records and
 * reanimation days onto service lines. FillZap rewrites the patient entry when the movement is a
 * newborn registration. FillSluch walks the movement results after sorting them by DatOut, builds
 * a service line for each result plus lines for attached hospital records, and derives case-level
 * codes from one chosen discharge. Most validation problems are reported by appending text lines
 * to the passed StringBuilder.
 */
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Server;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Text;
using VCLib.Entities;

namespace AKUZ.Server
{
    /// <summary>
    /// Builder for AKUZ.MOVEMENT records; the overridden paths give the date, event and post
    /// locations, and the three nested builders held in fields do the per-line mapping.
    /// </summary>
    class MovementsResultBuilder66 : SchetBuilder66
    {
        /// <summary>
        /// The date of a movement comes from the close date of the emergency event it belongs to,
        /// not from any date on the movement itself.
        /// </summary>
        public override Path DatePath
        {
            get { return new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate); }
        }

        /// <summary>
        /// Entity name for the records this builder handles; FillZap and FillSluch cast every
        /// incoming object to MOVEMENT, so objects of another type would fail those casts.
        /// </summary>
        public override string Entity
        {
            get { return "AKUZ.MOVEMENT"; }
        }

        /// <summary>
        /// Points at the same emergency event that DatePath walks through, so event and date always
        /// refer to one object.
        /// </summary>
        public override Path EventPath
        {
            get { return new Path(MOVEMENT.sipEmergencyEvent); }
        }

        /// <summary>
        /// No post path at the case level; posts are read per service line through the PostPath of
        /// each nested builder.
        /// </summary>
        public override Path PostPath
        {
            get { return null; }
        }
        /// <summary>
        /// Each nested builder receives this instance as its ISchetBuilder, and the same three
        /// instances are reused for every record this builder processes.
        /// </summary>
        internal MovementsResultBuilder66() : base()
        {
            _movementsBuilder = new MovementResultUslBuilder66(this);
            _hosprecordBuilder = new HospitalRecordUslBuilder66(this);
            _dayInReanimationBuilder = new DayInReanimationUslBuilder66(this);
            // _mgi stays null unless the AKUZ.ADD_HOSPITAL_SERVICE description declares an xMGI
            // attribute; RequiredAttributes and FillSluch both test _mgi for null, so the builder
            // neither requests nor reads that attribute when the schema lacks it.
            if (BaseObject.GetObjectDescription("AKUZ.ADD_HOSPITAL_SERVICE").Attributes.Contains("xMGI"))
            {
                _mgi = new StepString("xMGI");
            }
            
        }

        /// <summary>
        /// Extends the base path collection with every attribute that FillZap, FillSluch and the
        /// nested builders read: movement and emergency event fields, newborn and medical card
        /// registration fields, then a large sub-collection under MovementResults. A value those
        /// methods read but that is not listed here cannot be relied on to be loaded.
        /// </summary>
        public override PathsCollection RequiredAttributes
        {
            get
            {
                PathsCollection pc = base.RequiredAttributes;
                pc.Add(new Path(MOVEMENT.siaMedCardNumber));
                // The reception diagnosis MKB code is what FillSluch copies into DS0 when the
                // chosen discharge's ambulance event is an EMERGENCY_EVENT.
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
                // These prepare-data scales feed FillSluch: HuntHess, IntraCer and NIHSS build the
                // ONMK assessment string, and Renkin, PIT, Gastrostomy_Probe, Tracheostomy, KIM
                // and SOFA are paired with the movement result's own values in the rehabilitation
                // assessment string.
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaHuntHessScale));
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaIntraCerScale));
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaNIHSSScale));
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaRenkinScale));
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaPITScale));
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaGastrostomy_Probe));
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaTracheostomy));
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaKIMScale));
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silPrepareDataHospitalisation, PREPARE_DATA_HOSPITALISATION.siaSOFAScale));
                // Card notes of the emergency event are passed to
                // DoctorVisitsBuilder66.FillCardNotesId in FillSluch to build SEMDIDS.
                pc.Add(new Path(MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicCardNotes, CARD_NOTE.sipEmdrDocType));
                // Ребёнок
                pc.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, ENUMS.siaCode));
                // The child paths back the newborn branch of FillZap (sex code, birth date, child
                // number, weight, pregnancy term) and the NHISTORY suffix built in FillSluch.
                pc.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
                pc.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
                pc.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaWeight));
                pc.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaPregnantTerm));
                // One sub-collection is attached under two parents: the movement viewed as a
                // MEDICALCARD_REGISTRATION, and a child registration's MedicalcardRegistration
                // link. FillSluch reads hospitalization type from whichever registration applies,
                // and sibling weights and terms from the registration's children.
                PathsCollection mrlPc = new PathsCollection();
                mrlPc.Add((Path)(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationType, ENUMS.siaCode)));
                mrlPc.Add((Path)(new Path(MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaWeight)));
                mrlPc.Add((Path)(new Path(MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaPregnantTerm)));
                pc.GetCollection(new Path(new StepAs("AKUZ.MEDICALCARD_REGISTRATION"))).Add(mrlPc);
                pc.GetCollection(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration)).Add(mrlPc);

                // == Случай
                PathsCollection movementResultPc = pc.GetCollection(MOVEMENT.sicMovementResults);
                // The movement result builder adds its own paths into the same sub-collection that
                // FillSluch iterates, so division codes, division type, standard type and payment
                // type used by its FillCustom are loaded with each result.
                _movementsBuilder.CollectRequiredAttributes(movementResultPc);
                // The ambulance event of each result is read when FillSluch looks for a reception
                // diagnosis on the chosen discharge.
                movementResultPc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.siaDatIn));
                movementResultPc.Add(new Path(MEDICAL_RECORD.sipPost));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.siaDatOut));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sichMiocardInfarction));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.sipSicknessMode));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));

                // MES code and standard type decide the service code, the IDSP value and the
                // RAZDEL_USL section for each movement result.
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.sichStandartType));
                // TreatmentResult IDRMP decides which result counts as the discharge and becomes
                // RSLT; TreatmentOutcome IDIZ becomes ISHOD.
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));

                // Oncology treatment case paths; each one matches a value copied in the
                // OnkTreatmentCase block of FillSluch or in fillOnkUsl, so adding a copied field
                // there needs a path here too.
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sichONK_GROUP));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM, MES_DRUG_THERAPY_SCHEME.siaCode));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));
                
                // Drug link paths used by the LekPrSls block of FillSluch; the NeedMNN flag read
                // there decides whether a drug id and dose are mandatory.
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaCodeMark));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaDateInj));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaNeedMNN));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaMNN));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaScheDrugGrCd));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaSchemCode));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaColInj));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaDoseInj));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR_RUS_D4U765T5TH.siaIdEHR));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaIdEHR));

                // The bed profile becomes PROFIL_K and the division CodeMz becomes PODR in the
                // movement result builder.
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.sipV002Profile));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
                
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sichVidOplatiy));

                // Route record paths feed the SCHET_NAPR entries; the nested relationship path on
                // diagnostics routes lets FillSluch look for AKUZ.CANCEL_DIAGNOSTICS links under a
                // diagnostics route.
                movementResultPc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
                movementResultPc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
                movementResultPc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
                movementResultPc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
                movementResultPc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));
                movementResultPc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
                movementResultPc.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                
                // VMP service links of the MES supply METOD_HMP and VID_HMP when the standard type
                // is 1.
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.sicMesVmpServiceLinks, MES_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode));
                movementResultPc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.sicMesVmpServiceLinks, MES_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaEconomicCode));

                // Rehabilitation dates and result type become DATE_1, DATE_2 and RLST_RELAB of the
                // rehabilitation sub-record.
                movementResultPc.Add(new Path(MOVEMENT_RESULT.siaReabilitationDateBegin));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.siaReabilitationDateEnd));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sichReabilitationResultType));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.siaRenkinScale));

                // These movement-result scales are the second value of each pair in the
                // rehabilitation assessment string, next to the matching prepare-data scale.
                movementResultPc.Add(new Path(MOVEMENT_RESULT.siaPITScale));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.siaGastrostomy_Probe));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.siaTracheostomy));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.siaKIMScale));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.siaSOFAScale));
                // Each rehab load contributes a "type,volume" pair to REAB_LOAD.
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sicMovementResultRehabLoads, MOVEMENT_RESULT_REHAB_LOAD.sichRehabilitationLoadType));
                movementResultPc.Add(new Path(MOVEMENT_RESULT.sicMovementResultRehabLoads, MOVEMENT_RESULT_REHAB_LOAD.siaVolumeRehabilitationLoad));
                // The MGI attribute path is requested only when the constructor found xMGI on
                // AKUZ.ADD_HOSPITAL_SERVICE.
                if (_mgi != null)
                {
                    movementResultPc.Add(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.ADD_HOSPITAL_SERVICE"), _mgi));
                }
                // The hospital record builder receives the whole HospitalRecords sub-collection,
                // while the reanimation builder receives the narrower one under
                // AKUZ.DAY_IN_REANIMATION; it does not override CollectRequiredAttributes, so it
                // adds only what its base class adds.
                _hosprecordBuilder.CollectRequiredAttributes(movementResultPc.GetCollection(MOVEMENT_RESULT.sicHospitalRecords));
                _dayInReanimationBuilder.CollectRequiredAttributes(movementResultPc.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"))));
                return pc;
            }
        }
        /// <summary>
        /// Runs the base fill first, then, when the movement is a CHILD_REGISTRATION, moves the
        /// values the base wrote into FAM, IM, OT, W and DR over to FAM_P, IM_P, OT_P, W_P and DR_P
        /// and rewrites the entry for the newborn. Non-child movements leave the entry as the base
        /// produced it.
        /// </summary>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
        {
            base.FillZap(errBilder, sz, policy, bo);

            MOVEMENT movement = (MOVEMENT)bo;
            SCHET_ZAP_66 zap = (SCHET_ZAP_66)sz;

            CHILD_REGISTRATION childReg = movement as CHILD_REGISTRATION;
            if (childReg != null)
            {
                // NOVOR concatenates the sex code, the birth date formatted as six digits in
                // ddMMyy order, and the child number; sex code "1" and child number 2 give "1",
                // then the six date digits, then "2".
                sz.NOVOR.Value = string.Format("{0}{1:ddMMyy}{2}", childReg.Sex.Code.Value, childReg.DataBurn.Value, childReg.ChildNumber.Value);
                // The copies must come before the clearing and overwriting below; done the other
                // way round, the _P fields would receive null or the child's own values.
                sz.FAM_P.Value = sz.FAM.Value;
                sz.IM_P.Value = sz.IM.Value;
                sz.OT_P.Value = sz.OT.Value;
                sz.W_P.Value = sz.W.Value;
                sz.DR_P.Value = sz.DR.Value;
                // FAM, IM and OT are cleared, while W and DR are overwritten with the child's sex
                // code and birth date.
                sz.FAM.Value = null;
                sz.IM.Value = null;
                sz.OT.Value = null;
                sz.W.Value = childReg.Sex.Code.Value;
                sz.DR.Value = childReg.DataBurn.Value;
                // MultipleBorn equal to 1 appends the flag "1" to OS_SLUCH, separated by a
                // semicolon when it already holds something; an existing "2" becomes "2;1".
                if (!childReg.MultipleBorn.IsNull && childReg.MultipleBorn.Value == 1)
                {
                    if (sz.OS_SLUCH == null)
                    {
                        sz.OS_SLUCH = "1";
                    }
                    else
                    {
                        sz.OS_SLUCH += ";1";
                    }
                }
                // VNOV_D is set when both values are present, the pregnancy term is under 38 and
                // the weight lies strictly between 200 and 2500. Term 36 with weight 1800 sets
                // 1800; weight 2500 or 200 sets nothing; a null term or weight sets nothing.
                // FillSluch applies the same rule to siblings for VNOV_M.
                if (!childReg.Weight.IsNull && !childReg.PregnantTerm.IsNull && childReg.PregnantTerm.Value < 38 && childReg.Weight.Value < 2500 && childReg.Weight.Value > 200)
                {
                    sz.VNOV_D.Value = childReg.Weight.Value;
                }
            }
        }
        /// <summary>
        /// Fills one case in stages: header fields and history number, hospitalization codes, then
        /// one pass over the sorted movement results that creates service lines and attaches
        /// referrals, drugs, oncology, stroke and rehabilitation sub-records and hospital record
        /// lines, then case fields from the chosen discharge, the date range, the child flag and
        /// councils. Drug problems go to s.Error; the others go to errBilder.
        /// </summary>
        public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
        {
            MOVEMENT movement = (MOVEMENT)bo;
            SCHET_SLUCH_66 s = (SCHET_SLUCH_66)sluch;
            EMERGENCY_EVENT ee = movement.EmergencyEvent;
            // A missing emergency event is only reported; the method goes on, and later uses of ee
            // are guarded by null checks.
            if (ee == null)
            {
                errBilder.AppendLine("Случай не является стационарным.");
            }
            // VIDPOM is fixed at 3 for every case this builder fills.
            s.VIDPOM.Value = 3;
            if (!movement.MedCardNumber.IsNull)
            {
                // A newborn's history number gets "-p" and its child number appended: card 1234
                // with child number 2 gives "1234-p2".
                if (movement is CHILD_REGISTRATION)
                {
                    s.NHISTORY.Value = movement.MedCardNumber.Value.ToString() + "-p" + ((CHILD_REGISTRATION)movement).ChildNumber.Value.ToString();
                }
                else
                {
                    s.NHISTORY.Value = movement.MedCardNumber.Value.ToString();
                }
            }
            else
            {
                errBilder.AppendLine("Номер стат карты не может быть пустым.");
            }

            MEDICALCARD_REGISTRATION mr;
            // For a newborn, mr is the parent registration; for any other movement the movement
            // itself is cast, so the code expects every non-child movement to be a
            // MEDICALCARD_REGISTRATION.
            if (movement is CHILD_REGISTRATION)
            {
                mr = ((CHILD_REGISTRATION)movement).MedicalcardRegistration;
            }
            else
            {
                mr = (MEDICALCARD_REGISTRATION)movement;
                // For the parent registration, every child passing the same term and weight test
                // as in FillZap adds its weight to VNOV_M, joined by semicolons; children weighing
                // 1800 and 2100 give "1800;2100".
                foreach (CHILD_REGISTRATION cr in mr.ChildRegistration)
                {
                    if (!cr.Weight.IsNull && !cr.PregnantTerm.IsNull && cr.PregnantTerm.Value < 38 && cr.Weight.Value < 2500 && cr.Weight.Value > 200)
                    {
                        if (s.VNOV_M.IsEmpty)
                        {
                            s.VNOV_M.Value = cr.Weight.Value.ToString();
                        }
                        else
                        {
                            s.VNOV_M.Value = s.VNOV_M.Value + ";" + cr.Weight.Value.ToString();
                        }
                    }
                }

                // SEMDIDS is set only on the non-child branch, when an emergency event exists and
                // FillCardNotesId leaves a non-null string.
                string cardNoteIds = null;
                if (ee != null) DoctorVisitsBuilder66.FillCardNotesId(ref cardNoteIds, ee.CardNotes);
                if (cardNoteIds != null)
                {
                    s.SEMDIDS.Value = cardNoteIds;
                }
            }

            // Hospitalization type 1 gives EXTR 1 and FOR_POM 3, type 2 gives EXTR 2 and FOR_POM
            // 1, and any other value falls to EXTR 1 and FOR_POM 2.
            EnumHolder eh = SchetBuilder.CurrentEnumHolder;
            if (mr.HospitalizationType.EqualsTo(eh["HospitalizationType", 1]))
            {
                s.EXTR.Value = 1;
                s.FOR_POM.Value = 3;
            }
            else if (mr.HospitalizationType.EqualsTo(eh["HospitalizationType", 2]))
            {
                s.EXTR.Value = 2;
                s.FOR_POM.Value = 1;
            }
            else
            {
                s.EXTR.Value = 1;
                s.FOR_POM.Value = 2;
            }

            // minDate and maxDate start at the extremes so the first service line always replaces
            // them; if the movement has no results they stay DateTime.MaxValue and
            // DateTime.MinValue and are written to DATE_1 and DATE_2 as such.
            SCHET_USL_66 lastUsl = null;
            DateTime minDate = DateTime.MaxValue;
            DateTime maxDate = DateTime.MinValue;

            // Sorting by DatOut rearranges the movement's own collection and fixes the loop order,
            // which in turn decides which qualifying result becomes lastUsl and lastHospitalOut.
            movement.MovementResults.Sort(new LexemList(MOVEMENT_RESULT.siaDatOut));
            MOVEMENT_RESULT lastHospitalOut = null;
            foreach (MOVEMENT_RESULT mv in movement.MovementResults)
            {
                // Each movement result becomes a SCHET_USL_66 through the movement result builder;
                // its IDSERV is the string form of the generated SchetUslID and is reused below to
                // link ONK_USL, ONMK and rehabilitation sub-records to this line.
                SCHET_USL_66 su = (SCHET_USL_66)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_66", mv, _movementsBuilder);
                su.IDSERV.Value = su.SchetUslID.Value.ToString();
                // Results whose IDRMP is 104, 109 or 204, or that have no treatment result, are
                // never discharge candidates. The first other result is kept. A later candidate
                // reports a duplicate when both it and the kept one sit in a DivisionType 2
                // division; lastHospitalOut is then cleared, so later candidates do nothing and
                // the case-level block after the loop is skipped while lastUsl stays set.
                if (mv.TreatmentResult != null &&
                    mv.TreatmentResult.IDRMP.Value != 104 &&
                    mv.TreatmentResult.IDRMP.Value != 109 &&
                    mv.TreatmentResult.IDRMP.Value != 204)
                {
                    if (lastUsl == null)
                    {
                        lastUsl = su;
                        lastHospitalOut = mv;
                    }
                    else if (lastHospitalOut != null)
                    {
                        if (lastHospitalOut.Division.DivisionType.EqualsTo(eh["DivisionType", 2]) && mv.Division.DivisionType.EqualsTo(eh["DivisionType", 2]))
                        {
                            lastHospitalOut = null;
                            errBilder.AppendLine("Дубликат исхода выписки.");
                        }
                    }
                }
                // The range is taken from the movement result lines after FillUsl has filled their
                // dates; hospital record lines created further down do not move DATE_1 or DATE_2.
                if (su.DATE_IN.Value < minDate) minDate = su.DATE_IN.Value;
                if (su.DATE_OUT.Value > maxDate) maxDate = su.DATE_OUT.Value;

                // A result with standard type 1 sets IDSP to 13 and takes METOD_HMP and VID_HMP
                // from the first VMP link only; a later such result overwrites the values of an
                // earlier one.
                if (mv.Mes != null &&  mv.Mes.StandartType.Value == 1)
                {
                    s.IDSP.Value = 13;
                    if (mv.Mes.MesVmpServiceLinks.Count > 0)
                    {
                        MES_VMP_SERVICE_LINK link = (MES_VMP_SERVICE_LINK)mv.Mes.MesVmpServiceLinks[0];
                        s.METOD_HMP.Value = link.VmpService.Code.Value;
                        s.VID_HMP.Value = link.VmpService.EconomicCode.Value;
                    }
                }

                // Created anew for each movement result, so surgical operations are merged only
                // within one result, keyed as "InternalCode|Code" of their research.
                SortedDictionary<string, SCHET_USL_66> hospitalUslDict = new SortedDictionary<string, SCHET_USL_66>();
                foreach (MEDICAL_RECORD_RELATIONSHIP rel in mv.Relationships)
                {
                    // Referrals come from ROUTE_RECORD links that carry a RouteToOnk; a
                    // diagnostics route is dropped when any of its own relationships links to an
                    // AKUZ.CANCEL_DIAGNOSTICS record.
                    ROUTE_RECORD rr = rel.MedicalRecordLink as ROUTE_RECORD;
                    if (rr != null && rr.RouteToOnk !=  null)
                    {
                        bool enable = true;
                        if (rr.Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
                        {
                            foreach (MEDICAL_RECORD_RELATIONSHIP rel2 in rr.Relationships)
                            {
                                if (rel2.MedicalRecordLink.Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
                                {
                                    enable = false;
                                }
                            }
                        }
                        if (enable)
                        {
                            // Each kept route adds one SCHET_NAPR; MET_ISSL and NAPR_USL are
                            // filled only for ROUTE_TO_DIAGNOSTICS routes that have a research
                            // method.
                            SCHET_NAPR napr = (SCHET_NAPR)s.SchetNaprs.AddNewChild();
                            napr.NAPR_DATE.Value = rr.RouteDate.Value;
                            napr.NAPR_MO.Value = rr.PerformerLpu.LpuCode.Value;
                            napr.NAPR_V.Value = rr.RouteToOnk.V028ReferralType.IDVN.Value;
                            if (rr.RouteToOnk.V029ResearchMethod != null && rr is ROUTE_TO_DIAGNOSTICS)
                            {
                                napr.MET_ISSL.Value = rr.RouteToOnk.V029ResearchMethod.IDMET.Value;
                                napr.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)rr).Research.EconomicCode.Value;
                            }
                            // A single route with DS_ONK true sets the case DS_ONK to 1; nothing
                            // here sets it back to 0.
                            if (rr.RouteToOnk.DS_ONK.Value)
                            {
                                s.DS_ONK.Value = 1;
                            }
                        }
                    }
                }

                // Drug problems are gathered in a local builder and stored on the case's Error
                // field instead of errBilder, joined to an existing error with a newline.
                if (mv.MovementResultLekPrepLink != null)
                {
                    StringBuilder errorBulder = new StringBuilder();
                    if (!mv.MovementResultLekPrepLink.Weight.IsNull)
                    {
                        // When several results carry a weight, the last one in sort order ends up
                        // in WEI.
                        s.WEI.Value = mv.MovementResultLekPrepLink.Weight.Value;
                    }
                    foreach (LEK_PREP lp in mv.MovementResultLekPrepLink.LekPreps)
                    {
                        SCHET_LEK_PR_SL schetLekPrSl = (SCHET_LEK_PR_SL)s.LekPrSls.AddNewChild();
                        schetLekPrSl.DATA_INJ.Value = lp.DateInj.Value;
                        schetLekPrSl.CODE_SH.Value = lp.V032DrugGrReg.ScheDrugGrCd.Value;
                        // NeedMNN makes both the N020 drug id and the dose record mandatory:
                        // either missing adds a message naming the drug group scheme code.
                        bool NeedMNN = (bool)(lp.GetAttribute(LEK_PREP.siaNeedMNN));
                        if (lp.N020OnkLekp != null)
                        {
                            schetLekPrSl.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                        }
                        else
                        {
                            if (NeedMNN)
                            {
                                errorBulder.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению",
                                    lp.V032DrugGrReg.ScheDrugGrCd.Value);
                                errorBulder.AppendLine();
                            }
                        }
                        // COD_MARK is copied only when the mark is not empty.
                        if (!lp.CodeMark.IsEmpty)
                        {
                            schetLekPrSl.COD_MARK.Value = lp.CodeMark.Value;
                        }
                        if (NeedMNN)
                        {
                            if (lp.LekDose != null)
                            {
                                // Dose records are written only when NeedMNN is set; ED_IZM and
                                // METHOD_INJ hold the IdEHR values as strings, and without NeedMNN
                                // no dose is exported even when one exists.
                                SCHET_LEK_DOSE_SL schetLekDoseSl = (SCHET_LEK_DOSE_SL)schetLekPrSl.LekDoseSls.AddNewChild();
                                schetLekDoseSl.ED_IZM.Value = lp.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                                schetLekDoseSl.DOSE_INJ.Value = lp.LekDose.DoseInj.Value;
                                schetLekDoseSl.METHOD_INJ.Value = lp.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                                schetLekDoseSl.CODE_INJ.Value = lp.LekDose.ColInj.Value;
                            }
                            else
                            {
                                errorBulder.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению",
                                    lp.V032DrugGrReg.ScheDrugGrCd.Value);
                                errorBulder.AppendLine();
                            }
                        }
                    }

                    if (errorBulder.Length > 0)
                    {
                        if (s.Error.IsEmpty)
                        {
                            s.Error.Value = errorBulder.ToString();
                        }
                        else
                        {
                            s.Error.Value += Environment.NewLine + errorBulder.ToString();
                        }
                    }
                }
                // One SCHET_ONK_SL is built per result that has an oncology treatment case and is
                // assigned to s.SchetOnkSls at the end of the block, so when several results have
                // one, the last in sort order is the one kept on the case.
                if (mv.OnkTreatmentCase != null)
                {
                    SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)(sluch.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true));
                    // DS1_T prefers the N018 reason; the N000 value is used only when no reason is
                    // set.
                    if (mv.OnkTreatmentCase.N018OnkReas != null)
                    {
                        schetOnkSl.DS1_T.Value = mv.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
                    }
                    else if (mv.OnkTreatmentCase.N000Ds1T != null)
                    {
                        schetOnkSl.DS1_T.Value = mv.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
                    }
                    if (mv.OnkTreatmentCase.N002OnkStad != null)
                    {
                        schetOnkSl.STAD.Value = mv.OnkTreatmentCase.N002OnkStad.ID_St.Value;
                    }
                    if (mv.OnkTreatmentCase.N003OnkT != null)
                    {
                        schetOnkSl.ONK_T.Value = mv.OnkTreatmentCase.N003OnkT.ID_T.Value;
                    }
                    if (mv.OnkTreatmentCase.N004OnkN != null)
                    {
                        schetOnkSl.ONK_N.Value = mv.OnkTreatmentCase.N004OnkN.ID_N.Value;
                    }
                    if (mv.OnkTreatmentCase.N005OnkM != null)
                    {
                        schetOnkSl.ONK_M.Value = mv.OnkTreatmentCase.N005OnkM.ID_M.Value;
                    }
                    // MTSTZ becomes 1 only when the flag is present and true; false or null leaves
                    // it unset.
                    if (!mv.OnkTreatmentCase.MTSTZ.IsNull && mv.OnkTreatmentCase.MTSTZ.Value)
                    {
                        schetOnkSl.MTSTZ.Value = 1;
                    }
                    if (!mv.OnkTreatmentCase.K_FR.IsNull)
                    {
                        schetOnkSl.K_FR.Value = mv.OnkTreatmentCase.K_FR.Value;
                    }
                    if (!mv.OnkTreatmentCase.Weight.IsNull)
                    {
                        schetOnkSl.WEI.Value = mv.OnkTreatmentCase.Weight.Value;
                    }
                    if (!mv.OnkTreatmentCase.Height.IsNull)
                    {
                        schetOnkSl.HEI.Value = mv.OnkTreatmentCase.Height.Value;
                    }
                    if (!mv.OnkTreatmentCase.BSA.IsNull)
                    {
                        schetOnkSl.BSA.Value = mv.OnkTreatmentCase.BSA.Value;
                    }
                    // The five listed group values map to fixed strings on the case; any other
                    // value leaves ONK_GROUP untouched.
                    if (!mv.OnkTreatmentCase.ONK_GROUP.IsNull)
                    {
                        switch (mv.OnkTreatmentCase.ONK_GROUP.Value)
                        {
                            case (int)ONK_GROUP.ENUM.Values.c11:
                                s.ONK_GROUP.Value = "1а";
                                break;
                            case (int)ONK_GROUP.ENUM.Values.c12:
                                s.ONK_GROUP.Value = "1б";
                                break;
                            case (int)ONK_GROUP.ENUM.Values.c20:
                                s.ONK_GROUP.Value = "2";
                                break;
                            case (int)ONK_GROUP.ENUM.Values.c30:
                                s.ONK_GROUP.Value = "3";
                                break;
                            case (int)ONK_GROUP.ENUM.Values.c40:
                                s.ONK_GROUP.Value = "4";
                                break;
                        }
                    }
                    foreach (BaseObject bo1 in mv.OnkTreatmentCase.BDiags)
                    {
                        B_DIAG bDiag = (B_DIAG)bo1;
                        SCHET_B_DIAG sbDiag = (SCHET_B_DIAG)(sluch.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true));
                        // DIAG_TIP c1 takes the code and result from the N007/N008 pair; every
                        // other type takes them from the N010/N011 pair. The result is written
                        // only when the matching result reference exists.
                        sbDiag.DIAG_CODE.Value = bDiag.DIAG_TIP.Value == (int)DIAG_TIP.ENUM.Values.c1 ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;
                        if (bDiag.DIAG_TIP.Value == (int)DIAG_TIP.ENUM.Values.c1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
                        {
                            sbDiag.DIAG_RSLT.Value = bDiag.DIAG_TIP.Value == (int)DIAG_TIP.ENUM.Values.c1 ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;
                        }
                        sbDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
                        if (!bDiag.DIAG_DATE.IsNull)
                        {
                            sbDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
                        }
                        sbDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
                        schetOnkSl.SchetBDiags.Add(sbDiag);
                    }
                    // Each protocol entry copies its N001 id and D_PROT date into a new
                    // SCHET_B_PROT on the oncology record.
                    foreach (BaseObject bo1 in mv.OnkTreatmentCase.BProts)
                    {
                        B_PROT bProrocol = (B_PROT)bo1;
                        SCHET_B_PROT sbProrocol = (SCHET_B_PROT)(sluch.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true));
                        sbProrocol.PROT.Value = bProrocol.N001OnkPrOt.ID_PrOt.Value;
                        sbProrocol.D_PROT.Value = bProrocol.D_PROT.Value;
                        schetOnkSl.SchetBProts.Add(sbProrocol);
                    }
                    // Every oncology service gets the IDSERV of this movement result's line, tying
                    // it to that line; the remaining fields are copied by fillOnkUsl.
                    foreach (ONKO_SERVICE os in mv.OnkTreatmentCase.OnkoServices)
                    {
                        SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
                        schetOnkUsl.IDSERV.Value = su.IDSERV.Value;
                        fillOnkUsl(schetOnkUsl, os);
                    }
                    s.SchetOnkSls = schetOnkSl;
                }

                // An ONMK record is created for every result but attached to the case only when
                // ASSESTMENT ends up non-null. Fragments "7,", "8," and "9," followed by the
                // HuntHess, IntraCer and NIHSS values are joined by semicolons: HuntHess 3 and
                // NIHSS 12 give "7,3;9,12".
                SCHET_SLUCH_66_ONMK_SL onmkSl = (SCHET_SLUCH_66_ONMK_SL)(sluch.Apartment.GetInstance("AKUZ.SCHET_SLUCH_66_ONMK_SL", true));
                if (ee != null && ee.PrepareDataHospitalisation != null)
                {
                    PREPARE_DATA_HOSPITALISATION pdh = ee.PrepareDataHospitalisation;
                    if (!pdh.HuntHessScale.IsNull)
                    {
                        if (!onmkSl.ASSESTMENT.IsNull)
                        {
                            onmkSl.ASSESTMENT.Value += ";";
                        }
                        onmkSl.ASSESTMENT.Value = onmkSl.ASSESTMENT.Value + "7," + pdh.HuntHessScale.Value.ToString();
                    }
                    if (!pdh.IntraCerScale.IsNull)
                    {
                        if (!onmkSl.ASSESTMENT.IsNull)
                        {
                            onmkSl.ASSESTMENT.Value += ";";
                        }
                        onmkSl.ASSESTMENT.Value = onmkSl.ASSESTMENT.Value + "8," + pdh.IntraCerScale.Value.ToString();
                    }
                    if (!pdh.NIHSSScale.IsNull)
                    {
                        if (!onmkSl.ASSESTMENT.IsNull)
                        {
                            onmkSl.ASSESTMENT.Value += ";";
                        }
                        onmkSl.ASSESTMENT.Value = onmkSl.ASSESTMENT.Value + "9," + pdh.NIHSSScale.Value.ToString();
                    }
                    if (!onmkSl.ASSESTMENT.IsNull)
                    {
                        onmkSl.IDSERV.Value = su.IDSERV.Value;
                        s.SchetSluch66OnmkSl = onmkSl;
                    }

                    // The rehabilitation record is built only inside the prepare-data branch. Its
                    // ASSESMENT holds "code,prepareValue,resultValue" triples with an empty side
                    // when one value is missing, codes 1 to 6 for Renkin, PIT, Gastrostomy_Probe,
                    // Tracheostomy, KIM and SOFA; Renkin 4 and 2 with PIT only on the result as 5
                    // give "1,4,2;2,,5".
                    SCHET_SLUCH_66_REAB_SL reabSl = (SCHET_SLUCH_66_REAB_SL)(sluch.Apartment.GetInstance("AKUZ.SCHET_SLUCH_66_REAB_SL", true));
                    if (!mv.ReabilitationDateBegin.IsNull)
                    {
                        reabSl.DATE_1.Value = mv.ReabilitationDateBegin.Value;
                    }
                    if (!mv.ReabilitationDateEnd.IsNull)
                    {
                        reabSl.DATE_2.Value = mv.ReabilitationDateEnd.Value;
                    }
                    if (!mv.ReabilitationResultType.IsNull)
                    {
                        reabSl.RLST_RELAB.Value = mv.ReabilitationResultType.Value;
                    }
                    if (!pdh.RenkinScale.IsNull || !mv.RenkinScale.IsNull)
                    {
                        if (!reabSl.ASSESMENT.IsNull)
                        {
                            reabSl.ASSESMENT.Value += ";";
                        }
                        reabSl.ASSESMENT.Value += "1,";
                        if (!pdh.RenkinScale.IsNull)
                        {
                            reabSl.ASSESMENT.Value = reabSl.ASSESMENT.Value + pdh.RenkinScale.Value.ToString();
                        }
                        reabSl.ASSESMENT.Value += ",";
                        if (!mv.RenkinScale.IsNull)
                        {
                            reabSl.ASSESMENT.Value = reabSl.ASSESMENT.Value + mv.RenkinScale.Value.ToString();
                        }
                    }
                    if (!pdh.PITScale.IsNull || !mv.PITScale.IsNull)
                    {
                        if (!reabSl.ASSESMENT.IsNull)
                        {
                            reabSl.ASSESMENT.Value += ";";
                        }
                        reabSl.ASSESMENT.Value += "2,";
                        if (!pdh.PITScale.IsNull)
                        {
                            reabSl.ASSESMENT.Value = reabSl.ASSESMENT.Value + pdh.PITScale.Value.ToString();
                        }
                        reabSl.ASSESMENT.Value += ",";
                        if (!mv.PITScale.IsNull)
                        {
                            reabSl.ASSESMENT.Value = reabSl.ASSESMENT.Value + mv.PITScale.Value.ToString();
                        }
                    }
                    if (!pdh.Gastrostomy_Probe.IsNull || !mv.Gastrostomy_Probe.IsNull)
                    {
                        if (!reabSl.ASSESMENT.IsNull)
                        {
                            reabSl.ASSESMENT.Value += ";";
                        }
                        reabSl.ASSESMENT.Value += "3,";
                        if (!pdh.Gastrostomy_Probe.IsNull)
                        {
                            reabSl.ASSESMENT.Value += pdh.Gastrostomy_Probe.Value.ToString();
                        }
                        reabSl.ASSESMENT.Value += ",";
                        if (!mv.Gastrostomy_Probe.IsNull)
                        {
                            reabSl.ASSESMENT.Value += mv.Gastrostomy_Probe.Value.ToString();
                        }
                    }
                    if (!pdh.Tracheostomy.IsNull || !mv.Tracheostomy.IsNull)
                    {
                        if (!reabSl.ASSESMENT.IsNull)
                        {
                            reabSl.ASSESMENT.Value += ";";
                        }
                        reabSl.ASSESMENT.Value += "4,";
                        if (!pdh.Tracheostomy.IsNull)
                        {
                            reabSl.ASSESMENT.Value += pdh.Tracheostomy.Value.ToString();
                        }
                        reabSl.ASSESMENT.Value += ",";
                        if (!mv.Tracheostomy.IsNull)
                        {
                            reabSl.ASSESMENT.Value += mv.Tracheostomy.Value.ToString();
                        }
                    }
                    if (!pdh.KIMScale.IsNull || !mv.KIMScale.IsNull)
                    {
                        if (!reabSl.ASSESMENT.IsNull)
                        {
                            reabSl.ASSESMENT.Value += ";";
                        }
                        reabSl.ASSESMENT.Value += "5,";
                        if (!pdh.KIMScale.IsNull)
                        {
                            reabSl.ASSESMENT.Value = reabSl.ASSESMENT.Value + pdh.KIMScale.Value.ToString();
                        }
                        reabSl.ASSESMENT.Value += ",";
                        if (!mv.KIMScale.IsNull)
                        {
                            reabSl.ASSESMENT.Value = reabSl.ASSESMENT.Value + mv.KIMScale.Value.ToString();
                        }
                    }
                    if (!pdh.SOFAScale.IsNull || !mv.SOFAScale.IsNull)
                    {
                        if (!reabSl.ASSESMENT.IsNull)
                        {
                            reabSl.ASSESMENT.Value += ";";
                        }
                        reabSl.ASSESMENT.Value += "6,";
                        if (!pdh.SOFAScale.IsNull)
                        {
                            reabSl.ASSESMENT.Value = reabSl.ASSESMENT.Value + pdh.SOFAScale.Value.ToString();
                        }
                        reabSl.ASSESMENT.Value += ",";
                        if (!mv.SOFAScale.IsNull)
                        {
                            reabSl.ASSESMENT.Value = reabSl.ASSESMENT.Value + mv.SOFAScale.Value.ToString();
                        }
                    }
                    // Each load appends "type,volume;" and the final semicolon is trimmed, so
                    // loads 1/30 and 2/45 become "1,30;2,45".
                    foreach (BaseObject bo1 in mv.MovementResultRehabLoads)
                    {
                        MOVEMENT_RESULT_REHAB_LOAD rehabLoad = (MOVEMENT_RESULT_REHAB_LOAD)bo1;
                        reabSl.REAB_LOAD.Value = reabSl.REAB_LOAD.Value + rehabLoad.RehabilitationLoadType.Value.ToString() + "," + rehabLoad.VolumeRehabilitationLoad.Value.ToString() + ";";
                    }
                    if (!reabSl.REAB_LOAD.IsNull)
                    {
                        reabSl.REAB_LOAD.Value = reabSl.REAB_LOAD.Value.TrimEnd(';');
                    }
                    // The record is attached to the case only when at least one of its fields was
                    // set; it then carries the IDSERV of this result's line.
                    if (!reabSl.DATE_1.IsNull || !reabSl.DATE_2.IsNull || !reabSl.RLST_RELAB.IsNull || !reabSl.ASSESMENT.IsNull || !reabSl.REAB_LOAD.IsNull)
                    {
                        reabSl.IDSERV.Value = su.IDSERV.Value;
                        s.SchetSluch66ReabSl = reabSl;
                    }
                }

                // Hospital records add lines by type. A surgical operation whose key is already in
                // hospitalUslDict widens that line's DATE_IN and DATE_OUT to include its posting
                // date and increments KOL_USL; otherwise it creates the line. Each
                // ADD_HOSPITAL_SERVICE gets its own line. A DAY_IN_REANIMATION line is completed
                // from the movement line. Records of other types add nothing.
                foreach (HOSPITAL_RECORD hr in mv.HospitalRecords)
                {
                    SCHET_USL_66 hrUsl = null;
                    if (hr is SURGICAL_OPERATION)
                    {
                        SURGICAL_OPERATION surgop = (SURGICAL_OPERATION)hr;
                        string key = string.Format("{0}|{1}", surgop.Research.InternalCode.Value, surgop.Research.Code.Value);
                        if (hospitalUslDict.TryGetValue(key, out hrUsl))
                        {
                            DateTime postingDate = surgop.PostingDate.Value;
                            if (hrUsl.DATE_IN.Value > postingDate)
                            {
                                hrUsl.DATE_IN.Value = postingDate;
                            }
                            if (hrUsl.DATE_OUT.Value < postingDate)
                            {
                                hrUsl.DATE_OUT.Value = postingDate;
                            }
                            hrUsl.KOL_USL.Value++;
                        }
                        else
                        {
                            hrUsl = (SCHET_USL_66)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_66", hr, _hosprecordBuilder);
                            hospitalUslDict.Add(key, hrUsl);
                        }
                    }
                    else if (hr is ADD_HOSPITAL_SERVICE)
                    {
                        hrUsl = (SCHET_USL_66)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_66", hr, _hosprecordBuilder);
                        if (_mgi != null)
                        {
                            object mgiValue = hr.GetAttribute(_mgi);
                            // MGI is copied only when the attribute value is an int; any other
                            // value leaves the field unset.
                            if (mgiValue is int)
                            {
                                hrUsl.MGI.Value = (int)mgiValue;
                            }
                        }
                    }
                    else if (hr is DAY_IN_REANIMATION)
                    {
                        // The reanimation builder leaves DS and the service code null, so DS, PODR
                        // and PROFIL come from this result's line and the code and section are
                        // fixed. KOL_USL counts whole days between the dates with a minimum of 1:
                        // 3.5 days gives 3, a same-day stay gives 1.
                        hrUsl = (SCHET_USL_66)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_66", hr, _dayInReanimationBuilder);
                        hrUsl.DS.Value = su.DS.Value;
                        hrUsl.PODR.Value = su.PODR.Value;
                        hrUsl.PROFIL.Value = su.PROFIL.Value;
                        hrUsl.CODE_USL.Value = "B03.003.005";
                        hrUsl.RAZDEL_USL.Value = 105;
                        int days = (hrUsl.DATE_OUT.Value - hrUsl.DATE_IN.Value).Days;
                        hrUsl.KOL_USL.Value = days > 0 ? days : 1;
                    }
                }
            }

            // Case-level fields come from the chosen discharge line; PODR, PROFIL, PRVS and IDDOKT
            // are copied only when the line has them, so empty values do not overwrite earlier
            // ones.
            if (lastHospitalOut != null)
            {
                s.LPU.Value = lastUsl.LPU.Value;
                if (!lastUsl.PODR.IsNull)
                {
                    s.PODR.Value = lastUsl.PODR.Value;
                }
                if (!lastUsl.PROFIL.IsNull)
                {
                    s.PROFIL.Value = lastUsl.PROFIL.Value;
                }
                if (!lastUsl.PRVS.IsNull)
                {
                    s.PRVS.Value = lastUsl.PRVS.Value;
                }
                if (!lastUsl.CODE_MD.IsNull)
                {
                    s.IDDOKT.Value = lastUsl.CODE_MD.Value;
                }
                // DS0 is filled only when that result's ambulance event is an EMERGENCY_EVENT with
                // a reception diagnosis carrying an MKB code.
                if (lastHospitalOut.AmbulanceEvent is EMERGENCY_EVENT &&
                    ((EMERGENCY_EVENT)lastHospitalOut.AmbulanceEvent).ReceptionDiagnosis != null &&
                    !((EMERGENCY_EVENT)lastHospitalOut.AmbulanceEvent).ReceptionDiagnosis.Mkb.IsNull)
                {
                    s.DS0.Value = ((EMERGENCY_EVENT)lastHospitalOut.AmbulanceEvent).ReceptionDiagnosis.Mkb.Value;
                }
                s.DS1.Value = lastUsl.DS.Value;
                // SicknessMode enum value 1 or 2 gives DS1_PR 1; anything else gives 0.
                if (BaseObject.Equals(lastHospitalOut.SicknessMode, eh["SicknessMode", 1]) || BaseObject.Equals(lastHospitalOut.SicknessMode, eh["SicknessMode", 2]))
                {
                    s.DS1_PR.Value = 1;
                }
                else
                {
                    s.DS1_PR.Value = 0;
                }
                // Accompanying diseases with an MKB code go to DS2 for TypeDisease 0 and DS3 for
                // TypeDisease 1, joined by semicolons; other types and empty codes are skipped.
                foreach (ACCOMPANYING_DISEASES bd in lastHospitalOut.AccompanyingDiseasess)
                {
                    if (!bd.MKBCode.IsEmpty)
                    {
                        if (bd.TypeDisease.Value == 0)
                        {
                            if (s.DS2.IsEmpty)
                            {
                                s.DS2.Value = bd.MKBCode.Value;
                            }
                            else
                            {
                                s.DS2.Value = s.DS2.Value + ";" + bd.MKBCode.Value;
                            }
                        }
                        else if (bd.TypeDisease.Value == 1)
                        {
                            if (s.DS3.IsEmpty)
                            {
                                s.DS3.Value = bd.MKBCode.Value;
                            }
                            else
                            {
                                s.DS3.Value = s.DS3.Value + ";" + bd.MKBCode.Value;
                            }
                        }
                    }
                }
                // For DivisionType 2, USL_OK is 1 and IDSP is set only if the VMP step left it
                // empty: 16 for standard 0, 5 for standards other than 0 and 1. For types 8, 9 and
                // 10, USL_OK is 2, standard 0 gives 16, standard 1 is reported as an error, and
                // others give 6, overwriting any 13. Other division types are reported.
                if (lastHospitalOut.Mes == null)
                {
                    errBilder.AppendLine("Не указан МЭС.");
                }
                else if (lastHospitalOut.Division.DivisionType.EqualsTo(eh["DivisionType", 2]))
                {
                    s.USL_OK.Value = 1;
                    if (s.IDSP.IsNull)
                    {
                        if (lastHospitalOut.Mes.StandartType.Value == 0)
                        {
                            s.IDSP.Value = 16;
                        }
                        else if (lastHospitalOut.Mes.StandartType.Value != 1)
                        {
                            s.IDSP.Value = 5;
                        }
                    }
                }
                else if (lastHospitalOut.Division.DivisionType.EqualsTo(eh["DivisionType", 8]) ||
                        lastHospitalOut.Division.DivisionType.EqualsTo(eh["DivisionType", 9]) ||
                        lastHospitalOut.Division.DivisionType.EqualsTo(eh["DivisionType", 10]))
                {
                    s.USL_OK.Value = 2;
                    if (lastHospitalOut.Mes.StandartType.Value == 0)
                    {
                        s.IDSP.Value = 16;
                    }
                    else if (lastHospitalOut.Mes.StandartType.Value == 1)
                    {
                        errBilder.AppendLine("Тип стандарта указан неверно.");
                    }
                    else
                    {
                        s.IDSP.Value = 6;
                    }
                }
                else
                {
                    errBilder.AppendLine("Подразделение МО не является стационаром");
                }

                // ISHOD and RSLT are copied from the chosen discharge, and each missing reference
                // is reported separately.
                if (lastHospitalOut.TreatmentOutcome == null)
                {
                    errBilder.AppendLine("Не указан результат обращения.");
                }
                else
                {
                    s.ISHOD.Value = lastHospitalOut.TreatmentOutcome.IDIZ.Value;
                }
                if (lastHospitalOut.TreatmentResult == null)
                {
                    errBilder.AppendLine("Не указан исход заболевания");
                }
                else
                {
                    s.RSLT.Value = lastHospitalOut.TreatmentResult.IDRMP.Value;
                }
            }
            else
            {
                // The "not found" error appears only when no result qualified at all; the
                // duplicate case has already been reported inside the loop.
                if (lastUsl == null)
                {
                    errBilder.AppendLine("Не найдена выписка из стационара.");
                }
            }

            s.DATE_1.Value = minDate;
            s.DATE_2.Value = maxDate;
            // DET is 1 when the date of birth plus 18 years falls after DATE_1, that is, the
            // patient is under 18 at the start of the case; with no DR it stays unset. For a
            // newborn entry, FillZap puts the child's birth date into DR.
            if (!s.SchetZap.DR.IsNull)
            {
                if (s.SchetZap.DR.Value.AddYears(18) > minDate)
                {
                    s.DET.Value = 1;
                }
                else
                {
                    s.DET.Value = 0;
                }
            }
            // Every line, including hospital record lines, takes the case DET when it is set, and
            // any line whose DS is still empty falls back to DS1.
            foreach (SCHET_USL su in s.SchetUsls)
            {
                if (!s.DET.IsNull)
                {
                    su.DET.Value = s.DET.Value;
                }
                if (su.DS.IsEmpty)
                {
                    su.DS.Value = s.DS1.Value;
                }
            }
            // Councils are exported only from the chosen discharge; each becomes a SCHET_CONS with
            // its goal code and, when present, its date.
            if (lastHospitalOut != null)
            {
                foreach (BaseObject bo1 in lastHospitalOut.Councils)
                {
                    COUNCIL council = (COUNCIL)bo1;
                    SCHET_CONS schetCons = (SCHET_CONS)(sluch.Apartment.GetInstance("AKUZ.SCHET_CONS", true));
                    schetCons.PR_CONS.Value = council.CouncilGoal.Code.Value;
                    if (!council.CouncilDate.IsNull)
                    {
                        schetCons.DT_CONS.Value = council.CouncilDate.Value;
                    }
                    s.SchetConss.Add(schetCons);
                }
            }
            // Event and EntityIndex tie the finished case back to the source movement.
            s.Event.Value = movement.MovementID.Value;
            s.EntityIndex.Value = movement.DataIndex;

        }

        /// <summary>
        /// Copies the optional fields of one oncology service, skipping nulls, and writes a
        /// SCHET_LEK_PR for each drug entry.
        /// </summary>
        private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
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
            if (!os.SOD.IsNull)
            {
                schetOnkUsl.SOD.Value = os.SOD.Value;
            }
            if (!os.LUCH_SNS.IsNull)
            {
                schetOnkUsl.LUCH_SNS.Value = os.LUCH_SNS.Value;
            }
            if (os.LEK_SHEM != null)
            {
                schetOnkUsl.LEK_SHEM.Value = os.LEK_SHEM.Code.Value;
            }
            // PPTR becomes 1 only when the flag is true; false leaves it unset.
            if (os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }
            foreach (LEK_PR lp in os.LekPrs)
            {
                SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // REGNUM prefers the N020 drug id and falls back to the V011 registration number;
                // with neither it stays empty.
                if (lp.N020OnkLekp != null)
                {
                    schetLekPr.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
                }
                else if (lp.V011Drug != null)
                {
                    schetLekPr.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
                }
                if (lp.V024DoprKr != null)
                {
                    schetLekPr.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
                }
                // Injection dates are written as yyyy-MM-dd, each followed by a semicolon, and the
                // trailing semicolon is kept; two dates give two ten-character dates, each ending
                // in ";".
                StringBuilder sbDates = new StringBuilder();
                foreach (BaseObject bo in lp.LekPrDateInjLinks)
                {
                    LEK_PR_DATE_INJ_LINK lpDateinj = (LEK_PR_DATE_INJ_LINK)bo;
                    sbDates.AppendFormat("{0:yyyy-MM-dd};", lpDateinj.DATE_INJ.Value);
                }
                schetLekPr.DATE_INJ.Value = sbDates.ToString();
            }
        }
        /// <summary>
        /// Creates the case in the entry's apartment and adds it to sz.SchetSluchs before
        /// returning, so the caller receives a case already attached to its entry.
        /// </summary>
        public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
            SCHET_SLUCH_66 s = (SCHET_SLUCH_66)(sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_66", true));
            sz.SchetSluchs.Add(s);
            return s;
        }
        /// <summary>
        /// Selects the bill by matching MedicalRecordID against the object's primary key rendered
        /// as a string.
        /// </summary>
        public override ILexem GetBillLexem(BaseObject bObj)
        {
            return new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(bObj.PrimaryKeyAsString));
        }
        /// <summary>
        /// Path step for the xMGI attribute, or null when the schema has no such attribute; set
        /// once in the constructor.
        /// </summary>
        private StepString _mgi;

        /// <summary>
        /// Line builders for movement results, hospital records and reanimation days, created in
        /// the constructor and shared by every call.
        /// </summary>
        MovementsResultBuilder66.MovementResultUslBuilder66 _movementsBuilder;
        MovementsResultBuilder66.HospitalRecordUslBuilder66 _hosprecordBuilder;
        MovementsResultBuilder66.DayInReanimationUslBuilder66 _dayInReanimationBuilder;
        // Схет наследники
        class MovementResultUslBuilder66 : SchetUslBuilder
        {
            /// <summary>
            /// Maps a MOVEMENT_RESULT to a service line: the paths below supply LPU, division,
            /// post, dates, diagnosis and MES code, and FillCustom adds department code, section,
            /// quantity and flags.
            /// </summary>
            internal MovementResultUslBuilder66(ISchetBuilder schetBuilder) : base(schetBuilder) { }
            public override Path LpuPath
            {
                get
                {
                    // The LPU is reached through the result's division and its branch, not stored
                    // on the result.
                    return new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);
                }
            }

            public override Path DivisionPath
            {
                get { return new Path(MOVEMENT_RESULT.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(MEDICAL_RECORD.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(MOVEMENT_RESULT.siaDatIn); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(MOVEMENT_RESULT.siaDatOut); }
            }

            public override ILexem DsPath
            {
                get { return new Path(OUTCOME_OF_INSPECTION.siaMKBCode); }
            }

            /// <summary>
            /// The service code of a movement line is the MES code, so a result without MES gets no
            /// code here and FillCustom reports it.
            /// </summary>
            public override ILexem CodeUslPath
            {
                get { return new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode); }
            }

            /// <summary>
            /// Runs the base fill, then sets PODR, UP_ST, PROFIL_K, RAZDEL_USL and KOL_USL from the
            /// division, bed profile, MES standard type and payment type.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                MOVEMENT_RESULT mv = (MOVEMENT_RESULT)bo;
                SCHET_USL_66 sc = (SCHET_USL_66)su;
                sc.PODR.Value = mv.Division.CodeMz.Value;
                if (!mv.MiocardInfarction.IsNull)
                {
                    // Only the two low bits count: 1 or 2 go to UP_ST, 3 means both bits are set
                    // and is reported, and 0 sets nothing; a stored 5 yields 1.
                    int mi = mv.MiocardInfarction.Value & 3;
                    if (mi == 3)
                    {
                        errBuilder.AppendLine("Ошибка - указаны оба значения с и без подъема сег.ST, для поля UP_ST.");
                    }
                    else if (mi > 0)
                    {
                        sc.UP_ST.Value = mi;
                    }
                }
                if (mv.StructureBed.V002Profile != null)
                {
                    sc.PROFIL_K.Value = mv.StructureBed.V002Profile.Id.Value;
                }
                else
                {
                    errBuilder.AppendLine("Не указан профиль койки отделения V002.");
                }

                // du stays -1 for other division types, and then none of the RAZDEL_USL branches
                // below set a section.
                int du = -1;
                EnumHolder eh = SluchBuilder.SchetBuilder.CurrentEnumHolder;
                if (mv.Division.DivisionType.EqualsTo(eh["DivisionType", 2]))
                {
                    du = 1;
                }
                else if (mv.Division.DivisionType.EqualsTo(eh["DivisionType", 8]) ||
                       mv.Division.DivisionType.EqualsTo(eh["DivisionType", 9]) ||
                       mv.Division.DivisionType.EqualsTo(eh["DivisionType", 10]))
                {
                    du = 2;
                }
                // Standards 0 and 3 give section 101 or 201 with quantity 1. Standard 1 gives 106,
                // or 156 for PaymentType 6, only when du is 1. Other standards count days: du 1
                // gives 102 or 152 with that many days, du 2 gives 202 or 252 with days plus one,
                // each at least 1.
                if (mv.Mes == null)
                {
                    errBuilder.AppendLine("Не указан МЭС.");
                }
                else if (mv.Mes.StandartType.Value == 0 || mv.Mes.StandartType.Value == 3)
                {
                    if (du == 1)
                    {
                        sc.RAZDEL_USL.Value = 101;
                    }
                    else if (du == 2)
                    {
                        sc.RAZDEL_USL.Value = 201;
                    }
                    sc.KOL_USL.Value = 1;
                }
                else if (mv.Mes.StandartType.Value == 1)
                {
                    if (du == 1)
                    {
                        if (BaseObject.Equals(mv.PaymentType, eh["PaymentType", 6]))
                        {
                            sc.RAZDEL_USL.Value = 156;
                        }
                        else
                        {
                            sc.RAZDEL_USL.Value = 106;
                        }
                    }
                    sc.KOL_USL.Value = 1;
                }
                else
                {
                    // TotalDays is truncated by the cast: from midnight of day 1 to noon of day 4
                    // is 3.5, giving 3 days for du 1 and 4 for du 2; a same-day stay gives 0,
                    // which becomes 1.
                    int days = (int)(sc.DATE_OUT.Value - sc.DATE_IN.Value).TotalDays;
                    if (du == 1)
                    {
                        if (BaseObject.Equals(mv.PaymentType, eh["PaymentType", 6]))
                        {
                            sc.RAZDEL_USL.Value = 152;
                        }
                        else
                        {
                            sc.RAZDEL_USL.Value = 102;
                        }
                        sc.KOL_USL.Value = days > 0 ? days : 1;
                    }
                    else if (du == 2)
                    {
                        if (BaseObject.Equals(mv.PaymentType, eh["PaymentType", 6]))
                        {
                            sc.RAZDEL_USL.Value = 252;
                        }
                        else
                        {
                            sc.RAZDEL_USL.Value = 202;
                        }
                        sc.KOL_USL.Value = days > 0 ? days + 1 : 1;
                    }
                }
            }

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                // Adds the division code, CodeMz, division type, standard type and payment type
                // that FillCustom reads on each result.
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCode));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
                pc.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.sichStandartType));
                pc.Add(new Path(MOVEMENT_RESULT.sipPaymentType));
            }
        }
        /// <summary>
        /// Maps hospital records (services, additional services, surgical operations) to service
        /// lines, with posting date as the start and a fallback for the end date and diagnosis.
        /// </summary>
        class HospitalRecordUslBuilder66 : SchetUslBuilder
        {
            internal HospitalRecordUslBuilder66(ISchetBuilder schetBuilder) : base(schetBuilder) { }
            public override Path LpuPath
            {
                get
                {
                    return new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);
                }
            }

            public override Path DivisionPath
            {
                get { return new Path(HOSPITAL_RECORD.sipDivision); }
            }

            public override Path PostPath
            {
                get { return new Path(MEDICAL_RECORD.sipPost); }
            }

            public override ILexem DateInPath
            {
                get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
            }

            /// <summary>
            /// Uses the service's DateOut when the criterion on it holds and otherwise the posting
            /// date, the same value DateInPath returns, so the line then covers a single day.
            /// </summary>
            public override ILexem DateOutPath
            {
                get
                {
                    Path pdo = new Path(HOSPITAL_SERVICE.siaDateOut);
                    
                    return new Case()
                        .If(new Criterion(pdo, new ConstOperand(), true), pdo)
                        .Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                }
            }

            /// <summary>
            /// The diagnosis falls back to the MKB code of the movement result the record belongs
            /// to when the record's own code does not pass the criterion.
            /// </summary>
            public override ILexem DsPath
            {
                get
                {
                    Path pds = new Path(HOSPITAL_RECORD.siaMKBCode);
                    return new Case()
                        .If(new Criterion(pds, new ConstOperand(), true), pds)
                        .Else(new Path(HOSPITAL_RECORD.sipMovementResult, OUTCOME_OF_INSPECTION.siaMKBCode));
                }
            }

            public override ILexem CodeUslPath
            {
                get { return new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode); }
            }

            /// <summary>
            /// Adds the paths read by FillCustom and by the surgical merge in FillSluch: division
            /// CodeMz, performing LPU, research internal code, quantity, posting date and surgical
            /// extension links.
            /// </summary>
            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz);
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipMakeLpuMain, LPU_MAIN.siaLpuCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaInternalCode));
                pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
                pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks,
                        SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));
                pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks,
                        SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv, EHR_RUS_9PDRCQ63TV.siaIdEHR));
            }

            /// <summary>
            /// Runs the base fill, then sets PODR from the division CodeMz and adds type-specific
            /// fields: a section number parsed from the research internal code, quantity and a
            /// DST_MO for additional services, and medical device records for surgical operations.
            /// </summary>
            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
            {
                base.FillCustom(su, sluch, bo, errBuilder);
                HOSPITAL_RECORD hr = (HOSPITAL_RECORD)bo;
                SCHET_USL_66 sc = (SCHET_USL_66)su;
                sc.PODR.Value = hr.Division.CodeMz.Value;
                if (hr is HOSPITAL_SERVICE)
                {
                    HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)hr;
                    int rasdel;
                    // The section is the research InternalCode parsed as an integer; a missing
                    // research or a non-numeric code is reported and leaves RAZDEL_USL unset.
                    if (hs.Research != null && int.TryParse(hs.Research.InternalCode.Value, out rasdel))
                    {
                        sc.RAZDEL_USL.Value = rasdel;
                    }
                    else
                    {
                        errBuilder.AppendLine("Не указан код раздела услуги.");
                    }
                }
                if (bo is ADD_HOSPITAL_SERVICE)
                {
                    ADD_HOSPITAL_SERVICE ah = (ADD_HOSPITAL_SERVICE)bo;
                    su.KOL_USL.Value = ah.Quantity.Value;
                    // DST_MO is filled only when the performing LPU differs from the LPU found
                    // through the record's division, so work done in the record's own LPU leaves
                    // it empty.
                    if (!Object.Equals(ah.MakeLpuMain, bo.GetAttribute(LpuPath)))
                    {
                        sc.DST_MO.Value = ah.MakeLpuMain.LpuCode.Value;
                    }
                }

                SURGICAL_OPERATION surgop = bo as SURGICAL_OPERATION;
                if (surgop != null)
                {
                    // Each surgical extension link becomes one SCHET_MED_DEV dated with the
                    // operation's posting date.
                    foreach (SURGICAL_OPERATION_EXTENSION_LINK so in surgop.SurgicalOperationExtensionLinks)
                    {
                        SCHET_MED_DEV medDev = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
                        medDev.DATE_MED.Value = surgop.PostingDate.Value;
                        medDev.CODE_MEDDEV.Value = so.EhrRus9pdrcq63tv.IdEHR.Value;
                        medDev.NUMBER_SER.Value = so.SerialNumber.Value;
                    }
                }
            }
        }
        /// <summary>
        /// Maps DAY_IN_REANIMATION records; division and post come from the parent movement result,
        /// and FillSluch fills in the fields this builder leaves null.
        /// </summary>
        class DayInReanimationUslBuilder66 : SchetUslBuilder
        {
            internal DayInReanimationUslBuilder66(ISchetBuilder schetBuilder) : base(schetBuilder) { }
            public override Path LpuPath
            {
                get
                {
                    return new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);
                }
            }

            public override Path DivisionPath
            {
                get
                {
                    // Division is read from the parent movement result, so the line's LPU and
                    // department follow the ward the stay belongs to.
                    return new Path(HOSPITAL_RECORD.sipMovementResult, MOVEMENT_RESULT.sipDivision);
                }
            }

            public override Path PostPath
            {
                get
                {
                    return new Path(HOSPITAL_RECORD.sipMovementResult, MEDICAL_RECORD.sipPost);
                }
            }

            public override ILexem DateInPath
            {
                get { return new Path(DAY_IN_REANIMATION.siaDatIn); }
            }

            public override ILexem DateOutPath
            {
                get { return new Path(DAY_IN_REANIMATION.siaDatOut); }
            }

            /// <summary>
            /// No diagnosis or service code path; FillSluch copies DS from the movement result's
            /// line and sets the code and section to fixed values after FillUsl returns.
            /// </summary>
            public override ILexem DsPath
            {
                get { return null; }
            }

            public override ILexem CodeUslPath
            {
                get { return null; }
            }
        }
    }
}
