/*
 * Describes a sports medical event. It has an identifier, references to a sports activity, a
 * competition and an ambulance card, and time and date fields. It also has choice fields such as
 * handing place, assistance provider, clinical group and contacting reason, with text fields
 * beside them. Each property finds its field by name in the base Fields collection. References go
 * through Value and a cast, while the others return the field object. The kernel creates instances
 * through KernelGetObject, and callers fetch them with GetInstance, with or without an apartment.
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
	public class SPORTS_MEDICAL_EVENT : AKUZDataObject
	{
		#region Attributes names
		public const string aSportsMedicalEventID = "SportsMedicalEventID";
		public const string pSportsActivity = "SportsActivity";
		public const string pCompetition = "Competition";
		/// <summary>
		/// EventTime and the later EventDate are two separate DateTimeField attributes, so writing
		/// one does not fill the other.
		/// </summary>
		public const string aEventTime = "EventTime";
		/// <summary>
		/// Choice attributes map to ChoiceField. HandingPlace and ClinicalGroup each have a
		/// separate StringField after them, and that field is written independently.
		/// </summary>
		public const string chHandingPlace = "HandingPlace";
		public const string aHandlingPlaceAnother = "HandlingPlaceAnother";
		public const string chMedicalAssistanceProvider = "MedicalAssistanceProvider";
		public const string aCabinet = "Cabinet";
		/// <summary>
		/// PDO, Cabinet and Division are plain StringFields; nothing here links them to other
		/// entities.
		/// </summary>
		public const string aPDO = "PDO";
		public const string aDivision = "Division";
		public const string chClinicalGroup = "ClinicalGroup";
		public const string aClinicalGroupAnother = "ClinicalGroupAnother";
		public const string aAccreditationCode = "AccreditationCode";
		public const string chContactingReason = "ContactingReason";
		#endregion

		#region Object description
		/// <summary>
		/// The description text is just the entity name.
		/// </summary>
		public const string ObjectDescription = "SPORTS_MEDICAL_EVENT";
		public const string _Entity = "AKUZ.SPORTS_MEDICAL_EVENT";
		#endregion

		#region Constructors
		public SPORTS_MEDICAL_EVENT() : base(_Entity)
		{
		}

		protected SPORTS_MEDICAL_EVENT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// The kernel passes od and pkValue here when it loads or creates an object in an
		/// apartment.
		/// </summary>
		protected SPORTS_MEDICAL_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SPORTS_MEDICAL_EVENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return this type, so objects the kernel builds keep it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPORTS_MEDICAL_EVENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPORTS_MEDICAL_EVENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField SportsMedicalEventID
		{
			get { return (GuidField)Fields[aSportsMedicalEventID]; }
		}

		public SPORTS_ACTIVITY SportsActivity
		{
			get { return (SPORTS_ACTIVITY)Fields[pSportsActivity].Value; }
			// The getter casts whatever Value holds, so a value of another entity type in the
			// field makes it throw.
			set { Fields[pSportsActivity].Value = value; }
		}

		public SPORTS_COMPETITIONS Competition
		{
			get { return (SPORTS_COMPETITIONS)Fields[pCompetition].Value; }
			set { Fields[pCompetition].Value = value; }
		}

		public DateTimeField EventTime
		{
			get { return (DateTimeField)Fields[aEventTime]; }
		}

		public ChoiceField HandingPlace
		{
			get { return (ChoiceField)Fields[chHandingPlace]; }
		}

		public StringField HandlingPlaceAnother
		{
			get { return (StringField)Fields[aHandlingPlaceAnother]; }
		}

		public ChoiceField MedicalAssistanceProvider
		{
			// The property returns the choice field itself. The cast throws if the description
			// declares another field type.
			get { return (ChoiceField)Fields[chMedicalAssistanceProvider]; }
		}

		public StringField Cabinet
		{
			get { return (StringField)Fields[aCabinet]; }
		}

		public StringField PDO
		{
			get { return (StringField)Fields[aPDO]; }
		}

		public StringField Division
		{
			get { return (StringField)Fields[aDivision]; }
		}

		public ChoiceField ClinicalGroup
		{
			get { return (ChoiceField)Fields[chClinicalGroup]; }
		}

		public StringField ClinicalGroupAnother
		{
			get { return (StringField)Fields[aClinicalGroupAnother]; }
		}

		public StringField AccreditationCode
		{
			get { return (StringField)Fields[aAccreditationCode]; }
		}

		public ChoiceField ContactingReason
		{
			get { return (ChoiceField)Fields[chContactingReason]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() lands here with isNew true and no apartment. A bool argument never reaches
		/// the key overload.
		/// </summary>
		public static SPORTS_MEDICAL_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPORTS_MEDICAL_EVENT)BaseObject.GetInstance(_Entity, isNew) : (SPORTS_MEDICAL_EVENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key from the apartment or BaseObject. The cast throws if the result
		/// is another entity.
		/// </summary>
		public static SPORTS_MEDICAL_EVENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPORTS_MEDICAL_EVENT)BaseObject.GetInstance(_Entity, primaryKey) : (SPORTS_MEDICAL_EVENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step wraps its property's constant, so expressions and properties address the same
		/// attribute.
		/// </summary>
		public static readonly StepString siaSportsMedicalEventID = new StepString(aSportsMedicalEventID);
		public static readonly StepString sipSportsActivity = new StepString(pSportsActivity);
		public static readonly StepString sipCompetition = new StepString(pCompetition);
		public static readonly StepString siaEventTime = new StepString(aEventTime);
		public static readonly StepString sichHandingPlace = new StepString(chHandingPlace);
		public static readonly StepString siaHandlingPlaceAnother = new StepString(aHandlingPlaceAnother);
		public static readonly StepString sichMedicalAssistanceProvider = new StepString(chMedicalAssistanceProvider);
		public static readonly StepString siaCabinet = new StepString(aCabinet);
		public static readonly StepString siaPDO = new StepString(aPDO);
		public static readonly StepString siaDivision = new StepString(aDivision);
		public static readonly StepString sichClinicalGroup = new StepString(chClinicalGroup);
		public static readonly StepString siaClinicalGroupAnother = new StepString(aClinicalGroupAnother);
		public static readonly StepString siaAccreditationCode = new StepString(aAccreditationCode);
		public static readonly StepString sichContactingReason = new StepString(chContactingReason);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// This constant has the same string as SPORTS_EXAMINATION_PATIENT.pAmbulanceCard, but it
		/// resolves only in this entity's Fields.
		/// </summary>
		public const string pAmbulanceCard = "AmbulanceCard";
		public global::AKUZ.Entities.AMBULANCE_CARD AmbulanceCard
		{
			get { return (global::AKUZ.Entities.AMBULANCE_CARD)Fields[pAmbulanceCard].Value; }
			set { Fields[pAmbulanceCard].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipAmbulanceCard = new global::PriteTra.Expression.StepString(pAmbulanceCard);

		/// <summary>
		/// EventDate follows the global:: pattern: its constant, property and step must be added
		/// and changed together.
		/// </summary>
		public const string aEventDate = "EventDate";
		public global::PriteTra.Common.Fields.DateTimeField EventDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aEventDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEventDate = new global::PriteTra.Expression.StepString(aEventDate);
		#endregion
	}
}
