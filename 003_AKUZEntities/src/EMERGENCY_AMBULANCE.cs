/*
 * Holds one ambulance call record on the PriteTra data-object framework. Every attribute lives in
 * the inherited Fields collection, and the typed properties here read it by a string name constant
 * and cast the result to the expected field type. Records are obtained through GetInstance, which
 * asks an Apartment or BaseObject for the entity named by _Entity, and the KernelGetObject
 * overrides make the base class build objects of this type. Initialize fills a new record with a
 * generated number, a cloned LPU_MAIN, a default address, zeroed flag choices and false booleans.
 * During server-side validation, GetRequiredAttributes asks for the values that InternalValidate
 * then checks.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;
	using AKUZ.Entities;
	using System.Runtime.Serialization; 
	using System.Security;


	
	/// <summary>
	/// Serializable record class whose data sits entirely in the base Fields collection. The name
	/// constants, the field definitions behind Fields and the casts in the properties must agree,
	/// or an accessor throws InvalidCastException when it is read.
	/// </summary>
	[Serializable]	
	public class EMERGENCY_AMBULANCE : AKUZDataObject
	{
		/// <summary>
		/// Each attribute is declared as a pair: a const string with the field name and a static
		/// StepString built from it, which is used wherever a Path or Criterion needs the
		/// attribute. The StepString can be declared before its constant because const values are
		/// fixed at compile time and are ready for any static initializer. Prefixes follow the
		/// property kinds: a for plain fields, ch for ChoiceField, p for single references, c for
		/// child lists, with si in front for the StepString form.
		/// </summary>
		public readonly static StepString siaEmergencyAmbulanceID = new StepString(aEmergencyAmbulanceID);
		/// <summary>
		/// Name of the GuidField that EmergencyAmbulanceID returns, the record's Guid-typed
		/// identifier attribute.
		/// </summary>
		public const string aEmergencyAmbulanceID = "EmergencyAmbulanceID";
		/// <summary>
		/// CallDate through BackTime are read as DateTimeField; a constant paired with the wrong
		/// accessor cast would only fail when that property is read, not when the class loads.
		/// </summary>
		public readonly static StepString siaCallDate = new StepString(aCallDate);
		public const string aCallDate = "CallDate";
		public readonly static StepString siaAcceptTime = new StepString(aAcceptTime);
		public const string aAcceptTime = "AcceptTime";
		public readonly static StepString siaPassTime = new StepString(aPassTime);
		public const string aPassTime = "PassTime";
		public readonly static StepString siaLeaveTime = new StepString(aLeaveTime);
		public const string aLeaveTime = "LeaveTime";
		public readonly static StepString siaBackTime = new StepString(aBackTime);
		public const string aBackTime = "BackTime";
		/// <summary>
		/// Age is a free-text attribute; the numeric age that InternalValidate checks is the
		/// separate AgeValue pair further down.
		/// </summary>
		public readonly static StepString siaAge = new StepString(aAge);
		public const string aAge = "Age";
		public readonly static StepString siaCaller = new StepString(aCaller);
		public const string aCaller = "Caller";
		public readonly static StepString siaCallerPhone = new StepString(aCallerPhone);
		public const string aCallerPhone = "CallerPhone";
		public readonly static StepString siaCallPlaceOther = new StepString(aCallPlaceOther);
		public const string aCallPlaceOther = "CallPlaceOther";
		public readonly static StepString siaAnamnesis = new StepString(aAnamnesis);
		public const string aAnamnesis = "Anamnesis";
		public readonly static StepString siaDiagnosis = new StepString(aDiagnosis);
		public const string aDiagnosis = "Diagnosis";
		public readonly static StepString siaMkb = new StepString(aMkb);
		public const string aMkb = "Mkb";
		public readonly static StepString siaAccidentReasonOther = new StepString(aAccidentReasonOther);
		public const string aAccidentReasonOther = "AccidentReasonOther";
		public readonly static StepString siaRenderedHelp = new StepString(aRenderedHelp);
		public const string aRenderedHelp = "RenderedHelp";
		public readonly static StepString siaKilometrage = new StepString(aKilometrage);
		public const string aKilometrage = "Kilometrage";
		public readonly static StepString siaDoctor = new StepString(aDoctor);
		public const string aDoctor = "Doctor";
		public readonly static StepString siaFeldscher = new StepString(aFeldscher);
		public const string aFeldscher = "Feldscher";
		/// <summary>
		/// Creation timestamp attribute; Initialize does not set it, so any value must come from
		/// elsewhere or from stored data.
		/// </summary>
		public readonly static StepString siaCreationDateTime = new StepString(aCreationDateTime);
		public const string aCreationDateTime = "CreationDateTime";
		public readonly static StepString siaLastName = new StepString(aLastName);
		public const string aLastName = "LastName";
		public readonly static StepString siaComingTime = new StepString(aComingTime);
		public const string aComingTime = "ComingTime";
		public readonly static StepString siaTransTime = new StepString(aTransTime);
		public const string aTransTime = "TransTime";
		public readonly static StepString siaComingMOTime = new StepString(aComingMOTime);
		public const string aComingMOTime = "ComingMOTime";
		public readonly static StepString siaEndTime = new StepString(aEndTime);
		public const string aEndTime = "EndTime";
		public readonly static StepString siaFirstName = new StepString(aFirstName);
		public const string aFirstName = "FirstName";
		public readonly static StepString siaPatronymicName = new StepString(aPatronymicName);
		public const string aPatronymicName = "PatronymicName";
		public readonly static StepString siaPatientWork = new StepString(aPatientWork);
		public const string aPatientWork = "PatientWork";
		public readonly static StepString siaDocument = new StepString(aDocument);
		public const string aDocument = "Document";
		public readonly static StepString siaFeldsherGetCall = new StepString(aFeldsherGetCall);
		public const string aFeldsherGetCall = "FeldsherGetCall";
		public readonly static StepString siaFeldsherSendCall = new StepString(aFeldsherSendCall);
		public const string aFeldsherSendCall = "FeldsherSendCall";
		public readonly static StepString siaPatientPlaceOther = new StepString(aPatientPlaceOther);
		public const string aPatientPlaceOther = "PatientPlaceOther";
		public readonly static StepString siaPatientStatusOther = new StepString(aPatientStatusOther);
		public const string aPatientStatusOther = "PatientStatusOther";
		public readonly static StepString siaCallCauseOther = new StepString(aCallCauseOther);
		public const string aCallCauseOther = "CallCauseOther";
		public readonly static StepString siaDelayReasonOther = new StepString(aDelayReasonOther);
		public const string aDelayReasonOther = "DelayReasonOther";
		public readonly static StepString siaNumFeldsher = new StepString(aNumFeldsher);
		public const string aNumFeldsher = "NumFeldsher";
		public readonly static StepString siaNumStation = new StepString(aNumStation);
		public const string aNumStation = "NumStation";
		public readonly static StepString siaNumELVOVEX = new StepString(aNumELVOVEX);
		public const string aNumELVOVEX = "NumELVOVEX";
		public readonly static StepString siaObjSwellingLocal = new StepString(aObjSwellingLocal);
		public const string aObjSwellingLocal = "ObjSwellingLocal";
		public readonly static StepString siaComplaint = new StepString(aComplaint);
		public const string aComplaint = "Complaint";
		public readonly static StepString siaObjRashLocal = new StepString(aObjRashLocal);
		public const string aObjRashLocal = "ObjRashLocal";
		public readonly static StepString siaObjPee = new StepString(aObjPee);
		public const string aObjPee = "ObjPee";
		public readonly static StepString siaObjChair = new StepString(aObjChair);
		public const string aObjChair = "ObjChair";
		public readonly static StepString siaObjOtherSymp = new StepString(aObjOtherSymp);
		public const string aObjOtherSymp = "ObjOtherSymp";
		public readonly static StepString siaObjWorkAD = new StepString(aObjWorkAD);
		public const string aObjWorkAD = "ObjWorkAD";
		public readonly static StepString siaObjPulseIz = new StepString(aObjPulseIz);
		public const string aObjPulseIz = "ObjPulseIz";
		public readonly static StepString siaObjChDIz = new StepString(aObjChDIz);
		public const string aObjChDIz = "ObjChDIz";
		public readonly static StepString siaObjADIz = new StepString(aObjADIz);
		public const string aObjADIz = "ObjADIz";
		public readonly static StepString siaObjChSSIz = new StepString(aObjChSSIz);
		public const string aObjChSSIz = "ObjChSSIz";
		public readonly static StepString siaObjTempIz = new StepString(aObjTempIz);
		public const string aObjTempIz = "ObjTempIz";
		public readonly static StepString siaObjPulseOximetry = new StepString(aObjPulseOximetry);
		public const string aObjPulseOximetry = "ObjPulseOximetry";
		public readonly static StepString siaObjGlucometers = new StepString(aObjGlucometers);
		public const string aObjGlucometers = "ObjGlucometers";
		public readonly static StepString siaObjExtraObjData = new StepString(aObjExtraObjData);
		public const string aObjExtraObjData = "ObjExtraObjData";
		public readonly static StepString siaObjEKGBefore = new StepString(aObjEKGBefore);
		public const string aObjEKGBefore = "ObjEKGBefore";
		public readonly static StepString siaObjEKGAfter = new StepString(aObjEKGAfter);
		public const string aObjEKGAfter = "ObjEKGAfter";
		public readonly static StepString siaRenderedHelpInCar = new StepString(aRenderedHelpInCar);
		public const string aRenderedHelpInCar = "RenderedHelpInCar";
		public readonly static StepString siaEffADIz = new StepString(aEffADIz);
		public const string aEffADIz = "EffADIz";
		public readonly static StepString siaEffPulseIz = new StepString(aEffPulseIz);
		public const string aEffPulseIz = "EffPulseIz";
		public readonly static StepString siaEffChDIz = new StepString(aEffChDIz);
		public const string aEffChDIz = "EffChDIz";
		public readonly static StepString siaEffChSSIz = new StepString(aEffChSSIz);
		public const string aEffChSSIz = "EffChSSIz";
		public readonly static StepString siaEffTempIz = new StepString(aEffTempIz);
		public const string aEffTempIz = "EffTempIz";
		public readonly static StepString siaEffPulseOximetryIz = new StepString(aEffPulseOximetryIz);
		public const string aEffPulseOximetryIz = "EffPulseOximetryIz";
		public readonly static StepString siaEffGlucometersIz = new StepString(aEffGlucometersIz);
		public const string aEffGlucometersIz = "EffGlucometersIz";
		public readonly static StepString siaPatientNeedsText = new StepString(aPatientNeedsText);
		public const string aPatientNeedsText = "PatientNeedsText";
		public readonly static StepString siaResultText = new StepString(aResultText);
		public const string aResultText = "ResultText";
		public readonly static StepString siaComments = new StepString(aComments);
		public const string aComments = "Comments";
		public readonly static StepString siaZavStation = new StepString(aZavStation);
		public const string aZavStation = "ZavStation";
		public readonly static StepString siaRoom = new StepString(aRoom);
		public const string aRoom = "Room";
		public readonly static StepString siaCodePorch = new StepString(aCodePorch);
		public const string aCodePorch = "CodePorch";
		public readonly static StepString siaFloor = new StepString(aFloor);
		public const string aFloor = "Floor";
		/// <summary>
		/// ResultTime is read as a StringField, unlike the other time attributes, which are
		/// DateTimeField, so code that handles times must not treat it as a date.
		/// </summary>
		public readonly static StepString siaResultTime = new StepString(aResultTime);
		public const string aResultTime = "ResultTime";
		public readonly static StepString siaConsentMedicalIntText = new StepString(aConsentMedicalIntText);
		public const string aConsentMedicalIntText = "ConsentMedicalIntText";
		public readonly static StepString siaRefusalMedicalTreatmentText = new StepString(aRefusalMedicalTreatmentText);
		public const string aRefusalMedicalTreatmentText = "RefusalMedicalTreatmentText";
		public readonly static StepString siaRefusalTransportText = new StepString(aRefusalTransportText);
		public const string aRefusalTransportText = "RefusalTransportText";
		/// <summary>
		/// Name of the text field that Initialize fills with the generated record number when a
		/// configured LPU exists.
		/// </summary>
		public readonly static StepString siaNumberTxt = new StepString(aNumberTxt);
		public const string aNumberTxt = "NumberTxt";
		public readonly static StepString siaSecondMkb = new StepString(aSecondMkb);
		public const string aSecondMkb = "SecondMkb";
		public readonly static StepString siaSecondDiagnosis = new StepString(aSecondDiagnosis);
		public const string aSecondDiagnosis = "SecondDiagnosis";
		public readonly static StepString siaExtSystemCode = new StepString(aExtSystemCode);
		public const string aExtSystemCode = "ExtSystemCode";
		public readonly static StepString siaFederationSubjectCode = new StepString(aFederationSubjectCode);
		public const string aFederationSubjectCode = "FederationSubjectCode";
		public readonly static StepString siaDestinationArm = new StepString(aDestinationArm);
		public const string aDestinationArm = "DestinationArm";
		public readonly static StepString siaExtArm = new StepString(aExtArm);
		public const string aExtArm = "ExtArm";
		/// <summary>
		/// IsVoice is one of the few BoolField attributes; the others are DrugIntoxication, Active,
		/// Satisfaction and PatientRepresentativePolicy.
		/// </summary>
		public readonly static StepString siaIsVoice = new StepString(aIsVoice);
		public const string aIsVoice = "IsVoice";
		public readonly static StepString siaGlobalCallNumber = new StepString(aGlobalCallNumber);
		public const string aGlobalCallNumber = "GlobalCallNumber";
		public readonly static StepString siaAdisId = new StepString(aAdisId);
		public const string aAdisId = "AdisId";
		public readonly static StepString siaExtId = new StepString(aExtId);
		public const string aExtId = "ExtId";
		public readonly static StepString siaTerritorialElvovex = new StepString(aTerritorialElvovex);
		public const string aTerritorialElvovex = "TerritorialElvovex";
		public readonly static StepString siaReceptionElvovex = new StepString(aReceptionElvovex);
		public const string aReceptionElvovex = "ReceptionElvovex";
		public readonly static StepString siaSubstation = new StepString(aSubstation);
		public const string aSubstation = "Substation";
		public readonly static StepString siaPriority = new StepString(aPriority);
		public const string aPriority = "Priority";
		public readonly static StepString siaReason = new StepString(aReason);
		public const string aReason = "Reason";
		public readonly static StepString siaDescReason = new StepString(aDescReason);
		public const string aDescReason = "DescReason";
		public readonly static StepString siaCallType = new StepString(aCallType);
		public const string aCallType = "CallType";
		public readonly static StepString siaDescCallType = new StepString(aDescCallType);
		public const string aDescCallType = "DescCallType";
		/// <summary>
		/// Paired with AgeType: GetRequiredAttributes asks for this path during validation, and
		/// InternalValidate checks its value against the unit that AgeType selects.
		/// </summary>
		public readonly static StepString siaAgeValue = new StepString(aAgeValue);
		public const string aAgeValue = "AgeValue";
		public readonly static StepString siaBirthday = new StepString(aBirthday);
		public const string aBirthday = "Birthday";
		public readonly static StepString siaSnils = new StepString(aSnils);
		public const string aSnils = "Snils";
		public readonly static StepString siaDocumentNumber = new StepString(aDocumentNumber);
		public const string aDocumentNumber = "DocumentNumber";
		public readonly static StepString siaDocumentSeries = new StepString(aDocumentSeries);
		public const string aDocumentSeries = "DocumentSeries";
		public readonly static StepString siaInsurance = new StepString(aInsurance);
		public const string aInsurance = "Insurance";
		public readonly static StepString siaInsuranceCompany = new StepString(aInsuranceCompany);
		public const string aInsuranceCompany = "InsuranceCompany";
		public readonly static StepString siaPlace = new StepString(aPlace);
		public const string aPlace = "Place";
		public readonly static StepString siaDescPlace = new StepString(aDescPlace);
		public const string aDescPlace = "DescPlace";
		public readonly static StepString siaInfo = new StepString(aInfo);
		public const string aInfo = "Info";
		public readonly static StepString siaProfile = new StepString(aProfile);
		public const string aProfile = "Profile";
		public readonly static StepString siaDescProfile = new StepString(aDescProfile);
		public const string aDescProfile = "DescProfile";
		public readonly static StepString siaResult = new StepString(aResult);
		public const string aResult = "Result";
		public readonly static StepString siaDescResult = new StepString(aDescResult);
		public const string aDescResult = "DescResult";
		public readonly static StepString siaHospitalArea = new StepString(aHospitalArea);
		public const string aHospitalArea = "HospitalArea";
		public readonly static StepString siaHospitalName = new StepString(aHospitalName);
		public const string aHospitalName = "HospitalName";
		public readonly static StepString siaTraumaType = new StepString(aTraumaType);
		public const string aTraumaType = "TraumaType";
		public readonly static StepString siaDescTraumaType = new StepString(aDescTraumaType);
		public const string aDescTraumaType = "DescTraumaType";
		public readonly static StepString siaDrugIntoxication = new StepString(aDrugIntoxication);
		public const string aDrugIntoxication = "DrugIntoxication";
		/// <summary>
		/// Mileage is a DecimalField, while Kilometrage earlier is a StringField; the two are
		/// separate stored attributes.
		/// </summary>
		public readonly static StepString siaMileage = new StepString(aMileage);
		public const string aMileage = "Mileage";
		public readonly static StepString siaLine = new StepString(aLine);
		public const string aLine = "Line";
		public readonly static StepString siaHospitalTime = new StepString(aHospitalTime);
		public const string aHospitalTime = "HospitalTime";
		public readonly static StepString siaArrivalHospitalTime = new StepString(aArrivalHospitalTime);
		public const string aArrivalHospitalTime = "ArrivalHospitalTime";
		public readonly static StepString siaExecutionTime = new StepString(aExecutionTime);
		public const string aExecutionTime = "ExecutionTime";
		public readonly static StepString siaReturnTime = new StepString(aReturnTime);
		public const string aReturnTime = "ReturnTime";
		public readonly static StepString siaCloseTime = new StepString(aCloseTime);
		public const string aCloseTime = "CloseTime";
		public readonly static StepString siaPoliclinic = new StepString(aPoliclinic);
		public const string aPoliclinic = "Policlinic";
		public readonly static StepString siaActive = new StepString(aActive);
		public const string aActive = "Active";
		public readonly static StepString siaThirdMkb = new StepString(aThirdMkb);
		public const string aThirdMkb = "ThirdMkb";
		public readonly static StepString siaDiagnosisHospital = new StepString(aDiagnosisHospital);
		public const string aDiagnosisHospital = "DiagnosisHospital";
		public readonly static StepString siaExpertEvaluation = new StepString(aExpertEvaluation);
		public const string aExpertEvaluation = "ExpertEvaluation";
		public readonly static StepString siaBrigadeElvovex = new StepString(aBrigadeElvovex);
		public const string aBrigadeElvovex = "BrigadeElvovex";
		public readonly static StepString siaSubstationBased = new StepString(aSubstationBased);
		public const string aSubstationBased = "SubstationBased";
		public readonly static StepString siaSubstationControl = new StepString(aSubstationControl);
		public const string aSubstationControl = "SubstationControl";
		public readonly static StepString siaBrigadeProfile = new StepString(aBrigadeProfile);
		public const string aBrigadeProfile = "BrigadeProfile";
		public readonly static StepString siaBrigadeDescProfile = new StepString(aBrigadeDescProfile);
		public const string aBrigadeDescProfile = "BrigadeDescProfile";
		public readonly static StepString siaCarNumber = new StepString(aCarNumber);
		public const string aCarNumber = "CarNumber";
		public readonly static StepString siaRadioCode = new StepString(aRadioCode);
		public const string aRadioCode = "RadioCode";
		public readonly static StepString siaShiftNumber = new StepString(aShiftNumber);
		public const string aShiftNumber = "ShiftNumber";
		public readonly static StepString siaBrigadeInfo = new StepString(aBrigadeInfo);
		public const string aBrigadeInfo = "BrigadeInfo";
		/// <summary>
		/// Longitude and Latitude are stored as text, so numeric use requires parsing by the
		/// caller.
		/// </summary>
		public readonly static StepString siaLongitude = new StepString(aLongitude);
		public const string aLongitude = "Longitude";
		public readonly static StepString siaLatitude = new StepString(aLatitude);
		public const string aLatitude = "Latitude";
		public readonly static StepString siaTrackerId = new StepString(aTrackerId);
		public const string aTrackerId = "TrackerId";
		public readonly static StepString siaStartEventTime = new StepString(aStartEventTime);
		public const string aStartEventTime = "StartEventTime";
		public readonly static StepString siaFinishEventTime = new StepString(aFinishEventTime);
		public const string aFinishEventTime = "FinishEventTime";
		public readonly static StepString siaTransferInfo = new StepString(aTransferInfo);
		public const string aTransferInfo = "TransferInfo";
		public readonly static StepString siaPatientInfo = new StepString(aPatientInfo);
		public const string aPatientInfo = "PatientInfo";
		public readonly static StepString siaCallDiagnosis = new StepString(aCallDiagnosis);
		public const string aCallDiagnosis = "CallDiagnosis";
		public readonly static StepString siaCallDescDiagnosis = new StepString(aCallDescDiagnosis);
		public const string aCallDescDiagnosis = "CallDescDiagnosis";
		public readonly static StepString siaCallAdditionalDiagnosis = new StepString(aCallAdditionalDiagnosis);
		public const string aCallAdditionalDiagnosis = "CallAdditionalDiagnosis";
		public readonly static StepString siaCallDescAdditionalDiagnosis = new StepString(aCallDescAdditionalDiagnosis);
		public const string aCallDescAdditionalDiagnosis = "CallDescAdditionalDiagnosis";
		public readonly static StepString siaCallNumber = new StepString(aCallNumber);
		public const string aCallNumber = "CallNumber";
		/// <summary>
		/// ValidationErrors is a plain text attribute; InternalValidate returns its errors in a
		/// collection and does not write to this field.
		/// </summary>
		public readonly static StepString siaValidationErrors = new StepString(aValidationErrors);
		public const string aValidationErrors = "ValidationErrors";
		public readonly static StepString siaObjLymphNodesSize = new StepString(aObjLymphNodesSize);
		public const string aObjLymphNodesSize = "ObjLymphNodesSize";
		public readonly static StepString siaObjSpleenSize = new StepString(aObjSpleenSize);
		public const string aObjSpleenSize = "ObjSpleenSize";
		public readonly static StepString siaManipulationsAdd = new StepString(aManipulationsAdd);
		public const string aManipulationsAdd = "ManipulationsAdd";
		public readonly static StepString siaUsedSystems = new StepString(aUsedSystems);
		public const string aUsedSystems = "UsedSystems";
		/// <summary>
		/// The numbers in UsedSyringes20, UsedSyringes10, UsedSyringes5 and UsedSyringes2 are part
		/// of the field names, and each maps to its own IntField.
		/// </summary>
		public readonly static StepString siaUsedSyringes20 = new StepString(aUsedSyringes20);
		public const string aUsedSyringes20 = "UsedSyringes20";
		public readonly static StepString siaUsedSyringes10 = new StepString(aUsedSyringes10);
		public const string aUsedSyringes10 = "UsedSyringes10";
		public readonly static StepString siaUsedSyringes5 = new StepString(aUsedSyringes5);
		public const string aUsedSyringes5 = "UsedSyringes5";
		public readonly static StepString siaUsedSyringes2 = new StepString(aUsedSyringes2);
		public const string aUsedSyringes2 = "UsedSyringes2";
		public readonly static StepString siaUsedGloves = new StepString(aUsedGloves);
		public const string aUsedGloves = "UsedGloves";
		public readonly static StepString siaUsedMasks = new StepString(aUsedMasks);
		public const string aUsedMasks = "UsedMasks";
		/// <summary>
		/// As with the syringes, 5x10 and 7x14 are literal parts of the bandage field names, not
		/// values computed anywhere.
		/// </summary>
		public readonly static StepString siaUsedBandages5x10 = new StepString(aUsedBandages5x10);
		public const string aUsedBandages5x10 = "UsedBandages5x10";
		public readonly static StepString siaUsedBandages7x14 = new StepString(aUsedBandages7x14);
		public const string aUsedBandages7x14 = "UsedBandages7x14";
		public readonly static StepString siaUsedCathetersVV = new StepString(aUsedCathetersVV);
		public const string aUsedCathetersVV = "UsedCathetersVV";
		public readonly static StepString siaUsedCathetersBF = new StepString(aUsedCathetersBF);
		public const string aUsedCathetersBF = "UsedCathetersBF";
		public readonly static StepString siaUsedCathetersUR = new StepString(aUsedCathetersUR);
		public const string aUsedCathetersUR = "UsedCathetersUR";
		public readonly static StepString siaUsedAdd = new StepString(aUsedAdd);
		public const string aUsedAdd = "UsedAdd";
		public readonly static StepString siaSatisfaction = new StepString(aSatisfaction);
		public const string aSatisfaction = "Satisfaction";
		public readonly static StepString siaObjLiverSize = new StepString(aObjLiverSize);
		public const string aObjLiverSize = "ObjLiverSize";
		public readonly static StepString siaPoliceReportTime = new StepString(aPoliceReportTime);
		public const string aPoliceReportTime = "PoliceReportTime";
		public readonly static StepString siaPoliceReportGetter = new StepString(aPoliceReportGetter);
		public const string aPoliceReportGetter = "PoliceReportGetter";
		public readonly static StepString siaPoliceReportSetter = new StepString(aPoliceReportSetter);
		public const string aPoliceReportSetter = "PoliceReportSetter";
		public readonly static StepString siaObjPupilsDS = new StepString(aObjPupilsDS);
		public const string aObjPupilsDS = "ObjPupilsDS";
		public readonly static StepString siaObjTongueIncrustation = new StepString(aObjTongueIncrustation);
		public const string aObjTongueIncrustation = "ObjTongueIncrustation";
		public readonly static StepString siaPersonalDataProcessingFIO = new StepString(aPersonalDataProcessingFIO);
		public const string aPersonalDataProcessingFIO = "PersonalDataProcessingFIO";
		public readonly static StepString siaTreatmentRejectionData = new StepString(aTreatmentRejectionData);
		public const string aTreatmentRejectionData = "TreatmentRejectionData";
		public readonly static StepString siaPatientSPolis = new StepString(aPatientSPolis);
		public const string aPatientSPolis = "PatientSPolis";
		public readonly static StepString siaPatientStOkato = new StepString(aPatientStOkato);
		public const string aPatientStOkato = "PatientStOkato";
		public readonly static StepString siaPatientNovor = new StepString(aPatientNovor);
		public const string aPatientNovor = "PatientNovor";
		public readonly static StepString siaPatientVNovD = new StepString(aPatientVNovD);
		public const string aPatientVNovD = "PatientVNovD";
		public readonly static StepString siaPatientWeight = new StepString(aPatientWeight);
		public const string aPatientWeight = "PatientWeight";
		public readonly static StepString siaPatientRepresentativePolicy = new StepString(aPatientRepresentativePolicy);
		public const string aPatientRepresentativePolicy = "PatientRepresentativePolicy";
		public readonly static StepString siaPatientSMO = new StepString(aPatientSMO);
		public const string aPatientSMO = "PatientSMO";
		public readonly static StepString siaPatientFamP = new StepString(aPatientFamP);
		public const string aPatientFamP = "PatientFamP";
		public readonly static StepString siaPatientImP = new StepString(aPatientImP);
		public const string aPatientImP = "PatientImP";
		public readonly static StepString siaPatientOtP = new StepString(aPatientOtP);
		public const string aPatientOtP = "PatientOtP";
		public readonly static StepString siaPatientDrP = new StepString(aPatientDrP);
		public const string aPatientDrP = "PatientDrP";
		public readonly static StepString siaAdditionalPatientId = new StepString(aAdditionalPatientId);
		public const string aAdditionalPatientId = "AdditionalPatientId";
		public readonly static StepString siaPatientOsSluch = new StepString(aPatientOsSluch);
		public const string aPatientOsSluch = "PatientOsSluch";
		/// <summary>
		/// From here the ch constants name ChoiceField attributes; the allowed integer values for
		/// many of them are listed in the nested static classes that follow.
		/// </summary>
		public readonly static StepString sichPatientPlace = new StepString(chPatientPlace);
		public const string chPatientPlace = "PatientPlace";
		public readonly static StepString sichSex = new StepString(chSex);
		public const string chSex = "Sex";
		public readonly static StepString sichCallPlace = new StepString(chCallPlace);
		public const string chCallPlace = "CallPlace";
		public readonly static StepString sichVisitResult = new StepString(chVisitResult);
		public const string chVisitResult = "VisitResult";
		public readonly static StepString sichDdrunkenness = new StepString(chDdrunkenness);
		public const string chDdrunkenness = "Ddrunkenness";
		public readonly static StepString sichAccidentReason = new StepString(chAccidentReason);
		public const string chAccidentReason = "AccidentReason";
		public readonly static StepString sichComplications = new StepString(chComplications);
		public const string chComplications = "Complications";
		public readonly static StepString sichEfficiency = new StepString(chEfficiency);
		public const string chEfficiency = "Efficiency";
		public readonly static StepString sichPatientStatus = new StepString(chPatientStatus);
		public const string chPatientStatus = "PatientStatus";
		public readonly static StepString sichCallCause = new StepString(chCallCause);
		public const string chCallCause = "CallCause";
		public readonly static StepString sichCall = new StepString(chCall);
		public const string chCall = "Call";
		public readonly static StepString sichCallLocationELVOVEX = new StepString(chCallLocationELVOVEX);
		public const string chCallLocationELVOVEX = "CallLocationELVOVEX";
		public readonly static StepString sichDelayReason = new StepString(chDelayReason);
		public const string chDelayReason = "DelayReason";
		public readonly static StepString sichObjDataState = new StepString(chObjDataState);
		public const string chObjDataState = "ObjDataState";
		public readonly static StepString sichObjBehavior = new StepString(chObjBehavior);
		public const string chObjBehavior = "ObjBehavior";
		public readonly static StepString sichObjConscious = new StepString(chObjConscious);
		public const string chObjConscious = "ObjConscious";
		public readonly static StepString sichObjMenZn = new StepString(chObjMenZn);
		public const string chObjMenZn = "ObjMenZn";
		public readonly static StepString sichObjPupils = new StepString(chObjPupils);
		public const string chObjPupils = "ObjPupils";
		public readonly static StepString sichObjAnisocoria = new StepString(chObjAnisocoria);
		public const string chObjAnisocoria = "ObjAnisocoria";
		public readonly static StepString sichObjNystagmus = new StepString(chObjNystagmus);
		public const string chObjNystagmus = "ObjNystagmus";
		public readonly static StepString sichObjReactionToLight = new StepString(chObjReactionToLight);
		public const string chObjReactionToLight = "ObjReactionToLight";
		public readonly static StepString sichObjSkin = new StepString(chObjSkin);
		public const string chObjSkin = "ObjSkin";
		public readonly static StepString sichObjAcrocyanosis = new StepString(chObjAcrocyanosis);
		public const string chObjAcrocyanosis = "ObjAcrocyanosis";
		public readonly static StepString sichObjMarbling = new StepString(chObjMarbling);
		public const string chObjMarbling = "ObjMarbling";
		public readonly static StepString sichObjSwelling = new StepString(chObjSwelling);
		public const string chObjSwelling = "ObjSwelling";
		public readonly static StepString sichObjRash = new StepString(chObjRash);
		public const string chObjRash = "ObjRash";
		public readonly static StepString sichObjBreath = new StepString(chObjBreath);
		public const string chObjBreath = "ObjBreath";
		public readonly static StepString sichObjRattling = new StepString(chObjRattling);
		public const string chObjRattling = "ObjRattling";
		public readonly static StepString sichObjDyspnea = new StepString(chObjDyspnea);
		public const string chObjDyspnea = "ObjDyspnea";
		public readonly static StepString sichObjHeartTones = new StepString(chObjHeartTones);
		public const string chObjHeartTones = "ObjHeartTones";
		public readonly static StepString sichObjNoise = new StepString(chObjNoise);
		public const string chObjNoise = "ObjNoise";
		public readonly static StepString sichObjPulse = new StepString(chObjPulse);
		public const string chObjPulse = "ObjPulse";
		public readonly static StepString sichObjLanguage = new StepString(chObjLanguage);
		public const string chObjLanguage = "ObjLanguage";
		public readonly static StepString sichObjStomach = new StepString(chObjStomach);
		public const string chObjStomach = "ObjStomach";
		public readonly static StepString sichObjSympIrritation = new StepString(chObjSympIrritation);
		public const string chObjSympIrritation = "ObjSympIrritation";
		public readonly static StepString sichObjLiver = new StepString(chObjLiver);
		public const string chObjLiver = "ObjLiver";
		public readonly static StepString sichConsentMedicalInt = new StepString(chConsentMedicalInt);
		public const string chConsentMedicalInt = "ConsentMedicalInt";
		public readonly static StepString sichRefusalMedicalTreatment = new StepString(chRefusalMedicalTreatment);
		public const string chRefusalMedicalTreatment = "RefusalMedicalTreatment";
		public readonly static StepString sichRefusalTransport = new StepString(chRefusalTransport);
		public const string chRefusalTransport = "RefusalTransport";
		public readonly static StepString sichResultELVOVEX = new StepString(chResultELVOVEX);
		public const string chResultELVOVEX = "ResultELVOVEX";
		public readonly static StepString sichPatientNeeds = new StepString(chPatientNeeds);
		public const string chPatientNeeds = "PatientNeeds";
		public readonly static StepString sichPatientPost = new StepString(chPatientPost);
		public const string chPatientPost = "PatientPost";
		public readonly static StepString sichELVOVEXBrigade = new StepString(chELVOVEXBrigade);
		public const string chELVOVEXBrigade = "ELVOVEXBrigade";
		public readonly static StepString sichAgeType = new StepString(chAgeType);
		public const string chAgeType = "AgeType";
		public readonly static StepString sichDocumentType = new StepString(chDocumentType);
		public const string chDocumentType = "DocumentType";
		public readonly static StepString sichReceivedBy = new StepString(chReceivedBy);
		public const string chReceivedBy = "ReceivedBy";
		public readonly static StepString sichState = new StepString(chState);
		public const string chState = "State";
		public readonly static StepString sichBrigadeState = new StepString(chBrigadeState);
		public const string chBrigadeState = "BrigadeState";
		public readonly static StepString sichObjCondition = new StepString(chObjCondition);
		public const string chObjCondition = "ObjCondition";
		public readonly static StepString sichObjExhilaration = new StepString(chObjExhilaration);
		public const string chObjExhilaration = "ObjExhilaration";
		public readonly static StepString sichObjTendonReflexes = new StepString(chObjTendonReflexes);
		public const string chObjTendonReflexes = "ObjTendonReflexes";
		public readonly static StepString sichObjLymphNodesPain = new StepString(chObjLymphNodesPain);
		public const string chObjLymphNodesPain = "ObjLymphNodesPain";
		public readonly static StepString sichObjPharynx = new StepString(chObjPharynx);
		public const string chObjPharynx = "ObjPharynx";
		public readonly static StepString sichObjTonsils = new StepString(chObjTonsils);
		public const string chObjTonsils = "ObjTonsils";
		public readonly static StepString sichObjTonsilsIncrustation = new StepString(chObjTonsilsIncrustation);
		public const string chObjTonsilsIncrustation = "ObjTonsilsIncrustation";
		public readonly static StepString sichObjCrepitus = new StepString(chObjCrepitus);
		public const string chObjCrepitus = "ObjCrepitus";
		public readonly static StepString sichObjLymphNodesPalp = new StepString(chObjLymphNodesPalp);
		public const string chObjLymphNodesPalp = "ObjLymphNodesPalp";
		public readonly static StepString sichObjSpleen = new StepString(chObjSpleen);
		public const string chObjSpleen = "ObjSpleen";
		public readonly static StepString sichObjTappingSymptom = new StepString(chObjTappingSymptom);
		public const string chObjTappingSymptom = "ObjTappingSymptom";
		public readonly static StepString sichObjTappingSymptomWhere = new StepString(chObjTappingSymptomWhere);
		public const string chObjTappingSymptomWhere = "ObjTappingSymptomWhere";
		public readonly static StepString sichManipulations = new StepString(chManipulations);
		public const string chManipulations = "Manipulations";
		public readonly static StepString sichPoliceReport = new StepString(chPoliceReport);
		public const string chPoliceReport = "PoliceReport";
		public readonly static StepString sichObjWeakBreathSide = new StepString(chObjWeakBreathSide);
		public const string chObjWeakBreathSide = "ObjWeakBreathSide";
		public readonly static StepString sichObjWeakBreathWhere = new StepString(chObjWeakBreathWhere);
		public const string chObjWeakBreathWhere = "ObjWeakBreathWhere";
		public readonly static StepString sichObjRattlingType = new StepString(chObjRattlingType);
		public const string chObjRattlingType = "ObjRattlingType";
		public readonly static StepString sichConsentPersonalDataProcessing = new StepString(chConsentPersonalDataProcessing);
		public const string chConsentPersonalDataProcessing = "ConsentPersonalDataProcessing";
		public readonly static StepString sichPatientEmploymentType = new StepString(chPatientEmploymentType);
		public const string chPatientEmploymentType = "PatientEmploymentType";
		public readonly static StepString sichPatientVPolisType = new StepString(chPatientVPolisType);
		public const string chPatientVPolisType = "PatientVPolisType";
		public readonly static StepString sichPatientDnType = new StepString(chPatientDnType);
		public const string chPatientDnType = "PatientDnType";
		public readonly static StepString sichPatientWPType = new StepString(chPatientWPType);
		public const string chPatientWPType = "PatientWPType";
		/// <summary>
		/// The p constants name single-object references; their properties read and write the
		/// referenced object through the field's Value.
		/// </summary>
		public readonly static StepString sipLpuMain = new StepString(pLpuMain);
		public const string pLpuMain = "LpuMain";
		public readonly static StepString sipCreatorUser = new StepString(pCreatorUser);
		public const string pCreatorUser = "CreatorUser";
		public readonly static StepString sipAddress = new StepString(pAddress);
		public const string pAddress = "Address";
		/// <summary>
		/// EmergencyCallEvent and Post also appear in GetRequiredAttributes and InternalValidate,
		/// so renaming either constant changes validation behaviour.
		/// </summary>
		public readonly static StepString sipEmergencyCallEvent = new StepString(pEmergencyCallEvent);
		public const string pEmergencyCallEvent = "EmergencyCallEvent";
		public readonly static StepString sipPost = new StepString(pPost);
		public const string pPost = "Post";
		/// <summary>
		/// The c constants name ChildList fields that hold collections of related child records.
		/// </summary>
		public readonly static StepString sicAddressTypes = new StepString(cAddressTypes);
		public const string cAddressTypes = "AddressTypes";
		public readonly static StepString sicStaffDatas = new StepString(cStaffDatas);
		public const string cStaffDatas = "StaffDatas";
		public readonly static StepString sicMedicalSuppliesTypes = new StepString(cMedicalSuppliesTypes);
		public const string cMedicalSuppliesTypes = "MedicalSuppliesTypes";
		public readonly static StepString sicNoticeDatas = new StepString(cNoticeDatas);
		public const string cNoticeDatas = "NoticeDatas";
		public readonly static StepString sicOperationInfos = new StepString(cOperationInfos);
		public const string cOperationInfos = "OperationInfos";

		/// <summary>
		/// Descriptive text kept with the entity name as a constant.
		/// </summary>
		public const string ObjectDescription = "Вызов скорой и неотложной медицинской помощи";
		/// <summary>
		/// Entity name that ties this class to its stored type: the public constructor passes it to
		/// the base, both GetInstance overloads request objects by it, and Initialize passes it to
		/// GEN_NUMBERS.GenerateNumber together with the LPU code.
		/// </summary>
		public const string _Entity = "AKUZ.EMERGENCY_AMBULANCE";
		internal const string PatientCodeKey = "PatientCodeKey";

		/// <summary>
		/// Allowed values for the State choice field. As in the other nested classes, each constant
		/// is named after its own value, so the meaning lives outside this code; comparing against
		/// these names rather than literals keeps uses searchable.
		/// </summary>
		public static class _State 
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
			public const int _13 = 13;
			public const int _14 = 14;
		}
		/// <summary>
		/// Same 0 to 14 range as _State, kept as a separate set for BrigadeState so the two fields
		/// can diverge without touching each other.
		/// </summary>
		public static class _BrigadeState 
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
			public const int _13 = 13;
			public const int _14 = 14;
		}
		/// <summary>
		/// Two values, 0 and 1, for the ConsentPersonalDataProcessing choice.
		/// </summary>
		public static class _ConsentPersonalDataProcessing 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		/// <summary>
		/// Values 0 to 4 for the PatientDnType choice.
		/// </summary>
		public static class _PatientDnType 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		public static class _PatientWPType 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		/// <summary>
		/// Values 0 to 5 for PatientEmploymentType.
		/// </summary>
		public static class _PatientEmploymentType 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		/// <summary>
		/// Values 0 to 4 for PatientVPolisType.
		/// </summary>
		public static class _PatientVPolisType 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		/// <summary>
		/// Values 0 to 5 for ObjDataState.
		/// </summary>
		public static class _ObjDataState 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		public static class _ObjBehavior 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		public static class _ObjConscious 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		public static class _ObjMenZn 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjPupils 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _ObjAnisocoria 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjNystagmus 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjReactionToLight 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		/// <summary>
		/// Unlike the consecutive sets, these values are distinct powers of two, so several can
		/// share one int without overlap: _1 | _4 | _32 gives 37, and testing (value &amp; _4) != 0
		/// recovers _4. There is no _0 member; Initialize sets ObjSkin to 0, meaning no bit is set.
		/// </summary>
		public static class _ObjSkin 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
			public const int _64 = 64;
			public const int _128 = 128;
		}
		public static class _ObjAcrocyanosis 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjMarbling 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjSwelling 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjRash 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		/// <summary>
		/// Power-of-two set for ObjBreath, seven bits from 1 to 64, so every combination fits in 0
		/// to 127; Initialize starts the field at 0.
		/// </summary>
		public static class _ObjBreath 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
			public const int _64 = 64;
		}
		/// <summary>
		/// Ordinary consecutive values 0 to 2 for ObjRattling; these are not bits and should not be
		/// combined.
		/// </summary>
		public static class _ObjRattling 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _ObjDyspnea 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// Power-of-two set for ObjHeartTones, bits 1 to 16, combined range 0 to 31; Initialize
		/// starts it at 0.
		/// </summary>
		public static class _ObjHeartTones 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
		}
		public static class _ObjNoise 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Power-of-two set for ObjPulse, bits 1 to 64, combined range 0 to 127; Initialize starts
		/// it at 0.
		/// </summary>
		public static class _ObjPulse 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
			public const int _64 = 64;
		}
		/// <summary>
		/// Power-of-two set for ObjLanguage, bits 1 to 8, so all four together give 15; Initialize
		/// starts it at 0.
		/// </summary>
		public static class _ObjLanguage 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
		}
		/// <summary>
		/// Power-of-two set for ObjStomach, bits 1 to 64; for example _2 | _16 is 18. Initialize
		/// starts it at 0.
		/// </summary>
		public static class _ObjStomach 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
			public const int _64 = 64;
		}
		public static class _ObjSympIrritation 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjLiver 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ConsentMedicalInt 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _RefusalMedicalTreatment 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _RefusalTransport 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ResultELVOVEX 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _PatientNeeds 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		public static class _PatientPost 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Power-of-two set for the ELVOVEXBrigade choice, bits 1 to 16, combined range 0 to 31;
		/// Initialize sets the field to 0.
		/// </summary>
		public static class _ELVOVEXBrigade 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
		}
		/// <summary>
		/// Units for AgeValue as used by InternalValidate: _1, _2 and _3 carry upper limits of 12,
		/// 4 and 31. _0, the value Initialize sets, has no case there, so under it only the
		/// negative-value check applies.
		/// </summary>
		public static class _AgeType 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		public static class _ObjCondition 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _ObjExhilaration 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _ObjTendonReflexes 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjLymphNodesPain 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjPharynx 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _ObjTonsils 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _ObjTonsilsIncrustation 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjCrepitus 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjLymphNodesPalp 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjSpleen 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjTappingSymptom 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjTappingSymptomWhere 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		/// <summary>
		/// Largest flag set, twelve powers of two from 1 to 2048; all bits together give 4095,
		/// which still fits easily in an int. Manipulations is not given a start value in
		/// Initialize, unlike the other flag fields.
		/// </summary>
		public static class _Manipulations 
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
		}
		public static class _PoliceReport 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjWeakBreathSide 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static class _ObjWeakBreathWhere 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _ObjRattlingType 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		/// <summary>
		/// This set starts at 1, not 0, so a PatientPlace value of 0 matches none of its members.
		/// </summary>
		public static class _PatientPlace 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		/// <summary>
		/// Only 1 and 2 are defined for Sex; 0 is not among them.
		/// </summary>
		public static class _Sex 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// CallPlace values run from 1 to 9 with no 0 member.
		/// </summary>
		public static class _CallPlace 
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
		/// <summary>
		/// VisitResult values run from 1 to 17 with no 0 member.
		/// </summary>
		public static class _VisitResult 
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
			public const int _10 = 10;
			public const int _11 = 11;
			public const int _12 = 12;
			public const int _13 = 13;
			public const int _14 = 14;
			public const int _15 = 15;
			public const int _16 = 16;
			public const int _17 = 17;
		}
		/// <summary>
		/// Two values, 1 and 2, for the Ddrunkenness choice; the name is used here as spelled in
		/// the field constant.
		/// </summary>
		public static class _Ddrunkenness 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// AccidentReason values 1 to 11; AccidentReasonOther is a separate text attribute.
		/// </summary>
		public static class _AccidentReason 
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
			public const int _10 = 10;
			public const int _11 = 11;
		}
		/// <summary>
		/// Complications values 1 to 20, consecutive rather than bits.
		/// </summary>
		public static class _Complications 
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
			public const int _10 = 10;
			public const int _11 = 11;
			public const int _12 = 12;
			public const int _13 = 13;
			public const int _14 = 14;
			public const int _15 = 15;
			public const int _16 = 16;
			public const int _17 = 17;
			public const int _18 = 18;
			public const int _19 = 19;
			public const int _20 = 20;
		}	
		/// <summary>
		/// Efficiency has three values, 1 to 3.
		/// </summary>
		public static class _Efficiency 
		{	
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// PatientStatus values 0 to 10; free text goes to PatientStatusOther.
		/// </summary>
		public static class _PatientStatus 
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
		}
		/// <summary>
		/// CallCause values 0 to 8; free text goes to CallCauseOther.
		/// </summary>
		public static class _CallCause 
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
		}
		/// <summary>
		/// Values 0 to 3 for the Call choice field.
		/// </summary>
		public static class _Call 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// Values 0 to 2 for CallLocationELVOVEX.
		/// </summary>
		public static class _CallLocationELVOVEX 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// DelayReason values 0 to 4; free text goes to DelayReasonOther.
		/// </summary>
		public static class _DelayReason 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		/// <summary>
		/// DocumentType values 0 to 26, the longest consecutive set here.
		/// </summary>
		public static class _DocumentType 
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
			public const int _13 = 13;
			public const int _14 = 14;
			public const int _15 = 15;
			public const int _16 = 16;
			public const int _17 = 17;
			public const int _18 = 18;
			public const int _19 = 19;
			public const int _20 = 20;
			public const int _21 = 21;
			public const int _22 = 22;
			public const int _23 = 23;
			public const int _24 = 24;
			public const int _25 = 25;
			public const int _26 = 26;
		}
		/// <summary>
		/// Values 0 to 2 for ReceivedBy.
		/// </summary>
		public static class _ReceivedBy 
		{	
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Code value that the Kazan lookup compares with CITY's Code attribute; only this code,
		/// not the name, selects the row.
		/// </summary>
		public const string KazanCode = "1600000100000";
		/// <summary>
		/// Display text paired with KazanCode; the lookup below does not use it.
		/// </summary>
		public const string KazanName = "Казань";

		/// <summary>
		/// Process-wide cache for the fallback city; it is shared by all records and only ever
		/// handed out as clones.
		/// </summary>
		private static CITY _Kazan;
		/// <summary>
		/// Set after the first lookup whether or not a row was found, so a missing city is not
		/// queried again for the life of the process.
		/// </summary>
		private static bool _KazanChecked = false;

        #region Construction
		
		/// <summary>
		/// Public constructor that binds a new object to the _Entity name.
		/// </summary>
		public EMERGENCY_AMBULANCE() 
			: base(_Entity)
		{
		}
		
		/// <summary>
		/// Lets the base class or a derived type choose the data name; KernelGetObject uses this to
		/// build an object with the same DataName as the current one.
		/// </summary>
		protected EMERGENCY_AMBULANCE(string DataName) 
			: base(DataName)
		{
		}
		
		/// <summary>
		/// Builds an object for a given description, apartment and primary key value; the first
		/// KernelGetObject override calls this.
		/// </summary>
		protected EMERGENCY_AMBULANCE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor with the signature expected for ISerializable types; it
		/// passes the stored data straight to the base class.
		/// </summary>
		protected EMERGENCY_AMBULANCE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        #endregion 
		
        #region implementation		
        /// <summary>
        /// Factory hook that returns a new instance of this type for the given description,
        /// apartment and key, so the base class produces EMERGENCY_AMBULANCE rather than a base
        /// object.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new EMERGENCY_AMBULANCE(od, apartment, pkValue);
        }

		/// <summary>
		/// Parameterless factory hook; it passes the current DataName so the new object keeps this
		/// one's data name rather than defaulting to _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EMERGENCY_AMBULANCE(DataName);
		}
        #endregion

        #region fields
		
		/// <summary>
		/// Pattern used by every plain and choice accessor below: index Fields by the name constant
		/// and cast to the expected field class. The field object is returned, so callers read and
		/// write through its Value; an unmatched type raises InvalidCastException at the read.
		/// </summary>
		public GuidField EmergencyAmbulanceID
		{
			get { return (GuidField)(Fields[aEmergencyAmbulanceID]); }
		}
		
		public DateTimeField CallDate
		{
			get { return (DateTimeField)(Fields[aCallDate]); }
		}
		
		public DateTimeField AcceptTime
		{
			get { return (DateTimeField)(Fields[aAcceptTime]); }
		}
		
		public DateTimeField PassTime
		{
			get { return (DateTimeField)(Fields[aPassTime]); }
		}
		
		public DateTimeField LeaveTime
		{
			get { return (DateTimeField)(Fields[aLeaveTime]); }
		}
		
		public DateTimeField BackTime
		{
			get { return (DateTimeField)(Fields[aBackTime]); }
		}
		
		/// <summary>
		/// Text accessor for Age, separate from the numeric AgeValue.
		/// </summary>
		public StringField Age
		{
			get { return (StringField)(Fields[aAge]); }
		}
		
		public StringField Caller
		{
			get { return (StringField)(Fields[aCaller]); }
		}
		
		public StringField CallerPhone
		{
			get { return (StringField)(Fields[aCallerPhone]); }
		}
		
		public StringField CallPlaceOther
		{
			get { return (StringField)(Fields[aCallPlaceOther]); }
		}
		
		public StringField Anamnesis
		{
			get { return (StringField)(Fields[aAnamnesis]); }
		}
		
		public StringField Diagnosis
		{
			get { return (StringField)(Fields[aDiagnosis]); }
		}
		
		public StringField Mkb
		{
			get { return (StringField)(Fields[aMkb]); }
		}
		
		public StringField AccidentReasonOther
		{
			get { return (StringField)(Fields[aAccidentReasonOther]); }
		}
		
		public StringField RenderedHelp
		{
			get { return (StringField)(Fields[aRenderedHelp]); }
		}
		
		/// <summary>
		/// Kilometrage is text, while Mileage is a DecimalField; the two are separate attributes.
		/// </summary>
		public StringField Kilometrage
		{
			get { return (StringField)(Fields[aKilometrage]); }
		}
		
		public StringField Doctor
		{
			get { return (StringField)(Fields[aDoctor]); }
		}
		
		public StringField Feldscher
		{
			get { return (StringField)(Fields[aFeldscher]); }
		}
		
		public DateTimeField CreationDateTime
		{
			get { return (DateTimeField)(Fields[aCreationDateTime]); }
		}
		
		public StringField LastName
		{
			get { return (StringField)(Fields[aLastName]); }
		}
		
		public DateTimeField ComingTime
		{
			get { return (DateTimeField)(Fields[aComingTime]); }
		}
		
		public DateTimeField TransTime
		{
			get { return (DateTimeField)(Fields[aTransTime]); }
		}
		
		public DateTimeField ComingMOTime
		{
			get { return (DateTimeField)(Fields[aComingMOTime]); }
		}
		
		public DateTimeField EndTime
		{
			get { return (DateTimeField)(Fields[aEndTime]); }
		}
		
		public StringField FirstName
		{
			get { return (StringField)(Fields[aFirstName]); }
		}
		
		public StringField PatronymicName
		{
			get { return (StringField)(Fields[aPatronymicName]); }
		}
		
		public StringField PatientWork
		{
			get { return (StringField)(Fields[aPatientWork]); }
		}
		
		public StringField Document
		{
			get { return (StringField)(Fields[aDocument]); }
		}
		
		public StringField FeldsherGetCall
		{
			get { return (StringField)(Fields[aFeldsherGetCall]); }
		}
		
		public StringField FeldsherSendCall
		{
			get { return (StringField)(Fields[aFeldsherSendCall]); }
		}
		
		public StringField PatientPlaceOther
		{
			get { return (StringField)(Fields[aPatientPlaceOther]); }
		}
		
		public StringField PatientStatusOther
		{
			get { return (StringField)(Fields[aPatientStatusOther]); }
		}
		
		public StringField CallCauseOther
		{
			get { return (StringField)(Fields[aCallCauseOther]); }
		}
		
		public StringField DelayReasonOther
		{
			get { return (StringField)(Fields[aDelayReasonOther]); }
		}
		
		public StringField NumFeldsher
		{
			get { return (StringField)(Fields[aNumFeldsher]); }
		}
		
		public StringField NumStation
		{
			get { return (StringField)(Fields[aNumStation]); }
		}
		
		public StringField NumELVOVEX
		{
			get { return (StringField)(Fields[aNumELVOVEX]); }
		}
		
		public StringField ObjSwellingLocal
		{
			get { return (StringField)(Fields[aObjSwellingLocal]); }
		}
		
		public StringField Complaint
		{
			get { return (StringField)(Fields[aComplaint]); }
		}
		
		public StringField ObjRashLocal
		{
			get { return (StringField)(Fields[aObjRashLocal]); }
		}
		
		public StringField ObjPee
		{
			get { return (StringField)(Fields[aObjPee]); }
		}
		
		public StringField ObjChair
		{
			get { return (StringField)(Fields[aObjChair]); }
		}
		
		public StringField ObjOtherSymp
		{
			get { return (StringField)(Fields[aObjOtherSymp]); }
		}
		
		public StringField ObjWorkAD
		{
			get { return (StringField)(Fields[aObjWorkAD]); }
		}
		
		public StringField ObjPulseIz
		{
			get { return (StringField)(Fields[aObjPulseIz]); }
		}
		
		public StringField ObjChDIz
		{
			get { return (StringField)(Fields[aObjChDIz]); }
		}
		
		public StringField ObjADIz
		{
			get { return (StringField)(Fields[aObjADIz]); }
		}
		
		public StringField ObjChSSIz
		{
			get { return (StringField)(Fields[aObjChSSIz]); }
		}
		
		public StringField ObjTempIz
		{
			get { return (StringField)(Fields[aObjTempIz]); }
		}
		
		public StringField ObjPulseOximetry
		{
			get { return (StringField)(Fields[aObjPulseOximetry]); }
		}
		
		public StringField ObjGlucometers
		{
			get { return (StringField)(Fields[aObjGlucometers]); }
		}
		
		public StringField ObjExtraObjData
		{
			get { return (StringField)(Fields[aObjExtraObjData]); }
		}
		
		public StringField ObjEKGBefore
		{
			get { return (StringField)(Fields[aObjEKGBefore]); }
		}
		
		public StringField ObjEKGAfter
		{
			get { return (StringField)(Fields[aObjEKGAfter]); }
		}
		
		public StringField RenderedHelpInCar
		{
			get { return (StringField)(Fields[aRenderedHelpInCar]); }
		}
		
		public StringField EffADIz
		{
			get { return (StringField)(Fields[aEffADIz]); }
		}
		
		public StringField EffPulseIz
		{
			get { return (StringField)(Fields[aEffPulseIz]); }
		}
		
		public StringField EffChDIz
		{
			get { return (StringField)(Fields[aEffChDIz]); }
		}
		
		public StringField EffChSSIz
		{
			get { return (StringField)(Fields[aEffChSSIz]); }
		}
		
		public StringField EffTempIz
		{
			get { return (StringField)(Fields[aEffTempIz]); }
		}
		
		public StringField EffPulseOximetryIz
		{
			get { return (StringField)(Fields[aEffPulseOximetryIz]); }
		}
		
		public StringField EffGlucometersIz
		{
			get { return (StringField)(Fields[aEffGlucometersIz]); }
		}
		
		public StringField PatientNeedsText
		{
			get { return (StringField)(Fields[aPatientNeedsText]); }
		}
		
		public StringField ResultText
		{
			get { return (StringField)(Fields[aResultText]); }
		}
		
		public StringField Comments
		{
			get { return (StringField)(Fields[aComments]); }
		}
		
		public StringField ZavStation
		{
			get { return (StringField)(Fields[aZavStation]); }
		}
		
		public StringField Room
		{
			get { return (StringField)(Fields[aRoom]); }
		}
		
		public StringField CodePorch
		{
			get { return (StringField)(Fields[aCodePorch]); }
		}
		
		public StringField Floor
		{
			get { return (StringField)(Fields[aFloor]); }
		}
		
		/// <summary>
		/// Returned as a StringField even though the name suggests a time.
		/// </summary>
		public StringField ResultTime
		{
			get { return (StringField)(Fields[aResultTime]); }
		}
		
		public StringField ConsentMedicalIntText
		{
			get { return (StringField)(Fields[aConsentMedicalIntText]); }
		}
		
		public StringField RefusalMedicalTreatmentText
		{
			get { return (StringField)(Fields[aRefusalMedicalTreatmentText]); }
		}
		
		public StringField RefusalTransportText
		{
			get { return (StringField)(Fields[aRefusalTransportText]); }
		}
		
		/// <summary>
		/// Initialize fills this with GEN_NUMBERS.GenerateNumber(...).ToString() when an LPU is
		/// configured; otherwise it stays unset.
		/// </summary>
		public StringField NumberTxt
		{
			get { return (StringField)(Fields[aNumberTxt]); }
		}
		
		public StringField SecondMkb
		{
			get { return (StringField)(Fields[aSecondMkb]); }
		}
		
		public StringField SecondDiagnosis
		{
			get { return (StringField)(Fields[aSecondDiagnosis]); }
		}
		
		public StringField ExtSystemCode
		{
			get { return (StringField)(Fields[aExtSystemCode]); }
		}
		
		public StringField FederationSubjectCode
		{
			get { return (StringField)(Fields[aFederationSubjectCode]); }
		}
		
		public StringField DestinationArm
		{
			get { return (StringField)(Fields[aDestinationArm]); }
		}
		
		public StringField ExtArm
		{
			get { return (StringField)(Fields[aExtArm]); }
		}
		
		/// <summary>
		/// BoolField accessor; Initialize does not set it.
		/// </summary>
		public BoolField IsVoice
		{
			get { return (BoolField)(Fields[aIsVoice]); }
		}
		
		public StringField GlobalCallNumber
		{
			get { return (StringField)(Fields[aGlobalCallNumber]); }
		}
		
		public StringField AdisId
		{
			get { return (StringField)(Fields[aAdisId]); }
		}
		
		public StringField ExtId
		{
			get { return (StringField)(Fields[aExtId]); }
		}
		
		public StringField TerritorialElvovex
		{
			get { return (StringField)(Fields[aTerritorialElvovex]); }
		}
		
		public StringField ReceptionElvovex
		{
			get { return (StringField)(Fields[aReceptionElvovex]); }
		}
		
		public StringField Substation
		{
			get { return (StringField)(Fields[aSubstation]); }
		}
		
		public StringField Priority
		{
			get { return (StringField)(Fields[aPriority]); }
		}
		
		public StringField Reason
		{
			get { return (StringField)(Fields[aReason]); }
		}
		
		public StringField DescReason
		{
			get { return (StringField)(Fields[aDescReason]); }
		}
		
		public StringField CallType
		{
			get { return (StringField)(Fields[aCallType]); }
		}
		
		public StringField DescCallType
		{
			get { return (StringField)(Fields[aDescCallType]); }
		}
		
		/// <summary>
		/// IntField read by InternalValidate: a null value skips all age checks, a negative value
		/// is rejected, and otherwise the AgeType unit decides the upper limit.
		/// </summary>
		public IntField AgeValue
		{
			get { return (IntField)(Fields[aAgeValue]); }
		}
		
		public DateTimeField Birthday
		{
			get { return (DateTimeField)(Fields[aBirthday]); }
		}
		
		public StringField Snils
		{
			get { return (StringField)(Fields[aSnils]); }
		}
		
		public StringField DocumentNumber
		{
			get { return (StringField)(Fields[aDocumentNumber]); }
		}
		
		public StringField DocumentSeries
		{
			get { return (StringField)(Fields[aDocumentSeries]); }
		}
		
		public StringField Insurance
		{
			get { return (StringField)(Fields[aInsurance]); }
		}
		
		public StringField InsuranceCompany
		{
			get { return (StringField)(Fields[aInsuranceCompany]); }
		}
		
		public StringField Place
		{
			get { return (StringField)(Fields[aPlace]); }
		}
		
		public StringField DescPlace
		{
			get { return (StringField)(Fields[aDescPlace]); }
		}
		
		public StringField Info
		{
			get { return (StringField)(Fields[aInfo]); }
		}
		
		public StringField Profile
		{
			get { return (StringField)(Fields[aProfile]); }
		}
		
		public StringField DescProfile
		{
			get { return (StringField)(Fields[aDescProfile]); }
		}
		
		public StringField Result
		{
			get { return (StringField)(Fields[aResult]); }
		}
		
		public StringField DescResult
		{
			get { return (StringField)(Fields[aDescResult]); }
		}
		
		public StringField HospitalArea
		{
			get { return (StringField)(Fields[aHospitalArea]); }
		}
		
		public StringField HospitalName
		{
			get { return (StringField)(Fields[aHospitalName]); }
		}
		
		public StringField TraumaType
		{
			get { return (StringField)(Fields[aTraumaType]); }
		}
		
		public StringField DescTraumaType
		{
			get { return (StringField)(Fields[aDescTraumaType]); }
		}
		
		public BoolField DrugIntoxication
		{
			get { return (BoolField)(Fields[aDrugIntoxication]); }
		}
		
		/// <summary>
		/// Decimal accessor for Mileage, in contrast to the text Kilometrage.
		/// </summary>
		public DecimalField Mileage
		{
			get { return (DecimalField)(Fields[aMileage]); }
		}
		
		public StringField Line
		{
			get { return (StringField)(Fields[aLine]); }
		}
		
		public DateTimeField HospitalTime
		{
			get { return (DateTimeField)(Fields[aHospitalTime]); }
		}
		
		public DateTimeField ArrivalHospitalTime
		{
			get { return (DateTimeField)(Fields[aArrivalHospitalTime]); }
		}
		
		public DateTimeField ExecutionTime
		{
			get { return (DateTimeField)(Fields[aExecutionTime]); }
		}
		
		public DateTimeField ReturnTime
		{
			get { return (DateTimeField)(Fields[aReturnTime]); }
		}
		
		public DateTimeField CloseTime
		{
			get { return (DateTimeField)(Fields[aCloseTime]); }
		}
		
		public StringField Policlinic
		{
			get { return (StringField)(Fields[aPoliclinic]); }
		}
		
		/// <summary>
		/// BoolField accessor for Active; Initialize leaves it unset.
		/// </summary>
		public BoolField Active
		{
			get { return (BoolField)(Fields[aActive]); }
		}
		
		public StringField ThirdMkb
		{
			get { return (StringField)(Fields[aThirdMkb]); }
		}
		
		public StringField DiagnosisHospital
		{
			get { return (StringField)(Fields[aDiagnosisHospital]); }
		}
		
		public StringField ExpertEvaluation
		{
			get { return (StringField)(Fields[aExpertEvaluation]); }
		}
		
		public StringField BrigadeElvovex
		{
			get { return (StringField)(Fields[aBrigadeElvovex]); }
		}
		
		public StringField SubstationBased
		{
			get { return (StringField)(Fields[aSubstationBased]); }
		}
		
		public StringField SubstationControl
		{
			get { return (StringField)(Fields[aSubstationControl]); }
		}
		
		public StringField BrigadeProfile
		{
			get { return (StringField)(Fields[aBrigadeProfile]); }
		}
		
		public StringField BrigadeDescProfile
		{
			get { return (StringField)(Fields[aBrigadeDescProfile]); }
		}
		
		public StringField CarNumber
		{
			get { return (StringField)(Fields[aCarNumber]); }
		}
		
		public StringField RadioCode
		{
			get { return (StringField)(Fields[aRadioCode]); }
		}
		
		public StringField ShiftNumber
		{
			get { return (StringField)(Fields[aShiftNumber]); }
		}
		
		public StringField BrigadeInfo
		{
			get { return (StringField)(Fields[aBrigadeInfo]); }
		}
		
		/// <summary>
		/// Coordinates are held as StringField values, so parsing and range checks fall to the
		/// caller.
		/// </summary>
		public StringField Longitude
		{
			get { return (StringField)(Fields[aLongitude]); }
		}
		
		public StringField Latitude
		{
			get { return (StringField)(Fields[aLatitude]); }
		}
		
		public StringField TrackerId
		{
			get { return (StringField)(Fields[aTrackerId]); }
		}
		
		public DateTimeField StartEventTime
		{
			get { return (DateTimeField)(Fields[aStartEventTime]); }
		}
		
		public DateTimeField FinishEventTime
		{
			get { return (DateTimeField)(Fields[aFinishEventTime]); }
		}
		
		public StringField TransferInfo
		{
			get { return (StringField)(Fields[aTransferInfo]); }
		}
		
		public StringField PatientInfo
		{
			get { return (StringField)(Fields[aPatientInfo]); }
		}
		
		public StringField CallDiagnosis
		{
			get { return (StringField)(Fields[aCallDiagnosis]); }
		}
		
		public StringField CallDescDiagnosis
		{
			get { return (StringField)(Fields[aCallDescDiagnosis]); }
		}
		
		public StringField CallAdditionalDiagnosis
		{
			get { return (StringField)(Fields[aCallAdditionalDiagnosis]); }
		}
		
		public StringField CallDescAdditionalDiagnosis
		{
			get { return (StringField)(Fields[aCallDescAdditionalDiagnosis]); }
		}
		
		public StringField CallNumber
		{
			get { return (StringField)(Fields[aCallNumber]); }
		}
		
		/// <summary>
		/// Text field; validation results from InternalValidate are returned to the caller rather
		/// than written here.
		/// </summary>
		public StringField ValidationErrors
		{
			get { return (StringField)(Fields[aValidationErrors]); }
		}
		
		/// <summary>
		/// DecimalField size values; the same kind is used for ObjSpleenSize and ObjLiverSize.
		/// </summary>
		public DecimalField ObjLymphNodesSize
		{
			get { return (DecimalField)(Fields[aObjLymphNodesSize]); }
		}
		
		
		public DecimalField ObjSpleenSize
		{
			get { return (DecimalField)(Fields[aObjSpleenSize]); }
		}
		
		public StringField ManipulationsAdd
		{
			get { return (StringField)(Fields[aManipulationsAdd]); }
		}
		
		/// <summary>
		/// Consumable counts from here down to UsedCathetersUR are IntField values, with UsedAdd as
		/// the text field for anything else.
		/// </summary>
		public IntField UsedSystems
		{
			get { return (IntField)(Fields[aUsedSystems]); }
		}
		
		public IntField UsedSyringes20
		{
			get { return (IntField)(Fields[aUsedSyringes20]); }
		}
		
		public IntField UsedSyringes10
		{
			get { return (IntField)(Fields[aUsedSyringes10]); }
		}
		
		public IntField UsedSyringes5
		{
			get { return (IntField)(Fields[aUsedSyringes5]); }
		}
		
		public IntField UsedSyringes2
		{
			get { return (IntField)(Fields[aUsedSyringes2]); }
		}
		
		public IntField UsedGloves
		{
			get { return (IntField)(Fields[aUsedGloves]); }
		}
		
		public IntField UsedMasks
		{
			get { return (IntField)(Fields[aUsedMasks]); }
		}
		
		public IntField UsedBandages5x10
		{
			get { return (IntField)(Fields[aUsedBandages5x10]); }
		}
		
		public IntField UsedBandages7x14
		{
			get { return (IntField)(Fields[aUsedBandages7x14]); }
		}
		
		public IntField UsedCathetersVV
		{
			get { return (IntField)(Fields[aUsedCathetersVV]); }
		}
		
		public IntField UsedCathetersBF
		{
			get { return (IntField)(Fields[aUsedCathetersBF]); }
		}
		
		public IntField UsedCathetersUR
		{
			get { return (IntField)(Fields[aUsedCathetersUR]); }
		}
		
		public StringField UsedAdd
		{
			get { return (StringField)(Fields[aUsedAdd]); }
		}
		
		/// <summary>
		/// Initialize sets Satisfaction to false, so new records start with a value rather than
		/// null.
		/// </summary>
		public BoolField Satisfaction
		{
			get { return (BoolField)(Fields[aSatisfaction]); }
		}
		
		public DecimalField ObjLiverSize
		{
			get { return (DecimalField)(Fields[aObjLiverSize]); }
		}
		
		public DateTimeField PoliceReportTime
		{
			get { return (DateTimeField)(Fields[aPoliceReportTime]); }
		}
		
		public StringField PoliceReportGetter
		{
			get { return (StringField)(Fields[aPoliceReportGetter]); }
		}
		
		public StringField PoliceReportSetter
		{
			get { return (StringField)(Fields[aPoliceReportSetter]); }
		}
		
		public StringField ObjPupilsDS
		{
			get { return (StringField)(Fields[aObjPupilsDS]); }
		}
		
		public StringField ObjTongueIncrustation
		{
			get { return (StringField)(Fields[aObjTongueIncrustation]); }
		}
		
		public StringField PersonalDataProcessingFIO
		{
			get { return (StringField)(Fields[aPersonalDataProcessingFIO]); }
		}
		
		/// <summary>
		/// Despite the Data suffix, this accessor returns a DateTimeField.
		/// </summary>
		public DateTimeField TreatmentRejectionData
		{
			get { return (DateTimeField)(Fields[aTreatmentRejectionData]); }
		}
		
		public StringField PatientSPolis
		{
			get { return (StringField)(Fields[aPatientSPolis]); }
		}
		
		public StringField PatientStOkato
		{
			get { return (StringField)(Fields[aPatientStOkato]); }
		}
		
		public StringField PatientNovor
		{
			get { return (StringField)(Fields[aPatientNovor]); }
		}
		
		/// <summary>
		/// The one integer accessor among the patient fields here.
		/// </summary>
		public IntField PatientVNovD
		{
			get { return (IntField)(Fields[aPatientVNovD]); }
		}
		
		/// <summary>
		/// Weight is held as a DecimalField.
		/// </summary>
		public DecimalField PatientWeight
		{
			get { return (DecimalField)(Fields[aPatientWeight]); }
		}
		
		/// <summary>
		/// Initialize sets this to false on new records.
		/// </summary>
		public BoolField PatientRepresentativePolicy
		{
			get { return (BoolField)(Fields[aPatientRepresentativePolicy]); }
		}
		
		public StringField PatientSMO
		{
			get { return (StringField)(Fields[aPatientSMO]); }
		}
		
		public StringField PatientFamP
		{
			get { return (StringField)(Fields[aPatientFamP]); }
		}
		
		public StringField PatientImP
		{
			get { return (StringField)(Fields[aPatientImP]); }
		}
		
		public StringField PatientOtP
		{
			get { return (StringField)(Fields[aPatientOtP]); }
		}
		
		/// <summary>
		/// Date accessor among the patient text fields.
		/// </summary>
		public DateTimeField PatientDrP
		{
			get { return (DateTimeField)(Fields[aPatientDrP]); }
		}
		
		public StringField AdditionalPatientId
		{
			get { return (StringField)(Fields[aAdditionalPatientId]); }
		}
		
		public StringField PatientOsSluch
		{
			get { return (StringField)(Fields[aPatientOsSluch]); }
		}
		
		/// <summary>
		/// Choice accessors: each returns the ChoiceField whose allowed integer values are listed
		/// in the nested class of the same name with a leading underscore.
		/// </summary>
		public ChoiceField PatientPlace
		{
			get { return (ChoiceField)(Fields[chPatientPlace]); }
		}
		
		public ChoiceField Sex
		{
			get { return (ChoiceField)(Fields[chSex]); }
		}
		
		public ChoiceField CallPlace
		{
			get { return (ChoiceField)(Fields[chCallPlace]); }
		}
		
		public ChoiceField VisitResult
		{
			get { return (ChoiceField)(Fields[chVisitResult]); }
		}
		
		public ChoiceField Ddrunkenness
		{
			get { return (ChoiceField)(Fields[chDdrunkenness]); }
		}
		
		public ChoiceField AccidentReason
		{
			get { return (ChoiceField)(Fields[chAccidentReason]); }
		}
		
		public ChoiceField Complications
		{
			get { return (ChoiceField)(Fields[chComplications]); }
		}
		
		public ChoiceField Efficiency
		{
			get { return (ChoiceField)(Fields[chEfficiency]); }
		}
		
		public ChoiceField PatientStatus
		{
			get { return (ChoiceField)(Fields[chPatientStatus]); }
		}
		
		public ChoiceField CallCause
		{
			get { return (ChoiceField)(Fields[chCallCause]); }
		}
		
		public ChoiceField Call
		{
			get { return (ChoiceField)(Fields[chCall]); }
		}
		
		public ChoiceField CallLocationELVOVEX
		{
			get { return (ChoiceField)(Fields[chCallLocationELVOVEX]); }
		}
		
		public ChoiceField DelayReason
		{
			get { return (ChoiceField)(Fields[chDelayReason]); }
		}
		
		public ChoiceField ObjDataState
		{
			get { return (ChoiceField)(Fields[chObjDataState]); }
		}
		
		public ChoiceField ObjBehavior
		{
			get { return (ChoiceField)(Fields[chObjBehavior]); }
		}
		
		public ChoiceField ObjConscious
		{
			get { return (ChoiceField)(Fields[chObjConscious]); }
		}
		
		public ChoiceField ObjMenZn
		{
			get { return (ChoiceField)(Fields[chObjMenZn]); }
		}
		
		public ChoiceField ObjPupils
		{
			get { return (ChoiceField)(Fields[chObjPupils]); }
		}
		
		public ChoiceField ObjAnisocoria
		{
			get { return (ChoiceField)(Fields[chObjAnisocoria]); }
		}
		
		public ChoiceField ObjNystagmus
		{
			get { return (ChoiceField)(Fields[chObjNystagmus]); }
		}
		
		public ChoiceField ObjReactionToLight
		{
			get { return (ChoiceField)(Fields[chObjReactionToLight]); }
		}
		
		/// <summary>
		/// Holds a combination of the _ObjSkin power-of-two values; Initialize sets it to 0,
		/// meaning none selected.
		/// </summary>
		public ChoiceField ObjSkin
		{
			get { return (ChoiceField)(Fields[chObjSkin]); }
		}
		
		public ChoiceField ObjAcrocyanosis
		{
			get { return (ChoiceField)(Fields[chObjAcrocyanosis]); }
		}
		
		public ChoiceField ObjMarbling
		{
			get { return (ChoiceField)(Fields[chObjMarbling]); }
		}
		
		public ChoiceField ObjSwelling
		{
			get { return (ChoiceField)(Fields[chObjSwelling]); }
		}
		
		public ChoiceField ObjRash
		{
			get { return (ChoiceField)(Fields[chObjRash]); }
		}
		
		/// <summary>
		/// Bit combination of the _ObjBreath values, starting at 0 on new records.
		/// </summary>
		public ChoiceField ObjBreath
		{
			get { return (ChoiceField)(Fields[chObjBreath]); }
		}
		
		public ChoiceField ObjRattling
		{
			get { return (ChoiceField)(Fields[chObjRattling]); }
		}
		
		public ChoiceField ObjDyspnea
		{
			get { return (ChoiceField)(Fields[chObjDyspnea]); }
		}
		
		public ChoiceField ObjHeartTones
		{
			get { return (ChoiceField)(Fields[chObjHeartTones]); }
		}
		
		public ChoiceField ObjNoise
		{
			get { return (ChoiceField)(Fields[chObjNoise]); }
		}
		
		public ChoiceField ObjPulse
		{
			get { return (ChoiceField)(Fields[chObjPulse]); }
		}
		
		public ChoiceField ObjLanguage
		{
			get { return (ChoiceField)(Fields[chObjLanguage]); }
		}
		
		public ChoiceField ObjStomach
		{
			get { return (ChoiceField)(Fields[chObjStomach]); }
		}
		
		public ChoiceField ObjSympIrritation
		{
			get { return (ChoiceField)(Fields[chObjSympIrritation]); }
		}
		
		public ChoiceField ObjLiver
		{
			get { return (ChoiceField)(Fields[chObjLiver]); }
		}
		
		public ChoiceField ConsentMedicalInt
		{
			get { return (ChoiceField)(Fields[chConsentMedicalInt]); }
		}
		
		public ChoiceField RefusalMedicalTreatment
		{
			get { return (ChoiceField)(Fields[chRefusalMedicalTreatment]); }
		}
		
		public ChoiceField RefusalTransport
		{
			get { return (ChoiceField)(Fields[chRefusalTransport]); }
		}
		
		public ChoiceField ResultELVOVEX
		{
			get { return (ChoiceField)(Fields[chResultELVOVEX]); }
		}
		
		public ChoiceField PatientNeeds
		{
			get { return (ChoiceField)(Fields[chPatientNeeds]); }
		}
		
		public ChoiceField PatientPost
		{
			get { return (ChoiceField)(Fields[chPatientPost]); }
		}
		
		/// <summary>
		/// Bit combination of the _ELVOVEXBrigade values, starting at 0 on new records.
		/// </summary>
		public ChoiceField ELVOVEXBrigade
		{
			get { return (ChoiceField)(Fields[chELVOVEXBrigade]); }
		}
		
		/// <summary>
		/// Unit selector for AgeValue; its value decides which limit InternalValidate applies.
		/// </summary>
		public ChoiceField AgeType
		{
			get { return (ChoiceField)(Fields[chAgeType]); }
		}
		
		public ChoiceField DocumentType
		{
			get { return (ChoiceField)(Fields[chDocumentType]); }
		}
		
		public ChoiceField ReceivedBy
		{
			get { return (ChoiceField)(Fields[chReceivedBy]); }
		}
		
		/// <summary>
		/// Takes the values listed in _State.
		/// </summary>
		public ChoiceField State
		{
			get { return (ChoiceField)(Fields[chState]); }
		}
		
		/// <summary>
		/// Takes the values listed in _BrigadeState.
		/// </summary>
		public ChoiceField BrigadeState
		{
			get { return (ChoiceField)(Fields[chBrigadeState]); }
		}
		
		public ChoiceField ObjCondition
		{
			get { return (ChoiceField)(Fields[chObjCondition]); }
		}
		
		public ChoiceField ObjExhilaration
		{
			get { return (ChoiceField)(Fields[chObjExhilaration]); }
		}
		
		public ChoiceField ObjTendonReflexes
		{
			get { return (ChoiceField)(Fields[chObjTendonReflexes]); }
		}
		
		public ChoiceField ObjLymphNodesPain
		{
			get { return (ChoiceField)(Fields[chObjLymphNodesPain]); }
		}
		
		public ChoiceField ObjPharynx
		{
			get { return (ChoiceField)(Fields[chObjPharynx]); }
		}
		
		public ChoiceField ObjTonsils
		{
			get { return (ChoiceField)(Fields[chObjTonsils]); }
		}
		
		public ChoiceField ObjTonsilsIncrustation
		{
			get { return (ChoiceField)(Fields[chObjTonsilsIncrustation]); }
		}
		
		public ChoiceField ObjCrepitus
		{
			get { return (ChoiceField)(Fields[chObjCrepitus]); }
		}
		
		public ChoiceField ObjLymphNodesPalp
		{
			get { return (ChoiceField)(Fields[chObjLymphNodesPalp]); }
		}
		
		public ChoiceField ObjSpleen
		{
			get { return (ChoiceField)(Fields[chObjSpleen]); }
		}
		
		public ChoiceField ObjTappingSymptom
		{
			get { return (ChoiceField)(Fields[chObjTappingSymptom]); }
		}
		
		public ChoiceField ObjTappingSymptomWhere
		{
			get { return (ChoiceField)(Fields[chObjTappingSymptomWhere]); }
		}
		
		/// <summary>
		/// Bit combination of the twelve _Manipulations values; no start value is set for it in
		/// Initialize.
		/// </summary>
		public ChoiceField Manipulations
		{
			get { return (ChoiceField)(Fields[chManipulations]); }
		}
		
		public ChoiceField PoliceReport
		{
			get { return (ChoiceField)(Fields[chPoliceReport]); }
		}
		
		public ChoiceField ObjWeakBreathSide
		{
			get { return (ChoiceField)(Fields[chObjWeakBreathSide]); }
		}
		
		public ChoiceField ObjWeakBreathWhere
		{
			get { return (ChoiceField)(Fields[chObjWeakBreathWhere]); }
		}
		
		public ChoiceField ObjRattlingType
		{
			get { return (ChoiceField)(Fields[chObjRattlingType]); }
		}
		
		public ChoiceField ConsentPersonalDataProcessing
		{
			get { return (ChoiceField)(Fields[chConsentPersonalDataProcessing]); }
		}
		
		public ChoiceField PatientEmploymentType
		{
			get { return (ChoiceField)(Fields[chPatientEmploymentType]); }
		}
		
		public ChoiceField PatientVPolisType
		{
			get { return (ChoiceField)(Fields[chPatientVPolisType]); }
		}
		
		public ChoiceField PatientDnType
		{
			get { return (ChoiceField)(Fields[chPatientDnType]); }
		}
		
		public ChoiceField PatientWPType
		{
			get { return (ChoiceField)(Fields[chPatientWPType]); }
		}

		/// <summary>
		/// Reference properties read the field's Value and cast it to the related entity type, so
		/// an empty reference comes back as null; the setter stores the object in the field as
		/// given.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// The getter returns whatever object is stored; Initialize stores a clone, so the
			// record does not hold the configuration object itself.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
		}

		public USERS CreatorUser
		{
			get { return (USERS)Fields[pCreatorUser].Value; }
            set { Fields[pCreatorUser].Value = value; }
		}

		/// <summary>
		/// Initialize always assigns this from GetDefaultAddress, so new records start with an
		/// address object even when no city was found.
		/// </summary>
		public PATIENT_ADDRESS Address
		{
			get { return (PATIENT_ADDRESS)Fields[pAddress].Value; }
            set { Fields[pAddress].Value = value; }
		}

		/// <summary>
		/// When this is set, InternalValidate requires Post too; GetRequiredAttributes asks for
		/// this path during validation.
		/// </summary>
		public EMERGENCY_CALL_EVENT EmergencyCallEvent
		{
			get { return (EMERGENCY_CALL_EVENT)Fields[pEmergencyCallEvent].Value; }
            set { Fields[pEmergencyCallEvent].Value = value; }
		}

		/// <summary>
		/// Checked by InternalValidate whenever EmergencyCallEvent is present.
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
		}

		/// <summary>
		/// ChildList accessors return the field object itself rather than a copy, so changes made
		/// through it act on the record's own child list.
		/// </summary>
		public ChildList AddressTypes
		{
			get { return (ChildList)Fields[cAddressTypes]; }
		}

		public ChildList StaffDatas
		{
			get { return (ChildList)Fields[cStaffDatas]; }
		}

		public ChildList MedicalSuppliesTypes
		{
			get { return (ChildList)Fields[cMedicalSuppliesTypes]; }
		}

		public ChildList NoticeDatas
		{
			get { return (ChildList)Fields[cNoticeDatas]; }
		}

		public ChildList OperationInfos
		{
			get { return (ChildList)Fields[cOperationInfos]; }
		}


        #endregion
     
		#region GetInstance

		/// <summary>
		/// Creates or obtains an instance by entity name, through the given apartment when there is
		/// one and through BaseObject otherwise. Called with no arguments this overload is chosen,
		/// since the other needs a key. The cast throws if the returned object is not this type.
		/// </summary>
		public static EMERGENCY_AMBULANCE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment != null)
				return (EMERGENCY_AMBULANCE)apartment.GetInstance(_Entity, isNew);
			else
				return (EMERGENCY_AMBULANCE)BaseObject.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same apartment-or-global split. A key typed as bool
		/// would bind to the other overload, so keys are passed as their own type, such as a Guid.
		/// </summary>
		public static EMERGENCY_AMBULANCE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment != null)
				return (EMERGENCY_AMBULANCE)apartment.GetInstance(_Entity, primaryKey);
			else
				return (EMERGENCY_AMBULANCE)BaseObject.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Lazily loads the fallback city once per process and caches it in static fields, so every
		/// record created afterwards shares the same lookup result; each address gets its own copy.
		/// </summary>
		private static CITY Kazan
		{
			// Runs the query only while nothing is cached and no lookup has happened yet; after
			// that it returns the cached value, which may be null.
			get
			{
				// Both conditions are needed: a successful lookup leaves _Kazan set, and a failed
				// one leaves _KazanChecked true, so neither case queries again.
				if (_Kazan == null && !_KazanChecked)
				{
					// Looks up the CITY row whose Code equals KazanCode.
					Query q = new Query("AKUZ.CITY",
						new Criterion(CITY.siaCode, new ConstOperand(KazanCode)));
					// Returns all direct attributes plus the display names of the linked country,
					// region and rajon and the region's country, so clones carry those values.
					q.ReturnAttributes = new PathsCollection(Step.All);
					q.ReturnAttributes.Add(new Path(CITY.sipCountry, SSDisplayName));
					q.ReturnAttributes.Add(new Path(CITY.sipRegion, SSDisplayName));
					q.ReturnAttributes.Add(new Path(CITY.sipRegion, REGION.sipCountry));
					q.ReturnAttributes.Add(new Path(CITY.sipRajon, SSDisplayName));
					// Only the first match is requested; if more than one city shared the code,
					// which one is kept depends on the query's order.
					q.Top = 1;
					QueryResult qr = q.Run();
					// With no rows _Kazan stays null, and GetDefaultAddress then leaves the
					// address without a city.
					if (qr.Count > 0)
					{
						_Kazan = (CITY)qr[0];
					}
					// Marked after the query whether or not a row came back, so an empty result is
					// not retried.
					_KazanChecked = true;
				}
				return _Kazan;
			}
		}
		/// <summary>
		/// Builds a new, unsaved address for a new record and picks its city: the configured user
		/// city if there is one, otherwise the cached lookup, and in both cases a clone. The chosen
		/// city is then refetched with display names for region, country and rajon before the
		/// address is returned.
		/// </summary>
		public static PATIENT_ADDRESS GetDefaultAddress()
		{
			PATIENT_ADDRESS a = (PATIENT_ADDRESS)BaseObject.GetInstance("AKUZ.PATIENT_ADDRESS", true); //при новой карте адрес возьму из конфиг-файла
			// A configured city wins over the cached one; its clone keeps later changes off the
			// configuration object.
			if (LocalConfiguration.UserCity != null)
			{
				a.City = (CITY)LocalConfiguration.UserCity.Clone();
			}
			else
			{ 
				// The cached Kazan instance is cloned, so the fetch set-up below and later changes
				// through a.City act on this address's copy and not on the shared object.
				a.City = Kazan == null ? null : (CITY)Kazan.Clone(); 
			}
			// Skipped when neither source yields a city, so the address is returned with City null
			// and no fetch happens.
			if (a.City != null)
			{
				// Replaces any fetch list the clone carried with the region, country and rajon
				// display names, then fetches so those linked names are loaded on this copy.
				a.City.FetchAttributes = new PathsCollection(new Path(CITY.sipRegion, SSDisplayName));
				a.City.FetchAttributes.Add(new Path(CITY.sipCountry, SSDisplayName));
				a.City.FetchAttributes.Add(new Path(CITY.sipRajon, SSDisplayName));
				a.City.Fetch(false);
			}
			// Set on every default address, whether or not a city was found.
			a.Location.Value = 0;
			return a;
		}
		/// <summary>
		/// Fills a new record with defaults after the base class has run its own initialization.
		/// Without a configured LPU the record gets no number and no LpuMain, but still gets the
		/// address and field defaults.
		/// </summary>
		protected override void Initialize()
		{
			// Runs first so the base state is ready before the fields below are written.
			base.Initialize();
			LPU_MAIN lpu = LocalConfiguration.LpuMain;
			// GenerateNumber receives the entity name and the LPU's code, and its result is stored
			// as text in NumberTxt.
			if (lpu != null)
			{	NumberTxt.Value = GEN_NUMBERS.GenerateNumber(_Entity, lpu.Code.Value).ToString();
				// A clone is stored, so later edits through this record's LpuMain do not change
				// LocalConfiguration.LpuMain.
				LpuMain = (LPU_MAIN)lpu.Clone();
			}
			 // Assigned unconditionally; each call to GetDefaultAddress creates a new address
			 // object, so records do not share one.
			 Address = GetDefaultAddress();
			// The flag-style choices start at 0, no bit set, instead of null; bit tests on them
			// then work without a null check.
			ELVOVEXBrigade.Value = 0;
			ObjSkin.Value = 0;
			ObjBreath.Value = 0;
			ObjHeartTones.Value = 0;
			ObjPulse.Value = 0;
			ObjLanguage.Value = 0;
			ObjStomach.Value = 0;
			// Boolean defaults are false rather than null.
			Satisfaction.Value = false;
			// AgeType 0 matches no case in InternalValidate, so a new record with an AgeValue is
			// only checked for being negative until a unit is chosen.
			AgeType.Value = 0;
			PatientRepresentativePolicy.Value = false;
		}

		/// <summary>
		/// Adds to the base list the paths that InternalValidate reads, so they are present when
		/// validation runs in a ValidationContext; other contexts get the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext) // если на сервере запустили валидацию (если на клиенте, тут чистый base)
			{
				// EmergencyCallEvent, Post, AgeType and AgeValue are exactly the four members
				// InternalValidate reads after calling the base.
				paths.Add(new Path(sipEmergencyCallEvent));
				paths.Add(new Path(sipPost));
				paths.Add(new Path(sichAgeType));
				paths.Add(new Path(siaAgeValue));
			}
			// The base collection itself is returned, with these paths appended in the validation
			// case.
			return paths;
		}

		/// <summary>
		/// Starts from the base errors and adds entries keyed by this object and the failing path.
		/// Two rules apply: a Post is required whenever EmergencyCallEvent is set, and a non-null
		/// AgeValue must be non-negative and within the limit of its AgeType unit.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are kept; the checks below only add to the same collection.
			ValidateErrorsCollection result = base.InternalValidate(context);
			// проверяем что врач не пустой
			if ((EmergencyCallEvent != null) && (Post == null))
			{
				// Error keyed on the Post path; when EmergencyCallEvent is null the rule does not
				// apply, and a missing Post is accepted.
				result[this, sipPost] = "Необходимо указать ответственного врача";
			}

			// A null AgeValue passes without any age message.
			if (!AgeValue.IsNull)
			{
				// Checked before the unit, so a negative value gets only this message even under a
				// unit that has a limit.
				if (AgeValue.Value < 0)
				{
					result[this, siaAgeValue] = "Значение возраста не может быть отрицательным";
				}
				else
				{
					// Picks the upper limit from AgeType; _0 and any value outside 1 to 3 fall
					// through with no limit, so AgeValue 200 with AgeType 0 is accepted.
					switch (AgeType.Value)
					{
						case _AgeType._1: //месяцы
							// For example, 12 passes and 13 fails under _1, since the test is
							// strictly greater than 12.
							if (AgeValue.Value > 12)
							{
								result[this, siaAgeValue] = "Количество месяцев не должно превышать 12";
							}
							break;
						case _AgeType._2: //недели
							// 4 passes and 5 fails under _2.
							if (AgeValue.Value > 4)
							{
								result[this, siaAgeValue] = "Количество недель не должно превышать 4";
							}
							break;
						case _AgeType._3: //дни
							// 31 passes and 32 fails under _3.
							if (AgeValue.Value > 31)
							{
								result[this, siaAgeValue] = "Количество дней не может быть больше 31";
							}
							break;
					}
				}
			}


			// Returns every error gathered, including the base ones; an empty collection means the
			// record passed these checks.
			return result;
		}
		#endregion
	}
}
