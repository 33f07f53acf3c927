/*
 * Defines a persisted entity over a base data object: every value lives in the inherited Fields
 * collection, keyed by the name constants declared at the top, and each typed property only looks
 * up and casts its entry. Related objects are read and written through a field's Value, and child
 * collections are exposed as ChildList fields. New instances get default values in Initialize, and
 * instances are obtained through the static GetInstance overloads, either from an Apartment or
 * from BaseObject. PrefillTalon needs Patient to be set first; it fetches a chosen set of patient
 * attributes and copies them into this record's own fields, so the record holds a snapshot of
 * them.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression; 

namespace AKUZ.Entities
{
    using Lib = VCLib.SDProcessing.U;
    /// <summary>
    /// Сведения акушерского стационара о родильнице
    /// </summary>
    [Serializable()]
    public class OBSTETRIC_HOSPITAL_STAGE : AKUZDataObject
   {
		/// <summary>
		/// Each constant is the key that the matching property below passes to Fields. The prefixes
		/// follow the accessor types: "a" names map to scalar fields, "ch" to the ChoiceField, "p"
		/// and "l" to object references read through Value, and "c" to ChildList collections.
		/// Renaming a constant without changing the entity description breaks the lookup at run
		/// time, not at compile time.
		/// </summary>
		public const string aObstetricHospitalStageID = "ObstetricHospitalStageID";
		public const string aRecieveDate = "RecieveDate";
		public const string aChildbirthTime = "ChildbirthTime";
		public const string aOperativeAids = "OperativeAids";
		public const string aChildbirthFeatures = "ChildbirthFeatures";
		public const string aPainkillerApplied = "PainkillerApplied";
		public const string aPainkillerType = "PainkillerType";
		public const string aPainkillerEffect = "PainkillerEffect";
		public const string aPartnerChildbirth = "PartnerChildbirth";
		public const string aLactation = "Lactation";
		public const string aDischargedOnDaysAfterBirth = "DischargedOnDaysAfterBirth";
		public const string aMotherCondition = "MotherCondition";
		public const string aPatronageTestimony = "PatronageTestimony";
		public const string aNeedPatronage = "NeedPatronage";
		public const string aSpecialRemarks = "SpecialRemarks";
		public const string aPostingDate = "PostingDate";
		public const string aFIO = "FIO";
		public const string aBirthday = "Birthday";
		public const string aAddress = "Address";
		public const string aRegistrationAddressEquals = "RegistrationAddressEquals";
		public const string aRegistrationAddress = "RegistrationAddress";
		public const string aPregnancyNumber = "PregnancyNumber";
		public const string aGestationalAge = "GestationalAge";
		public const string aAbortionCount = "AbortionCount";
		public const string aChildbirthCount = "ChildbirthCount";
		public const string aMultipleChildbirth = "MultipleChildbirth";
		public const string aPostpartumStage = "PostpartumStage";
		public const string aGynecologist = "Gynecologist";
		public const string aPatientSnils = "PatientSnils";
		public const string aFullYears = "FullYears";
		public const string aChildrenCount = "ChildrenCount";
		public const string aLaborActivityStart = "LaborActivityStart";
		public const string aAnhydrousGapStart = "AnhydrousGapStart";
		public const string aFullOpening = "FullOpening";
		public const string aPushingPeriodStart = "PushingPeriodStart";
		public const string aAfterbirthTime = "AfterbirthTime";
		public const string aTotalBloodLoss = "TotalBloodLoss";
		public const string aLaborDurationTotal = "LaborDurationTotal";
		public const string aLaborDuration1 = "LaborDuration1";
		public const string aLaborDuration2 = "LaborDuration2";
		public const string aLaborDuration3 = "LaborDuration3";
		public const string aAnhydrousPeriod = "AnhydrousPeriod";
		public const string aAfterbirthExaminedPost = "AfterbirthExaminedPost";
		public const string aFinalMkb = "FinalMkb";
		public const string aFinalDiagnosis = "FinalDiagnosis";
		public const string aRecordDate = "RecordDate";
		public const string aChildbirthNumber = "ChildbirthNumber";
		public const string aPost = "Post";
		public const string aWaterDescription = "WaterDescription";
		public const string chPregnancyType = "PregnancyType";
		public const string pEmergencyEvent = "EmergencyEvent";
		public const string pUsers = "Users";
		public const string pPatient = "Patient";
		public const string lCesareanSectionPassport = "CesareanSectionPassport";
		public const string cObstetricNewbornInformations = "ObstetricNewbornInformations";
		public const string cChildbirthLinkComplications = "ChildbirthLinkComplications";
		public const string cPregnantDispanserisations = "PregnantDispanserisations";
		/// <summary>
		/// The entity name that the public constructor passes to the base class and that both
		/// GetInstance overloads pass to the factory, so it must match the registered entity.
		/// </summary>
		public const string _Entity = "AKUZ.OBSTETRIC_HOSPITAL_STAGE";

		/// <summary>
		/// StepString wrappers of the same names, used as lexems when building Path objects over
		/// this entity, the same way PrefillTalon uses the PATIENT si-members.
		/// </summary>
		public static readonly StepString siaObstetricHospitalStageID = new StepString(aObstetricHospitalStageID);
		public static readonly StepString siaRecieveDate = new StepString(aRecieveDate);
		public static readonly StepString siaChildbirthTime = new StepString(aChildbirthTime);
		public static readonly StepString siaOperativeAids = new StepString(aOperativeAids);
		public static readonly StepString siaChildbirthFeatures = new StepString(aChildbirthFeatures);
		public static readonly StepString siaPainkillerApplied = new StepString(aPainkillerApplied);
		public static readonly StepString siaPainkillerType = new StepString(aPainkillerType);
		public static readonly StepString siaPainkillerEffect = new StepString(aPainkillerEffect);
		public static readonly StepString siaPartnerChildbirth = new StepString(aPartnerChildbirth);
		public static readonly StepString siaLactation = new StepString(aLactation);
		public static readonly StepString siaDischargedOnDaysAfterBirth = new StepString(aDischargedOnDaysAfterBirth);
		public static readonly StepString siaMotherCondition = new StepString(aMotherCondition);
		public static readonly StepString siaPatronageTestimony = new StepString(aPatronageTestimony);
		public static readonly StepString siaNeedPatronage = new StepString(aNeedPatronage);
		public static readonly StepString siaSpecialRemarks = new StepString(aSpecialRemarks);
		public static readonly StepString siaPostingDate = new StepString(aPostingDate);
		public static readonly StepString siaFIO = new StepString(aFIO);
		public static readonly StepString siaBirthday = new StepString(aBirthday);
		public static readonly StepString siaAddress = new StepString(aAddress);
		public static readonly StepString siaRegistrationAddressEquals = new StepString(aRegistrationAddressEquals);
		public static readonly StepString siaRegistrationAddress = new StepString(aRegistrationAddress);
		public static readonly StepString siaPregnancyNumber = new StepString(aPregnancyNumber);
		public static readonly StepString siaGestationalAge = new StepString(aGestationalAge);
		public static readonly StepString siaAbortionCount = new StepString(aAbortionCount);
		public static readonly StepString siaChildbirthCount = new StepString(aChildbirthCount);
		public static readonly StepString siaMultipleChildbirth = new StepString(aMultipleChildbirth);
		public static readonly StepString siaPostpartumStage = new StepString(aPostpartumStage);
		public static readonly StepString siaGynecologist = new StepString(aGynecologist);
		public static readonly StepString siaPatientSnils = new StepString(aPatientSnils);
		public static readonly StepString siaFullYears = new StepString(aFullYears);
		public static readonly StepString siaChildrenCount = new StepString(aChildrenCount);
		public static readonly StepString siaLaborActivityStart = new StepString(aLaborActivityStart);
		public static readonly StepString siaAnhydrousGapStart = new StepString(aAnhydrousGapStart);
		public static readonly StepString siaFullOpening = new StepString(aFullOpening);
		public static readonly StepString siaPushingPeriodStart = new StepString(aPushingPeriodStart);
		public static readonly StepString siaAfterbirthTime = new StepString(aAfterbirthTime);
		public static readonly StepString siaTotalBloodLoss = new StepString(aTotalBloodLoss);
		public static readonly StepString siaLaborDurationTotal = new StepString(aLaborDurationTotal);
		public static readonly StepString siaLaborDuration1 = new StepString(aLaborDuration1);
		public static readonly StepString siaLaborDuration2 = new StepString(aLaborDuration2);
		public static readonly StepString siaLaborDuration3 = new StepString(aLaborDuration3);
		public static readonly StepString siaAnhydrousPeriod = new StepString(aAnhydrousPeriod);
		public static readonly StepString siaAfterbirthExaminedPost = new StepString(aAfterbirthExaminedPost);
		public static readonly StepString siaFinalMkb = new StepString(aFinalMkb);
		public static readonly StepString siaFinalDiagnosis = new StepString(aFinalDiagnosis);
		public static readonly StepString siaRecordDate = new StepString(aRecordDate);
		public static readonly StepString siaChildbirthNumber = new StepString(aChildbirthNumber);
		public static readonly StepString siaPost = new StepString(aPost);
		public static readonly StepString siaWaterDescription = new StepString(aWaterDescription);
		public static readonly StepString sichPregnancyType = new StepString(chPregnancyType);
		public static readonly StepString sipEmergencyEvent = new StepString(pEmergencyEvent);
		public static readonly StepString sipUsers = new StepString(pUsers);
		public static readonly StepString sipPatient = new StepString(pPatient);
		public static readonly StepString silCesareanSectionPassport = new StepString(lCesareanSectionPassport);
		public static readonly StepString sicObstetricNewbornInformations = new StepString(cObstetricNewbornInformations);
		public static readonly StepString sicChildbirthLinkComplications = new StepString(cChildbirthLinkComplications);
		public static readonly StepString sicPregnantDispanserisations = new StepString(cPregnantDispanserisations);
		/// <summary>
		/// Holds the three integer codes 0, 1 and 2 for the PregnancyType choice; nothing in this
		/// file reads them or gives them a meaning.
		/// </summary>
		public static class _PregnancyType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// The same description text as the class summary, kept as a constant so it can be read at
		/// run time.
		/// </summary>
		public const string ObjectDescription = "Сведения акушерского стационара о родильнице";

		/// <summary>
		/// Creates an object bound to _Entity; derived classes that need a different entity name
		/// use the DataName constructor instead.
		/// </summary>
		public OBSTETRIC_HOSPITAL_STAGE() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived class supply its own entity name; the parameterless KernelGetObject
		/// passes the current DataName back through here.
		/// </summary>
		protected OBSTETRIC_HOSPITAL_STAGE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject when the base class builds an instance for a given description,
		/// apartment and primary key value.
		/// </summary>
		protected OBSTETRIC_HOSPITAL_STAGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor required by the [Serializable] pattern; all state is
		/// restored by the base class from info.
		/// </summary>
		protected OBSTETRIC_HOSPITAL_STAGE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook through which the base class creates instances of this concrete type
		/// instead of the base type, so the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBSTETRIC_HOSPITAL_STAGE(od,apartment,pkValue);
		}


		/// <summary>
		/// Reuses the current DataName rather than _Entity, so a copy made from a derived instance
		/// keeps that instance's entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRIC_HOSPITAL_STAGE(DataName);
		}



		/// <summary>
		/// Each accessor does a fresh name lookup in Fields and a cast on every call. If the entity
		/// description declares a different field type for the name, the cast throws
		/// InvalidCastException when the property is read.
		/// </summary>
		public GuidField ObstetricHospitalStageID { get { return (GuidField)Fields[aObstetricHospitalStageID]; } }
		public DateTimeField RecieveDate { get { return (DateTimeField)Fields[aRecieveDate]; } }
		public DateTimeField ChildbirthTime { get { return (DateTimeField)Fields[aChildbirthTime]; } }
		public StringField OperativeAids { get { return (StringField)Fields[aOperativeAids]; } }
		public StringField ChildbirthFeatures { get { return (StringField)Fields[aChildbirthFeatures]; } }
		public BoolField PainkillerApplied { get { return (BoolField)Fields[aPainkillerApplied]; } }
		public StringField PainkillerType { get { return (StringField)Fields[aPainkillerType]; } }
		public StringField PainkillerEffect { get { return (StringField)Fields[aPainkillerEffect]; } }
		public BoolField PartnerChildbirth { get { return (BoolField)Fields[aPartnerChildbirth]; } }
		public BoolField Lactation { get { return (BoolField)Fields[aLactation]; } }
		public IntField DischargedOnDaysAfterBirth { get { return (IntField)Fields[aDischargedOnDaysAfterBirth]; } }
		public StringField MotherCondition { get { return (StringField)Fields[aMotherCondition]; } }
		public StringField PatronageTestimony { get { return (StringField)Fields[aPatronageTestimony]; } }
		public BoolField NeedPatronage { get { return (BoolField)Fields[aNeedPatronage]; } }
		public StringField SpecialRemarks { get { return (StringField)Fields[aSpecialRemarks]; } }
		public DateTimeField PostingDate { get { return (DateTimeField)Fields[aPostingDate]; } }
		public StringField FIO { get { return (StringField)Fields[aFIO]; } }
		public DateTimeField Birthday { get { return (DateTimeField)Fields[aBirthday]; } }
		public StringField Address { get { return (StringField)Fields[aAddress]; } }
		public BoolField RegistrationAddressEquals { get { return (BoolField)Fields[aRegistrationAddressEquals]; } }
		public StringField RegistrationAddress { get { return (StringField)Fields[aRegistrationAddress]; } }
		public IntField PregnancyNumber { get { return (IntField)Fields[aPregnancyNumber]; } }
		public IntField GestationalAge { get { return (IntField)Fields[aGestationalAge]; } }
		public IntField AbortionCount { get { return (IntField)Fields[aAbortionCount]; } }
		public IntField ChildbirthCount { get { return (IntField)Fields[aChildbirthCount]; } }
		public BoolField MultipleChildbirth { get { return (BoolField)Fields[aMultipleChildbirth]; } }
		public StringField PostpartumStage { get { return (StringField)Fields[aPostpartumStage]; } }
		/// <summary>
		/// Gynecologist, AfterbirthExaminedPost and Post are GZipStringField rather than
		/// StringField, so any code that reads them must use that type.
		/// </summary>
		public GZipStringField Gynecologist { get { return (GZipStringField)Fields[aGynecologist]; } }
		public StringField PatientSnils { get { return (StringField)Fields[aPatientSnils]; } }
		public IntField FullYears { get { return (IntField)Fields[aFullYears]; } }
		public IntField ChildrenCount { get { return (IntField)Fields[aChildrenCount]; } }
		public DateTimeField LaborActivityStart { get { return (DateTimeField)Fields[aLaborActivityStart]; } }
		public DateTimeField AnhydrousGapStart { get { return (DateTimeField)Fields[aAnhydrousGapStart]; } }
		public DateTimeField FullOpening { get { return (DateTimeField)Fields[aFullOpening]; } }
		public DateTimeField PushingPeriodStart { get { return (DateTimeField)Fields[aPushingPeriodStart]; } }
		public DateTimeField AfterbirthTime { get { return (DateTimeField)Fields[aAfterbirthTime]; } }
		public IntField TotalBloodLoss { get { return (IntField)Fields[aTotalBloodLoss]; } }
		public DateTimeField LaborDurationTotal { get { return (DateTimeField)Fields[aLaborDurationTotal]; } }
		public DateTimeField LaborDuration1 { get { return (DateTimeField)Fields[aLaborDuration1]; } }
		public DateTimeField LaborDuration2 { get { return (DateTimeField)Fields[aLaborDuration2]; } }
		public DateTimeField LaborDuration3 { get { return (DateTimeField)Fields[aLaborDuration3]; } }
		public DateTimeField AnhydrousPeriod { get { return (DateTimeField)Fields[aAnhydrousPeriod]; } }
		public GZipStringField AfterbirthExaminedPost { get { return (GZipStringField)Fields[aAfterbirthExaminedPost]; } }
		public StringField FinalMkb { get { return (StringField)Fields[aFinalMkb]; } }
		public StringField FinalDiagnosis { get { return (StringField)Fields[aFinalDiagnosis]; } }
		public DateTimeField RecordDate { get { return (DateTimeField)Fields[aRecordDate]; } }
		public IntField ChildbirthNumber { get { return (IntField)Fields[aChildbirthNumber]; } }
		public GZipStringField Post { get { return (GZipStringField)Fields[aPost]; } }
		public StringField WaterDescription { get { return (StringField)Fields[aWaterDescription]; } }
		/// <summary>
		/// The one ChoiceField; the codes in _PregnancyType are the values it can hold.
		/// </summary>
		public ChoiceField PregnancyType { get { return (ChoiceField)Fields[chPregnancyType]; } }
		/// <summary>
		/// Reference properties read and write the field's Value rather than returning the field
		/// itself, so callers get the related object directly and assign one to relink it.
		/// </summary>
		public EMERGENCY_EVENT EmergencyEvent
		{
			get
			{
				return (EMERGENCY_EVENT)Fields[pEmergencyEvent].Value;
			}
			set
			{
				Fields[pEmergencyEvent].Value = value;
			}
		}
		public USERS Users
		{
			get
			{
				return (USERS)Fields[pUsers].Value;
			}
			set
			{
				Fields[pUsers].Value = value;
			}
		}
		/// <summary>
		/// PrefillTalon dereferences this value, so it must be assigned before that method is
		/// called.
		/// </summary>
		public PATIENT Patient
		{
			get
			{
				return (PATIENT)Fields[pPatient].Value;
			}
			set
			{
				Fields[pPatient].Value = value;
			}
		}
		public CESAREAN_SECTION_PASSPORT CesareanSectionPassport
		{
			get
			{
				return (CESAREAN_SECTION_PASSPORT)Fields[lCesareanSectionPassport].Value;
			}
			set
			{
				Fields[lCesareanSectionPassport].Value = value;
			}
		}
		/// <summary>
		/// Child collections have getters only; records are added or removed through the returned
		/// ChildList, never by replacing it.
		/// </summary>
		public ChildList ObstetricNewbornInformations { get { return (ChildList)Fields[cObstetricNewbornInformations]; } }
		public ChildList ChildbirthLinkComplications { get { return (ChildList)Fields[cChildbirthLinkComplications]; } }
		public ChildList PregnantDispanserisations { get { return (ChildList)Fields[cPregnantDispanserisations]; } }

		/// <summary>
		/// With no apartment, the global BaseObject factory is used; otherwise the given apartment
		/// creates the object. isNew is passed through unchanged to either factory.
		/// </summary>
		public static OBSTETRIC_HOSPITAL_STAGE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (OBSTETRIC_HOSPITAL_STAGE)(apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}

		/// <summary>
		/// Same routing as the overload above, but it loads by primary key. A call such as
		/// GetInstance(true) binds to the bool overload, not to this one.
		/// </summary>
		public static OBSTETRIC_HOSPITAL_STAGE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (OBSTETRIC_HOSPITAL_STAGE)(apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}


		/// <summary>
		/// Runs the base initialization first, then sets defaults on top of it: RecordDate gets the
		/// configured current date and time, Users gets the current user, and the six boolean flags
		/// start as false rather than null.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			RecordDate.Value = LocalConfiguration.GetDateTime();
			Users = LocalConfiguration.CurrentUser;
			PainkillerApplied.Value = false;
			PartnerChildbirth.Value = false;
			Lactation.Value=false;
			NeedPatronage.Value=false;
			RegistrationAddressEquals.Value=false;
			MultipleChildbirth.Value=false;
   
		}

		/// <summary>
		/// Fills the record from the linked patient at currentDate. It first limits the patient
		/// fetch to the five paths it needs: FIO, Birthday, the display names of the legal and real
		/// addresses, and the SNILS value. It then copies those values into this record's own
		/// fields. A null Patient throws here before anything is written.
		/// </summary>
		public void PrefillTalon(DateTime currentDate)
		{
			PATIENT currPatient = Patient;
			// Fetch loads only the attributes in this collection once it is assigned as
			// FetchAttributes, so any further patient value copied below must also get a path
			// added here.
			PathsCollection pc = new PathsCollection();
			pc.Add(new Path(PATIENT.siaFIO));
			pc.Add(new Path(PATIENT.siaBirthday));
			// The addresses and SNILS are separate related objects, so their paths go through the
			// reference lexem to the wanted attribute instead of naming a patient attribute
			// directly.
			pc.Add(new Path(new ILexem[] { PATIENT.sipAddressLegal, SSDisplayName }));
			pc.Add(new Path(new ILexem[] { PATIENT.sipAddressReal, SSDisplayName }));
			pc.Add(new Path(new ILexem[] { PATIENT.sipSNILS, SNILS.siaSnils }));
			currPatient.FetchAttributes = pc;
			Patient.Fetch(false);
			// Like the two addresses, SNILS is read with ?., so PatientSnils stays null when the
			// patient card has no SNILS object.
			PatientSnils.Value = Patient.SNILS?.Snils.Value;
			// The same currentDate is used for PostingDate and for the age below, so the stored
			// age always refers to the posting date and not to the machine clock.
			PostingDate.Value = currentDate;
			FIO.Value = Patient.FIO.Value;
			Birthday.Value = Patient.Birthday.Value;
			// A patient without a legal or real address object leaves the matching field null
			// through ?. instead of throwing.
			RegistrationAddress.Value = Patient.AddressLegal?.DisplayName;
			Address.Value = Patient.AddressReal?.DisplayName;
			// The IsNull check makes the flag false when no real address was found, even if both
			// addresses are null. For example, two null addresses give false, while equal display
			// names on both address objects give true.
			RegistrationAddressEquals.Value = !Address.IsNull && RegistrationAddress.Value == Address.Value;
			// FullYears takes only the Years part of the span between the patient's birthday and
			// currentDate as computed by Lib, so any remaining months and days are dropped.
			FullYears.Value = Lib.GetDateTimeSpan(Patient.Birthday.Value, currentDate).Years;

		}
	}
}
