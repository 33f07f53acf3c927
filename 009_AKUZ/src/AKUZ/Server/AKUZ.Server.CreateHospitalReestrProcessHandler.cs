/*
 * Collects the attribute paths that a hospital register query must return, then runs that query.
 * RequiredAttributes builds a new PathsCollection on every read. Some of its paths extend the
 * prefix paths AmbulanceCardPath, DivisionPath, AmbulanceRecordsPath and DatePath. Others start
 * directly at members of MOVEMENT_RESULT, OUTCOME_OF_INSPECTION, MEDICAL_RECORD or
 * AMBULANCE_CARD_RECORD. ReeQuery passes Entity, Filter and that collection to a Query and runs
 * it. Neither member keeps state, so each read of ReeQuery rebuilds the collection and runs a new
 * query.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Server
{
	internal partial class CreateHospitalReestrProcessHandler : BaseHandler
	{
		private partial class HospitalReestrBuilder
		{
			/// <summary>
			/// Nothing is cached: each read creates and fills a new collection, so a caller that
			/// changes the returned collection does not change what later reads return.
			/// </summary>
			private PathsCollection RequiredAttributes
			{
				get
				{
					PathsCollection attributes = new PathsCollection();

					// Пациент
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber }));
					// Every path in this group extends AmbulanceCardPath with
					// AMBULANCE_CARD.sipPatient first, so all the values come from the card's
					// patient.
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.siaDocSeries }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.siaLastName }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
					// Work place and occupation are one reference further out, on the job record
					// reached through PATIENT.sipJob.
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaWorkPlace }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipJob, PATIENT_JOB.siaOccupation }));

					// Полис
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaIssueDate }));
					// Issue date, number, serial and validity use POLICY members directly. The
					// form, insurer name and insurer paths first pass StepAs("AKUZ.OMS_POLICY") so
					// that OMS_POLICY members can follow.
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaNumber }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaSerial }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sichPolicyForm }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.siaValidThrough }));
					// The same sipInsuranceCompany reference is followed twice: once to the
					// ORGANIZATION code and once to the INSURANCE_COMPANY insurance type.
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, POLICY.sipInsuranceCompany, INSURANCE_COMPANY.sichInsuranceType }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.siaInsuranceCompanyName }));
					// This path ends on INSURER.sipOKATO with no attribute step after it, unlike
					// most paths here, which end on an sia or sich member.
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsurer, INSURER.sipOKATO }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), OMS_POLICY.sipInsurer, INSURER.siaOGRN }));

					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaShortName }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaCode }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipDocType, ENUMS.siaAlias }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipSocialStatus, SOCIAL_STATUS.siaCode }));

					// Адрес регистрации
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipCountry, COUNTRY.siaCode }));
					// All registration address paths pass PATIENT.sipAddressLegal. ZIP and OKATO
					// values are requested at several levels side by side: ZIP on the address,
					// city and street, and OKATO on the street, district, city, rajon and region.
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaZIPCode }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaBlock }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaFlat }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaHouse }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sichLocation }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaOkato }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaZIPCode }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaOkato }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipDistrict, DISTRICT.siaName }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaOkato }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaCityType }));
					// The rajon and region are reached through the city, while the district hangs
					// directly off the address.
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaOkato }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.sipRegion, REGION.siaOkato }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipCity, CITY.siaName }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaStreetType }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.sipStreet, STREET.siaName }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaZIPCode }));

					// Представители пациента
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaLastName }));
					// Representative paths go through PATIENT.sicPatientParents. The document type
					// and the filiation are lookup references, and both are read by their ENUMS
					// code.
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFirstName }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaFatherName }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipDocType, ENUMS.siaCode }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocSeries }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.siaDocNumber }));
					attributes.Add(AmbulanceCardPath.Add(true, new Step[] { AMBULANCE_CARD.sipPatient, PATIENT.sicPatientParents, PATIENT_PARENTS.sipFiliation, ENUMS.siaCode }));

					attributes.Add(DatePath);

					// Отделение
					attributes.Add(DivisionPath.Add(true, new Step[] { DIVISION.siaCodeMz }));
					// The division type is a lookup reference, so it is read by its ENUMS code
					// rather than as a plain attribute.
					attributes.Add(DivisionPath.Add(true, new Step[] { DIVISION.siaName }));
					attributes.Add(DivisionPath.Add(true, new Step[] { DIVISION.sipDivisionType, ENUMS.siaCode }));

					// Результат движения
					attributes.Add(new Path((Step)MOVEMENT_RESULT.siaDatIn));
					// From here on, paths are built with new Path instead of extending a prefix
					// path. Single-member paths use the (Step) cast, and multi-member paths use an
					// ILexem array.
					attributes.Add(new Path((Step)MOVEMENT_RESULT.siaDatOut));
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipStructureBed, STRUCTURE_BED.siaCode }));
					attributes.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes, MES.siaCode }));
					attributes.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sipMes, MES.siaPeriod }));
					attributes.Add(new Path((Step)MOVEMENT_RESULT.siaFactDays));
					attributes.Add(new Path((Step)OUTCOME_OF_INSPECTION.siaMKBCode));
					attributes.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, OUTCOME_OF_INSPECTION.siaMKBCode }));
					attributes.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.siaIsOsnCompDisease }));
					attributes.Add(new Path(new ILexem[] { OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease }));
					// The doctor's speciality code takes three hops: the post, its medical
					// speciality, and then the DICTIONARY_BASE code.
					attributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, POST.sipMedicalSpeciality, DICTIONARY_BASE.siaCode }));
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipResearch, MEDICAL_SERVICE.siaCode }));
					attributes.Add(new Path((Step)MOVEMENT_RESULT.siaDat_P0));
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber }));
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate }));
					// The direction is narrowed with StepAs("AKUZ.DIRECTION") before the
					// DIRECTION_BASE director-LPU member, whose LPU_MAIN code is requested.
					attributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.sipDirectorLpu, LPU_MAIN.siaCode }));
					// The delivery date is an EMERGENCY_EVENT member, so the ambulance event is
					// narrowed with StepAs("AKUZ.EMERGENCY_EVENT") before it.
					attributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaDeliveryDate }));

					// Регистрация медкарты (в том числе ребенка)
					PathsCollection registrationAttributes = new PathsCollection();
					// This is the shared prefix for child data: the movement's card registration
					// narrowed to AKUZ.CHILD_REGISTRATION. It is extended four times below, once
					// for the registration it points to and three times for child fields.
					Path childRegistrationPath = new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.CHILD_REGISTRATION") });
					// These four trauma and hospitalization paths are relative and start at
					// MEDICALCARD_REGISTRATION members. They are not added at top level but
					// attached under two parent paths below.
					registrationAttributes.Add(new Path(new ILexem[] { MEDICALCARD_REGISTRATION.sipTraumaType, ENUMS.siaCode }));
					registrationAttributes.Add(new Path(new ILexem[] { MEDICALCARD_REGISTRATION.sipTraumaType, ENUMS.siaShortName }));
					registrationAttributes.Add(new Path(new ILexem[] { MEDICALCARD_REGISTRATION.sipHospitalizationReason, ENUMS.siaCode }));
					registrationAttributes.Add(new Path(new ILexem[] { MEDICALCARD_REGISTRATION.sipHospitalizationType, ENUMS.siaCode }));
					// Attaches the relative set under the registration narrowed to
					// AKUZ.MEDICALCARD_REGISTRATION, so the codes are read from the movement's own
					// registration.
					attributes.GetCollection(new Path(new ILexem[] { MOVEMENT_RESULT.sipMedicalcardRegistration, new StepAs("AKUZ.MEDICALCARD_REGISTRATION") })).Add(registrationAttributes);
					// Attaches the same set a second time, under the child registration's
					// sipMedicalcardRegistration reference. This way the trauma and
					// hospitalization codes are also requested from the registration a child
					// record points to.
					attributes.GetCollection(childRegistrationPath.Add(true, new Step[] { CHILD_REGISTRATION.sipMedicalcardRegistration })).Add(registrationAttributes);

					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipHospitalOutcome, ENUMS.siaShortName }));
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sipHospitalOutcome, ENUMS.siaCode }));
					// Child sex, birth data and child number are CHILD_REGISTRATION members, so
					// they extend the shared child prefix directly.
					attributes.Add(childRegistrationPath.Add(true, new Step[] { CHILD_REGISTRATION.sipSex, ENUMS.siaShortName }));
					attributes.Add(childRegistrationPath.Add(true, new Step[] { CHILD_REGISTRATION.siaDataBurn }));
					attributes.Add(childRegistrationPath.Add(true, new Step[] { CHILD_REGISTRATION.sichChildNumber }));

					// Дни в реанимации
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz }));
					// Hospital records are narrowed to AKUZ.DAY_IN_REANIMATION. The division code
					// behind that step uses the HOSPITAL_RECORD member, while the bed and the in
					// and out dates use DAY_IN_REANIMATION members.
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.siaCode }));
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatIn }));
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicHospitalRecords, new StepAs("AKUZ.DAY_IN_REANIMATION"), DAY_IN_REANIMATION.siaDatOut }));

					// Записи карты
					attributes.Add(AmbulanceRecordsPath.Add(true, new Step[] { AMBULANCE_CARD_RECORD.siaPostingDate }));
					// Each card record is narrowed with StepAs("AKUZ.DIAGNOSTICS_RESULTS"). Its
					// research is read by economic code, whereas the movement's research above
					// uses MEDICAL_SERVICE.siaCode.
					attributes.Add(AmbulanceRecordsPath.Add(true, new Step[] { new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipDivision, DIVISION.siaCodeMz }));
					attributes.Add(AmbulanceRecordsPath.Add(true, new Step[] { new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode }));

					// ВМП
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicMovementResultVmpServiceLinks, MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode }));
					// VMP data come through the movement result's service links: the linked
					// service code, the VMP date and the payment type.
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicMovementResultVmpServiceLinks, MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp }));
					attributes.Add(new Path(new ILexem[] { MOVEMENT_RESULT.sicMovementResultVmpServiceLinks, MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType }));

					return attributes;
				}
			}

			/// <summary>
			/// Runs a query on every read, so a caller that needs the result more than once should
			/// keep the returned QueryResult rather than read the property again.
			/// </summary>
			private QueryResult ReeQuery
			{
				get
				{
					// Filter is passed as an ILexem, and the return attributes are a freshly built
					// RequiredAttributes. TempTableMode is set in the initializer before Run
					// executes the query.
					return new Query(Entity, (ILexem)Filter)
					{
						ReturnAttributes = RequiredAttributes,
						TempTableMode = true
					}.Run();
				}
			}
		}
	}
}
