/*
 * Turns hospital movement results into billing records: a patient record (SCHET_ZAP), a case
 * (SCHET_SLUCH_116) and its service rows (SCHET_USL_116). RequiredAttributes gathers every
 * attribute path the fill methods read, and passes typed sub-collections to five nested
 * SchetUslBuilder subclasses. FillZap fixes up the patient record for newborns. FillSluch fills
 * the case and hands each service row to a nested builder through SchetBuilder.FillUsl. When no
 * group lexeme is active, FillSluch also queues each case in rlist by movement and discharge date,
 * and a later DoCustomAction merges every movement's cases into the one with the latest DatOut.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Заполнитель файла пользовательских данных по движениям
	/// </summary>
	internal class MovementsResultBuilder116 : SchetBuilder116
	{
		/// <summary>
		/// Builds the case's own VMP service row from the MOVEMENT_RESULT itself; FillSluch uses it
		/// only when the movement's research is a VMP_SERVICE.
		/// </summary>
		private MovementResultUslBuilder116 _movementsBuilder;
		/// <summary>
		/// Builds rows for hospital services. Its SkipDrugDeliveries flag is switched on around the
		/// extra rows that FillSluch makes for accompanying services.
		/// </summary>
		private HospitalRecordUslBuilder116 _hosprecordBuilder;
		/// <summary>
		/// Builds one row per DAY_IN_REANIMATION record of the movement.
		/// </summary>
		private DayInReanimationUslBuilder116 _dayInReanimationBuilder;
		/// <summary>
		/// Builds one row per MOVEMENT_RESULT_VMP_SERVICE_LINK.
		/// </summary>
		private DopVmpUslBuilder116 _dopvmpBuilder;
		/// <summary>
		/// Builds rows for diagnostics results found in the emergency event and dated within the
		/// movement.
		/// </summary>
		private ResearchRecordUslBuilder116 _researchBuilder;

		/// <summary>
		/// Discharge date of the movement result, offered to the base builder as the record date.
		/// </summary>
		public override Path DatePath => new Path(MOVEMENT_RESULT.siaDatOut);
		/// <summary>
		/// Entity name of the source objects; FillZap and FillSluch cast their BaseObject argument
		/// to MOVEMENT_RESULT.
		/// </summary>
		public override String Entity => "AKUZ.MOVEMENT_RESULT";
		/// <summary>
		/// The event is reached through the ambulance card record's event link; FillSluch expects
		/// it to be an EMERGENCY_EVENT.
		/// </summary>
		public override Path EventPath => new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
		public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);
		/// <summary>
		/// For each movement ID, cases sorted by the movement result's DatOut; several cases with
		/// an equal DatOut share one inner list. FillSluch fills it when no group lexeme is set,
		/// and DoCustomAction reads and clears it.
		/// </summary>
		private Dictionary<Guid, SortedList<DateTime, List<SCHET_SLUCH>>> rlist = new Dictionary<Guid, SortedList<DateTime, List<SCHET_SLUCH>>>();
		/// <summary>
		/// MedicalRecordIDs of diagnostics results already billed by this builder instance. A
		/// result whose posting date falls into several movements therefore gets rows only from the
		/// first one that matches it.
		/// </summary>
		Dictionary<Guid, Boolean> _researchBuilderObjs = new Dictionary<Guid, Boolean>();

		/// <summary>
		/// Each nested builder gets this instance as its ISchetBuilder, so all of them work on the
		/// same enum holder, paths and cases as the outer builder.
		/// </summary>
		internal MovementsResultBuilder116()
		{
			_movementsBuilder = new MovementResultUslBuilder116(this);
			_hosprecordBuilder = new HospitalRecordUslBuilder116(this);
			_dayInReanimationBuilder = new DayInReanimationUslBuilder116(this);
			_dopvmpBuilder = new DopVmpUslBuilder116(this);
			_researchBuilder = new ResearchRecordUslBuilder116(this);
		}

		/// <summary>
		/// Starts from the base set and adds, for the movement result, every path that FillZap,
		/// FillSluch, fillOnkSl and fillOnkUsl dereference. Nested entities are reached through
		/// GetCollection sub-collections, with StepAs narrowing a link to a concrete entity. Each
		/// nested builder then adds its own paths to the sub-collection that matches the objects it
		/// later receives. A path left out here but read below would be missing when the case is
		/// built.
		/// </summary>
		public override PathsCollection RequiredAttributes
		{
			get
			{
				PathsCollection collection = base.RequiredAttributes;
				//атрибуты, необходимые для Движений
				collection.Add(new Path(MOVEMENT_RESULT.siaDatIn));
				collection.Add(new Path(MOVEMENT_RESULT.siaDatOut));
				collection.Add(new Path(MEDICAL_RECORD.sipPost));
				// Branch data of the movement's division: the TFOMS code becomes LPU_1 of the case
				// and of the VMP rows.
				collection.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
				collection.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
				// LS_116 drug lines of the movement, turned into SCHET_LS_116 rows when the
				// bill-of-goods registration code parses as an integer.
				collection.Add(new Path(MOVEMENT_RESULT.sicLs116MovementResults, LS_116_MOVEMENT_RESULT.siaDOZA));
				collection.Add(new Path(MOVEMENT_RESULT.sicLs116MovementResults, LS_116_MOVEMENT_RESULT.sichFIN));
				collection.Add(new Path(MOVEMENT_RESULT.sicLs116MovementResults, LS_116_MOVEMENT_RESULT.siaPRICE));
				collection.Add(new Path(MOVEMENT_RESULT.sicLs116MovementResults, LS_116_MOVEMENT_RESULT.sipLS, BILL_OF_GOODS.siaRegCode));
				// The event is narrowed to EMERGENCY_EVENT to reach its reception diagnosis, which
				// becomes DS0 for adult cases.
				collection.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
				// Council goal code and date, copied into SCHET_CONS rows.
				collection.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.sipCouncilGoal, COUNCIL_GOAL.siaCode));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.sicCouncils, COUNCIL.siaCouncilDate));
				// Accompanying diseases with their code and type; type 0 feeds DS2 and type 1
				// feeds DS3.
				collection.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));
				// VMP payment type and patient model drive VMP_FIN and the composite CODE_USL of
				// the VMP row.
				collection.Add(new Path(MOVEMENT_RESULT.sichVmpPaymentType));
				collection.Add(new Path(MOVEMENT_RESULT.sipV022PatientModel, V022_PATIENT_MODEL.siaIDMPAC));
				// Code, economic code and internal code of the movement's research fill METOD_HMP,
				// VID_HMP and the VMP CODE_USL.
				collection.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode));
				collection.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				collection.Add(new Path(MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaInternalCode));
				// Medical card number for NHISTORY; the CHILD_REGISTRATION paths below feed NOVOR,
				// W, DR, OS_SLUCH and VNOV_D in FillZap.
				collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
				collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, ENUMS.siaCode));
				collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
				collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
				collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichMultipleBorn));
				collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaWeight));
				collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaPregnantTerm));
				// Weight and gestation term of each child listed under an adult registration feed
				// VNOV_M.
				collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaWeight));
				collection.Add(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sicChildRegistration, CHILD_REGISTRATION.siaPregnantTerm));
				// Oncology case attributes, read by fillOnkSl and fillOnkUsl into the SCHET_ONK_SL
				// block and its diagnostics, protocols, services and drug rows.
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));
				// Bed profile codes: CodeMz becomes PROFIL_K when numeric, and Code becomes PROFK.
				collection.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCodeMz));
				collection.Add(new Path(MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCode));
				// Drug scheme link of the movement: patient weight plus each LEK_PREP with its
				// scheme, regimen, marking code and dose references, written as SCHET_LEK_PR_SL
				// rows.
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.siaWeight));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaCodeMark));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaDateInj));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.siaNeedMNN));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipN020OnkLekp, N020_OnkLekp.siaMNN));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaScheDrugGrCd));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.sipV032DrugGrReg, V032_DRUG_GR_REG.siaSchemCode));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaColInj));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.siaDoseInj));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusD4U765T5TH, EHR_RUS_D4U765T5TH.siaIdEHR));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaCodeEHR));
				collection.Add(new Path(OUTCOME_OF_INSPECTION.silMovementResultLekPrepLink, MOVEMENT_RESULT_LEK_PREP_LINK.sicLekPreps, LEK_PREP.silLekDose, LEK_DOSE.sipEhrRusS0JLHGTLBJ, EHR_RUS_S0JLHGTLBJ.siaIdEHR));
				// Division type selects USL_OK, VIDPOM and IDSP, and the division's CodeMz becomes
				// PODR.
				collection.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
				collection.Add(new Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
				// Treatment result and outcome supply RSLT and ISHOD.
				collection.Add(new Path(MOVEMENT_RESULT.sipTreatmentResult));
				collection.Add(new Path(MOVEMENT_RESULT.sipTreatmentOutcome));

				// One set of admission paths, registered under both kinds of registration:
				// directly for an adult MEDICALCARD_REGISTRATION, and through
				// CHILD_REGISTRATION.MedicalcardRegistration for a newborn. FillSluch reads
				// hospitalization reason, trauma type and hospitalization type from whichever of
				// the two it resolves.
				PathsCollection medicalCardCollection = new PathsCollection();
				medicalCardCollection.Add(new Path(MEDICALCARD_REGISTRATION.sipTraumaType, ENUMS.siaCode));
				medicalCardCollection.Add(new Path(MEDICALCARD_REGISTRATION.sipTraumaType, ENUMS.siaShortName));
				medicalCardCollection.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationReason, ENUMS.siaCode));
				medicalCardCollection.Add(new Path(MEDICALCARD_REGISTRATION.sipHospitalizationType));
				collection.GetCollection(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION"))).Add(medicalCardCollection);
				collection.GetCollection(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration)).Add(medicalCardCollection);

				// Paths for referral rows (SCHET_NAPR): referral type, research method, planned
				// date, oncology flag, performer LPU, route date, and the referring post's
				// speciality and SNILS.
				collection.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV028ReferralType));
				collection.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.sipV029ResearchMethod));
				collection.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaPlannedExecutionDate));
				collection.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.silRouteToOnk, ROUTE_TO_ONK.siaDS_ONK));
				collection.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaLpuCode));
				collection.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));
				collection.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipV021Speciality, V021_SPECIALITY.siaId));
				collection.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_RECORD"), MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker, WORKER.siaSnils));
				// Diagnostic referrals also need the ordered research's economic code and their
				// own relationships, which are scanned for a CANCEL_DIAGNOSTICS link.
				collection.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				collection.GetCollection(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
				// The movement row builder receives the top-level collection because it is given
				// the MOVEMENT_RESULT itself.
				_movementsBuilder.CollectRequiredAttributes(collection);

				// Hospital records narrowed to HOSPITAL_SERVICE: payment kind, research pay type
				// and the accompanying services' codes and pay types are read by the service loops
				// in FillSluch.
				PathsCollection hospPathsCollection = collection.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.HOSPITAL_SERVICE")));
				hospPathsCollection.Add(new Path(HOSPITAL_SERVICE.sichVidOplatiy));
				hospPathsCollection.Add(new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.sichPayType));
				hospPathsCollection.Add(new Path(HOSPITAL_SERVICE.sicAccompanyingServices, ACCOMPANYING_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode));
				hospPathsCollection.Add(new Path(HOSPITAL_SERVICE.sicAccompanyingServices, ACCOMPANYING_SERVICE.sipMedicalService, MEDICAL_SERVICE.sichPayType));
				_hosprecordBuilder.CollectRequiredAttributes(hospPathsCollection);

				// Reanimation days get their own typed sub-collection, because their date and bed
				// paths differ from those of hospital services.
				_dayInReanimationBuilder.CollectRequiredAttributes(collection.GetCollection(new Path(MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"))));

				_dopvmpBuilder.CollectRequiredAttributes(collection.GetCollection(new Path(MOVEMENT_RESULT.sicMovementResultVmpServiceLinks)));

				// Diagnostics results hang off the emergency event's records, not off the
				// movement; X-ray research lines add per-line codes and quantities that FillSluch
				// writes over the research builder's output.
				PathsCollection researchPaths = collection.GetCollection(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS")));
				researchPaths.Add(new Path(new StepAs("AKUZ.X_RAY_DIAGNOSTICS"), X_RAY_DIAGNOSTICS.sicXRayResearchess, X_RAY_RESEARCHES.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				researchPaths.Add(new Path(new StepAs("AKUZ.X_RAY_DIAGNOSTICS"), X_RAY_DIAGNOSTICS.sicXRayResearchess, X_RAY_RESEARCHES.siaQuantity));
				_researchBuilder.CollectRequiredAttributes(researchPaths);
				return collection;
			}
		}

		//TFOMS.import_data_movement_result_sluch_116
		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			// The base fills the record first; for a newborn registration the record then moves
			// the parent's identity into the *_P fields and puts the child's sex and birth date in
			// their place.
			base.FillZap(errBilder, sz, policy, bo);
			if (((MOVEMENT_RESULT)bo).MedicalcardRegistration is CHILD_REGISTRATION childRegistration)
			{
				// NOVOR is the sex code, then the birth date as ddMMyy, then the child's number,
				// all run together with no separators.
				sz.NOVOR.Value = String.Format("{0}{1:ddMMyy}{2}", childRegistration.Sex.Code.Value,
					childRegistration.DataBurn.Value, childRegistration.ChildNumber.Value );
				// The parent's surname, name, patronymic, sex and birth date are copied before
				// FAM, IM, OT, W and DR are overwritten; doing it the other way round would lose
				// the parent's values.
				sz.FAM_P.Value = sz.FAM.Value;
				sz.IM_P.Value = sz.IM.Value;
				sz.OT_P.Value = sz.OT.Value;
				sz.W_P.Value = sz.W.Value;
				sz.DR_P.Value = sz.DR.Value;
				sz.FAM.Value = null	;
				sz.IM.Value = null;
				sz.OT.Value = null;
				sz.W.Value = childRegistration.Sex.Code.Value;
				sz.DR.Value = childRegistration.DataBurn.Value;
				// A multiple birth adds code "1" to OS_SLUCH, after a semicolon when the field
				// already holds codes.
				if (!childRegistration.MultipleBorn.IsNull && childRegistration.MultipleBorn.Value == 1)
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
				// VNOV_D is set only when weight and term are both known, the term is under 38 and
				// the weight is strictly between 200 and 2500; for example 1800 at term 34 is
				// written, while 2500 at term 34 is not.
				if (!childRegistration.Weight.IsNull && !childRegistration.PregnantTerm.IsNull)
					if (childRegistration.PregnantTerm.Value < 38 && childRegistration.Weight.Value < 2500
						&& childRegistration.Weight.Value > 200)
					{
						sz.VNOV_D.Value = childRegistration.Weight.Value;
					}

			}
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			// The base fills the common fields first. The casts require a SCHET_SLUCH_116
			// (CreateNewSluch creates that type) and a MOVEMENT_RESULT. Data problems are appended
			// to errBilder as text lines and the fill goes on.
			base.FillSluch(errBilder, sluch, bo, zap);
			SCHET_SLUCH_116 schetSluch116 = (SCHET_SLUCH_116)sluch;
			MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;

			// A non-emergency event only adds an error line; the rest of the case is still filled.
			if (!(mr.AmbulanceEvent is EMERGENCY_EVENT))
			{
				errBilder.AppendLine("Случай не является стационарным.");
			}

			//заполнение NHISTORY
			if (!mr.MedicalcardRegistration.MedCardNumber.IsNull)
			{
				// A newborn's history number is the card number, "-p" and the child number; card
				// 1234 with child 2 gives "1234-p2".
				if (mr.MedicalcardRegistration is CHILD_REGISTRATION)
				{
					schetSluch116.NHISTORY.Value = (mr.MedicalcardRegistration.MedCardNumber.Value + "-p" + ((CHILD_REGISTRATION)mr.MedicalcardRegistration).ChildNumber.Value);
				}
				else
				{
					schetSluch116.NHISTORY.Value = mr.MedicalcardRegistration.MedCardNumber.Value.ToString();
				}
			}
			else
			{
				errBilder.AppendLine("Номер стат карты не может быть пустым.");
			}
			// ED_COL is always 1, and the case period is the movement's own admission and
			// discharge dates; DoCustomAction may later move DATE_1 earlier.
			schetSluch116.LPU_1.Value = mr.Division.Branch.TFomsCode.Value;
			schetSluch116.ED_COL.Value = 1;
			schetSluch116.DATE_1.Value = mr.DatIn.Value;
			schetSluch116.DATE_2.Value = mr.DatOut.Value;

			// The birth date comes from the record, so after FillZap it is the child's birth date
			// for a newborn. DET is 1 when the 18th birthday falls after DATE_1; a patient whose
			// 18th birthday is the admission day gets 0.
			DateTime personBirthDate = schetSluch116.SchetZap.DR.Value;
			if (personBirthDate.AddYears(18) > schetSluch116.DATE_1.Value)
			{
				schetSluch116.DET.Value = 1;
			}
			else
			{
				schetSluch116.DET.Value = 0;
			}

			// A newborn case takes DS0 from the movement's own diagnosis; other cases take it from
			// the emergency event's reception diagnosis, or leave it unset when that is missing.
			if (mr.MedicalcardRegistration is CHILD_REGISTRATION)
			{
				schetSluch116.DS0.Value = mr.MKBCode.Value;
			}
			else
			{
				if (mr.AmbulanceEvent is EMERGENCY_EVENT emergencyEvent && 
					emergencyEvent.ReceptionDiagnosis != null && !emergencyEvent.ReceptionDiagnosis.Mkb.IsNull)
				{
					schetSluch116.DS0.Value = emergencyEvent.ReceptionDiagnosis.Mkb.Value;
				}
			}
			schetSluch116.DS1.Value = mr.MKBCode.Value;
			// CODE_MES1 is filled from the MES only when it is still empty after the base fill.
			// The RT38 check further down reads this value.
			if (mr.Mes != null && schetSluch116.CODE_MES1.IsEmpty)
			{
				schetSluch116.CODE_MES1.Value = mr.Mes.Code.Value;
			}

			// Accompanying diseases with a code are split by type: type 0 is joined into DS2 and
			// type 1 into DS3, with ";" between codes. Other types and empty codes are skipped.
			foreach (ACCOMPANYING_DISEASES accompanyingDiseases in mr.AccompanyingDiseasess)
			{
				if (!accompanyingDiseases.MKBCode.IsEmpty)
				{
					if (accompanyingDiseases.TypeDisease.Value == 0)
					{
						if (schetSluch116.DS2.IsEmpty)
						{
							schetSluch116.DS2.Value = accompanyingDiseases.MKBCode.Value;
						}
						else
						{
							schetSluch116.DS2.Value += (";" + accompanyingDiseases.MKBCode.Value);
						}
					}
					else if (accompanyingDiseases.TypeDisease.Value == 1)
					{
						if (schetSluch116.DS3.IsEmpty)
						{
							schetSluch116.DS3.Value = accompanyingDiseases.MKBCode.Value;
						}
						else
						{
							schetSluch116.DS3.Value += (";" + accompanyingDiseases.MKBCode.Value);
						}
					}
				}
			}

			// For a newborn the admission data comes from the parent's registration. Otherwise the
			// registration is cast to MEDICALCARD_REGISTRATION, and any other MOVEMENT subtype
			// fails that cast.
			MEDICALCARD_REGISTRATION medicalcardRegistration;
			if (mr.MedicalcardRegistration is CHILD_REGISTRATION)
			{
				medicalcardRegistration = ((CHILD_REGISTRATION)mr.MedicalcardRegistration).MedicalcardRegistration;
			}
			else
			{
				medicalcardRegistration = (MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration;
				foreach (CHILD_REGISTRATION childR in medicalcardRegistration.ChildRegistration)
				{
					// Same thresholds as VNOV_D in FillZap, applied to every child of an adult
					// registration. Twins weighing 1900 and 2100 at term 35 give VNOV_M
					// "1900;2100".
					if (!childR.Weight.IsNull && !childR.PregnantTerm.IsNull && childR.PregnantTerm.Value < 38 && 
						childR.Weight.Value < 2500 && childR.Weight.Value > 200)
					{
						if (schetSluch116.VNOV_M.IsEmpty)
						{
							schetSluch116.VNOV_M.Value = childR.Weight.Value.ToString();
						}
						else
						{
							schetSluch116.VNOV_M.Value += (";" + childR.Weight.Value);
						}
					}
				}
			}

			if (medicalcardRegistration.HospitalizationReason != null)
			{
				// Reason codes 1, 2 and 5 are written as they are, trauma (3) writes the trauma
				// type's short name, transfusion (4) writes "1", and any other code adds an error.
				// A missing reason leaves PRI_G unset with no error.
				switch (medicalcardRegistration.HospitalizationReason.Code.Value)
				{
					case 1: //Болезнь
					case 2: //Аборт
					case 5: //Химиотерапия
						schetSluch116.PRI_G.Value = medicalcardRegistration.HospitalizationReason.Code.Value.ToString();
						break;
					case 3://Травма
						if (medicalcardRegistration.TraumaType != null)
						{
							schetSluch116.PRI_G.Value = medicalcardRegistration.TraumaType.ShortName.Value;
						}
						else
						{
							errBilder.AppendLine("Не указан вид травмы.");
						}

						break;
					case 4://Переливание
						schetSluch116.PRI_G.Value = "1";
						break;
					default:
						errBilder.AppendLine("Не распознан код причины госпитализации.");
						break;
				}
            }

            BaseEnumHolder eh = SchetBuilder.CurrentEnumHolder;
			ENUMS hospitalizationType = medicalcardRegistration.HospitalizationType;
			// Hospitalization type picks EXTR and FOR_POM: emergency gives 1 and 3, planned gives
			// 2 and 1, and any other type gives 1 and 2.
			if (hospitalizationType.EqualsTo(eh["HospitalizationType", (Int32)HospitalizationType.Emergency, null]))
			{
				schetSluch116.EXTR.Value = 1;
				schetSluch116.FOR_POM.Value = 3;
			}
			else if (hospitalizationType.EqualsTo(eh["HospitalizationType", (Int32)HospitalizationType.Planned, null]))
			{
				schetSluch116.EXTR.Value = 2;
				schetSluch116.FOR_POM.Value = 1;
			}
			else
			{
				schetSluch116.EXTR.Value = 1;
				schetSluch116.FOR_POM.Value = 2;
			}

			ENUMS divisionType = mr.Division.DivisionType;
			// A round-the-clock hospital gives USL_OK 1, VIDPOM 31, IDSP 33. Day hospital,
			// kitchen-patient and day-surgery divisions all give 2, 13, 43. Other division types
			// add an error and leave the three fields unset. IDSP can later be set to 13 by the
			// VMP steps.
			if (divisionType.EqualsTo(eh["DivisionType", (Int32)DivisionType.Hospital, null]))
			{
				schetSluch116.USL_OK.Value = 1;
				schetSluch116.VIDPOM.Value = 31;
				schetSluch116.IDSP.Value = 33;
			}
			else if (divisionType.EqualsTo(eh["DivisionType", (Int32)DivisionType.DayHospital, null]))
			{
				schetSluch116.USL_OK.Value = 2;
				schetSluch116.VIDPOM.Value = 13;
				schetSluch116.IDSP.Value = 43;
			}
			else if (divisionType.EqualsTo(eh["DivisionType", (Int32)DivisionType.KitchenPatient, null]))
			{
				schetSluch116.USL_OK.Value = 2;
				schetSluch116.VIDPOM.Value = 13;
				schetSluch116.IDSP.Value = 43;
			}
			else if (divisionType.EqualsTo(eh["DivisionType", (Int32)DivisionType.DaySurgery, null]))
			{
				schetSluch116.USL_OK.Value = 2;
				schetSluch116.VIDPOM.Value = 13;
				schetSluch116.IDSP.Value = 43;
			}
			else
			{
				errBilder.AppendLine("Подразделение МО не является стационаром");
			}

			// ISHOD comes from the treatment outcome's IDIZ and RSLT from the treatment result's
			// IDRMP; a missing reference adds an error line instead.
			if (mr.TreatmentOutcome == null)
			{
				errBilder.AppendLine("Не указан результат обращения.");
			}
			else
			{
				schetSluch116.ISHOD.Value = mr.TreatmentOutcome.IDIZ.Value;
			}

			if (mr.TreatmentResult == null)
			{
				errBilder.AppendLine("Не указан исход заболевания");
			}
			else
			{
				schetSluch116.RSLT.Value = mr.TreatmentResult.IDRMP.Value;
			}

			schetSluch116.PODR.Value = mr.Division.CodeMz.Value;
			// PROFIL_K is set only when the bed's CodeMz parses as an integer; a non-numeric code
			// leaves it unset without an error. PROFK is always the bed's Code as text.
			if (!mr.StructureBed.CodeMz.IsEmpty && Int32.TryParse(mr.StructureBed.CodeMz.Value, out Int32 codeMz))
			{
				schetSluch116.PROFIL_K.Value = codeMz;
			}
			schetSluch116.PROFK.Value = mr.StructureBed.Code.Value.ToString();

			// Holds the most recently built service row. Before the hospital-service loop it is
			// the VMP row, or null when the movement's research is not a VMP_SERVICE.
			SCHET_USL_116 su = null;
			// В случае, если КСГ = RT38 - заполняем SCHET_USL116 по MEDICAL_SERVICE из фактических движений без добавления в спец.случай медуслуги КСГ
			if (schetSluch116.CODE_MES1.Value == "RT38")
			{
				foreach (HOSPITAL_RECORD hosprecord in mr.HospitalRecords)
				{
					// (PayType & 1) != 0 tests the lowest bit, so pay type 3 passes and 2 does
					// not.
					if (hosprecord is HOSPITAL_SERVICE httemp && httemp.Research != null && (httemp.Research.PayType.Value & 1) != 0)
					{
						if (httemp is ADD_HOSPITAL_SERVICE || httemp is SURGICAL_OPERATION)
						{
							su = (SCHET_USL_116)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", httemp, _hosprecordBuilder);
						}
					}
				}
			}
			else
			{
				#region ВМП
				//Если запись является ВМП, то услуга пишется прямо в спец.случай по кодам этой ВМП, мы ее добавляем первой, чтобы фиксировать ее индекс je, 
				//потом все остальные услуги ВМП, найденные в MOVEMENT_RESULT_VMP_SERVICE_LINK мы пишем по ее индексу je.
				if (mr.Research is VMP_SERVICE)
				{
					// Also sets IDSP to 13, replacing the value chosen from the division type.
					schetSluch116.METOD_HMP.Value = mr.Research.Code.Value;//CODE_VMP; 
					schetSluch116.VID_HMP.Value = mr.Research.EconomicCode.Value;//CODE_VID;
					if (mr.V022PatientModel != null)
					{
						schetSluch116.MODEL_HMP.Value = mr.V022PatientModel.IDMPAC.Value;
					}
					schetSluch116.IDSP.Value = 13;
					// The VMP row gets a fresh Guid as ServiceId, plus the case's LPU_1 and PODR,
					// a quantity of 1 and a code chosen by payment type.
					su = (SCHET_USL_116)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", mr, _movementsBuilder);
					su.ServiceId.Value = Guid.NewGuid();
					su.LPU_1.Value = schetSluch116.LPU_1.Value;
					// Payment type 2 builds a dotted code from code, economic code, internal code
					// and patient model ID. Codes A, B, C with model 5 give "A.B.C.5", and with no
					// model "A.B.C.". Any other payment type uses the plain research code.
					if (!mr.VmpPaymentType.IsNull && mr.VmpPaymentType.Value == 2)
					{
						su.CODE_USL.Value = $"{mr.Research.Code.Value}.{mr.Research.EconomicCode.Value}.{mr.Research.InternalCode.Value}.{(mr.V022PatientModel == null ? String.Empty : mr.V022PatientModel.IDMPAC.Value.ToString())}"; //CODE_USL
					}
					else
					{
						su.CODE_USL.Value = mr.Research.Code.Value; //CODE_USL
					}
					su.KOL_USL.Value = 1;
					su.PODR.Value = schetSluch116.PODR.Value;

					if (!mr.VmpPaymentType.IsNull)
					{
						su.VMP_FIN.Value = mr.VmpPaymentType.Value.ToString(); //VMP_FIN
					}
					else
					{
						errBilder.AppendLine("Не указан 'Вид финансирования ВМП'.");
					}
				}
				#endregion

				foreach (MEDICAL_RECORD_RELATIONSHIP relationship in mr.Relationships)
				{
					// Only ROUTE_RECORD links that carry oncology routing data become referral
					// rows.
					if (relationship.MedicalRecordLink is ROUTE_RECORD route && route.RouteToOnk != null)
					{
						Boolean add = true;
						// A diagnostic referral is dropped when any of its own relationships
						// points to a CANCEL_DIAGNOSTICS record.
						if (((BaseObject)route).Description.Name == "AKUZ.ROUTE_TO_DIAGNOSTICS")
						{
							foreach (MEDICAL_RECORD_RELATIONSHIP rrec in route.Relationships)
							{
								if (((BaseObject)rrec.MedicalRecordLink).Description.Name == "AKUZ.CANCEL_DIAGNOSTICS")
								{
									add = false;
								}
							}
						}
						if (add)
						{
							// The referral row needs the performer LPU, the post's worker and the
							// referral type to be set; the speciality and the planned date are
							// copied only when present.
							SCHET_NAPR schetNaprs = (SCHET_NAPR)schetSluch116.SchetNaprs.AddNewChild();
							schetNaprs.NAPR_DATE.Value = route.RouteDate.Value;
							schetNaprs.NAPR_MO.Value = route.PerformerLpu.LpuCode.Value;
							if (route.Post.V021Speciality != null)
							{
								schetNaprs.NAPR_MR_PRVS.Value = route.Post.V021Speciality.Id.Value;
							}
							schetNaprs.NAPR_MR.Value = route.Post.Worker.Snils.Value;
							if (!route.RouteToOnk.PlannedExecutionDate.IsNull)
							{
								schetNaprs.NAZ_DATE.Value = route.RouteToOnk.PlannedExecutionDate.Value;
							}
							schetNaprs.NAPR_V.Value = route.RouteToOnk.V028ReferralType.IDVN.Value;
							// Research method and ordered service code are written only for
							// diagnostic referrals that carry a research method.
							if (route.RouteToOnk.V029ResearchMethod != null && route is ROUTE_TO_DIAGNOSTICS)
							{
								schetNaprs.MET_ISSL.Value = route.RouteToOnk.V029ResearchMethod.IDMET.Value;
								schetNaprs.NAPR_USL.Value = ((ROUTE_TO_DIAGNOSTICS)route).Research.EconomicCode.Value;
							}
							// Any added referral with the oncology-suspicion flag sets DS_ONK to
							// 1; nothing here sets it back to 0.
							if (route.RouteToOnk.DS_ONK.Value)
							{
								schetSluch116.DS_ONK.Value = 1;
							}
						}
                    }
				}

				// Drug scheme problems are collected in a separate builder and stored on the
				// case's Error field, not in errBilder.
				if (mr.MovementResultLekPrepLink != null)
				{
					StringBuilder errBuilder = new StringBuilder();
					if (!mr.MovementResultLekPrepLink.Weight.IsNull)
					{
						schetSluch116.WEI.Value = mr.MovementResultLekPrepLink.Weight.Value;
					}
					foreach (LEK_PREP lekPrep in mr.MovementResultLekPrepLink.LekPreps)
					{
						// One SCHET_LEK_PR_SL row per preparation, dated by its injection date and
						// coded by the regimen's scheme code.
						SCHET_LEK_PR_SL schetLekPr = (SCHET_LEK_PR_SL)schetSluch116.LekPrSls.AddNewChild();
						schetLekPr.DATA_INJ.Value = lekPrep.DateInj.Value;
						schetLekPr.CODE_SH.Value = lekPrep.V032DrugGrReg.ScheDrugGrCd.Value;
						Boolean isNeedMNN = (Boolean)lekPrep.GetAttribute(LEK_PREP.siaNeedMNN);
						// REGNUM comes from the N020 reference; without it, an error is recorded
						// only when the preparation requires an INN (NeedMNN).
						if (lekPrep.N020OnkLekp != null)
						{
							schetLekPr.REGNUM.Value = lekPrep.N020OnkLekp.ID_LEKP.Value;
						}
						else
						{
							if (isNeedMNN)
							{
								errBuilder.AppendFormat("Идентификатор лекарственного препарата для схемы {0} обязателен к заполнению", lekPrep.V032DrugGrReg.ScheDrugGrCd.Value);
								errBuilder.AppendLine();
							}
						}
						if (!lekPrep.CodeMark.IsEmpty)
						{
							schetLekPr.COD_MARK.Value = lekPrep.CodeMark.Value;
						}
						// A dose row (unit, dose, method, count) is added only for preparations
						// that require an INN, and a missing dose then adds an error.
						if (isNeedMNN)
						{
							if (lekPrep.LekDose != null)
							{
                                SCHET_LEK_DOSE_SL schetLekDoseSl = (SCHET_LEK_DOSE_SL)schetLekPr.LekDoseSls.AddNewChild();
                                schetLekDoseSl.ED_IZM.Value = lekPrep.LekDose.EhrRusS0JLHGTLBJ.IdEHR.Value.ToString();
                                schetLekDoseSl.DOSE_INJ.Value = lekPrep.LekDose.DoseInj.Value;
                                schetLekDoseSl.METHOD_INJ.Value = lekPrep.LekDose.EhrRusD4U765T5TH.IdEHR.Value.ToString();
                                schetLekDoseSl.CODE_INJ.Value = lekPrep.LekDose.ColInj.Value;
							}
							else
							{
								errBuilder.AppendFormat("Сведения о дозе лекарственного препарата для схемы {0} обязателен к заполнению", lekPrep.V032DrugGrReg.ScheDrugGrCd.Value);
								errBuilder.AppendLine();
							}
						}
					}
					// New drug errors go after any text already in Error, on a new line.
					if (errBuilder.Length > 0)
					{
						if (schetSluch116.Error.IsEmpty)
						{
							schetSluch116.Error.Value = errBuilder.ToString();
						}
						else
						{
							schetSluch116.Error.Value += (Environment.NewLine + errBuilder.ToString());
						}
					}
				}

				if (mr.OnkTreatmentCase != null)
				{
					// The oncology block is created in the case's apartment, filled by fillOnkSl
					// and then attached as the case's single SchetOnkSls.
					SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)schetSluch116.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
					fillOnkSl(schetOnkSl, mr.OnkTreatmentCase);
					schetSluch116.SchetOnkSls = schetOnkSl;
				}

				//стационарные услуги
				foreach (HOSPITAL_RECORD hosprecord in mr.HospitalRecords)
				{
					// Reanimation days always get a row. A hospital service needs pay-type bit 1,
					// and then an ADD_HOSPITAL_SERVICE is always billed while a SURGICAL_OPERATION
					// is billed only when its research has an economic code.
					if (hosprecord is DAY_IN_REANIMATION)
					{
						SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", hosprecord, _dayInReanimationBuilder);
					}
					else if (hosprecord is HOSPITAL_SERVICE httemp && httemp.Research != null && (httemp.Research.PayType.Value & 1) != 0)
					{
						if (httemp is ADD_HOSPITAL_SERVICE || (httemp is SURGICAL_OPERATION && !httemp.Research.EconomicCode.IsEmpty))
						{
							SCHET_USL_116 tempusl = (SCHET_USL_116)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", httemp, _hosprecordBuilder);

							// Each accompanying service with an economic code and pay-type bit 1
							// produces one more row for the same hospital service, with the code
							// and ServiceId of the accompanying service.
							foreach (BaseObject bo2 in httemp.AccompanyingServices)
							{
								ACCOMPANYING_SERVICE as1 = (ACCOMPANYING_SERVICE)bo2;
								if (!as1.MedicalService.EconomicCode.IsEmpty && (as1.MedicalService.PayType.Value & 1) != 0)
								{
									// The extra row would otherwise add the service's drug
									// deliveries to the case again; the finally block resets the
									// flag even when FillUsl throws.
									_hosprecordBuilder.SkipDrugDeliveries = true;
									try
									{
										tempusl = (SCHET_USL_116)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", httemp, _hosprecordBuilder);
									}
									finally
									{
										_hosprecordBuilder.SkipDrugDeliveries = false;
									}
									tempusl.CODE_USL.Value = as1.MedicalService.EconomicCode.Value;
									tempusl.ServiceId.Value = as1.AccompanyingServiceID.Value;
								}
							}
							// For a surgical operation with payment kind 1, the VMP row takes the
							// dates of the last row built for that operation.
							if (su != null && httemp is SURGICAL_OPERATION && httemp.VidOplatiy.Value == 1)
							{
								su.DATE_IN.Value = tempusl.DATE_IN.Value;
								su.DATE_OUT.Value = tempusl.DATE_OUT.Value;
							}
						}
					}
				}

				//ЛС 116
				foreach (LS_116_MOVEMENT_RESULT ls in mr.Ls116MovementResults)
				{
					// An LS_116 line becomes a SCHET_LS_116 row only when its registration code is
					// set and parses as an integer; FIN is always 1 and PRICE is copied only when
					// set.
					if (!ls.LS.RegCode.IsNull)
					{
						Int32 regCode;
						if (Int32.TryParse(ls.LS.RegCode.Value, out regCode))
						{
							SCHET_LS_116 sluchLek =  (SCHET_LS_116)schetSluch116.SchetLs116s.AddNewChild();
							sluchLek.DOZA.Value = ls.DOZA.Value;
							sluchLek.FIN.Value = 1;
							sluchLek.ID_LS.Value = regCode;
							if (!ls.PRICE.IsNull)
							{
								sluchLek.PRICE.Value = ls.PRICE.Value;
							}
						}
					}
				}

				//консилиумы
				foreach (COUNCIL cons in mr.Councils)
				{
					// One SCHET_CONS per council; the goal is required, the date is optional.
					SCHET_CONS schetCons = (SCHET_CONS)schetSluch116.Apartment.GetInstance("AKUZ.SCHET_CONS", true);
					schetCons.PR_CONS.Value = cons.CouncilGoal.Code.Value;
					if (!cons.CouncilDate.IsNull)
					{
						schetCons.DT_CONS.Value = cons.CouncilDate.Value;
					}
					schetSluch116.SchetConss.Add(schetCons);
				}

				//движения ВМП
				foreach (MOVEMENT_RESULT_VMP_SERVICE_LINK mvsl in mr.MovementResultVmpServiceLinks)
				{
					// Each VMP link adds a row with the case's LPU_1 and PODR, and sets IDSP to 13
					// again.
					su = (SCHET_USL_116)SchetBuilder.FillUsl(schetSluch116, "AKUZ.SCHET_USL_116", mvsl, _dopvmpBuilder);
					su.LPU_1.Value = schetSluch116.LPU_1.Value;
					su.PODR.Value = schetSluch116.PODR.Value;
					schetSluch116.IDSP.Value = 13;
				}

				//диагностика - результаты могут пересекать границы движения
				foreach (AMBULANCE_CARD_RECORD amr in mr.AmbulanceEvent.AmbulanceRecords)
				{
					DIAGNOSTICS_RESULTS dia_res = amr as DIAGNOSTICS_RESULTS;
					// A diagnostics result is billed when it has an economic code, belongs to the
					// movement's division, has a posting date between DatIn and DatOut inclusive,
					// and has not been billed before by this instance.
					if (dia_res != null && !dia_res.Research.EconomicCode.IsEmpty && 
						mr.Division.Equals(dia_res.Division) && mr.DatIn.Value <= dia_res.PostingDate.Value &&
						mr.DatOut.Value >= dia_res.PostingDate.Value && !_researchBuilderObjs.ContainsKey(dia_res.MedicalRecordID.Value))
					{
						// An X-ray result gives one row per research line, with the line's ID,
						// code and quantity replacing the builder's values; with no lines it gives
						// no row.
						if (dia_res is X_RAY_DIAGNOSTICS xray)
						{
							if (xray.XRayResearchess.Count > 0)
							{
								foreach (X_RAY_RESEARCHES int_val in xray.XRayResearchess)
								{
									su = (SCHET_USL_116)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", dia_res, _researchBuilder);
									su.ServiceId.Value = int_val.XRayResearchesID.Value;
									su.CODE_USL.Value = int_val.Research.EconomicCode.Value;
									su.KOL_USL.Value = int_val.Quantity.Value;
								}
							}
						}
						else if (dia_res is ANGIO_DIAGNOSTICS || dia_res is PRG_DIAGNOSTICS)
						{
							su = (SCHET_USL_116)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_116", dia_res, _researchBuilder);
						}

						// Adding the ID after the type checks stops later movements from billing
						// the same result, even when it produced no row.
						_researchBuilderObjs.Add(dia_res.MedicalRecordID.Value, true);
					}
				}
			}

			// With a group lexeme the case is tied to the movement result and left out of merging.
			// Otherwise it is tied to the parent movement and queued in rlist for DoCustomAction.
			if (SchetBuilder.CurrentPG.GroupLexemValue != null)
			{
				schetSluch116.Event.Value = mr.MedicalRecordID.Value;
				schetSluch116.EntityIndex.Value = mr.DataIndex; //vDATA_INDEX записываем в комментарий
			}
			else
			{
				MOVEMENT mv = mr.MedicalcardRegistration;
				{
					// Cases are grouped first by movement ID and then by discharge date, so
					// results of one movement can later be merged in discharge order.
					if (!rlist.TryGetValue(mv.MovementID.Value, out SortedList<DateTime, List<SCHET_SLUCH>> outer))
					{
						outer = new SortedList<DateTime, List<SCHET_SLUCH>>();
						rlist.Add(mv.MovementID.Value, outer);
					}
					if (!outer.TryGetValue(mr.DatOut.Value, out List<SCHET_SLUCH> inner))
					{
						inner = new List<SCHET_SLUCH>();
						outer.Add(mr.DatOut.Value, inner);
					}
					inner.Add(schetSluch116);
					// Event and EntityIndex point to the movement, so all cases merged under it
					// carry the same reference.
					schetSluch116.Event.Value = mv.MovementID.Value;
					schetSluch116.EntityIndex.Value = mv.DataIndex; //vDATA_INDEX записываем в комментарий
				}
			}
		}

		/// <summary>
		/// Формирование блока онкологии
		/// </summary>
		/// <param name="schetOnkSl">блок onk_SL</param>
		/// <param name="otk">ONK_TREATMENT_CASE</param>
		private void fillOnkSl(SCHET_ONK_SL schetOnkSl, ONK_TREATMENT_CASE otk)
		{
			// DS1_T prefers the N018 reason over the N000 code, and stays unset when neither is
			// present.
			if (otk.N018OnkReas != null)
			{
				schetOnkSl.DS1_T.Value = otk.N018OnkReas.ID_REAS.Value;
			}
			else if (otk.N000Ds1T != null)
			{
				schetOnkSl.DS1_T.Value = otk.N000Ds1T.ID_DS1_T.Value;
			}
			if (otk.N002OnkStad != null)
			{
				schetOnkSl.STAD.Value = otk.N002OnkStad.ID_St.Value;
			}
			if (otk.N003OnkT != null)
			{
				schetOnkSl.ONK_T.Value = otk.N003OnkT.ID_T.Value;
			}
			if (otk.N004OnkN != null)
			{
				schetOnkSl.ONK_N.Value = otk.N004OnkN.ID_N.Value;
			}
			if (otk.N005OnkM != null)
			{
				schetOnkSl.ONK_M.Value = otk.N005OnkM.ID_M.Value;
			}
			// MTSTZ is written as 1 only for true; false or null leaves it unset.
			if (!otk.MTSTZ.IsNull && otk.MTSTZ.Value)
			{
				schetOnkSl.MTSTZ.Value = 1;
			}
			if (!otk.SOD.IsNull)
			{
				schetOnkSl.SOD.Value = otk.SOD.Value;
			}
			if (!otk.K_FR.IsNull)
			{
				schetOnkSl.K_FR.Value = otk.K_FR.Value;
			}
			if (!otk.Weight.IsNull)
			{
				schetOnkSl.WEI.Value = otk.Weight.Value;
			}
			if (!otk.Height.IsNull)
			{
				schetOnkSl.HEI.Value = otk.Height.Value;
			}
			if (!otk.BSA.IsNull)
			{
				schetOnkSl.BSA.Value = otk.BSA.Value;
			}

			// Each diagnostic block is created in the oncology block's apartment and appended to
			// SchetBDiags.
			foreach (BaseObject bObj in otk.BDiags)
			{
				B_DIAG bDiag = (B_DIAG)bObj;
				SCHET_B_DIAG schetBDiag = (SCHET_B_DIAG)schetOnkSl.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
                // Diagnostic type 1 takes the morphology code and result; any other type takes the
                // marker code and result. The code reference must be set; the result is read
                // only when the matching result reference is set.
                schetBDiag.DIAG_CODE.Value = (bDiag.DIAG_TIP.Value == 1) ? bDiag.N007OnkMrf.ID_Mrf.Value : bDiag.N010OnkIgh.ID_Igh.Value;
				if (bDiag.DIAG_TIP.Value == 1 ? bDiag.N008OnkMrfRt != null : bDiag.N011OnkIghRt != null)
				{
                    schetBDiag.DIAG_RSLT.Value = (bDiag.DIAG_TIP.Value == 1) ? bDiag.N008OnkMrfRt.ID_R_M.Value : bDiag.N011OnkIghRt.ID_R_I.Value;
				}
                // The diagnostic type and REC_RSLT are copied as they are; the date only when set.
                schetBDiag.DIAG_TIP.Value = bDiag.DIAG_TIP.Value;
				if (!bDiag.DIAG_DATE.IsNull)
				{
                    schetBDiag.DIAG_DATE.Value = bDiag.DIAG_DATE.Value;
				}
                schetBDiag.REC_RSLT.Value = bDiag.REC_RSLT.Value;
				schetOnkSl.SchetBDiags.Add(schetBDiag);
			}

			foreach (BaseObject bObj in otk.BProts)
			{
				// Each protocol row needs its N001 reference; the protocol date is copied as it
				// is.
				B_PROT bProt = (B_PROT)bObj;
                SCHET_B_PROT schetBProt = (SCHET_B_PROT)schetOnkSl.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
				schetBProt.PROT.Value = bProt.N001OnkPrOt.ID_PrOt.Value;
                schetBProt.D_PROT.Value = bProt.D_PROT.Value;
				schetOnkSl.SchetBProts.Add(schetBProt);
			}

			foreach (ONKO_SERVICE os in otk.OnkoServices)
			{
				// Each oncology service becomes a child row filled by fillOnkUsl.
				SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
				fillOnkUsl(schetOnkUsl, os);
			}
		}

		void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
		{
            // Each optional reference is copied only when set, so missing values stay unset in the
            // row; PPTR is written as 1 only when true.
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
            if(os.PPTR.Value)
            {
                schetOnkUsl.PPTR.Value = 1;
            }
            
            foreach (BaseObject bObj in os.LekPrs)
			{
				LEK_PR lekPr = (LEK_PR)bObj;
				SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
                // REGNUM prefers the N020 identifier, falls back to the V011 registration number,
                // and stays unset when both are missing.
                if (lekPr.N020OnkLekp != null)
				{
                    schetLekPr.REGNUM.Value = lekPr.N020OnkLekp.ID_LEKP.Value;
				}
                else if (lekPr.V011Drug != null)
 				{
                    schetLekPr.REGNUM.Value = lekPr.V011Drug.S_NUM_REG.Value;
				}
                if(lekPr.V024DoprKr != null)
                {
                    schetLekPr.CODE_SH.Value = lekPr.V024DoprKr.IDDKK.Value;
                }

				// Injection dates are written as "yyyy-MM-dd;" each, the last one included; two
				// dates give "yyyy-MM-dd;yyyy-MM-dd;", and none give an empty string.
				StringBuilder date_injs = new StringBuilder();
				foreach (BaseObject bo in lekPr.LekPrDateInjLinks)
				{
					LEK_PR_DATE_INJ_LINK daterow = (LEK_PR_DATE_INJ_LINK)bo;
					date_injs.AppendFormat("{0:yyyy-MM-dd};", daterow.DATE_INJ.Value);
				}
				schetLekPr.DATE_INJ.Value = date_injs.ToString();
			}
		}

		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			// FillSluch and Merge cast cases to SCHET_SLUCH_116, which this creation guarantees;
			// the case is added to the record at once.
			SCHET_SLUCH_116 schetSluch116 = (SCHET_SLUCH_116)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_116", true);
			sz.SchetSluchs.Add(schetSluch116);
			return schetSluch116;
		}

		public override void DoCustomAction()
		{
			// For each movement, the first case of the latest DatOut group survives, takes DATE_1
			// from the first case of the earliest group, and absorbs all the other cases. Results
			// discharged on d1, d2 and d3 leave the d3 case, spanning from the d1 admission. Every
			// outer list holds at least one case, because FillSluch adds one as soon as it creates
			// the list.
			foreach (SortedList<DateTime, List<SCHET_SLUCH>> outer in rlist.Values)
			{
				List<SCHET_SLUCH> lasts = outer.Values[outer.Count - 1];
				SCHET_SLUCH last = lasts[0];
				last.DATE_1.Value = outer.Values[0][0].DATE_1.Value;
                // Other cases sharing the latest DatOut are merged first, then earlier groups in
                // ascending date order; this order sets the order of codes in DS2 and which DNEV
                // is kept.
                Merge(lasts, last);

                for (Int32 i = 0; i < outer.Count - 1; i++)
				{
                    Merge(outer.Values[i], last);
				}
				outer.Clear();
			}
			rlist.Clear();
		}

		/// <summary>
		/// Folds each case of the list except last into last. IDSP 13 spreads to last, the latest
		/// non-null DNEV overwrites last's, and DS1 and DS2 are appended to last's DS2 with ";", so
		/// DS1 "X" and DS2 "Y;Z" on an empty last give "X;Y;Z". DET is raised to 1 only when last
		/// has an explicit 0.
		/// </summary>
		private static void Merge(List<SCHET_SLUCH> lasts, SCHET_SLUCH last)
        {
            for (Int32 i = 0; i < lasts.Count; i++)
            {
                SCHET_SLUCH_116 ss = (SCHET_SLUCH_116)lasts[i];
                if (ss != last)
                {
                    if (!ss.IDSP.IsNull && ss.IDSP.Value == 13)
                    {
                        last.IDSP.Value = 13;
                    }
                    if (!ss.DNEV.IsNull)
                    {
                        ((SCHET_SLUCH_116)last).DNEV.Value = ss.DNEV.Value;
                    }
                    if (!ss.DS1.IsEmpty)
                    {
                        if (last.DS2.IsEmpty)
                        {
                            last.DS2.Value = ss.DS1.Value;
                        }
                        else
                        {
                            last.DS2.Value += ";" + ss.DS1.Value;
                        }
                    }
                    if (!ss.DS2.IsEmpty)
                    {
                        if (last.DS2.IsEmpty)
                        {
                            last.DS2.Value = ss.DS2.Value;
                        }
                        else
                        {
                            last.DS2.Value += ";" + ss.DS2.Value;
                        }
                    }
                    if (!ss.DET.IsNull && ss.DET.Value == 1 && !last.DET.IsNull && last.DET.Value == 0)
                    {
                        last.DET.Value = 1;
                    }

                    // Service rows and referrals are added to last. The merged case's service list
                    // is then emptied through GetRealList, and the case is removed from its
                    // record.
                    foreach (SCHET_USL su in ss.SchetUsls)
                    {
                        last.SchetUsls.Add(su);
                    }
                    foreach (SCHET_NAPR sn in ss.SchetNaprs)
                    {
                        last.SchetNaprs.Add(sn);
                    }
                    ss.SchetUsls.GetRealList().Clear();
                    ss.SchetZap.SchetSluchs.Remove(ss);
                }
            }
        }

        public override ILexem GetBillLexem(BaseObject bObj)
		{
            // Selects the bill object by matching the medical record ID to the object's primary
            // key string.
            return new Criterion(
                new Path(MEDICAL_RECORD.siaMedicalRecordID),
                new ConstOperand(bObj.PrimaryKeyAsString)
                );
		}

		/// <summary>
		/// The CODE_USL path is null because FillSluch sets the VMP row's code itself.
		/// </summary>
		private class MovementResultUslBuilder116 : SchetUslBuilder
		{
			internal MovementResultUslBuilder116(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}

			public override Path LpuPath => new Path(MOVEMENT_RESULT.sipDivision, 
				DIVISION.sipBranch, BRANCH.sipLpuMain);
			public override Path DivisionPath => new Path(MOVEMENT_RESULT.sipDivision);
			public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);
			public override ILexem DateInPath => new Path(MOVEMENT_RESULT.siaDatIn);
			public override ILexem DateOutPath => new Path(MOVEMENT_RESULT.siaDatOut);
			public override ILexem DsPath => new Path(OUTCOME_OF_INSPECTION.siaMKBCode);
			public override ILexem CodeUslPath => null;

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;

				SCHET_USL_116 schetUsl116 = (SCHET_USL_116)su;
				// In a round-the-clock hospital (USL_OK 1) the quantity is the bed-day count, with
				// a same-day stay counting 1: admission on day 10 and discharge on day 14 give 4.
				// Other conditions use the movement's Oplday value.
				if (!sluch.USL_OK.IsNull && sluch.USL_OK.Value == 1)
				{
					if (mr.DatIn.Date == mr.DatOut.Date)
					{
						schetUsl116.KOL_USL.Value = 1;
					}
					else
					{
						schetUsl116.KOL_USL.Value = (mr.DatOut.Date - mr.DatIn.Date).Days;
					}
				}
				else
				{
					schetUsl116.KOL_USL.Value = mr.Oplday.Value;
				}
			}

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(MOVEMENT_RESULT.siaOplday));
			}
		}

		private class HospitalRecordUslBuilder116 : SchetUslBuilder
		{
			/// <summary>
			/// Set by FillSluch only around the extra rows for accompanying services, so drug
			/// deliveries are added to the case once per hospital service.
			/// </summary>
			internal Boolean SkipDrugDeliveries;

			internal HospitalRecordUslBuilder116(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}

			public override Path LpuPath => 
				new Path(HOSPITAL_SERVICE.sipMakeDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);
			public override Path DivisionPath => 
				new Path(HOSPITAL_SERVICE.sipMakeDivision);
			public override Path PostPath => 
				new Path(MEDICAL_RECORD.sipPost);

			public override ILexem DateInPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
			/// <summary>
			/// The end date is the hospital service's DateOut, chosen by a Case against a null
			/// constant, with the posting date used otherwise.
			/// </summary>
			public override ILexem DateOutPath
			{
				get
				{
					Path datePath = new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);
					return new Case().If(new Criterion(datePath, new ConstOperand(null), true), datePath).
						Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				}
			}
			public override ILexem DsPath => 
				new Path(HOSPITAL_RECORD.siaMKBCode);
			public override ILexem CodeUslPath =>
				new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaEconomicCode);

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(HOSPITAL_SERVICE.sipMakeDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(HOSPITAL_SERVICE.sipMakeDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
                pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
                pc.Add(HOSPITAL_SERVICE.siaQuantity);
				pc.Add(new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.siaAmount));
				pc.Add(new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.siaPrice));
				pc.Add(new Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions, PATIENT_DRUG_DELIVERY.sipRemains, REMAINS.sipBillOfGoods, BILL_OF_GOODS.siaRegCode));
				pc.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
				pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.siaSerialNumber));
				pc.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, SURGICAL_OPERATION_EXTENSION_LINK.sipEhrRus9pdrcq63tv, EHR_RUS_9PDRCQ63TV.siaRZN));
			}

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)bo;
				SCHET_USL_116 schetUsl116 = (SCHET_USL_116)su;

				SCHET_SLUCH_116 schetSluch116 = (SCHET_SLUCH_116)sluch;
				// DET is copied from the case, so the case's age check must run before any service
				// rows are built.
				schetUsl116.DET.Value = sluch.DET.Value;

				schetUsl116.KOL_USL.Value = hs.Quantity.Value;
				// Drug deliveries are added to the case's SCHET_LS_116 list, not to the service
				// row: one row per delivery whose registration code parses as an integer, with FIN
				// 1.
				if (!SkipDrugDeliveries && hs.PatientAppointmentExecutions.Count > 0)
				{
					foreach (PATIENT_APPOINTMENT_EXECUTION pae in hs.PatientAppointmentExecutions)
					{
						if (!pae.Remains.BillOfGoods.RegCode.IsNull && int.TryParse(pae.Remains.BillOfGoods.RegCode.Value, out int regCode))
						{
							SCHET_LS_116 l = (SCHET_LS_116)schetSluch116.SchetLs116s.AddNewChild();
							l.DOZA.Value = pae.Amount.Value;
							l.FIN.Value = 1;
							l.ID_LS.Value = regCode;
							l.PRICE.Value = pae.Remains.Price.Value;
						}
					}
				}
				SURGICAL_OPERATION surgicalOperation = hs as SURGICAL_OPERATION;

				if (surgicalOperation != null)
				{
					// One medical-device row per extension link of a surgical operation, dated by
					// the operation's posting date.
					foreach (SURGICAL_OPERATION_EXTENSION_LINK link in surgicalOperation.SurgicalOperationExtensionLinks)
					{
						SCHET_MED_DEV sed = (SCHET_MED_DEV)su.SchetMedDevs.AddNewChild();
						sed.DATE_MED.Value = surgicalOperation.PostingDate.Value;
						sed.CODE_MEDDEV.Value = link.EhrRus9pdrcq63tv.RZN.Value;
						sed.NUMBER_SER.Value = link.SerialNumber.Value;
					}
				}

				// A making division, when set, replaces LPU_1 and PODR with its own branch TFOMS
				// code and CodeMz.
				if (hs.MakeDivision != null)
                {
					schetUsl116.LPU_1.Value = hs.MakeDivision.Branch.TFomsCode.Value;
					schetUsl116.PODR.Value = hs.MakeDivision.CodeMz.Value;
				}
			}
		}

		private class DopVmpUslBuilder116 : SchetUslBuilder
		{
			internal DopVmpUslBuilder116(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}
			public override Path LpuPath => 
				new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);
			public override Path DivisionPath => 
				new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, MOVEMENT_RESULT.sipDivision);
			public override Path PostPath => 
				new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, MEDICAL_RECORD.sipPost);
			/// <summary>
			/// Start and end are both the VMP date, so each link gives a one-day row.
			/// </summary>
			public override ILexem DateInPath => new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp);
			public override ILexem DateOutPath => new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp);
			public override ILexem DsPath => 
				new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, OUTCOME_OF_INSPECTION.siaMKBCode);
			public override ILexem CodeUslPath => 
				new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode);

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType);
				pc.Add(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaMKBCode);
				pc.Add(new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipV022PatientModel, V022_PATIENT_MODEL.siaIDMPAC));
				pc.Add(new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode));
				pc.Add(new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaEconomicCode));
				pc.Add(new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaInternalCode));
			}

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				MOVEMENT_RESULT_VMP_SERVICE_LINK movResVmpSrvLink = (MOVEMENT_RESULT_VMP_SERVICE_LINK)bo;
				SCHET_USL_116 schetUsl116 = (SCHET_USL_116)su;

				// The link's own diagnosis overrides the row's DS only when it is set.
				if (!movResVmpSrvLink.MKBCode.IsEmpty)
				{
					schetUsl116.DS.Value = movResVmpSrvLink.MKBCode.Value;
				}
				// Uses the same dotted-code rule as the case's main VMP row: payment type 2 joins
				// code, economic code, internal code and the model ID; otherwise it uses the plain
				// service code.
				if (!movResVmpSrvLink.PaymentType.IsNull && movResVmpSrvLink.PaymentType.Value == 2)
				{
					schetUsl116.CODE_USL.Value = $"{movResVmpSrvLink.VmpService.Code.Value}.{movResVmpSrvLink.VmpService.EconomicCode.Value}.{movResVmpSrvLink.VmpService.InternalCode.Value}.{(movResVmpSrvLink.V022PatientModel != null ? movResVmpSrvLink.V022PatientModel.IDMPAC.Value.ToString() : String.Empty)}"; //CODE_USL
				}
				else
				{
					schetUsl116.CODE_USL.Value = movResVmpSrvLink.VmpService.Code.Value; //CODE_USL
				}

				schetUsl116.DET.Value = sluch.DET.Value;
				schetUsl116.VMP_FIN.Value = movResVmpSrvLink.PaymentType.Value.ToString();
			}
		}

		private class DayInReanimationUslBuilder116 : SchetUslBuilder
		{
			internal DayInReanimationUslBuilder116(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}

			public override Path LpuPath => new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);
			public override Path DivisionPath => new Path(HOSPITAL_RECORD.sipDivision);
			public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);
			public override ILexem DateInPath => new Path(DAY_IN_REANIMATION.siaDatIn);
			public override ILexem DateOutPath => new Path(DAY_IN_REANIMATION.siaDatOut);
			public override ILexem DsPath =>
				new Path(HOSPITAL_RECORD.siaMKBCode);
			public override ILexem CodeUslPath => null;

			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(AMBULANCE_CARD_RECORD.sipMovement);
				pc.Add(new Path(DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.siaCode));
				pc.Add(new Path(DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.siaCodeMz));
				pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
			}

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				DAY_IN_REANIMATION agRow = (DAY_IN_REANIMATION)bo;
				SCHET_USL_116 schetUsl116 = (SCHET_USL_116)su;

				// Reanimation rows carry no service code, because CodeUslPath is null and CODE_USL
				// is explicitly set to null.
				schetUsl116.CODE_USL.IsNull = true;
				schetUsl116.LPU_1.Value = agRow.Division.Branch.TFomsCode.Value;
				schetUsl116.DET.Value = sluch.DET.Value;

				schetUsl116.PODR.Value = agRow.Division.CodeMz.Value;
				// Bed profile follows the case rule: PROFIL_K only for a numeric CodeMz, PROFK
				// always from Code.
				if (!agRow.StructureBed.CodeMz.IsEmpty && Int32.TryParse(agRow.StructureBed.CodeMz.Value, out int codeMz))
				{
					schetUsl116.PROFIL_K.Value = codeMz;
				} 
				schetUsl116.PROFK.Value = agRow.StructureBed.Code.Value.ToString();
				// Bed days are counted as in the movement row builder: the same day counts 1,
				// otherwise the difference in days.
				if (agRow.DatIn.Date == agRow.DatOut.Date)
				{
					schetUsl116.KOL_USL.Value = 1;
				}
				else
				{
					schetUsl116.KOL_USL.Value = (agRow.DatOut.Date - agRow.DatIn.Date).Days;
				}
			}
		}

		private class ResearchRecordUslBuilder116 : SchetUslBuilder
		{
			internal ResearchRecordUslBuilder116(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}

			/// <summary>
			/// Rows are dated by the result's posting date and take their quantity from the result;
			/// for X-ray lines FillSluch then replaces ServiceId, code and quantity.
			/// </summary>
			public override Path LpuPath => new Path(DIAGNOSTICS_RESULTS.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain);
			public override Path DivisionPath => new Path(DIAGNOSTICS_RESULTS.sipDivision);
			public override Path PostPath => new Path(MEDICAL_RECORD.sipPost);
			public override ILexem DateInPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
			public override ILexem DateOutPath => new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
			public override ILexem DsPath => new Path(DIAGNOSTICS_RESULTS.siaMkb);
			public override ILexem CodeUslPath =>
				new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode);

            public override void CollectRequiredAttributes(PathsCollection pc)
            {
                base.CollectRequiredAttributes(pc);
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipDivision, DIVISION.siaCodeMz));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.sipDivision, DIVISION.sipBranch, BRANCH.siaTFomsCode));
                pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
			}

            public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
				SCHET_USL_116 schetUsl116 = (SCHET_USL_116)su;

				schetUsl116.LPU_1.Value = dr.Division.Branch.TFomsCode.Value;
				schetUsl116.DET.Value = sluch.DET.Value;
				schetUsl116.PODR.Value = dr.Division.CodeMz.Value;
				schetUsl116.KOL_USL.Value = dr.Quantity.Value;
			}
		}
	}
}
