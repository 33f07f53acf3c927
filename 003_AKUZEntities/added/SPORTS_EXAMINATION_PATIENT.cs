/*
 * Describes a patient in a sports examination: an identifier, a sport-degree choice field, and
 * references to an additional-info record, an ambulance card, a patient and an examination list.
 * Later regions add text and date fields for the name parts, birthday, address, coach and study
 * group. Every property finds its field by name in the base Fields collection. Reference
 * properties go through the field's Value and a cast, while the rest return the field object.
 * Instances come from the KernelGetObject overrides or from GetInstance, which asks the given
 * apartment or BaseObject.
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
	public class SPORTS_EXAMINATION_PATIENT : AKUZDataObject
	{
		#region Attributes names
		public const string aSportsExaminationPatientID = "SportsExaminationPatientID";
		/// <summary>
		/// ch-names map to ChoiceField, while l- and p-names map to entity references read through
		/// Value.
		/// </summary>
		public const string chSportDegree = "SportDegree";
		public const string lSportsExaminationAddInfo = "SportsExaminationAddInfo";
		public const string pAmbulanceCard = "AmbulanceCard";
		public const string pPatient = "Patient";
		public const string pSportsExaminationList = "SportsExaminationList";
		#endregion

		#region Object description
		/// <summary>
		/// The description text here is just the entity name.
		/// </summary>
		public const string ObjectDescription = "SPORTS_EXAMINATION_PATIENT";
		public const string _Entity = "AKUZ.SPORTS_EXAMINATION_PATIENT";
		#endregion

		#region Constructors
		public SPORTS_EXAMINATION_PATIENT() : base(_Entity)
		{
		}

		protected SPORTS_EXAMINATION_PATIENT(string DataName) : base(DataName)
		{
		}

		protected SPORTS_EXAMINATION_PATIENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization hands info and context to the base, which restores the field values.
		/// </summary>
		protected SPORTS_EXAMINATION_PATIENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return this type, so objects the kernel builds keep it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPORTS_EXAMINATION_PATIENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPORTS_EXAMINATION_PATIENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField SportsExaminationPatientID
		{
			get { return (GuidField)Fields[aSportsExaminationPatientID]; }
		}

		public ChoiceField SportDegree
		{
			// The cast throws if the description gives SportDegree another field type. The
			// property returns the choice field itself, not a typed value.
			get { return (ChoiceField)Fields[chSportDegree]; }
		}

		public SPORTS_EXAMINATION_ADD_INFO SportsExaminationAddInfo
		{
			// This is the same attribute name as SPORT_EXAMINATION_BASE.lSportsExaminationAddInfo,
			// but each class resolves it in its own Fields.
			get { return (SPORTS_EXAMINATION_ADD_INFO)Fields[lSportsExaminationAddInfo].Value; }
			set { Fields[lSportsExaminationAddInfo].Value = value; }
		}

		public AMBULANCE_CARD AmbulanceCard
		{
			get { return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value; }
			set { Fields[pAmbulanceCard].Value = value; }
		}

		/// <summary>
		/// Patient and AmbulanceCard are separate references. Setting one here does not set the
		/// other.
		/// </summary>
		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}

		public SPORTS_EXAMINATION_LIST SportsExaminationList
		{
			get { return (SPORTS_EXAMINATION_LIST)Fields[pSportsExaminationList].Value; }
			set { Fields[pSportsExaminationList].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() lands here with isNew true and no apartment. A bool argument never reaches
		/// the key overload.
		/// </summary>
		public static SPORTS_EXAMINATION_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPORTS_EXAMINATION_PATIENT)BaseObject.GetInstance(_Entity, isNew) : (SPORTS_EXAMINATION_PATIENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key from the apartment or BaseObject. The cast throws if the result
		/// is another entity.
		/// </summary>
		public static SPORTS_EXAMINATION_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPORTS_EXAMINATION_PATIENT)BaseObject.GetInstance(_Entity, primaryKey) : (SPORTS_EXAMINATION_PATIENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step wraps the constant its property uses, so expressions and properties address
		/// the same attribute.
		/// </summary>
		public static readonly StepString siaSportsExaminationPatientID = new StepString(aSportsExaminationPatientID);
		public static readonly StepString sichSportDegree = new StepString(chSportDegree);
		public static readonly StepString silSportsExaminationAddInfo = new StepString(lSportsExaminationAddInfo);
		public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
		public static readonly StepString sipPatient = new StepString(pPatient);
		public static readonly StepString sipSportsExaminationList = new StepString(pSportsExaminationList);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The later regions spell types with global::, so they resolve regardless of nearby names.
		/// Each one adds a name constant, a field property and a step that must stay in step with
		/// each other.
		/// </summary>
		public const string aLastName = "LastName";
		public global::PriteTra.Common.Fields.StringField LastName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aLastName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaLastName = new global::PriteTra.Expression.StepString(aLastName);

		public const string aFirstName = "FirstName";
		public global::PriteTra.Common.Fields.StringField FirstName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFirstName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFirstName = new global::PriteTra.Expression.StepString(aFirstName);

		public const string aFatherName = "FatherName";
		public global::PriteTra.Common.Fields.StringField FatherName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFatherName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFatherName = new global::PriteTra.Expression.StepString(aFatherName);

		public const string aBirthday = "Birthday";
		/// <summary>
		/// Birthday is returned as the DateTimeField object, so reading or setting the date goes
		/// through that field.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField Birthday
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aBirthday]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaBirthday = new global::PriteTra.Expression.StepString(aBirthday);

		public const string aAddress = "Address";
		public global::PriteTra.Common.Fields.StringField Address
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAddress]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAddress = new global::PriteTra.Expression.StepString(aAddress);

		/// <summary>
		/// CoachFIO is a plain StringField holding one text value, not a reference to another
		/// entity.
		/// </summary>
		public const string aCoachFIO = "CoachFIO";
		public global::PriteTra.Common.Fields.StringField CoachFIO
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCoachFIO]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCoachFIO = new global::PriteTra.Expression.StepString(aCoachFIO);
		#endregion

		#region Attributes the client forms use (w3)
		public const string aStudyGroup = "StudyGroup";
		/// <summary>
		/// The study group (a text box of the sports examination form).
		/// </summary>
		public global::PriteTra.Common.Fields.StringField StudyGroup
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aStudyGroup]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaStudyGroup = new global::PriteTra.Expression.StepString(aStudyGroup);
		#endregion
	}
}
