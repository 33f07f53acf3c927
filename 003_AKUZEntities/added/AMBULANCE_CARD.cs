/*
 * Gives typed access to a card record in the PriteTra object model: most attributes have a name
 * constant, a property reading or writing Fields under that name, and a StepString for
 * expressions. Properties for a-prefixed names return the field object itself, so callers check
 * IsNull and read Value; p- and l-prefixed ones return the linked object cast from the field's
 * Value and set it back; c-prefixed ones return ChildList collections. The constructors and
 * KernelGetObject overrides let the framework create and load cards as this type, Initialize gives
 * a new card its institution, and GetInstance obtains a card globally or within an Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class AMBULANCE_CARD : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These constants are the keys into Fields; a property and its StepString must use the
		/// same constant, or the property would read a different attribute than the one expressions
		/// address.
		/// </summary>
		public const string aAmbulanceCardID = "AmbulanceCardID";
		public const string pPatient = "Patient";
		public const string pCardLpu = "CardLpu";
		public const string cImportantOccasionss = "ImportantOccasionss";
		public const string lDeathInfo = "DeathInfo";
		public const string aNumber = "Number";
		/// <summary>The name of the file the card was imported from (the ASPOL patient import sets it).</summary>
		public const string aLocalNumber = "LocalNumber";
		public const string aCreationDateTime = "CreationDateTime";
		public const string cOutcomeOfInspections = "OutcomeOfInspections";
		public const string cAmbulanceRecords = "AmbulanceRecords";
		public const string cAllScheduledVaccinations = "AllScheduledVaccinations";
		public const string cAllergicAnamnesiss = "AllergicAnamnesiss";
		public const string cAmbulanceEvents = "AmbulanceEvents";
		public const string cCalcPaidContractList = "CalcPaidContractList";
		public const string cCardNotes = "CardNotes";
		public const string cDiscountCards = "DiscountCards";
		public const string cDispanserisationInits = "DispanserisationInits";
		public const string cMonitoringPrograms = "MonitoringPrograms";
		public const string cSchedluedVaccinations = "SchedluedVaccinations";
		public const string cVaccinationAccepts = "VaccinationAccepts";
		public const string cVaccinationCancels = "VaccinationCancels";
		public const string cVaccinationImmunitys = "VaccinationImmunitys";
		public const string cWaitingLists = "WaitingLists";
		public const string lDeathCertificate = "DeathCertificate";
		public const string lSportsControlCard = "SportsControlCard";
		public const string pCreatorUser = "CreatorUser";
		public const string pState = "State";
		public const string lSkipDublicateControlReason = "SkipDublicateControlReason";
		#endregion

		#region Object description
		public const string ObjectDescription = "Карта СМП";
		/// <summary>
		/// _Entity is the single name the public constructor and both GetInstance overloads pass to
		/// the framework.
		/// </summary>
		public const string _Entity = "AKUZ.AMBULANCE_CARD";
		#endregion

		#region Constructors
		public AMBULANCE_CARD() : base(_Entity)
		{
		}

		/// <summary>
		/// Keeps whatever entity name the caller supplies; KernelGetObject() passes this instance's
		/// DataName through it.
		/// </summary>
		protected AMBULANCE_CARD(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue) to build a card bound to a description,
		/// an Apartment and a primary-key value.
		/// </summary>
		protected AMBULANCE_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; info and context go straight to the base, and the class
		/// holds no instance fields of its own, since every property goes through Fields.
		/// </summary>
		protected AMBULANCE_CARD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// These overrides make the framework's generic creation yield AMBULANCE_CARD; a subclass
		/// that did not override them again would get objects of this class rather than its own.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AMBULANCE_CARD(od, apartment, pkValue);
		}

		/// <summary>
		/// The new blank object carries this instance's DataName, which is not necessarily _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new AMBULANCE_CARD(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the field object, not its value; callers read Value and IsNull on it, as the ERS
		/// message builders do with other entities' fields.
		/// </summary>
		public GuidField AmbulanceCardID
		{
			get { return (GuidField)Fields[aAmbulanceCardID]; }
		}

		/// <summary>
		/// Callers such as personInfoFull treat a null result as no linked patient and skip the
		/// name and birth date.
		/// </summary>
		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}

		public LPU_MAIN CardLpu
		{
			get { return (LPU_MAIN)Fields[pCardLpu].Value; }
			set { Fields[pCardLpu].Value = value; }
		}

		/// <summary>
		/// Child collections have getters only: callers change the items of the returned ChildList
		/// rather than replacing it.
		/// </summary>
		public ChildList ImportantOccasionss
		{
			get { return (ChildList)Fields[cImportantOccasionss]; }
		}

		/// <summary>
		/// The setter stores the object in the field's Value; the getter's cast throws
		/// InvalidCastException if the field holds an object of another type, while null passes
		/// through as null.
		/// </summary>
		public DEATH_INFO DeathInfo
		{
			get { return (DEATH_INFO)Fields[lDeathInfo].Value; }
			set { Fields[lDeathInfo].Value = value; }
		}

		public StringField Number
		{
			get { return (StringField)Fields[aNumber]; }
		}

		public StringField LocalNumber
		{
			get { return (StringField)Fields[aLocalNumber]; }
		}

		public DateTimeField CreationDateTime
		{
			get { return (DateTimeField)Fields[aCreationDateTime]; }
		}

		public ChildList OutcomeOfInspections
		{
			get { return (ChildList)Fields[cOutcomeOfInspections]; }
		}

		public ChildList AmbulanceRecords
		{
			get { return (ChildList)Fields[cAmbulanceRecords]; }
		}

		public ChildList AllScheduledVaccinations
		{
			get { return (ChildList)Fields[cAllScheduledVaccinations]; }
		}

		public ChildList AllergicAnamnesiss
		{
			get { return (ChildList)Fields[cAllergicAnamnesiss]; }
		}

		public ChildList AmbulanceEvents
		{
			get { return (ChildList)Fields[cAmbulanceEvents]; }
		}

		public ChildList CalcPaidContractList
		{
			get { return (ChildList)Fields[cCalcPaidContractList]; }
		}

		public ChildList CardNotes
		{
			get { return (ChildList)Fields[cCardNotes]; }
		}

		public ChildList DiscountCards
		{
			get { return (ChildList)Fields[cDiscountCards]; }
		}

		public ChildList DispanserisationInits
		{
			get { return (ChildList)Fields[cDispanserisationInits]; }
		}

		public ChildList MonitoringPrograms
		{
			get { return (ChildList)Fields[cMonitoringPrograms]; }
		}

		public ChildList SchedluedVaccinations
		{
			get { return (ChildList)Fields[cSchedluedVaccinations]; }
		}

		public ChildList VaccinationAccepts
		{
			get { return (ChildList)Fields[cVaccinationAccepts]; }
		}

		public ChildList VaccinationCancels
		{
			get { return (ChildList)Fields[cVaccinationCancels]; }
		}

		public ChildList VaccinationImmunitys
		{
			get { return (ChildList)Fields[cVaccinationImmunitys]; }
		}

		public ChildList WaitingLists
		{
			get { return (ChildList)Fields[cWaitingLists]; }
		}

		public MEDICAL_DEATH_CERTIFICATE DeathCertificate
		{
			get { return (MEDICAL_DEATH_CERTIFICATE)Fields[lDeathCertificate].Value; }
			set { Fields[lDeathCertificate].Value = value; }
		}

		public SPORTS_CONTROL_CARD SportsControlCard
		{
			get { return (SPORTS_CONTROL_CARD)Fields[lSportsControlCard].Value; }
			set { Fields[lSportsControlCard].Value = value; }
		}

		public VCLib.Entities.BASE_USERS CreatorUser
		{
			get { return (VCLib.Entities.BASE_USERS)Fields[pCreatorUser].Value; }
			set { Fields[pCreatorUser].Value = value; }
		}

		public STATE State
		{
			get { return (STATE)Fields[pState].Value; }
			set { Fields[pState].Value = value; }
		}
		public SKIP_DUBLICATE_CONTROL_REASON SkipDublicateControlReason
		{
			get { return (SKIP_DUBLICATE_CONTROL_REASON)Fields[lSkipDublicateControlReason].Value; }
			set { Fields[lSkipDublicateControlReason].Value = value; }
		}
		#endregion

		/// <summary>
		/// A new card is a card of the user's institution (the registry's new patient reads its code at once).
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// LpuMain is read from LocalConfiguration after base.Initialize has run, so a new card
			// takes the institution configured in the running process; CardLpu can still be
			// reassigned afterwards.
			CardLpu = LocalConfiguration.LpuMain;
		}

		#region Static object instances retrieving methods
		/// <summary>
		/// With the defaults, GetInstance() requests a new card; isNew is passed through unchanged.
		/// With an Apartment the request goes to apartment.GetInstance, otherwise to
		/// BaseObject.GetInstance, and the cast throws if the result is not an AMBULANCE_CARD.
		/// </summary>
		public static AMBULANCE_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (AMBULANCE_CARD)BaseObject.GetInstance(_Entity, isNew) : (AMBULANCE_CARD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A call such as GetInstance(cardId) with a Guid binds here because a Guid does not
		/// convert to bool; a bool argument would bind to the overload above instead.
		/// </summary>
		public static AMBULANCE_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (AMBULANCE_CARD)BaseObject.GetInstance(_Entity, primaryKey) : (AMBULANCE_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the matching name constant so expression paths and
		/// GetAttributeAsString can address the attribute, as personInfoFull does with
		/// PATIENT_ADDRESS.siaAddress.
		/// </summary>
		public static readonly StepString siaAmbulanceCardID = new StepString(aAmbulanceCardID);
		public static readonly StepString sipPatient = new StepString(pPatient);
		public static readonly StepString sipCardLpu = new StepString(pCardLpu);
		public static readonly StepString sicImportantOccasionss = new StepString(cImportantOccasionss);
		public static readonly StepString silDeathInfo = new StepString(lDeathInfo);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaLocalNumber = new StepString(aLocalNumber);
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		public static readonly StepString sicOutcomeOfInspections = new StepString(cOutcomeOfInspections);
		public static readonly StepString sicAmbulanceRecords = new StepString(cAmbulanceRecords);
		public static readonly StepString sicAllScheduledVaccinations = new StepString(cAllScheduledVaccinations);
		public static readonly StepString sicAllergicAnamnesiss = new StepString(cAllergicAnamnesiss);
		public static readonly StepString sicAmbulanceEvents = new StepString(cAmbulanceEvents);
		public static readonly StepString sicCalcPaidContractList = new StepString(cCalcPaidContractList);
		public static readonly StepString sicCardNotes = new StepString(cCardNotes);
		public static readonly StepString sicDiscountCards = new StepString(cDiscountCards);
		public static readonly StepString sicDispanserisationInits = new StepString(cDispanserisationInits);
		public static readonly StepString sicMonitoringPrograms = new StepString(cMonitoringPrograms);
		public static readonly StepString sicSchedluedVaccinations = new StepString(cSchedluedVaccinations);
		public static readonly StepString sicVaccinationAccepts = new StepString(cVaccinationAccepts);
		public static readonly StepString sicVaccinationCancels = new StepString(cVaccinationCancels);
		public static readonly StepString sicVaccinationImmunitys = new StepString(cVaccinationImmunitys);
		public static readonly StepString sicWaitingLists = new StepString(cWaitingLists);
		public static readonly StepString silDeathCertificate = new StepString(lDeathCertificate);
		public static readonly StepString silSportsControlCard = new StepString(lSportsControlCard);
		public static readonly StepString sipCreatorUser = new StepString(pCreatorUser);
		public static readonly StepString sipState = new StepString(pState);
		public static readonly StepString silSkipDublicateControlReason = new StepString(lSkipDublicateControlReason);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// DiagnosisHistory follows the same pattern as the collections above: a name constant, a
		/// getter-only ChildList and a StepString.
		/// </summary>
		public const string cDiagnosisHistory = "DiagnosisHistory";
		/// <summary>The diagnosis-history records of the card (DIAGNOSIS_HISTORY).</summary>
		public ChildList DiagnosisHistory
		{
			get { return (ChildList)Fields[cDiagnosisHistory]; }
		}
		public static readonly global::PriteTra.Expression.StepString sicDiagnosisHistory = new global::PriteTra.Expression.StepString(cDiagnosisHistory);

		/// <summary>
		/// Type has only a name and a StepString and no typed property, so code reaches it only by
		/// name, through Fields or an expression.
		/// </summary>
		public const string chType = "Type";
		public static readonly global::PriteTra.Expression.StepString sichType = new global::PriteTra.Expression.StepString(chType);

		/// <summary>
		/// A single linked event, kept apart from the AmbulanceEvents child list; it is read and
		/// set through the field's Value like the other links.
		/// </summary>
		public const string pAmbulanceEvent = "AmbulanceEvent";
		public global::AKUZ.Entities.AMBULANCE_EVENT AmbulanceEvent
		{
			get { return (global::AKUZ.Entities.AMBULANCE_EVENT)Fields[pAmbulanceEvent].Value; }
			set { Fields[pAmbulanceEvent].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipAmbulanceEvent = new global::PriteTra.Expression.StepString(pAmbulanceEvent);
		#endregion
	}
}
