/*
 * Defines the newborn registration card, a MOVEMENT subtype whose values live in a metadata-keyed
 * Fields collection. Typed properties cast named fields, and the string constants with their
 * StepString twins name the same attributes both for property access and for fetch paths.
 * Initialize gives a new card its defaults, the validation overrides add required fields and range
 * checks, and CalculateAttribute derives IsDeadBorn and Age. Two static helpers fetch related
 * patient data along paths, copy child and mother details into a birth certificate or a perinatal
 * death certificate, and finally look up a stored PATIENT_ADDRESS that matches the mother's legal
 * address.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Entities;
using VCLib.Entities;

using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Карта регистрации новорожденного
	/// </summary>
	[Serializable]
	public class CHILD_REGISTRATION : MOVEMENT
	{
		/// <summary>
		/// Binds a new instance to the _Entity name, so the framework resolves this entity's
		/// metadata for it.
		/// </summary>
		public CHILD_REGISTRATION() : base(_Entity) { }

		protected CHILD_REGISTRATION(string DataName) : base(DataName) { }

		protected CHILD_REGISTRATION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		protected CHILD_REGISTRATION(SerializationInfo info, StreamingContext context) :
			base(info, context) { }

		/// <summary>
		/// Factory the framework calls to create an instance for a known description and key; it
		/// must return this type so loaded records keep the subclass behaviour.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CHILD_REGISTRATION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Parameterless factory counterpart that reuses the current DataName, so a clone-style
		/// creation stays bound to the same entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CHILD_REGISTRATION(DataName);
		}

		// Свойства доступа по атрибутам, объявленным в метаданных.
		public IntField Weight { get { return ((IntField)(Fields[aWeight])); } }
		/// <summary>
		/// Each property indexes Fields by its name constant and casts; the cast throws if the
		/// metadata declares that field with a different field type.
		/// </summary>
		public IntField Height { get { return ((IntField)(Fields[aHeight])); } }
		public IntField HeaCircumference { get { return ((IntField)(Fields[aHeaCircumference])); } }
		public IntField ChestCircumference { get { return ((IntField)(Fields[aChestCircumference])); } }
		public DateTimeField DataBurn { get { return ((DateTimeField)(Fields[aDataBurn])); } }
		public DateTimeField TimeBurn { get { return ((DateTimeField)(Fields[aTimeBurn])); } }
		public IntField PregnantTerm { get { return ((IntField)(Fields[aPregnantTerm])); } }
		public StringField MBCNumber { get { return ((StringField)(Fields[aMBCNumber])); } }
		/// <summary>
		/// Choice fields hold plain integers; the nested _ChildNumber, _PregnantAge, _BurnState,
		/// _FullTermState and _MultipleBorn classes list the values the code refers to.
		/// </summary>
		public ChoiceField ChildNumber { get { return ((ChoiceField)(Fields[chChildNumber])); } }
		public ChoiceField PregnantAge { get { return ((ChoiceField)(Fields[chPregnantAge])); } }
		public ChoiceField BurnState { get { return ((ChoiceField)(Fields[chBurnState])); } }
		public ChoiceField FullTermState { get { return ((ChoiceField)(Fields[chFullTermState])); } }
		public ChoiceField MultipleBorn { get { return ((ChoiceField)(Fields[chMultipleBorn])); } }

		// Свойства доступа по ссылкам, объявленным в метаданных.
		public MEDICALCARD_REGISTRATION MedicalcardRegistration
		{
			// Link properties read and write the field's Value directly, so assigning null clears
			// the reference.
			get { return (MEDICALCARD_REGISTRATION)(Fields[pMedicalcardRegistration].Value); }
			set { Fields[pMedicalcardRegistration].Value = value; }
		}

		public VCLib.Entities.ENUMS Sex
		{
			get { return (VCLib.Entities.ENUMS)(Fields[pSex].Value); }
			set { Fields[pSex].Value = value; }
		}

		public PERINATAL_DEATH_CERTIFICATE PerinatalDeathCertificate
		{
			get { return (PERINATAL_DEATH_CERTIFICATE)(Fields[lPerinatalDeathCertificate].Value); }
			set { Fields[lPerinatalDeathCertificate].Value = value; }
		}

		/// <summary>
		/// CalculateAttribute treats values 3 and 4 of this set as the dead-born case; 0 is the
		/// default Initialize writes.
		/// </summary>
		public static class _BurnState
		{
			public const int _0 = 0; //  --
			public const int _1 = 1; //  Родился живым
			public const int _2 = 2; //  Ранний перинатальный период развился
			public const int _3 = 3; //  Мертворожденный
			public const int _4 = 4; //  Легальный аборт
		}

		public static class _ChildNumber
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
		}

		/// <summary>
		/// Only 0 is used in this file, as the Initialize default.
		/// </summary>
		public static class _FullTermState
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		public static class _PregnantAge
		{
			public const int _0 = 0; //  --
			public const int _1 = 1; //  Доношенный (37-42 недели)
			public const int _2 = 2; //  Недоношенный (22-38 недель)
		}

		public static class _MultipleBorn
		{
			public const int _0 = 0; //  Одноплодная
			public const int _1 = 1; //  Многоплодная, рожденный первым
			public const int _2 = 2; //  Многоплодная, рожденный последним
		}

		#region Атрибуты и пути

		/// <summary>
		/// Each constant is the metadata attribute name used as the Fields key, and the paired
		/// StepString wraps it so it can be used as a step in Path objects for fetches and queries.
		/// </summary>
		public const string aWeight = "Weight";
		public static readonly StepString siaWeight = new StepString(aWeight);

		public const string aHeight = "Height";
		public static readonly StepString siaHeight = new StepString(aHeight);

		public const string aHeaCircumference = "HeaCircumference";
		public static readonly StepString siaHeaCircumference = new StepString(aHeaCircumference);

		public const string aChestCircumference = "ChestCircumference";
		public static readonly StepString siaChestCircumference = new StepString(aChestCircumference);

		public const string aDataBurn = "DataBurn";
		public static readonly StepString siaDataBurn = new StepString(aDataBurn);

		public const string aTimeBurn = "TimeBurn";
		public static readonly StepString siaTimeBurn = new StepString(aTimeBurn);

		public const string aPregnantTerm = "PregnantTerm";
		public static readonly StepString siaPregnantTerm = new StepString(aPregnantTerm);

		public const string aMBCNumber = "MBCNumber";
		public static readonly StepString siaMBCNumber = new StepString(aMBCNumber);

		public const string chChildNumber = "ChildNumber";
		public static readonly StepString sichChildNumber = new StepString(chChildNumber);

		public const string chPregnantAge = "PregnantAge";
		public static readonly StepString sichPregnantAge = new StepString(chPregnantAge);

		public const string chBurnState = "BurnState";
		public static readonly StepString sichBurnState = new StepString(chBurnState);

		public const string chFullTermState = "FullTermState";
		public static readonly StepString sichFullTermState = new StepString(chFullTermState);

		public const string chMultipleBorn = "MultipleBorn";
		public static readonly StepString sichMultipleBorn = new StepString(chMultipleBorn);

		/// <summary>
		/// Картакта беременной, мать новорожденного
		/// </summary>
		public const string pMedicalcardRegistration = "MedicalcardRegistration";
		public static readonly StepString sipMedicalcardRegistration = new StepString(pMedicalcardRegistration);

		public const string pSex = "Sex";
		public static readonly StepString sipSex = new StepString(pSex);

		public const string lPerinatalDeathCertificate = "PerinatalDeathCertificate";
		public static readonly StepString silPerinatalDeathCertificate = new StepString(lPerinatalDeathCertificate);

		/// <summary>
		/// IsDeadBorn and Age have no typed property here; their values come only from
		/// CalculateAttribute.
		/// </summary>
		public const string aIsDeadBorn = "IsDeadBorn";
		public static readonly StepString siaIsDeadBorn = new StepString(aIsDeadBorn);

		public const string aAge = "Age";
		public static readonly StepString siaAge = new StepString(aAge);


		public const string ObjectDescription = "Карта регистрации новорожденного";
		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CHILD_REGISTRATION";

		#endregion

		/// <summary>
		/// With no apartment the static base lookup is used, otherwise the apartment's own; a bool
		/// argument binds to this overload rather than the primary-key one.
		/// </summary>
		public static CHILD_REGISTRATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return ((CHILD_REGISTRATION)(GetInstance(_Entity, isNew)));
			else
				return ((CHILD_REGISTRATION)(apartment.GetInstance(_Entity, isNew)));
		}

		/// <summary>
		/// Loads an existing card by primary key, again through the given apartment when one is
		/// supplied.
		/// </summary>
		public static CHILD_REGISTRATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return ((CHILD_REGISTRATION)(GetInstance(_Entity, primaryKey)));
			else
				return ((CHILD_REGISTRATION)(apartment.GetInstance(_Entity, primaryKey)));
		}

		/// <summary>
		/// Defaults for a new card are written before base.Initialize runs: payment type entry 1
		/// from the enum holder, BurnState and FullTermState 0, the current configured time and its
		/// date part.
		/// </summary>
		protected override void Initialize()
		{
			PaymentType = PriteTra.Entities.BaseEnumHolder.CurrentHolder[pPaymentType, 1, this.Apartment];
			BurnState.Value = 0;
			// MovementTimeDate is derived from MovementTime, so this order matters; swapping the
			// two lines would copy an unset time.
			MovementTime.Value = LocalConfiguration.GetDateTime();
			MovementTimeDate.Value = MovementTime.Value.Date;

			FullTermState.Value = 0;
			
			// The barcode number comes from the series keyed by the MOVEMENT entity name and the
			// main LPU code, not by this entity's own name.
			Barcode.Value = GEN_NUMBERS.GenerateNumber(MOVEMENT._Entity, LocalConfiguration.LpuMain.Code.Value);

			base.Initialize();
		}
		/// <summary>
		/// Weight, pregnant age, pregnant term and birth date are required only during validation;
		/// other contexts get just the base list.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				result.Add(new PathsCollection { siaWeight, sichPregnantAge, siaPregnantTerm, siaDataBurn });
			}

			return result;
		}

		/// <summary>
		/// Adds two checks to the base errors. With weight 950 and no PregnantAge an error is set
		/// on PregnantAge; a weight of 1001 or an empty weight skips it. A term of 51 fails, 50
		/// passes.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
				if (Weight.IsNull == false && Weight.Value <= 1000 && PregnantAge.IsNull)
					result[this, sichPregnantAge] = "При массе плода до 1000 гр. необходимо указать срок беременности";
			if (PregnantTerm.IsNull == false && PregnantTerm.Value > 50)
					result[this, siaPregnantTerm] = "Cрок беременности не должен превышать 50 недель";


			return result;
		}
		/// <summary>
		/// Fills a birth certificate from the registration card and from the mother's patient
		/// record, which is reached through the certificate's own ambulance card.
		/// </summary>
		public static void FillBirthCertificate(CHILD_REGISTRATION cr, BIRTH_CERTIFICATE_NEW bcn)
		{

			// These paths are fetched on bcn, not on cr, so that the patient's birthday, policy,
			// document and legal address are loaded before the reads below.
			PathsCollection FetchAttributes = new PathsCollection();
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaBirthday
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipOmsPolicy,
					POLICY.siaNumber
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipOmsPolicy,
					POLICY.siaSerial
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocSeries
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocNumber
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocIssueDate
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocIssueOrg
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocIssueOrgNumber
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipAddressLegal,
					PATIENT_ADDRESS.sipStreet,
					STREET.siaName
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipAddressLegal,
					PATIENT_ADDRESS.siaHouse
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipAddressLegal,
					PATIENT_ADDRESS.siaFlat
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipAddressLegal,
					PATIENT_ADDRESS.siaZIPCode
				));
			FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipAddressLegal,
					PATIENT_ADDRESS.sipCity,
					CITY.siaName
				));
			bcn.FetchAttributes = FetchAttributes;
			bcn.Fetch();
			// Optional child values are copied only when set, so values already on bcn are kept;
			// mass is copied unconditionally.
			if (!(cr.Sex == null))
				bcn.Sex = cr.Sex;
			if (!(cr.DataBurn.IsNull))
				bcn.ChildBirthday.Value = cr.DataBurn.Value;
			if (!(cr.TimeBurn.IsNull))
				bcn.ChildTimeBirthday.Value = cr.TimeBurn.Value.ToShortTimeString();
			if (!(cr.Height.IsNull))
				bcn.BirthHeight.Value = cr.Height.Value;
			bcn.BirthMass.Value = cr.Weight.Value;
			if (!(cr.ChildNumber.IsNull))
				bcn.ChildCountInDelivery.Value = cr.ChildNumber.Value;
			if (!(cr.PregnantTerm.IsNull))
				bcn.TermOfDelivery.Value = cr.PregnantTerm.Value;
			bcn.MotherFirstName.Value = bcn.AmbulanceCard.Patient.FirstName?.Value;
			bcn.MotherLastName.Value = bcn.AmbulanceCard.Patient.LastName?.Value;
			bcn.MotherFathName.Value = bcn.AmbulanceCard.Patient.FatherName?.Value;
			bcn.MotherBirthday.Value = bcn.AmbulanceCard.Patient.Birthday.Value;
			// Policy text is the serial followed directly by the number with no separator, e.g.
			// serial "AB" and number "123" give "AB123".
			bcn.OMSPolicy.Value = bcn.AmbulanceCard.Patient.OmsPolicy?.Serial.Value + bcn.AmbulanceCard.Patient.OmsPolicy?.Number.Value;
			bcn.MotherSeries.Value = bcn.AmbulanceCard.Patient.DocSeries?.Value;
			bcn.MotherNumber.Value = bcn.AmbulanceCard.Patient.DocNumber?.Value;
			if (!(bcn.AmbulanceCard.Patient.DocIssueDate.IsNull))
				bcn.IssueDate.Value = bcn.AmbulanceCard.Patient.DocIssueDate.Value;
			if (!(bcn.AmbulanceCard.Patient.DocIssueOrg.IsNull))
				bcn.IssuedBy.Value = bcn.AmbulanceCard.Patient.DocIssueOrg.Value;
			if (!(bcn.AmbulanceCard.Patient.DocIssueOrgNumber.IsNull))
				bcn.DepartmentCode.Value = bcn.AmbulanceCard.Patient.DocIssueOrgNumber.Value;
			// Receiving date is today's local date without the time part.
			bcn.ReceivingDate.Value = DateTime.Now.Date;

			// The legal address parts are collected as strings and matched below against stored
			// addresses, so the certificate gets a PATIENT_ADDRESS record rather than text.
			string street = bcn.AmbulanceCard.Patient.AddressLegal?.Street?.Name.Value;
			string flat = bcn.AmbulanceCard.Patient.AddressLegal?.Flat?.Value;
			string house = bcn.AmbulanceCard.Patient.AddressLegal?.House?.Value;
			string zipCode = bcn.AmbulanceCard.Patient.AddressLegal?.ZIPCode?.Value;
			string city = bcn.AmbulanceCard.Patient.AddressLegal?.City.Name?.Value;
			
			// Every part must be equal, and only the first match is taken; with no match
			// MotherAddress keeps whatever it had.
			Query query = new Query("AKUZ.PATIENT_ADDRESS");
			query.Condition = new Criteria {
				new Criterion(new Path(PATIENT_ADDRESS.sipStreet, STREET.siaName), new ConstOperand(street)),
				new Criterion(new Path(PATIENT_ADDRESS.siaFlat), new ConstOperand(flat)),
				new Criterion(new Path(PATIENT_ADDRESS.siaHouse), new ConstOperand(house)),
				new Criterion(new Path(PATIENT_ADDRESS.siaZIPCode), new ConstOperand(zipCode)),
				new Criterion(new Path(PATIENT_ADDRESS.sipCity, CITY.siaName), new ConstOperand(city))
			};
			query.ReturnAttributes = new PathsCollection() { SSDisplayName };
			query.Top = 1;
			var queryResult = query.Run();

			if (queryResult.Count > 0)
			{
				bcn.MotherAddress = (PATIENT_ADDRESS)queryResult[0];
			}
			
		}
		/// <summary>
		/// Fills a perinatal death certificate. The child's data and the patient reached through
		/// the card's emergency event come from one fetch on cr; the mother's education and marital
		/// status come through MedicalcardRegistration; names and documents come from a newborn
		/// development history when one exists.
		/// </summary>
		public static void FillPerinatalDeathCertificate(CHILD_REGISTRATION cr, PERINATAL_DEATH_CERTIFICATE pdc)
		{
		PathsCollection FetchAttributes = new PathsCollection();
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaFirstName
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaLastName
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaFatherName
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaBirthday
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipSNILS,
					SNILS.siaSnils
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipOmsPolicy,
					POLICY.siaSerial
				));
		FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipOmsPolicy,
					POLICY.siaNumber
				));
			// The card's own child attributes are fetched in the same call so one round trip loads
			// everything used below.
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.sichChildNumber
				));
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.siaHeight
				));
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.sipSex
				));
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.siaDataBurn
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipAddressLegal,
					PATIENT_ADDRESS.sipStreet,
					STREET.siaName
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipAddressLegal,
					PATIENT_ADDRESS.siaHouse
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipAddressLegal,
					PATIENT_ADDRESS.siaFlat
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipAddressLegal,
					PATIENT_ADDRESS.siaZIPCode
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipAddressLegal,
					PATIENT_ADDRESS.sipCity,
					CITY.siaName
				));
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.sichMultipleBorn
				));
			FetchAttributes.Add(new Path(
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sichMaritalstatus
				));
			// These paths go through the linked MedicalcardRegistration, whose emergency event
			// holds the education and marital status read at the end.
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.sipMedicalcardRegistration,
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaFirstName
				));
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.sipMedicalcardRegistration,
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaLastName
				));
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.sipMedicalcardRegistration,
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaFatherName
				));
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.sipMedicalcardRegistration,
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaBirthday
				));
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.sipMedicalcardRegistration,
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sichEducation
				));
			FetchAttributes.Add(new Path(
					CHILD_REGISTRATION.sipMedicalcardRegistration,
					MOVEMENT.sipEmergencyEvent,
					EVENT_BASE.sichMaritalstatus
				));
			// The collection is assigned to cr itself, so the later Add of HospitalRecords extends
			// this same set for the second fetch.
			cr.FetchAttributes = FetchAttributes;
			cr.Fetch();
			pdc.Sex = cr.Sex;
			pdc.MomsFirstName.Value = cr.EmergencyEvent.AmbulanceCard.Patient.FirstName.Value;
			pdc.MomsLastName.Value = cr.EmergencyEvent.AmbulanceCard.Patient.LastName.Value;
			pdc.MomsFatherName.Value = cr.EmergencyEvent.AmbulanceCard.Patient.FatherName.Value;
			pdc.MomsBirthday.Value = cr.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value;
			pdc.MomsSnils.Value = cr.EmergencyEvent.AmbulanceCard.Patient.SNILS.Snils.Value;
			pdc.MomsPolicy.Value = cr.EmergencyEvent.AmbulanceCard.Patient.OmsPolicy.Serial.Value + cr.EmergencyEvent.AmbulanceCard.Patient.OmsPolicy.Number.Value;
			pdc.WeightAtBirth.Value = cr.Weight.Value;
			if (!(cr.MultipleBorn.IsNull))
				pdc.DeliveryType.Value = cr.MultipleBorn.Value;
			if (!(cr.Height.IsNull))
				pdc.ChildLength.Value = cr.Height.Value;
			pdc.FetusSerialNumber.Value = cr.ChildNumber.Value;
			

			// The address parts here are read through pdc's ambulance card, and matched the same
			// way as in FillBirthCertificate: all parts equal, first match only.
			string street = pdc.AmbulanceCard.Patient.AddressLegal?.Street?.Name.Value;
			string flat = pdc.AmbulanceCard.Patient.AddressLegal?.Flat?.Value;
			string house = pdc.AmbulanceCard.Patient.AddressLegal?.House?.Value;
			string zipCode = pdc.AmbulanceCard.Patient.AddressLegal?.ZIPCode?.Value;
			string city = pdc.AmbulanceCard.Patient.AddressLegal?.City.Name?.Value;
			
			Query query = new Query("AKUZ.PATIENT_ADDRESS");
			query.Condition = new Criteria {
				new Criterion(new Path(PATIENT_ADDRESS.sipStreet, STREET.siaName), new ConstOperand(street)),
				new Criterion(new Path(PATIENT_ADDRESS.siaFlat), new ConstOperand(flat)),
				new Criterion(new Path(PATIENT_ADDRESS.siaHouse), new ConstOperand(house)),
				new Criterion(new Path(PATIENT_ADDRESS.siaZIPCode), new ConstOperand(zipCode)),
				new Criterion(new Path(PATIENT_ADDRESS.sipCity, CITY.siaName), new ConstOperand(city))
			};
			query.ReturnAttributes = new PathsCollection() { SSDisplayName };
			query.Top = 1;
			var queryResult = query.Run();

			if (queryResult.Count > 0)
			{
				pdc.Address = (PATIENT_ADDRESS)queryResult[0];
			}
			// Marital status is first taken from the card's own emergency event; the same field is
			// overwritten at the end whenever the MedicalcardRegistration event has a value, so
			// that one wins when both are set.
			if (!(cr.EmergencyEvent.Maritalstatus.IsNull))
				pdc.MaritalStatus.Value = cr.EmergencyEvent.Maritalstatus.Value;
			foreach (BaseObject item in cr.EmergencyEvent.AmbulanceCard.Patient.PatientJobs)
			{
				PATIENT_JOB patientJob = (PATIENT_JOB)item;
			}
			pdc.Birthday.Value = cr.DataBurn.Value;

			NEWBORN_DEVELOPMENT_HISTORY nd = null;
			// Hospital records are added to the existing fetch set and cr is fetched again so the
			// collection can be scanned.
			cr.FetchAttributes.Add(new Path(MOVEMENT.sicHospitalRecords));
			cr.Fetch();
			if (cr != null)
			{
				// Each matching record overwrites nd, so when several NEWBORN_DEVELOPMENT_HISTORY
				// records exist the last one in collection order is used.
				foreach (BaseObject item in cr.HospitalRecords)
				{
					if (item is NEWBORN_DEVELOPMENT_HISTORY)
						nd = (NEWBORN_DEVELOPMENT_HISTORY)item;
				}
			}
			// Birth year is the calendar year of DataBurn.
			pdc.BirthYear.Value = Convert.ToInt32(cr.DataBurn.Year);
			// Without a development history record the child's names and the mother's document
			// fields on pdc are left as they were.
			if (nd != null)
			{
			nd.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.siaLastName);
			nd.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.siaFirstName);
			nd.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.siaFatherName);
			nd.FetchAttributes.Add(NEWBORN_DEVELOPMENT_HISTORY.siaAddress);
			nd.FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocSeries
				));
			nd.FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocNumber
				));
			nd.FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocIssueDate
				));
			nd.FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocIssueOrg
				));
			nd.FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.siaDocIssueOrgNumber
				));
			nd.FetchAttributes.Add(new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					AMBULANCE_CARD.sipPatient,
					PATIENT.sipDocType
				));
			nd.Fetch();
			pdc.LastName.Value = nd.LastName?.Value;
			pdc.FirstName.Value = nd.FirstName?.Value;
			pdc.FatherName.Value = nd.FatherName?.Value;
			if (!(nd.AmbulanceCard.Patient.DocIssueDate.IsNull))
				pdc.MomsDocIssueDate.Value = nd.AmbulanceCard.Patient.DocIssueDate.Value;
			if (!(nd.AmbulanceCard.Patient.DocIssueOrg.IsNull))
				pdc.MomsDocIssueOrg.Value = nd.AmbulanceCard.Patient.DocIssueOrg.Value;
			if (!(nd.AmbulanceCard.Patient.DocIssueOrgNumber.IsNull))
				pdc.MomsDocIssueOrgNumber.Value = nd.AmbulanceCard.Patient.DocIssueOrgNumber.Value;
			pdc.MomsDocSeries.Value = nd.AmbulanceCard.Patient.DocSeries.Value;
			pdc.MomsDocNumber.Value = nd.AmbulanceCard.Patient.DocNumber.Value;
			pdc.MomsDocType = nd.AmbulanceCard.Patient.DocType;
			}
			// Education is resolved through GetEhr from the entity name, the attribute name and
			// the string value of the education choice read along the link path; the as cast
			// yields null if a different type comes back.
			if (!(cr.MedicalcardRegistration.EmergencyEvent.Education.IsNull))
				pdc.Education = EHR.Entities.GetEhrProcess.GetEhr("AKUZ.PERINATAL_DEATH_CERTIFICATE", "Education", cr.GetAttributeAsString(new Path(sipMedicalcardRegistration,
					MOVEMENT.sipEmergencyEvent,
		EVENT_BASE.sichEducation)), (PathsCollection)null) as EHR.Entities.EHR_RUS_SRML41U2GE;
			if (!(cr.MedicalcardRegistration.EmergencyEvent.Maritalstatus.IsNull))
				pdc.MaritalStatus.Value = cr.MedicalcardRegistration.EmergencyEvent.Maritalstatus.Value;
		}
		/// <summary>
		/// Computes fields that have no stored value. IsDeadBorn does not return, so
		/// base.CalculateAttribute still runs for that field afterwards; Age returns before the
		/// base call.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == aIsDeadBorn)
			{
				// An empty BurnState counts as not dead-born, the same as values 0, 1 and 2.
				if (!BurnState.IsNull && (BurnState.Value == 3 || BurnState.Value == 4))
				{
					of.Value = true;
				}
				else
				{
					of.Value = false;
				}
			}
			if (of.Description.Name == aAge)
			{
			DateTime birthdate = DateTime.Today;


			// Age in completed years: the year difference is reduced by one when this year's
			// birthday is still ahead. Born in June four calendar years ago and asked in March, 4
			// becomes 3; asked in July, it stays 4.
			int age = birthdate.Year - DataBurn.Year;
            if (DataBurn.Value.AddYears(age) > birthdate)
                age--;

				of.Value = age;
				return;
			}
			base.CalculateAttribute(of, step);
		}
	}
}
