/*
 * Models a medical examination record as a field-backed entity: stored values are read through
 * typed wrappers over the Fields collection, keyed by the name constants declared at the top.
 * Derived values, such as linked route records, same-day recipes, referrals and services, the
 * doctor visit, the spaced TNM stage and the oncology flag, are computed in CalculateAttribute
 * from the parent AmbulanceEvent and the record's Relationships, and read back through
 * GetAttribute. Validation first extends the required-attribute paths so that the related visit,
 * event and service-cost data are loaded, then checks visit fields, the date range and the UET
 * total against the visit's quantity. Static helpers find the latest examination for a post, copy
 * diagnoses from an earlier examination or from episode data, and create a follow-up visit.
 * Several methods replace FetchAttributes and call Fetch before reading, so they load data as a
 * side effect on the objects they receive.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Linq;
	using System.Data;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Text.RegularExpressions;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;

	using VCLib.Entities;
	using VMP.Entities;
	using STOR.Entities;
	using FIAS.Entities;
	using EHR.Entities;
	using SELSARIA.Entities;
	using VCLib.Expressions;

	using ENUMS = VCLib.Entities.ENUMS;

	/// <summary>
	/// Медицинский осмотр
	/// </summary>
	[Serializable]
	public class MEDICAL_EXAMINATION : AMBULANCE_RECORD
	{
	#region Константы имён атрибутов и дочерних коллекций

		/// <summary>
		/// Field names for the plain stored attributes; each is the key the matching property uses
		/// to index Fields, so renaming a value here changes which stored field the property reads.
		/// </summary>
		public const string aExaminationDate = "ExaminationDate";
		public const string aDiagnosis = "Diagnosis";
		public const string aAnamnesisMorbi = "AnamnesisMorbi";
		public const string aComplaint = "Complaint";
		public const string aObjectiveStatus = "ObjectiveStatus";
		public const string aMkb = "Mkb";
		public const string aRecomendations = "Recomendations";
		public const string aEpidemiological = "Epidemiological";
		public const string aGynaecological = "Gynaecological";
		public const string aDrugAllergy = "DrugAllergy";
		public const string aFoodAllergy = "FoodAllergy";
		public const string aPatientAnamnesis = "PatientAnamnesis";
		public const string aDescr = "Descr";
		public const string aExaminationTime = "ExaminationTime";
		public const string aPatronage = "Patronage";
		public const string aNextVisitDate = "NextVisitDate";
		public const string aHealing = "Healing";
		public const string aProtocol = "Protocol";
		public const string aArterialHighPressure = "ArterialHighPressure";
		public const string aArterialLowPressure = "ArterialLowPressure";
		public const string aHeartRetractionFrequence = "HeartRetractionFrequence";
		public const string aBreathFrequence = "BreathFrequence";
		public const string aStatusLocale = "StatusLocale";
		public const string aDiagnosisJustification = "DiagnosisJustification";
		public const string aExamination = "Examination";
		public const string aPatientHeight = "PatientHeight";
		public const string aPatientWeight = "PatientWeight";
		public const string aSaturation = "Saturation";
		public const string aTNMS = "TNMS";
		public const string aTemperature = "Temperature";
		public const string aExpertAnamnesis = "ExpertAnamnesis";
		public const string aTransfusionAnamnesis = "TransfusionAnamnesis";
		public const string aTransferredDiseasesText = "TransferredDiseasesText";
		public const string aMedicationsTaken = "MedicationsTaken";
		public const string aCreatedByNurse = "CreatedByNurse";
		public const string aDecision = "Decision";
	#region EGISZ
		public const string aBMI = "BMI";
		public const string aIsNewHospital = "IsNewHospital";
	#endregion //EGISZ
		/// <summary>
		/// These four names are read as ChoiceField values; the allowed integer codes for them are
		/// listed in the nested static classes at the end of the class.
		/// </summary>
		public const string chStatus = "Status";
		public const string chProfConclusion = "ProfConclusion";
		public const string chMedicalExaminationType = "MedicalExaminationType";
		public const string chExaminationTypesContent = "ExaminationTypesContent";
		/// <summary>
		/// Names of single referenced objects; their properties cast Fields[name].Value to the
		/// entity type and also have setters that write the reference back.
		/// </summary>
		public const string pEntryAmbulance = "EntryAmbulance";
		public const string pCouncilGoal = "CouncilGoal";
		public const string pTreatmentDisease = "TreatmentDisease";
		public const string pV009Result = "V009Result";
		public const string pMedicalExaminationTypes = "MedicalExaminationTypes";
		/// <summary>
		/// Further single-reference names, handled exactly like the ones above: typed getter and
		/// setter over Fields[name].Value.
		/// </summary>
		public const string lCdaConsultationDocument = "CdaConsultationDocument";
		public const string lVIMISConsultationDocument = "VIMISConsultationDocument";
		public const string lCdaTeleconsultation = "CdaTeleconsultation";
		public const string lTemperatureListNew = "TemperatureListNew";
		public const string lBurnCard = "BurnCard";
		public const string lVisionDiagnostics = "VisionDiagnostics";
		/// <summary>
		/// Names of stored child collections, exposed as ChildList properties cast directly from
		/// Fields.
		/// </summary>
		public const string cTransferredDiseases = "TransferredDiseases";
		public const string cAssociatedDiseases = "AssociatedDiseases";
		public const string cCouncilPosts = "CouncilPosts";
		public const string cCdaMedicalExaminationDiagnosiss = "CdaMedicalExaminationDiagnosiss";
		public const string cBaseExaminationProtocols = "BaseExaminationProtocols";
		public const string cMedicalExaminationFiles = "MedicalExaminationFiles";
		public const string cHospitalDestination = "HospitalDestination";
		public const string cPhaseRehabilitations = "PhaseRehabilitations";

		/// <summary>
		/// Complication diagnosis names; they have no stored field and are computed in
		/// CalculateAttribute from the first associated disease whose TypeDisease is _1.
		/// </summary>
		public const string aComplicationMkb = "ComplicationMkb";
		public const string aComplicationDiagnosis = "ComplicationDiagnosis";

	#endregion

	#region FillEventRecord

	/// <summary>
	/// Names handled by CalculateAttribute; the related properties collect their values from the
	/// ambulance event or the record's Relationships each time they are computed, instead of
	/// reading stored data.
	/// </summary>
	public const string pDoctorVisit = "DoctorVisit";
	public const string cInvoiceWriteOffOnPatient = "InvoiceWriteOffOnPatient";
	public const string cRouteToDoctorInspections = "RouteToDoctorInspections";
	public const string cRouteToDiagnostics = "RouteToDiagnostics";
	public const string cProcedureTreatmentRecords = "ProcedureTreatmentRecords";
	public const string cRecipes = "Recipes";
	public const string cRecipeForms = "RecipeForms";
	public const string cRouteRecords = "RouteRecords";
	public const string cRefferals = "Refferals";
	public const string cRouteToVaccination = "RouteToVaccination";
	public const string cRepeatedToRouteDoctorInspections = "RepeatedToRouteDoctorInspections";
	public const string cEventServices = "EventServices";
	public const string cDoctorVisitServices = "DoctorVisitServices";
	public const string cMilkRecipe = "MilkRecipe";
	public const string cDestinations = "Destinations";
	public const string cEntryToTeleconsultations = "EntryToTeleconsultations";
	public const string cAgedQuestionnaireRecords = "AgedQuestionnaireRecords";
	public const string cDirectionToMilkRecipe = "DirectionToMilkRecipe";
	public const string cVaccinatedRegistryRecords = "VaccinatedRegistryRecords";

	#endregion

	public const string acAnamnesisMorbi = "cAnamnesisMorbi";
	public const string acCompliant = "cCompliant";
	public const string acDrugAllergy = "cDrugAllergy";
	public const string acObjectiveStatus = "cObjectiveStatus";
	public const string acStatusLocale = "cStatusLocale";
	public const string acDiagnosisJustification = "cDiagnosisJustification";
	public const string acHealing = "cHealing";
	public const string acRecomendations = "cRecomendations";
	public const string acDecision = "cDecision";
	public const string aHasOnkDiagnosis = "HasOnkDiagnosis";
	public const string aStnm = "Stnm";

	/// <summary>
	/// Display name of the entity.
	/// </summary>
	public const string ObjectDescription = "Медицинский осмотр";
	/// <summary>
	/// Entity type name passed to the base constructor and to GetInstance; it also serves as the
	/// StepAs target when paths filter ambulance records down to examinations.
	/// </summary>
	public const string _Entity = "AKUZ.MEDICAL_EXAMINATION";

	#region Константы подготовленных атрибутов
	///__AttributesConsts__
	public static readonly StepString siaExaminationDate = new StepString(aExaminationDate);
	/// <summary>
	/// Prepared path steps, one for each name constant; they are the steps used to build Path
	/// objects for fetching and validation, and the keys passed to GetAttribute.
	/// </summary>
	public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
	public static readonly StepString siaAnamnesisMorbi = new StepString(aAnamnesisMorbi);
	public static readonly StepString siaComplaint = new StepString(aComplaint);
	public static readonly StepString siaObjectiveStatus = new StepString(aObjectiveStatus);
	public static readonly StepString siaMkb = new StepString(aMkb);
	public static readonly StepString siaRecomendations = new StepString(aRecomendations);
	public static readonly StepString siaEpidemiological = new StepString(aEpidemiological);
	public static readonly StepString siaGynaecological = new StepString(aGynaecological);
	public static readonly StepString siaDrugAllergy = new StepString(aDrugAllergy);
	public static readonly StepString siaFoodAllergy = new StepString(aFoodAllergy);
	public static readonly StepString siaPatientAnamnesis = new StepString(aPatientAnamnesis);
	public static readonly StepString siaDescr = new StepString(aDescr);
	public static readonly StepString siaExaminationTime = new StepString(aExaminationTime);
	public static readonly StepString siaPatronage = new StepString(aPatronage);
	public static readonly StepString siaNextVisitDate = new StepString(aNextVisitDate);
	public static readonly StepString siaHealing = new StepString(aHealing);
	public static readonly StepString siaProtocol = new StepString(aProtocol);
	public static readonly StepString siaArterialHighPressure = new StepString(aArterialHighPressure);
	public static readonly StepString siaArterialLowPressure = new StepString(aArterialLowPressure);
	public static readonly StepString siaHeartRetractionFrequence = new StepString(aHeartRetractionFrequence);
	public static readonly StepString siaBreathFrequence = new StepString(aBreathFrequence);
	public static readonly StepString siaStatusLocale = new StepString(aStatusLocale);
	public static readonly StepString siaDiagnosisJustification = new StepString(aDiagnosisJustification);
	public static readonly StepString siaExamination = new StepString(aExamination);
	public static readonly StepString siaPatientHeight = new StepString(aPatientHeight);
	public static readonly StepString siaPatientWeight = new StepString(aPatientWeight);
	public static readonly StepString siaSaturation = new StepString(aSaturation);
	public static readonly StepString siaTNMS = new StepString(aTNMS);
	public static readonly StepString siaTemperature = new StepString(aTemperature);
	public static readonly StepString siaExpertAnamnesis = new StepString(aExpertAnamnesis);
	public static readonly StepString siaTransfusionAnamnesis = new StepString(aTransfusionAnamnesis);
	public static readonly StepString siaTransferredDiseasesText = new StepString(aTransferredDiseasesText);
	public static readonly StepString siaMedicationsTaken = new StepString(aMedicationsTaken);
	public static readonly StepString siaCreatedByNurse = new StepString(aCreatedByNurse);
	public static readonly StepString siaDecision = new StepString(aDecision);
	public static readonly StepString siaBMI = new StepString(aBMI);
	public static readonly StepString siaIsNewHospital = new StepString(aIsNewHospital);
	public static readonly StepString sichStatus = new StepString(chStatus);
	public static readonly StepString sichProfConclusion = new StepString(chProfConclusion);
	public static readonly StepString sichMedicalExaminationType = new StepString(chMedicalExaminationType);
	public static readonly StepString sichExaminationTypesContent = new StepString(chExaminationTypesContent);
	public static readonly StepString sipEntryAmbulance = new StepString(pEntryAmbulance);
	public static readonly StepString sipCouncilGoal = new StepString(pCouncilGoal);
	public static readonly StepString sipTreatmentDisease = new StepString(pTreatmentDisease);
	public static readonly StepString sipV009Result = new StepString(pV009Result);
	public static readonly StepString sipMedicalExaminationTypes = new StepString(pMedicalExaminationTypes);
	public static readonly StepString silCdaConsultationDocument = new StepString(lCdaConsultationDocument);
	public static readonly StepString silVIMISConsultationDocument = new StepString(lVIMISConsultationDocument);
	public static readonly StepString silCdaTeleconsultation = new StepString(lCdaTeleconsultation);
	public static readonly StepString silTemperatureListNew = new StepString(lTemperatureListNew);
	public static readonly StepString silBurnCard = new StepString(lBurnCard);
	public static readonly StepString silVisionDiagnostics = new StepString(lVisionDiagnostics);
	public static readonly StepString sicTransferredDiseases = new StepString(cTransferredDiseases);
	public static readonly StepString sicAssociatedDiseases = new StepString(cAssociatedDiseases);
	public static readonly StepString sicCouncilPosts = new StepString(cCouncilPosts);
	public static readonly StepString sicCdaMedicalExaminationDiagnosiss = new StepString(cCdaMedicalExaminationDiagnosiss);
	public static readonly StepString sicBaseExaminationProtocols = new StepString(cBaseExaminationProtocols);
	public static readonly StepString sicMedicalExaminationFiles = new StepString(cMedicalExaminationFiles);
	public static readonly StepString sicHospitalDestination = new StepString(cHospitalDestination);
	public static readonly StepString sicPhaseRehabilitations = new StepString(cPhaseRehabilitations);

	public static readonly StepString siaComplicationMkb = new StepString(aComplicationMkb);
	public static readonly StepString siaComplicationDiagnosis = new StepString(aComplicationDiagnosis);

	#region FillEventRecord Attributes, Children   

	/// <summary>
	/// Prepared steps for the computed children and references; the matching properties pass them
	/// to GetAttribute.
	/// </summary>
	public static readonly StepString sipDoctorVisit = new StepString(pDoctorVisit);
	public static readonly StepString sicInvoiceWriteOffOnPatient = new StepString(cInvoiceWriteOffOnPatient);
	public static readonly StepString sicRouteToDoctorInspections = new StepString(cRouteToDoctorInspections);
	public static readonly StepString sicRouteToDiagnostics = new StepString(cRouteToDiagnostics);
	public static readonly StepString sicProcedureTreatmentRecords = new StepString(cProcedureTreatmentRecords);
	public static readonly StepString sicRecipes = new StepString(cRecipes);
	public static readonly StepString sicRecipeForms = new StepString(cRecipeForms);
	public static readonly StepString sicRouteRecords = new StepString(cRouteRecords);
	public static readonly StepString sicRefferals = new StepString(cRefferals);
	public static readonly StepString sicRouteToVaccination = new StepString(cRouteToVaccination);
	public static readonly StepString sicRepeatedToRouteDoctorInspections = new StepString(cRepeatedToRouteDoctorInspections);
	public static readonly StepString sicEventServices = new StepString(cEventServices);
	public static readonly StepString sicDoctorVisitServices = new StepString(cDoctorVisitServices);
	public static readonly StepString sicMilkRecipe = new StepString(cMilkRecipe);
	public static readonly StepString sicDestinations = new StepString(cDestinations);
	public static readonly StepString sicEntryToTeleconsultations = new StepString(cEntryToTeleconsultations);
	public static readonly StepString sicAgedQuestionnaireRecords = new StepString(cAgedQuestionnaireRecords);
	public static readonly StepString sicDirectionToMilkRecipe = new StepString(cDirectionToMilkRecipe);
	public static readonly StepString sicVaccinatedRegistryRecords = new StepString(cVaccinatedRegistryRecords);

	#endregion

	public static readonly StepString siacAnamnesisMorbi = new StepString(acAnamnesisMorbi);
	public static readonly StepString siacCompliant = new StepString(acCompliant);
	public static readonly StepString siacDrugAllergy = new StepString(acDrugAllergy);
	public static readonly StepString siacObjectiveStatus = new StepString(acObjectiveStatus);
	public static readonly StepString siacStatusLocale = new StepString(acStatusLocale);
	public static readonly StepString siacDiagnosisJustification = new StepString(acDiagnosisJustification);
	public static readonly StepString siacHealing = new StepString(acHealing);
	public static readonly StepString siacRecomendations = new StepString(acRecomendations);
	public static readonly StepString siacDecision = new StepString(acDecision);
	public static readonly StepString siaHasOnkDiagnosis = new StepString(aHasOnkDiagnosis);
	public static readonly StepString siaStnm = new StepString(aStnm);

	#endregion

	#region Конструкторы

		/// <summary>
		/// Public constructor used for new instances; it binds the object to the _Entity
		/// description.
		/// </summary>
		public MEDICAL_EXAMINATION() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets derived entity types pass their own type name while reusing this class's members.
		/// </summary>
		protected MEDICAL_EXAMINATION(string dataName) : base(dataName)
		{
		}

		/// <summary>
		/// Constructor used when the framework builds an instance for an existing description,
		/// apartment and primary key; it is reached through KernelGetObject.
		/// </summary>
		protected MEDICAL_EXAMINATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor required by [Serializable]; it restores state through the base
		/// class.
		/// </summary>
		protected MEDICAL_EXAMINATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override so objects the framework builds from a description and key are
		/// MEDICAL_EXAMINATION instances, not instances of the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_EXAMINATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless factory override; it keeps the current DataName so a derived type name
		/// survives the copy.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_EXAMINATION(DataName);
		}

	#endregion

	#region Свойства
	///__Properties__
		public DateTimeField ExaminationDate
		{
			get { return (DateTimeField)Fields[aExaminationDate]; }
		}
		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}
		public StringField AnamnesisMorbi
		{
			get { return (StringField)Fields[aAnamnesisMorbi]; }
		}
		public StringField Complaint
		{
			get { return (StringField)Fields[aComplaint]; }
		}
		public StringField ObjectiveStatus
		{
			get { return (StringField)Fields[aObjectiveStatus]; }
		}
		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}
		public StringField Recomendations
		{
			get { return (StringField)Fields[aRecomendations]; }
		}
		public StringField Epidemiological
		{
			get { return (StringField)Fields[aEpidemiological]; }
		}
		public StringField Gynaecological
		{
			get { return (StringField)Fields[aGynaecological]; }
		}
		public StringField DrugAllergy
		{
			get { return (StringField)Fields[aDrugAllergy]; }
		}
		public StringField FoodAllergy
		{
			get { return (StringField)Fields[aFoodAllergy]; }
		}
		public StringField PatientAnamnesis
		{
			get { return (StringField)Fields[aPatientAnamnesis]; }
		}
		public StringField Descr
		{
			get { return (StringField)Fields[aDescr]; }
		}
		public DateTimeField ExaminationTime
		{
			get { return (DateTimeField)Fields[aExaminationTime]; }
		}
		public BoolField Patronage
		{
			get { return (BoolField)Fields[aPatronage]; }
		}
		public DateTimeField NextVisitDate
		{
			get { return (DateTimeField)Fields[aNextVisitDate]; }
		}
		public StringField Healing
		{
			get { return (StringField)Fields[aHealing]; }
		}
		public StringField Protocol
		{
			get { return (StringField)Fields[aProtocol]; }
		}
		public IntField ArterialHighPressure
		{
			get { return (IntField)Fields[aArterialHighPressure]; }
		}
		public IntField ArterialLowPressure
		{
			get { return (IntField)Fields[aArterialLowPressure]; }
		}
		public IntField HeartRetractionFrequence
		{
			get { return (IntField)Fields[aHeartRetractionFrequence]; }
		}
		public IntField BreathFrequence
		{
			get { return (IntField)Fields[aBreathFrequence]; }
		}
		public StringField StatusLocale
		{
			get { return (StringField)Fields[aStatusLocale]; }
		}
		public StringField DiagnosisJustification
		{
			get { return (StringField)Fields[aDiagnosisJustification]; }
		}
		public StringField Examination
		{
			get { return (StringField)Fields[aExamination]; }
		}
		public IntField PatientHeight
		{
			get { return (IntField)Fields[aPatientHeight]; }
		}
		public DecimalField PatientWeight
		{
			get { return (DecimalField)Fields[aPatientWeight]; }
		}
		public IntField Saturation
		{
			get { return (IntField)Fields[aSaturation]; }
		}
		public StringField TNMS
		{
			get { return (StringField)Fields[aTNMS]; }
		}
		public DecimalField Temperature
		{
			get { return (DecimalField)Fields[aTemperature]; }
		}
		public StringField ExpertAnamnesis
		{
			get { return (StringField)Fields[aExpertAnamnesis]; }
		}
		public StringField TransfusionAnamnesis
		{
			get { return (StringField)Fields[aTransfusionAnamnesis]; }
		}
		public StringField TransferredDiseasesText
		{
			get { return (StringField)Fields[aTransferredDiseasesText]; }
		}
		public StringField MedicationsTaken
		{
			get { return (StringField)Fields[aMedicationsTaken]; }
		}
		public BoolField CreatedByNurse
		{
			get { return (BoolField)Fields[aCreatedByNurse]; }
		}
		public StringField Decision
		{
			get { return (StringField)Fields[aDecision]; }
		}
		/// <summary>
		/// EGISZ
		/// </summary>
		public BoolField IsNewHospital
		{
			get { return (BoolField)Fields[aIsNewHospital]; }
		}
		/// <summary>
		/// The choice properties return the raw field; the caller reads or writes its integer Value
		/// using the codes in the nested constant classes.
		/// </summary>
		public ChoiceField Status
		{
			get { return (ChoiceField)Fields[chStatus]; }
		}
		public ChoiceField ProfConclusion
		{
			get { return (ChoiceField)Fields[chProfConclusion]; }
		}
		public ChoiceField MedicalExaminationType
		{
			get { return (ChoiceField)Fields[chMedicalExaminationType]; }
		}
		public ChoiceField ExaminationTypesContent
		{
			get { return (ChoiceField)Fields[chExaminationTypesContent]; }
		}

		/// <summary>
		/// Reference properties unwrap Fields[name].Value; the getter returns whatever object is
		/// stored there cast to the entity type, and the setter stores the given object in that
		/// field.
		/// </summary>
		public ENTRY_AMBULANCE EntryAmbulance
		{
			get { return (ENTRY_AMBULANCE)Fields[pEntryAmbulance].Value; }
			
			set { Fields[pEntryAmbulance].Value = value; }
		}

		public COUNCIL_GOAL CouncilGoal
		{
			get { return (COUNCIL_GOAL)Fields[pCouncilGoal].Value; }
			
			set { Fields[pCouncilGoal].Value = value; }
		}

		public TREATMENT_DISEASE TreatmentDisease
		{
			get { return (TREATMENT_DISEASE)Fields[pTreatmentDisease].Value; }
			
			set { Fields[pTreatmentDisease].Value = value; }
		}

		public V009_RESULT V009Result
		{
			get { return (V009_RESULT)Fields[pV009Result].Value; }
			
			set { Fields[pV009Result].Value = value; }
		}

		public MEDICAL_EXAMINATION_TYPES MedicalExaminationTypes
		{
			get { return (MEDICAL_EXAMINATION_TYPES)Fields[pMedicalExaminationTypes].Value; }
			
			set { Fields[pMedicalExaminationTypes].Value = value; }
		}

		public CDA_CONSULTATION_DOCUMENT CdaConsultationDocument
		{
			get { return (CDA_CONSULTATION_DOCUMENT)Fields[lCdaConsultationDocument].Value; }
			
			set { Fields[lCdaConsultationDocument].Value = value; }
		}

		public VIMIS_CDA_CONSULTATION_DOCUMENT VIMISConsultationDocument
		{
			get { return (VIMIS_CDA_CONSULTATION_DOCUMENT)Fields[lVIMISConsultationDocument].Value; }
			
			set { Fields[lVIMISConsultationDocument].Value = value; }
		}

		public CDA_TELECONSULTATION CdaTeleconsultation
		{
			get { return (CDA_TELECONSULTATION)Fields[lCdaTeleconsultation].Value; }
			
			set { Fields[lCdaTeleconsultation].Value = value; }
		}

		public TEMPERATURE_LIST_NEW TemperatureListNew
		{
			get { return (TEMPERATURE_LIST_NEW)Fields[lTemperatureListNew].Value; }
			
			set { Fields[lTemperatureListNew].Value = value; }
		}

		public BURN_CARD BurnCard
		{
			get { return (BURN_CARD)Fields[lBurnCard].Value; }
			
			set { Fields[lBurnCard].Value = value; }
		}

		public VISION_DIAGNOSTICS VisionDiagnostics
		{
			get { return (VISION_DIAGNOSTICS)Fields[lVisionDiagnostics].Value; }
			
			set { Fields[lVisionDiagnostics].Value = value; }
		}

		/// <summary>
		/// Child collection properties return the stored ChildList itself, so adding to or removing
		/// from it changes the record's own children.
		/// </summary>
		public ChildList TransferredDiseases
		{
			get { return (ChildList)Fields[cTransferredDiseases]; }
		}

		public ChildList AssociatedDiseases
		{
			get { return (ChildList)Fields[cAssociatedDiseases]; }
		}

		public ChildList CouncilPosts
		{
			get { return (ChildList)Fields[cCouncilPosts]; }
		}

		public ChildList CdaMedicalExaminationDiagnosiss
		{
			get { return (ChildList)Fields[cCdaMedicalExaminationDiagnosiss]; }
		}

		public ChildList BaseExaminationProtocols
		{
			get { return (ChildList)Fields[cBaseExaminationProtocols]; }
		}

		public ChildList MedicalExaminationFiles
		{
			get { return (ChildList)Fields[cMedicalExaminationFiles]; }
		}

		public ChildList HospitalDestination
		{
			get { return (ChildList)Fields[cHospitalDestination]; }
		}
		public ChildList PhaseRehabilitations
		{
			get { return (ChildList)Fields[cPhaseRehabilitations]; }
		}

		/// <summary>
		/// Creates or fetches an instance through the given apartment when one is supplied,
		/// otherwise through the static base factory; isNew selects between a new object and a
		/// loaded one.
		/// </summary>
		public static MEDICAL_EXAMINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MEDICAL_EXAMINATION) GetInstance(_Entity, isNew);
			}
			else
				return (MEDICAL_EXAMINATION) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads the examination with the given primary key, through the apartment when one is
		/// given or through the static base lookup when it is null.
		/// </summary>
		public static MEDICAL_EXAMINATION GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MEDICAL_EXAMINATION) GetInstance(_Entity, primaryKey);
			}

			else
				return (MEDICAL_EXAMINATION) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Sets defaults on every new instance after the base initialization: both flags false, the
		/// current configured user as Users, and no examination-type content bits.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			
			this.Patronage.Value = false;
			this.IsNewHospital.Value = false;
			this.Users = LocalConfiguration.CurrentUser;
			// Zero means none of the _ExaminationTypesContent values is selected, since each of
			// those values is a separate power of two.
			this.ExaminationTypesContent.Value = 0;
		}

	#region FillEventRecord

	/// <summary>
	/// The doctor visit linked to this examination, looked up in the event's DoctorVisits by the
	/// pDoctorVisit case of CalculateAttribute; it is null when no visit points back to this
	/// record.
	/// </summary>
	public DOCTOR_VISIT DoctorVisit
	{
		get { return (DOCTOR_VISIT)GetAttribute(sipDoctorVisit); }
	}

	/// <summary>
	/// Code of the first associated disease of complication type; null when there is none.
	/// </summary>
	public string ComplicationMkb
	{
		get { return (string)GetAttribute(siaComplicationMkb); }
	}

	public string ComplicationDiagnosis
	{
		get { return (string)GetAttribute(siaComplicationDiagnosis); }
	}

	/// <summary>
	/// Produces the value of each computed attribute by name and writes it to of.Value, or adds
	/// items to the ChildList held in the field. Names not listed fall through to the base
	/// implementation. Most date-bound cases collect items that belong to the same Post and carry
	/// exactly the same date as ExaminationDate; when ExaminationDate is null they leave the list
	/// empty.
	/// </summary>
	protected override void CalculateAttribute(IObjectField of, StepString step)
	{
		string attrName = of.Description.Name;

		switch (attrName)
		{
		case aStnm:
		{
			// Starts from an empty string, so an empty TNMS yields "" rather than null.
			of.Value = string.Empty;

			if (this.TNMS.IsEmpty)
				break;

			string TNMS = this.TNMS.Value;

			// Puts a space before the first T, N and M, but only when that letter is not the first
			// character. For example "T2N1M0" keeps T at index 0, becomes "T2 N1M0" after the N
			// step and "T2 N1 M0" after the M step; "cT2N0M0" becomes "c T2 N0 M0".
			if (this.TNMS.Value.IndexOf('T') > 0)
				TNMS = TNMS.Insert(this.TNMS.Value.IndexOf('T'), " ");
			if (TNMS.IndexOf('N') > 0)
				TNMS = TNMS.Insert(TNMS.IndexOf('N'), " ");
			if (TNMS.IndexOf('M') > 0)
				TNMS = TNMS.Insert(TNMS.IndexOf('M'), " ");

			of.Value = TNMS;
		}
			break;
		// Collects destinations from the event's destination list whose MedicalExamination is this
		// record; when the event has no list, the collection stays empty.
		case cDestinations:
		{
			ChildList destinations = (ChildList)of.Value;
			if (this.AmbulanceEvent.ListOfDestination != null)
			{
				foreach (DESTINATION destination in this.AmbulanceEvent.ListOfDestination.Destinations)
				{
					if (destination.MedicalExamination != null && destination.MedicalExamination.Equals(this))
						destinations.Add(destination);
				}
			}
		}
			break;
		// Route records come from this record's Relationships: links that are neither marked for
		// deletion nor deleted, are ROUTE_RECORD and have relationship type _1. The two following
		// cases use the same filter with other link types.
		case cRouteRecords:
		{
			ChildList ch = (ChildList)of.Value;
			foreach (MEDICAL_RECORD_RELATIONSHIP rel in this.Relationships)
			{
				if (!rel.MedicalRecordLink.ForDelete && !rel.MedicalRecordLink.IsDeleted && rel.MedicalRecordLink is ROUTE_RECORD && rel.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1)
				{
					ch.Add(rel.MedicalRecordLink);
				}
			}
		}
			break;
		case cRouteToDoctorInspections:
		{
			ChildList ch = (ChildList)of.Value;
			foreach (MEDICAL_RECORD_RELATIONSHIP rel in this.Relationships)
			{
				if (!rel.MedicalRecordLink.ForDelete && !rel.MedicalRecordLink.IsDeleted && rel.MedicalRecordLink is ROUTE_TO_DOCTOR_INSPECTION && rel.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1)
				{
					ch.Add(rel.MedicalRecordLink);
				}
			}
		}
			break;
		case cRouteToDiagnostics:
		{
			ChildList ch = (ChildList)of.Value;
			foreach (MEDICAL_RECORD_RELATIONSHIP rel in this.Relationships)
			{
				if (!rel.MedicalRecordLink.ForDelete && !rel.MedicalRecordLink.IsDeleted && rel.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS && rel.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1)
				{
					ch.Add(rel.MedicalRecordLink);
				}
			}
		}
			break;
		// Milk recipes from the same post whose PostingDate equals ExaminationDate exactly; this
		// case casts the field itself, not of.Value, to ChildList.
		case cMilkRecipe:
		{
			ChildList ch = (ChildList)of;

			if (ExaminationDate.IsNull)
				break;

			foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
			{
				if (record is MILK_RECIPE && record.Post.EqualsTo(this.Post))
				{
					// Equals compares the full DateTime values, so a posting date carrying a time
					// part does not match a date-only examination date.
					if (((MILK_RECIPE)record).PostingDate.Value.Equals(this.ExaminationDate.Value))
						ch.Add(record);
				}
			}
		}
			break;
		// Same filter as the milk recipe case, applied to MILK_DIRECTION records.
		case cDirectionToMilkRecipe:
		{
			ChildList ch = (ChildList)of;

			if (ExaminationDate.IsNull)
				break;

			foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
			{
				MILK_DIRECTION rec = record as MILK_DIRECTION;
				if (rec != null && record.Post.EqualsTo(this.Post))
				{
					if (rec.PostingDate.Value.Equals(this.ExaminationDate.Value))
						ch.Add(record);
				}
			}
		}
			break;
		// Collects storage invoices from surgical operations, then from diagnostics results, in
		// two passes over the event's records. A record counts only through the invoice item of
		// its first appointment execution. The invoice's responsible person must equal this post's
		// responsible person and its Date must equal ExaminationDate. An invoice reached from two
		// records is added once for each of them.
		case cInvoiceWriteOffOnPatient:
		{
			ChildList ch = (ChildList)of;

			if (ExaminationDate.IsNull)
				break;

			// операции
			foreach (var record in this.AmbulanceEvent.AmbulanceRecords)
			{
				if (record is AMBULANCE_SURGICAL_OPERATION)
				{
					AMBULANCE_SURGICAL_OPERATION rec = (AMBULANCE_SURGICAL_OPERATION)record;

					// Only the first execution is examined; records with no execution or with no
					// invoice item on it are skipped.
					if (rec.PatientAppointmentExecutions.Count > 0 && ((PATIENT_APPOINTMENT_EXECUTION)rec.PatientAppointmentExecutions[0]).InvoiceItem != null)
					{
						var storageInvoice = ((PATIENT_APPOINTMENT_EXECUTION)rec.PatientAppointmentExecutions[0]).InvoiceItem.StorageInvoice;
						if (storageInvoice.ResponsiblePerson.EqualsTo(Post.ResponsiblePerson))
						{
							if (storageInvoice.Date.Value.Equals(ExaminationDate.Value))
								ch.Add(storageInvoice);
						}
					}
				}
			}

			// анализы
			foreach (var record in this.AmbulanceEvent.AmbulanceRecords)
			{
				// Second pass with the same rules as the operations pass above, applied to
				// diagnostics results.
				if (record is DIAGNOSTICS_RESULTS)
				{
					DIAGNOSTICS_RESULTS rec = (DIAGNOSTICS_RESULTS)record;

					if (rec.PatientAppointmentExecutions.Count > 0 && ((PATIENT_APPOINTMENT_EXECUTION)rec.PatientAppointmentExecutions[0]).InvoiceItem != null)
					{
						var storageInvoice = ((PATIENT_APPOINTMENT_EXECUTION)rec.PatientAppointmentExecutions[0]).InvoiceItem.StorageInvoice;
						if (storageInvoice.ResponsiblePerson.EqualsTo(Post.ResponsiblePerson))
						{
							if (storageInvoice.Date.Value.Equals(ExaminationDate.Value))
								ch.Add(storageInvoice);
						}
					}
				}
			}
		}
			break;
		// Procedure treatment records from the same post whose RouteDate equals ExaminationDate;
		// they are cast to PRESCRIPTION_RECORD to read RouteDate.
		case cProcedureTreatmentRecords:
		{
			ChildList ch = (ChildList)of.Value;

			if (ExaminationDate.IsNull)
				break;

			foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
			{
				if (record is PROCEDURE_TREATMENT_RECORD && record.Post.EqualsTo(this.Post))
				{
					if (((PRESCRIPTION_RECORD)record).RouteDate.Value.Equals(this.ExaminationDate.Value))
						ch.Add(record);
				}
			}
		}
			break;
		// Teleconsultation entries of the event; unlike the cases around it, this one ignores post
		// and date and takes every ENTRY_TO_TELECONSULTATION.
		case cEntryToTeleconsultations:
		{
			ChildList ch = (ChildList)of.Value;

			if (this.AmbulanceEvent.EntryAmbulances.Count <= 0)
				break;

			foreach (ENTRY_AMBULANCE entryAmbulance in this.AmbulanceEvent.EntryAmbulances)
			{
				if (entryAmbulance is ENTRY_TO_TELECONSULTATION)
				{
					ch.Add(entryAmbulance);
				}
			}
		}
			break;
		// Repeated prescription records from the same post, matched on RouteDate in the same way
		// as procedure records.
		case cRepeatedToRouteDoctorInspections:
		{
			ChildList ch = (ChildList)of.Value;

			if (ExaminationDate.IsNull)
				break;

			foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
			{
				if (record is REPEATED_PRESCRIPTION_RECORD && record.Post.EqualsTo(this.Post))
				{
					if (((PRESCRIPTION_RECORD)record).RouteDate.Value.Equals(this.ExaminationDate.Value))
						ch.Add(record);
				}
			}
		}
			break;
		// Recipes from the event's Recipes list with the same post and a RecipeDate equal to
		// ExaminationDate.
		case cRecipes:
		{
			ChildList ch = (ChildList)of.Value;

			if (ExaminationDate.IsNull)
				break;

			foreach (RECIPE record in AmbulanceEvent.Recipes)
			{
				if (record.Post.EqualsTo(this.Post))
				{
					if (record.RecipeDate.Value.Equals(this.ExaminationDate.Value))
						ch.Add(record);
				}
			}
		}
			break;
		// Recipe forms, matched on post and RecipeDate like recipes.
		case cRecipeForms:
		{
			ChildList ch = (ChildList)of.Value;

			if (ExaminationDate.IsNull)
				break;

			foreach (RECIPE_FORM record in AmbulanceEvent.RecipeForms)
			{
				if (record.Post.EqualsTo(this.Post))
				{
					if (record.RecipeDate.Value.Equals(this.ExaminationDate.Value))
						ch.Add(record);
				}
			}
		}
			break;
		// Vaccination routes from the Relationships with the same deletion and type _1 filter as
		// the route cases above.
		case cRouteToVaccination:
		{
			ChildList ch = (ChildList)of.Value;
			foreach (MEDICAL_RECORD_RELATIONSHIP rel in this.Relationships)
			{
				if (!rel.MedicalRecordLink.ForDelete && !rel.MedicalRecordLink.IsDeleted && rel.MedicalRecordLink is ROUTE_TO_VACCINATION && rel.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1)
				{
					ch.Add(rel.MedicalRecordLink);
				}
			}
		}
			break;
		// Referrals from the same post with ReferralDate equal to ExaminationDate.
		case cRefferals:
		{
			ChildList ch = (ChildList)of.Value;
			if (ExaminationDate.IsNull)
				break;
			foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
				if (record is REFERRAL && record.Post.EqualsTo(this.Post))
				{
					if (((REFERRAL)record).ReferralDate.Value.Equals(this.ExaminationDate.Value))
						ch.Add(record);
				}
		}
			break;
		// Event services whose result exists, belongs to this post and has a Date equal to
		// ExaminationDate; services without a result are skipped.
		case cEventServices:
		{
			ChildList ch = (ChildList)of.Value;
			if (ExaminationDate.IsNull)
				break;
			foreach (EVENT_SERVICE record in this.AmbulanceEvent.EventServices)
				if (record.EventServiceResult != null && record.EventServiceResult.Post.EqualsTo(this.Post))
				{
					if (record.EventServiceResult.Date.Value.Equals(this.ExaminationDate.Value))
						ch.Add(record);
				}
		}
			break;
		// Surgical operations from the same post on the examination date. When both times are set
		// they must also be equal; when both are null the date alone decides. If only one side has
		// a time, the operation is never added. For example, an operation at 10:00 matches an
		// examination at 10:00 but not one at 10:30 or one with no time.
		case cDoctorVisitServices:
		{
			ChildList ch = (ChildList)of.Value;
			if (ExaminationDate.IsNull)
				break;
			foreach (AMBULANCE_CARD_RECORD record in this.AmbulanceEvent.AmbulanceRecords)
			{
				AMBULANCE_SURGICAL_OPERATION rec = record as AMBULANCE_SURGICAL_OPERATION;
				if (rec != null && !rec.OperationDate.IsNull)
				{
					if (!rec.OperationTime.IsNull && !ExaminationTime.IsNull)
					{
						if (record.Post.EqualsTo(this.Post))
						{
							if (rec.OperationDate.Value.Equals(this.ExaminationDate.Value))
							{
								if (rec.OperationTime.Value.Equals(this.ExaminationTime.Value))
									ch.Add(record);
							}
						}
					}
					else
					if (rec.OperationTime.IsNull && ExaminationTime.IsNull && record.Post.EqualsTo(this.Post))
					{
						if (rec.OperationDate.Value.Equals(this.ExaminationDate.Value))
							ch.Add(record);
					}
				}
			}
		}
			break;
		// Takes the first visit in the event's DoctorVisits whose MedicalExamination equals this
		// record; null if none does.
		case pDoctorVisit:
		{
			DOCTOR_VISIT doctorVisit = null;
			foreach (DOCTOR_VISIT dv in AmbulanceEvent.DoctorVisits)
				if (dv.MedicalExamination != null && BaseObject.Equals(dv.MedicalExamination, this))
				{
					doctorVisit = dv;
					break;
				}
			of.Value = doctorVisit;
		}
			break;
		// Questionnaire records linked through Relationships with relationship type _2, with the
		// same deletion filter as the route cases.
		case cAgedQuestionnaireRecords:
		{
			ChildList ch = (ChildList) of.Value;
			foreach (MEDICAL_RECORD_RELATIONSHIP rel in this.Relationships)
			{
				if (!rel.MedicalRecordLink.ForDelete && !rel.MedicalRecordLink.IsDeleted && rel.MedicalRecordLink is AGED_QUESTIONNAIRE_RECORD &&
					rel.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)
				{
					ch.Add(rel.MedicalRecordLink);
				}
			}
		}
			break;
		// Vaccination registry records linked with relationship type _0.
		case cVaccinatedRegistryRecords:
		{
			ChildList ch = (ChildList) of.Value;
			foreach (MEDICAL_RECORD_RELATIONSHIP rel in this.Relationships)
			{
				if (!rel.MedicalRecordLink.ForDelete && !rel.MedicalRecordLink.IsDeleted && rel.MedicalRecordLink is VACCINATED_REGISTRY_RECORD &&
					rel.RelationshipType.Value == MEDICAL_RECORD_RELATIONSHIP._RelationshipType._0)
				{
					ch.Add(rel.MedicalRecordLink);
				}
			}
		}
			break;
		// False when Mkb is empty. Otherwise the configured check decides; if it returns false and
		// the code starts with "D70", the flag becomes true as soon as one associated disease code
		// matches the pattern below.
		case aHasOnkDiagnosis:
		{
			bool hasOnkDiagnosis = false;
			if (!Mkb.IsEmpty)
			{
				hasOnkDiagnosis = LocalConfiguration.IsOnkDiagnosis(Mkb.Value);
				if (!hasOnkDiagnosis && Mkb.Value.StartsWith("D70"))
				{
					foreach (ASSOCIATED_DISEASE ad in AssociatedDiseases)
					{
						// The pattern needs a C followed by a two-digit number 00 to 79, or 80, or
						// 97; IsMatch searches the whole string, so the match may start anywhere
						// in the code. The trailing parts match anything, including nothing.
						Regex regex = new Regex("C([0-7]\\d|80|97).*[0-9]*");
						if (!ad.Mkb.IsEmpty && regex.IsMatch(ad.Mkb.Value))
						{
							hasOnkDiagnosis = true;
							break;
						}
					}
				}
			}
			of.Value = hasOnkDiagnosis;
		}
			break;
		// Type _1 entries of AssociatedDiseases are the ones FillMedicalExaminationFromData
		// creates from data items of type 2, so those entries supply this value.
		case aComplicationMkb:
		{
			string compMkb = null;
			foreach (ASSOCIATED_DISEASE assocDiagnose in AssociatedDiseases)
				if (assocDiagnose.TypeDisease.Value == ASSOCIATED_DISEASE._TypeDisease._1)
				{
					compMkb = assocDiagnose.Mkb.Value;
					break;
				}
			of.Value = compMkb;
		}
			break;
		// Reads the Diagnosis text of the same first type _1 associated disease that
		// ComplicationMkb uses.
		case aComplicationDiagnosis:
		{
			string compDiag = null;
			foreach (ASSOCIATED_DISEASE assocDiagnose in AssociatedDiseases)
				if (assocDiagnose.TypeDisease.Value == ASSOCIATED_DISEASE._TypeDisease._1)
				{
					compDiag = assocDiagnose.Diagnosis.Value;
					break;
				}
			of.Value = compDiag;
		}
			break;
		// Every other name goes to the base calculation, so names computed by the parent record
		// keep working here.
		default:
			base.CalculateAttribute(of, step);
			break;
		}
	}

	/// <summary>
	/// Computed lists are read through GetAttribute with their prepared steps; their contents come
	/// from the matching CalculateAttribute case.
	/// </summary>
	public ChildList RouteRecords
	{
		get { return (ChildList)GetAttribute(sicRouteRecords); }
	}

	public ChildList RouteToDoctorInspections
	{
		get { return (ChildList)GetAttribute(sicRouteToDoctorInspections); }
	}

	public ChildList RepeatedToRouteDoctorInspections
	{
		get { return (ChildList)GetAttribute(sicRepeatedToRouteDoctorInspections); }
	}

	public ChildList RouteToDiagnostics
	{
		get { return (ChildList)GetAttribute(sicRouteToDiagnostics); }
	}

	public ChildList MilkRecipe
	{
		get { return (ChildList)GetAttribute(sicMilkRecipe); }
	}

	/// <summary>
	/// Exposes the list computed by the cInvoiceWriteOffOnPatient case under a different property
	/// name.
	/// </summary>
	public ChildList InvoiceWriteOffOnServices
	{
		get { return (ChildList)GetAttribute(sicInvoiceWriteOffOnPatient); }
	}

	public ChildList RouteToVaccination
	{
		get { return (ChildList)GetAttribute(sicRouteToVaccination); }
	}

	public ChildList ProcedureTreatmentRecords
	{
		get { return (ChildList)GetAttribute(sicProcedureTreatmentRecords); }
	}

	public ChildList Destinations
	{
		get { return (ChildList)GetAttribute(sicDestinations); }
	}

	public ChildList Recipes
	{
		get { return (ChildList)GetAttribute(sicRecipes); }
	}

	public ChildList RecipeForms
	{
		get { return (ChildList)GetAttribute(sicRecipeForms); }
	}

	public ChildList Refferals
	{
		get { return (ChildList)GetAttribute(sicRefferals); }
	}

	public ChildList EventServices
	{
		get { return (ChildList)GetAttribute(sicEventServices); }
	}

	public ChildList DoctorVisitServices
	{
		get { return (ChildList)GetAttribute(sicDoctorVisitServices); }
	}

	/// <summary>
	/// The bool is unboxed directly, so this relies on the aHasOnkDiagnosis case always storing a
	/// bool, which it does.
	/// </summary>
	public bool HasOnkDiagnosis
	{
		get { return (bool)GetAttribute(siaHasOnkDiagnosis); }
	}

	#endregion
	#endregion

	#region Подготовка изменения реляционной функциональности

	/// <summary>
	/// In a validation context, adds the paths that InternalValidate reads: the event's visits with
	/// their location, purpose and date, the event date, the examination date, the visit quantity,
	/// the service costs with their UET, date and age-group criteria, and the operation ratio and
	/// UET. Other contexts get the base paths unchanged.
	/// </summary>
	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		var result = base.GetRequiredAttributes(context);
		if (context is ValidationContext)
		{
			var res = result;
			var paths = new PathsCollection
			{

				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					AMBULANCE_EVENT.sicDoctorVisits,
					DOCTOR_VISIT.sipMedicalExamination),
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					AMBULANCE_EVENT.sicDoctorVisits,
					VISIT.sichVisitLocation),
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					AMBULANCE_EVENT.sicDoctorVisits,
					DOCTOR_VISIT.sipVisitPurpose),
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					AMBULANCE_EVENT.sicDoctorVisits,
					VISIT.siaVisitDate),
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					EVENT_BASE.siaEventDate),
				siaExaminationDate,
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					EVENT_BASE.siaEventDate),
				new Path(
					sipDoctorVisit,
					VISIT.siaQuantity),
				new Path(
					sicDoctorVisitServices,
					AMBULANCE_SURGICAL_OPERATION.sipMedicalService,
					MEDICAL_SERVICE.sicServiceCosts,
					SERVICE_COST.siaUet),
				new Path(
					sicDoctorVisitServices,
					AMBULANCE_SURGICAL_OPERATION.sipMedicalService,
					MEDICAL_SERVICE.sicServiceCosts,
					SERVICE_COST.siaDate),
				new Path(
					sicDoctorVisitServices,
					AMBULANCE_SURGICAL_OPERATION.sipMedicalService,
					MEDICAL_SERVICE.sicServiceCosts,
					SERVICE_COST.sipAgeGroup,
					AGE_GROUP.siaCriteria),
				new Path(
					sicDoctorVisitServices,
					AMBULANCE_SURGICAL_OPERATION.siaRatio),
				new Path(sicDoctorVisitServices,
					AMBULANCE_SURGICAL_OPERATION.siaUet),
				siaTNMS
			};
			// res refers to the same collection as result, so the returned object includes these
			// paths.
			res.Add(paths);
		}
		return result;
	}

	/// <summary>
	/// Adds validation errors on top of the base result. Without an AmbulanceEvent only the base
	/// checks apply. Errors are keyed by object and attribute.
	/// </summary>
	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		var result = base.InternalValidate(context);
		if (AmbulanceEvent != null)
		{
			// Finds the visits that reference this record by primary key and checks their
			// location, purpose and date. The errors are recorded against DoctorVisit, the first
			// visit that points to this record.
			foreach (DOCTOR_VISIT visit in AmbulanceEvent.DoctorVisits)
			{
				if (visit.MedicalExamination != null && visit.MedicalExamination.PrimaryKey.Equals(this.PrimaryKey))
				{
					if (visit.VisitLocation.IsNull)
						result[DoctorVisit, VISIT.sichVisitLocation] = "Место осмотра обязательное поле";
					// Purpose is required only for treatment and examination-base events, and
					// never for ADMISSION_DOCTOR_INSPECTION visits.
					if (visit.VisitPurpose == null && !(visit is ADMISSION_DOCTOR_INSPECTION))
						if (AmbulanceEvent is TREATMENT_EVENT || AmbulanceEvent is EXAMINATION_BASE)
							result[DoctorVisit, DOCTOR_VISIT.sipVisitPurpose] =
								"Цель осмотра обязательное поле";
					// A visit dated after today's date, by the configured clock, is reported on
					// the examination date field.
					if (!visit.VisitDate.IsNull && !AmbulanceEvent.EventDate.IsNull)
					{
						if (visit.VisitDate.Date > LocalConfiguration.GetDateTime().Date)
							result[this, siaExaminationDate] =
								"Дата осмотра не может быть больше текущей даты";
					}
				}
			}

			// The examination date may not fall before the event date or after today. Because of
			// the else, a date that is before the event date gets only the first message.
			if (!ExaminationDate.IsNull)
			{
				if (!AmbulanceEvent.EventDate.IsNull && ExaminationDate.Value < AmbulanceEvent.EventDate.Date)
				{
					result[this, siaExaminationDate] = "Дата осмотра не может быть меньше даты обращения";
				}
				else
					if (ExaminationDate.Value > LocalConfiguration.GetDateTime().Date)
				{
					result[this, siaExaminationDate] = "Дата осмотра не может быть больше текущей даты";
				}
			}

			// Checks the total UET of the visit's services against the visit's Quantity. This runs
			// only when there is a visit with a quantity and at least one service.
			if (DoctorVisit != null && DoctorVisitServices.Count > 0 && !DoctorVisit.Quantity.IsNull)
			{
				decimal sumUet;
				sumUet = 0;
				foreach (AMBULANCE_SURGICAL_OPERATION record in DoctorVisitServices)
				{
					// A service with its own Uet adds it directly, and its Ratio is not applied.
					if (!record.Uet.IsNull)
					{
						sumUet += record.Uet.Value;
					}
					else
					{
						// Without its own Uet, a service takes the first dated cost whose UET is
						// set and whose date is on or before the examination date, in the order
						// the sort below produces. That UET is multiplied by the record's Ratio.
						// If no cost qualifies, the service adds nothing.
						ChildList listCosts = record.MedicalService.ServiceCosts;
						// Sort reorders the service's own ServiceCosts list in place by date with
						// the given flag.
						listCosts.Sort(new LexemList(SERVICE_COST.siaDate), new bool[] { true });
						foreach (SERVICE_COST istCost in listCosts)
						{
							if (!istCost.Uet.IsNull && istCost.Date.Value <= this.ExaminationDate.Value)
							{
								ILexem criteria = null;
								if (istCost.AgeGroup != null)
								{
									// A cost with an age group carries a serialized criterion; it
									// is parsed, and the event is fetched with the attributes the
									// criterion needs before it is evaluated.
									criteria = XmlHRSerializer.ReadString(istCost.AgeGroup.Criteria.Value);
									// This replaces the event's FetchAttributes, so any paths set
									// there earlier are no longer part of the fetch request.
									AmbulanceEvent.FetchAttributes = LexemProcessor.GetRequiredAttributes(criteria, null);
									AmbulanceEvent.Fetch(false);
									Dictionary<string, ILexem> param = new Dictionary<string, ILexem>();
									// ActualDate is bound to the examination date before the
									// resolved user queries are imported into the criterion.
									param["ActualDate"] = new ConstOperand(this.ExaminationDate.Value);
									UserQueryOperand.ImportResolvedUserQueries(criteria, param);
								}
								// A cost without an age group always applies; with one, it applies
								// only when the criterion evaluates to true for this event. The
								// first cost that applies ends the search.
								if (criteria == null || (bool)criteria.Evaluate(this.AmbulanceEvent, null))
								{
									// For example, a cost UET of 2 with Ratio 1.5 adds 3; with a
									// second service that has its own Uet of 1, the sum is 4.
									sumUet += istCost.Uet.Value * (decimal)record.Ratio.Value;
									break;
								}
							}
						}
					}
				}
			
				// Decimal equality is exact: with a sum of 4, a Quantity of 4 passes and 4.5 is
				// reported.
				if (DoctorVisit.Quantity.Value != sumUet)
				{

					result[DoctorVisit, VISIT.siaQuantity] = "Сумма УЕТ по услугам не совпадает с суммой в поле \"Количество УЕТ\"";
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Returns the examination in event ae that belongs to the given post and comes first after
	/// sorting by examination time, or by date when the time is null. It returns null when post is
	/// null or nothing matches. ae must not be null when post is set, because its FetchAttributes
	/// are replaced and it is fetched.
	/// </summary>
	public static MEDICAL_EXAMINATION GetLastExamination(POST post, AMBULANCE_EVENT ae)
	{
		MEDICAL_EXAMINATION result = null;
		if (post != null)
		{
			ae.FetchAttributes = new PathsCollection();
			ae.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationDate));
			ae.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationTime));
			ae.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaMkb));
			ae.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost));
			ae.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaDiagnosis));
			ae.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaRecomendations));
			ae.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaObjectiveStatus));
			ae.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_RECORD.sipPost));
			// Loads the listed attributes of the event's examination records before sorting, so
			// the sort key and the Post comparison use loaded values.
			ae.Fetch(false, true);
			// The sort key is a Case expression: when ExaminationTime equals null it uses
			// ExaminationDate, otherwise ExaminationTime, so records without a time still have a
			// key.
			Case caseExamination = new Case().
				If(new Criterion(new Path(new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationTime), new ConstOperand((ConstOperand)null)), new Path(new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationDate)).
				Else(new Path(new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationTime));
			// Sorts the event's record list itself, so the new order is visible to every other
			// user of ae.AmbulanceRecords.
			ae.AmbulanceRecords.Sort(new LexemList(caseExamination), new bool[] { true });
			if (post != null)
			{
				// The first MEDICAL_EXAMINATION with an equal Post in sorted order wins; other
				// record types are skipped.
				foreach (AMBULANCE_CARD_RECORD acr in ae.AmbulanceRecords)
				{
					if (acr is MEDICAL_EXAMINATION && acr.Post.EqualsTo(post))
					{
						result = (MEDICAL_EXAMINATION) acr;
						break;
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Copies the main diagnosis and every associated disease from old into me. It fetches old's
	/// needed attributes first, replacing old's FetchAttributes. Existing children of me are kept,
	/// so calling this twice duplicates the associated diseases.
	/// </summary>
	public static void FillMedicalExamination(MEDICAL_EXAMINATION me, MEDICAL_EXAMINATION old)
	{
		old.FetchAttributes = new PathsCollection();
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosis));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaDiagnosis));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sipSicknessMode));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaActiveFindDiagnosis));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sipTrauma));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sipCheckUpGroup));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sipCheckUpStatus));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaExternalCause));
		old.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTraumaT));
		old.Fetch(false);
		// Mkb and Diagnosis are copied as they are, including null values.
		me.Mkb.Value = old.Mkb.Value;
		me.Diagnosis.Value = old.Diagnosis.Value;
		// Each copied child is created through AddNewChild, so it belongs to me. Null fields of
		// the source are left at the new child's defaults.
		foreach (ASSOCIATED_DISEASE item in old.AssociatedDiseases)
		{
			ASSOCIATED_DISEASE newitem = (ASSOCIATED_DISEASE) me.AssociatedDiseases.AddNewChild();
			if (!item.ActiveFindDiagnosis.IsNull)
				newitem.ActiveFindDiagnosis.Value = item.ActiveFindDiagnosis.Value;
			if (!item.TypeDisease.IsNull)
				newitem.TypeDisease.Value = item.TypeDisease.Value;
			if (!item.Mkb.IsNull)
				newitem.Mkb.Value = item.Mkb.Value;
			if (!item.Diagnosis.IsNull)
				newitem.Diagnosis.Value = item.Diagnosis.Value;
			if (!item.ExternalCause.IsNull)
				newitem.ExternalCause.Value = item.ExternalCause.Value;
			// References are resolved again into the new child's apartment with GetTheSame instead
			// of being assigned directly, so the child points to objects of its own apartment.
			if (item.CheckUpStatus != null)
				newitem.CheckUpStatus = item.CheckUpStatus.GetTheSame<ENUMS>(newitem.Apartment);
			if (item.SicknessMode != null)
				newitem.SicknessMode = item.SicknessMode.GetTheSame<ENUMS>(newitem.Apartment);
			if (item.Trauma != null)
				newitem.Trauma = item.Trauma.GetTheSame<TRAUMA>(newitem.Apartment);
			if (item.CheckUpGroup != null)
				newitem.CheckUpGroup = item.CheckUpGroup.GetTheSame<ENUMS>(newitem.Apartment);
			if (!item.TraumaT.IsNull)
				newitem.TraumaT.Value = item.TraumaT.Value;
		}
	}

	/// <summary>
	/// Fills a new examination from episode data: the main diagnosis and description, the visit
	/// purpose and payment type, plus associated, complication and transferred diseases chosen by
	/// each item's Type. The data object is fetched first, and its FetchAttributes are replaced.
	/// </summary>
	public static void FillMedicalExaminationFromData(MEDICAL_EXAMINATION me, MEDICAL_EXAMINATION_DATA data)
	{
		data.FetchAttributes = new PathsCollection();
		data.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
		data.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos));
		data.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.sichType));
		data.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
		data.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
		data.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaDescr));
		data.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_DATA.sipVisitPurpose));
		data.FetchAttributes.Add(new Path(MEDICAL_EPISODE.sipPaymentType));
		data.Fetch(false);
		me.Mkb.Value = data.Mkb.Value;
		me.Diagnosis.Value = data.Diagnosis.Value;
		// A null description becomes an empty string.
		me.Descr.Value = data.Descr.IsNull ? String.Empty : data.Descr.Value;
		// Purpose and payment type are set only when a doctor visit is already linked; otherwise
		// they are dropped.
		if (me.DoctorVisit != null)
		{
			me.DoctorVisit.VisitPurpose = data.VisitPurpose;
			me.DoctorVisit.PaymentType = data.PaymentType;
		}
		// Items whose Type is not 1, 2 or 3 are ignored.
		foreach (ASSOCIATED_AND_COMPLICATION_DISEASE item in data.AssociatedAndComplicationDiseases)
		{
			switch (item.Type.Value)
			{
			// Type 1 becomes an associated disease with TypeDisease _0.
			case 1:
				ASSOCIATED_DISEASE nItem = (ASSOCIATED_DISEASE) me.AssociatedDiseases.AddNewChild();
				nItem.TypeDisease.Value = ASSOCIATED_DISEASE._TypeDisease._0;
				nItem.Mkb.Value = item.Mkb.Value;
				nItem.Diagnosis.Value = item.Diagnos.Value;
				break;
			// Type 2 becomes an associated disease with TypeDisease _1, the kind that
			// ComplicationMkb and ComplicationDiagnosis read.
			case 2:
				ASSOCIATED_DISEASE nitem = (ASSOCIATED_DISEASE) me.AssociatedDiseases.AddNewChild();
				nitem.TypeDisease.Value = ASSOCIATED_DISEASE._TypeDisease._1;
				nitem.Mkb.Value = item.Mkb.Value;
				nitem.Diagnosis.Value = item.Diagnos.Value;
				break;
			// Type 3 becomes a transferred disease backed by a new DIAGNOSIS_HISTORY record,
			// created in the transferred disease's apartment and tied to the examination's event,
			// card and patient.
			case 3:
				TRANSFERRED_DISEASE tf = (TRANSFERRED_DISEASE) me.TransferredDiseases.AddNewChild();
				DIAGNOSIS_HISTORY dh = tf.Apartment.GetInstance(DIAGNOSIS_HISTORY._Entity, true) as DIAGNOSIS_HISTORY;
				dh.Mkb.Value = item.Mkb.Value;
				dh.Diagnosis.Value = item.Diagnos.Value;
				dh.AmbulanceEvent = me.AmbulanceEvent;
				dh.AmbulanceCard = me.AmbulanceCard;
				dh.PatientBase = me.AmbulanceCard.Patient;
				tf.DiagnosisHistory = dh;
				// The history record is added both to the event's records and to the card's
				// records, so it shows up in both lists.
				me.AmbulanceEvent.AmbulanceRecords.Add(dh);
				me.AmbulanceEvent.AmbulanceCard.AmbulanceRecords.Add(dh);
				break;
			}
		}
	}

	/// <summary>
	/// After the base load, flags the EntryAmbulance field as already read, so the framework treats
	/// that reference as loaded.
	/// </summary>
	protected override void Load()
	{
		base.Load();
		this.Fields[sipEntryAmbulance].WasReaded = true;
	}

	/// <summary>
	/// Creates a repeat inspection for a follow-up examination when it has no visit yet. The
	/// purpose is copied from the latest visit of the main inspection, or from the main inspection
	/// itself when it has no later visit. The main examination's DoctorVisit is cast to
	/// DOCTOR_INSPECTION, so another visit type makes the cast throw.
	/// </summary>
	public static void CreateReVisit(MEDICAL_EXAMINATION_RE mer)
	{
		DOCTOR_VISIT hDoctorVisit = null;
		DOCTOR_INSPECTION mInspection = (DOCTOR_INSPECTION) mer.MedicalExaminationMain.DoctorVisit;
		if (mInspection != null)
		{
			// GetLastDoctorVisit may return null; the main inspection itself is then the source of
			// the purpose.
			hDoctorVisit = ((DOCTOR_INSPECTION) mer.MedicalExaminationMain.DoctorVisit).GetLastDoctorVisit();
			if (hDoctorVisit == null)
				hDoctorVisit = mInspection;
		}
		// Runs only when mer has no visit and a source visit exists; with no main inspection
		// nothing is created.
		if (mer.DoctorVisit == null && hDoctorVisit != null)
		{
			// The new visit is a child of the main inspection and is also added to the event's
			// DoctorVisits. Setting its MedicalExamination to mer is what the pDoctorVisit lookup
			// searches for.
			DOCTOR_INSPECTION_RE doctorInspectionRe = (DOCTOR_INSPECTION_RE) mInspection.DoctorInspectionRes.AddNewChild();
			mer.AmbulanceEvent.DoctorVisits.Add(doctorInspectionRe);
			doctorInspectionRe.MedicalExamination = mer;
			doctorInspectionRe.VisitPurpose = hDoctorVisit.VisitPurpose;
			doctorInspectionRe.Post = mer.Post;
			// Location _1 is set only for consultation events; the visit date is taken from the
			// entry's date only when mer has an entry.
			if(doctorInspectionRe.AmbulanceEvent is CONSULTATION_EVENT)
				doctorInspectionRe.VisitLocation.Value = VISIT._VisitLocation._1;
			if(mer.EntryAmbulance != null)
				doctorInspectionRe.VisitDate.Value = mer.EntryAmbulance.EntryDate.Value;
		}
	}

	/// <summary>
	/// Returns the division card of this record's Movement whose stay covers the examination, or
	/// null. It first replaces this record's FetchAttributes and fetches the examination date, the
	/// time and the card dates.
	/// </summary>
	public MOVEMENTS_DIVISION_CARD GetCurrentMovementCard()
	{
		FetchAttributes = new PathsCollection();
		FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
		FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationTime));

		FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
		
		FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.siaDateOut));
		FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));

		Fetch();

		// Cards are checked in list order and the first one that fits is returned. A card with no
		// RealDateOut is taken once the examination is on or after its start.
		if (Movement != null && Movement.MovementsDivisionCards.Count > 0)
		{
			foreach (MOVEMENTS_DIVISION_CARD item in Movement.MovementsDivisionCards)
			{
				// && binds tighter than ||, so the date test alone can accept a card even when the
				// time is earlier. For example, an examination on the 10th at 09:00 with a card
				// from the 10th at 12:00 passes, because the dates are equal.
				if (!ExaminationTime.IsNull && ExaminationTime.Value >= item.RealDateIn.Value ||
				    ExaminationDate.Value >= item.RealDateIn.Value.Date)
				{
					// The end test has the same shape: either the time is before RealDateOut or
					// the examination date is before the day of RealDateOut.
					if (!item.RealDateOut.IsNull)
					{
						if (!ExaminationTime.IsNull && ExaminationTime.Value < item.RealDateOut.Value ||
					    ExaminationDate.Value < item.RealDateOut.Value.Date)
							return item;
					}
					else
						return item;
				}
			}
		}

		return null;
	}

	/// <summary>
	/// Builds a DateTime from the examination date plus hours and minutes; seconds are dropped. It
	/// adds to the existing FetchAttributes rather than replacing them before fetching.
	/// </summary>
	public DateTime GetDateTime()
	{
		FetchAttributes.Add(new Path(siaExaminationDate));
		FetchAttributes.Add(new Path(siaExaminationTime));

		Fetch();

		// For a new record without a time, the current configured clock supplies the hour and
		// minute: a date of the 5th with the clock at 14:37 gives the 5th at 14:37.
		if (IsNew && ExaminationTime.IsNull)
		{
			var dateTimeNow = LocalConfiguration.GetDateTime();
			var examinationDateTime = ExaminationDate.Value;
			examinationDateTime = examinationDateTime.AddHours(dateTimeNow.Hour);
			return examinationDateTime.AddMinutes(dateTimeNow.Minute);
		}
		else
		{
			// Otherwise the hour and minute come from ExaminationTime, and its date part is
			// ignored.
			var examinationDateTime = ExaminationDate.Value;
			examinationDateTime = examinationDateTime.AddHours(ExaminationTime.Value.Hour);
			return examinationDateTime.AddMinutes(ExaminationTime.Value.Minute);
		}
	}


	#endregion

	#region Группы значений атрибутов

	/// <summary>
	/// Each value is a distinct power of two, so any set of them can be combined with bitwise OR in
	/// the ExaminationTypesContent field; zero, set by Initialize, has none of them.
	/// </summary>
	public static class _ExaminationTypesContent    
	{   
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _4 = 4;
		public const int _8 = 8;
		public const int _16 = 16;
		public const int _32 = 32;
		public const int _64 = 64;
		public const int _128 = 128;
		public const int _256 = 256;
		public const int _512 = 512;
		public const int _1024 = 1024;
		public const int _2048 = 2048;
		public const int _4096 = 4096;
		public const int _8192 = 8192;
	}

	/// <summary>
	/// Allowed codes of the MedicalExaminationType choice field, 0 through 12.
	/// </summary>
	public static class _MedicalExaminationType    
	{   
		public const int _0 = 0;
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
		public const int _5 = 5;
		public const int _6 = 6;
		public const int _7 = 7;
		public const int _8 = 8;
		public const int _9 = 9;
		public const int _10 = 10;
		public const int _11 = 11;
		public const int _12 = 12;
	}

	/// <summary>
	/// Allowed codes of the ProfConclusion choice field.
	/// </summary>
	public static class _ProfConclusion    
	{   
		public const int _0 = 0;
		public const int _1 = 1;
	}

	/// <summary>
	/// Allowed codes of the Status choice field, 1 through 9; no code 0 is defined here.
	/// </summary>
	public static class _Status    
	{   
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
		public const int _5 = 5;
		public const int _6 = 6;
		public const int _7 = 7;
		public const int _8 = 8;
		public const int _9 = 9;
	}
	#endregion

	}

}
