/*
 * Defines the air medical service entities: a call, a base record that the consultation class
 * derives from, a link from a record to a post, and a pairing of two consultations. Each class
 * reads and writes its data through the inherited Fields collection, indexed by string constants,
 * and declares static StepString keys from the same strings for building fetch paths. GetInstance
 * factories create or load objects through the given Apartment, or through the static BaseObject
 * factory when none is passed. Validation runs in two linked steps: GetRequiredAttributes lists
 * the paths to load under a ValidationContext, and InternalValidate then reads those values. The
 * two must stay in step when either changes.
 */
using System;

namespace AKUZ.Entities
{
	#region AIR_MEDICAL_SERVICE_BASE_RECORD

	/// <summary>
	/// Базовая запись для санавиации
	/// </summary>
	[Serializable()]
	public class AIR_MEDICAL_SERVICE_BASE_RECORD : AKUZDataObject
	{
		/// <summary>
		/// The a-, p-, c- and ch- prefixed constants are the names used both to index Fields and to
		/// build the StepString keys below, so changing one string changes both the property lookup
		/// and every path built from it.
		/// </summary>
		public const string aAirMedicalServiceBaseRecordID = "AirMedicalServiceBaseRecordID";
		public const string aRecordDateTime = "RecordDateTime";
		public const string aDiagnosis = "Diagnosis";
		public const string aMkb = "Mkb";
		public const string pAirMedicalServiceCall = "AirMedicalServiceCall"; // Звонок в санавиацию
		public const string pResponsibleDoctor = "ResponsibleDoctor"; // Ответсвенный врач
		public const string cAirMedicalServiceBaseRecordPostLinks = "AirMedicalServiceBaseRecordPostLinks";
		/// <summary>
		/// RecordType has no typed property here; its value is produced on demand by
		/// CalculateAttribute from data of the concrete subclass.
		/// </summary>
		public const string aRecordType = "RecordType"; // Тип записи
		public const string ObjectDescription = "Базовая запись для санавиации";
		/// <summary>
		/// _Entity is the name the factories pass to GetInstance; it matches the literal given to
		/// the base constructor just below.
		/// </summary>
		public const string _Entity = "AKUZ.AIR_MEDICAL_SERVICE_BASE_RECORD";

		/// <summary>
		/// The public constructor binds the object to this entity's name; subclasses use the
		/// protected string overload to pass their own name instead.
		/// </summary>
		public AIR_MEDICAL_SERVICE_BASE_RECORD() : base("AKUZ.AIR_MEDICAL_SERVICE_BASE_RECORD") {}
		protected AIR_MEDICAL_SERVICE_BASE_RECORD(string DataName) : base(DataName) {}
		/// <summary>
		/// Used by KernelGetObject to build an object for a given description, apartment and
		/// primary key.
		/// </summary>
		protected AIR_MEDICAL_SERVICE_BASE_RECORD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it only forwards to the base,
		/// which restores the state.
		/// </summary>
		protected AIR_MEDICAL_SERVICE_BASE_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// The KernelGetObject overrides return this exact type, so objects the base creates are of
		/// this class. Each subclass overrides both overloads again, so it is never built as this
		/// base class.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new AIR_MEDICAL_SERVICE_BASE_RECORD(od, apartment, pkValue);
		}
		/// <summary>
		/// The parameterless overload reuses this object's own DataName, so a subclass instance
		/// yields a copy bound to the same entity name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new AIR_MEDICAL_SERVICE_BASE_RECORD(base.DataName);
		}

		#region AttributeKeys
		/// <summary>
		/// Static readonly keys are created once per type and shared by every path built from them,
		/// for example in GetRequiredAttributes.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaAirMedicalServiceBaseRecordID = new PriteTra.Expression.StepString(aAirMedicalServiceBaseRecordID);
		public static readonly PriteTra.Expression.StepString siaRecordDateTime = new PriteTra.Expression.StepString(aRecordDateTime);
		public static readonly PriteTra.Expression.StepString siaDiagnosis = new PriteTra.Expression.StepString(aDiagnosis);
		public static readonly PriteTra.Expression.StepString siaMkb = new PriteTra.Expression.StepString(aMkb);
		public static readonly PriteTra.Expression.StepString siaRecordType = new PriteTra.Expression.StepString(aRecordType); // Тип записи
		#endregion
		#region AttributeProperties
		/// <summary>
		/// Each attribute property casts the Fields entry to its typed wrapper; an entry of another
		/// type would throw InvalidCastException when the property is read.
		/// </summary>
		public PriteTra.Common.Fields.GuidField AirMedicalServiceBaseRecordID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aAirMedicalServiceBaseRecordID]; }
		}
		public PriteTra.Common.Fields.DateTimeField RecordDateTime
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRecordDateTime]; }
		}
		public PriteTra.Common.Fields.StringField Diagnosis
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aDiagnosis]; }
		}
		public PriteTra.Common.Fields.StringField Mkb
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aMkb]; }
		}
		#endregion

		#region PathKeys
		/// <summary>
		/// Path keys name reference fields; they are combined with keys of the target type to reach
		/// attributes across the reference.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipAirMedicalServiceCall = new PriteTra.Expression.StepString(pAirMedicalServiceCall); // Звонок в санавиацию
		public static readonly PriteTra.Expression.StepString sipResponsibleDoctor = new PriteTra.Expression.StepString(pResponsibleDoctor); // Ответсвенный врач
		#endregion
		#region PathProperties
		/// <summary>
		/// Tip: Куда-либо (12)
		/// Звонок в санавиацию
		/// </summary>
		public AIR_MEDICAL_SERVICE_CALL AirMedicalServiceCall
		{
			// The getter casts the field's Value; a null Value casts to null, so callers must
			// check for a missing call before reading through it.
			get { return (AIR_MEDICAL_SERVICE_CALL)Fields[pAirMedicalServiceCall].Value; }
			set { Fields[pAirMedicalServiceCall].Value = value; }
		}
		
		/// <summary>
		/// Virt: Вычислимый атрибут
		/// Ответсвенный врач
		/// </summary>
		public POST ResponsibleDoctor
		{
			get { return (POST)Fields[pResponsibleDoctor].Value; }
			set { Fields[pResponsibleDoctor].Value = value; }
		}
		#endregion
		#region ChildrenProperties
		public static readonly PriteTra.Expression.StepString sicAirMedicalServiceBaseRecordPostLinks = new PriteTra.Expression.StepString(cAirMedicalServiceBaseRecordPostLinks);
		/// <summary>
		/// ChildList of post link records; the consultation validation walks it to find the
		/// responsible doctor.
		/// </summary>
		public PriteTra.Common.Collections.ChildList AirMedicalServiceBaseRecordPostLinks
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cAirMedicalServiceBaseRecordPostLinks]; }
		}
		#endregion

		#region Choises
		#endregion

		#region Constants
		#endregion


		#region FactoryMethods
		/// <summary>
		/// Creates an instance of this entity, forwarding isNew unchanged. Without an apartment it
		/// uses the static BaseObject factory; otherwise the apartment's own factory. The result is
		/// cast to this class, so the entity name must resolve to it.
		/// </summary>
		public static AIR_MEDICAL_SERVICE_BASE_RECORD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AIR_MEDICAL_SERVICE_BASE_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (AIR_MEDICAL_SERVICE_BASE_RECORD)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Same routing as the overload above, but the object is looked up by its primary key
		/// instead of being created.
		/// </summary>
		public static AIR_MEDICAL_SERVICE_BASE_RECORD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AIR_MEDICAL_SERVICE_BASE_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (AIR_MEDICAL_SERVICE_BASE_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Calculate
		/// <summary>
		/// Only RecordType is computed here; every other attribute goes to the base implementation.
		/// The text depends on the runtime subclass. A consultation maps ConsultationType to phone
		/// or video text. An onsite visit maps its vehicle type to ground or air text.
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
		{
			if (of.Description.Name == aRecordType)
			{
				// The type tests pick the branch from the runtime class of this object, so each
				// branch casts safely to that subclass.
				if (this is AIR_MEDICAL_SERVICE_CONSULTATION)
				{
					var cons = (AIR_MEDICAL_SERVICE_CONSULTATION)this;
					// The ConsultationType path is added to FetchAttributes before Fetch, so the
					// choice is loaded before it is read below.
					cons.FetchAttributes.Add(new PriteTra.Expression.Path(AIR_MEDICAL_SERVICE_CONSULTATION.sichConsultationType));
					cons.Fetch();
					// Only _ConsultationType._0 gives the phone text; any other stored value gives
					// the video text. For example, ConsultationType 1 yields "Видеоконсультация",
					// and an unset choice leaves RecordType null.
					if (!cons.ConsultationType.IsNull)
						of.Value = cons.ConsultationType.Value == AIR_MEDICAL_SERVICE_CONSULTATION._ConsultationType._0 ? @"Телефонная консультация" : @"Видеоконсультация";
					else
						of.Value = null;
					// Returning here keeps base.CalculateAttribute from running after the value
					// has been set.
					return;
				}
				else if (this is AIR_MEDICAL_SERVICE_ONSITE_VISIT)
				{
					var visit = (AIR_MEDICAL_SERVICE_ONSITE_VISIT)this;
					// The two-step path goes through the vehicle reference to its VehicleType, so
					// one Fetch loads both the vehicle and its type.
					visit.FetchAttributes.Add(new PriteTra.Expression.Path(AIR_MEDICAL_SERVICE_ONSITE_VISIT.sipAirMedicalServiceEmergencyVehicle, AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE.sichVehicleType));
					visit.Fetch();
					// VehicleType _0 maps to the ground text and every other value maps to the air
					// text. A visit with no vehicle gets a null RecordType.
					if (visit.AirMedicalServiceEmergencyVehicle != null)
						of.Value = visit.AirMedicalServiceEmergencyVehicle.VehicleType.Value == AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE._VehicleType._0 ? @"Выезд наземным транспортом" : @"Выезд авиатранспортом";
					else
						of.Value = null;
					// As in the consultation branch, the return ends the calculation once
					// RecordType is set.
					return;
				}
			}
			else
				base.CalculateAttribute(of, step);
		}

		#endregion
		#region Validate
		/// <summary>
		/// Adds two checks to the base errors. RecordDateTime is required, and when set it must not
		/// be earlier than the CallDateTime of the owning call. For example, a call at 10:00 with a
		/// record at 09:30 flags RecordDateTime. A record at exactly 10:00 passes, since the
		/// comparison is strict.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors are collected first; messages for this object are then stored under the
			// attribute key they concern.
			var res = base.InternalValidate(context);
			if (RecordDateTime.IsNull)
				res[this, siaRecordDateTime] = @"Обязательное поле";
			else if (RecordDateTime.Value < AirMedicalServiceCall.CallDateTime.Value)
				res[this, siaRecordDateTime] = @"Выезд или консультация не должны производиться раньше звонка из МО";

			return res;
		}
		/// <summary>
		/// Under a ValidationContext, adds the record time and the call's CallDateTime so both are
		/// loaded before InternalValidate compares them; other contexts get only the base paths.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			
			var paths = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				paths.Add(siaRecordDateTime);
				// Two-step path from the call reference to its CallDateTime, so the call's time is
				// available without loading the call separately.
				paths.Add(new PriteTra.Expression.Path(sipAirMedicalServiceCall, AIR_MEDICAL_SERVICE_CALL.siaCallDateTime));
			}
			return paths;
		}
		#endregion
	}
	#endregion // AIR_MEDICAL_SERVICE_BASE_RECORD

	#region AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK

	/// <summary>
	/// Связь между базовой записью для санавиации и должностью
	/// </summary>
	[Serializable()]
	public class AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK : AKUZDataObject
	{
		/// <summary>
		/// Link entity joining one base record to one POST; a record's links form its
		/// AirMedicalServiceBaseRecordPostLinks children.
		/// </summary>
		public const string aAirMedicalServiceBaseRecordPostLinkID = "AirMedicalServiceBaseRecordPostLinkID";
		public const string pAirMedicalServiceBaseRecord = "AirMedicalServiceBaseRecord"; // Базовая запись для санавиации
		public const string pPost = "Post"; // Должность
		public const string ObjectDescription = "Связь между базовой записью для санавиации и должностью";
		public const string _Entity = "AKUZ.AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK";

		public AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK() : base("AKUZ.AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK") {}
		protected AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK(string DataName) : base(DataName) {}
		protected AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK(base.DataName);
		}

		#region AttributeKeys
		public static readonly PriteTra.Expression.StepString siaAirMedicalServiceBaseRecordPostLinkID = new PriteTra.Expression.StepString(aAirMedicalServiceBaseRecordPostLinkID);
		#endregion
		#region AttributeProperties
		public PriteTra.Common.Fields.GuidField AirMedicalServiceBaseRecordPostLinkID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aAirMedicalServiceBaseRecordPostLinkID]; }
		}
		#endregion

		#region PathKeys
		public static readonly PriteTra.Expression.StepString sipAirMedicalServiceBaseRecord = new PriteTra.Expression.StepString(pAirMedicalServiceBaseRecord); // Базовая запись для санавиации
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(pPost); // Должность
		#endregion
		#region PathProperties
		/// <summary>
		/// Tip: Вверх (11)
		/// Базовая запись для санавиации
		/// </summary>
		public AIR_MEDICAL_SERVICE_BASE_RECORD AirMedicalServiceBaseRecord
		{
			// Reference up to the owning base record; the getter casts the stored value, so it is
			// null when unset.
			get { return (AIR_MEDICAL_SERVICE_BASE_RECORD)Fields[pAirMedicalServiceBaseRecord].Value; }
			set { Fields[pAirMedicalServiceBaseRecord].Value = value; }
		}
		
		/// <summary>
		/// Tip: Куда-либо (12)
		/// Должность
		/// </summary>
		public POST Post
		{
			// The Post compared against the record's ResponsibleDoctor in the consultation
			// validation.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		#endregion
		#region ChildrenProperties
		#endregion

		#region Choises
		#endregion

		#region Constants
		#endregion


		#region FactoryMethods
		/// <summary>
		/// Same factory routing as in the base record: the given apartment if present, otherwise
		/// the static BaseObject factory.
		/// </summary>
		public static AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks the link up by primary key through the same apartment-or-static routing.
		/// </summary>
		public static AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
	#endregion // AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK

	#region AIR_MEDICAL_SERVICE_CALL

	/// <summary>
	/// Звонок в санавиацию
	/// </summary>
	[Serializable()]
	public class AIR_MEDICAL_SERVICE_CALL : AKUZDataObject
	{
		/// <summary>
		/// The call entity. Its validation checks its child records against CallDateTime, from the
		/// opposite side to the base record's check on RecordDateTime.
		/// </summary>
		public const string aAirMedicalServiceCallID = "AirMedicalServiceCallID";
		public const string aCallDateTime = "CallDateTime";
		public const string aComment = "Comment";
		/// <summary>
		/// Division is a choice field whose stored integers are the _Division constants below.
		/// </summary>
		public const string chDivision = "Division"; // Какой выезд консультация
		public const string pCallingLpu = "CallingLpu"; // МО
		public const string pNeededDoctorsSpeciality = "NeededDoctorsSpeciality"; // Специальность необходимого специалиста
		public const string pAirMedicalServiceEvent = "AirMedicalServiceEvent"; // Событие для санавиации
		public const string cAirMedicalServiceBaseRecords = "AirMedicalServiceBaseRecords";
		public const string ObjectDescription = "Звонок в санавиацию";
		public const string _Entity = "AKUZ.AIR_MEDICAL_SERVICE_CALL";

		public AIR_MEDICAL_SERVICE_CALL() : base("AKUZ.AIR_MEDICAL_SERVICE_CALL") {}
		protected AIR_MEDICAL_SERVICE_CALL(string DataName) : base(DataName) {}
		protected AIR_MEDICAL_SERVICE_CALL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected AIR_MEDICAL_SERVICE_CALL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new AIR_MEDICAL_SERVICE_CALL(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new AIR_MEDICAL_SERVICE_CALL(base.DataName);
		}

		#region AttributeKeys
		public static readonly PriteTra.Expression.StepString siaAirMedicalServiceCallID = new PriteTra.Expression.StepString(aAirMedicalServiceCallID);
		public static readonly PriteTra.Expression.StepString siaCallDateTime = new PriteTra.Expression.StepString(aCallDateTime);
		public static readonly PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString(aComment);
		/// <summary>
		/// Key for the Division choice field; the sich prefix marks choice keys, as with the
		/// consultation's choices.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichDivision = new PriteTra.Expression.StepString(chDivision); // Какой выезд консультация
		#region _Division
		/// <summary>
		/// Выезд наземным транспортом
		/// </summary>
		public static class _Division {
			/// <summary>
			/// _Division holds the integers a Division field can store, 0 to 3; the summary on the
			/// class names value 0 and each later constant carries its own summary.
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Выезд авиатранспортом
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Консультация по телефону
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Консультация видеосвязью
			/// </summary>
			public const int _3 = 3;
		}
		#endregion _Division
		#endregion
		#region AttributeProperties
		public PriteTra.Common.Fields.GuidField AirMedicalServiceCallID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aAirMedicalServiceCallID]; }
		}
		public PriteTra.Common.Fields.DateTimeField CallDateTime
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCallDateTime]; }
		}
		public PriteTra.Common.Fields.StringField Comment
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aComment]; }
		}
		/// <summary>
		/// Division is exposed as a raw ChoiceField; callers compare its Value with the _Division
		/// constants.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Division
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chDivision]; }
		}
		#endregion

		#region PathKeys
		public static readonly PriteTra.Expression.StepString sipCallingLpu = new PriteTra.Expression.StepString(pCallingLpu); // МО
		public static readonly PriteTra.Expression.StepString sipNeededDoctorsSpeciality = new PriteTra.Expression.StepString(pNeededDoctorsSpeciality); // Специальность необходимого специалиста
		/// <summary>
		/// Key for the reference to the event this call belongs to.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipAirMedicalServiceEvent = new PriteTra.Expression.StepString(pAirMedicalServiceEvent); // Событие для санавиации
		#endregion
		#region PathProperties
		/// <summary>
		/// Tip: Куда-либо (12)
		/// МО
		/// </summary>
		public LPU_MAIN CallingLpu
		{
			get { return (LPU_MAIN)Fields[pCallingLpu].Value; }
			set { Fields[pCallingLpu].Value = value; }
		}
		
		/// <summary>
		/// Tip: Куда-либо (12)
		/// Специальность необходимого специалиста
		/// </summary>
		public SPECIALITY NeededDoctorsSpeciality
		{
			get { return (SPECIALITY)Fields[pNeededDoctorsSpeciality].Value; }
			set { Fields[pNeededDoctorsSpeciality].Value = value; }
		}
		
		/// <summary>
		/// Tip: Куда-либо (12)
		/// Событие для санавиации
		/// </summary>
		public AIR_MEDICAL_SERVICE_EVENT AirMedicalServiceEvent
		{
			get { return (AIR_MEDICAL_SERVICE_EVENT)Fields[pAirMedicalServiceEvent].Value; }
			set { Fields[pAirMedicalServiceEvent].Value = value; }
		}
		#endregion
		#region ChildrenProperties
		public static readonly PriteTra.Expression.StepString sicAirMedicalServiceBaseRecords = new PriteTra.Expression.StepString(cAirMedicalServiceBaseRecords);
		/// <summary>
		/// The base records attached to this call; its validation walks them to compare their times
		/// with CallDateTime.
		/// </summary>
		public PriteTra.Common.Collections.ChildList AirMedicalServiceBaseRecords
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cAirMedicalServiceBaseRecords]; }
		}
		#endregion

		#region Choises
		#endregion

		#region Constants
		#endregion


		#region FactoryMethods
		/// <summary>
		/// Creates a call through the apartment when given, otherwise through the static BaseObject
		/// factory.
		/// </summary>
		public static AIR_MEDICAL_SERVICE_CALL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AIR_MEDICAL_SERVICE_CALL)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (AIR_MEDICAL_SERVICE_CALL)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads a call by primary key with the same routing.
		/// </summary>
		public static AIR_MEDICAL_SERVICE_CALL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AIR_MEDICAL_SERVICE_CALL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (AIR_MEDICAL_SERVICE_CALL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Validate
		/// <summary>
		/// Flags CallDateTime once if any child record is earlier than the call. For example, a
		/// call at 12:00 with records at 12:30 and 11:45 passes the first record, and the second
		/// raises the message. The break stops the scan, so the message is set at most once, and a
		/// call without records adds nothing.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var res = base.InternalValidate(context);
			foreach (AIR_MEDICAL_SERVICE_BASE_RECORD rec in AirMedicalServiceBaseRecords)
				if (rec.RecordDateTime.Value < CallDateTime.Value)
				{
					res[this, siaCallDateTime] = @"Звонок не может быть принят позже, чем выезд или консультация";
					break;
				}
				
			return res;
		}
		/// <summary>
		/// Under a ValidationContext, loads CallDateTime and the RecordDateTime of every child
		/// record, the values the loop in InternalValidate compares.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			
			var paths = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				paths.Add(siaCallDateTime);
				// The path starts at the children collection, so the date is loaded for each
				// record in it.
				paths.Add(new PriteTra.Expression.Path(sicAirMedicalServiceBaseRecords, AIR_MEDICAL_SERVICE_BASE_RECORD.siaRecordDateTime));
			}
			return paths;
		}
		#endregion
	}
	#endregion // AIR_MEDICAL_SERVICE_CALL

	#region AIR_MEDICAL_SERVICE_CONSULTATION

	/// <summary>
	/// Консультация для санавиации
	/// </summary>
	[Serializable()]
	public class AIR_MEDICAL_SERVICE_CONSULTATION : AIR_MEDICAL_SERVICE_BASE_RECORD
	{
		/// <summary>
		/// Consultation entity derived from the base record; it inherits RecordDateTime, the call
		/// reference, the post links and the RecordType calculation.
		/// </summary>
		public const string aTaskNumber = "TaskNumber";
		public const string chConsultationType = "ConsultationType";
		public const string chConsultationResult = "ConsultationResult";
		public const string chOnsiteVisitRange = "OnsiteVisitRange"; // Выезд назначен для
		/// <summary>
		/// The l-prefixed constants name link fields that point to an onsite visit and to a
		/// combination.
		/// </summary>
		public const string lAirMedicalServiceOnsiteVisit = "AirMedicalServiceOnsiteVisit";
		public const string lCombinedWith = "CombinedWith";
		/// <summary>
		/// Children collection of consultations; its elements are not inspected in this class.
		/// </summary>
		public const string cCombinedAirMedicalServiceConsultations = "CombinedAirMedicalServiceConsultations";
		public const string ObjectDescription = "Консультация для санавиации";
		public const string _Entity = "AKUZ.AIR_MEDICAL_SERVICE_CONSULTATION";

		public AIR_MEDICAL_SERVICE_CONSULTATION() : base("AKUZ.AIR_MEDICAL_SERVICE_CONSULTATION") {}
		protected AIR_MEDICAL_SERVICE_CONSULTATION(string DataName) : base(DataName) {}
		protected AIR_MEDICAL_SERVICE_CONSULTATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected AIR_MEDICAL_SERVICE_CONSULTATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new AIR_MEDICAL_SERVICE_CONSULTATION(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new AIR_MEDICAL_SERVICE_CONSULTATION(base.DataName);
		}

		#region AttributeKeys
		public static readonly PriteTra.Expression.StepString siaTaskNumber = new PriteTra.Expression.StepString(aTaskNumber);
		/// <summary>
		/// Key for ConsultationType; CalculateAttribute adds it to FetchAttributes before reading
		/// the choice.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichConsultationType = new PriteTra.Expression.StepString(chConsultationType);
		public static readonly PriteTra.Expression.StepString sichConsultationResult = new PriteTra.Expression.StepString(chConsultationResult);
		#region _ConsultationResult
		/// <summary>
		/// Выезд не распределён
		/// </summary>
		public static class _ConsultationResult {
			/// <summary>
			/// _ConsultationResult holds the integers 0 to 5 a ConsultationResult field can store,
			/// each named by its summary; the class summary names value 0.
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Выезд отменён
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Выезд состоялся наземным транспортом
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Выезд состоялся авиатранспортом
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// Консультация по телефону
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Консультация видеосвязью
			/// </summary>
			public const int _5 = 5;
		}
		#endregion _ConsultationResult
		#region _ConsultationType
		/// <summary>
		/// Телефонная консультация
		/// </summary>
		public static class _ConsultationType {
			/// <summary>
			/// Only _0 is tested in CalculateAttribute; any other stored value is treated as video.
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Видеоконсультация
			/// </summary>
			public const int _1 = 1;
		}
		#endregion _ConsultationType
		/// <summary>
		/// Key for the OnsiteVisitRange choice, whose values are the _OnsiteVisitRange constants.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichOnsiteVisitRange = new PriteTra.Expression.StepString(chOnsiteVisitRange); // Выезд назначен для
		#region _OnsiteVisitRange
		/// <summary>
		/// Не назначен
		/// </summary>
		public static class _OnsiteVisitRange {
			/// <summary>
			/// _OnsiteVisitRange holds the values 0 to 2; the class summary names value 0.
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// На текущий день
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// На завтра
			/// </summary>
			public const int _2 = 2;
		}
		#endregion _OnsiteVisitRange
		#endregion
		#region AttributeProperties
		public PriteTra.Common.Fields.StringField TaskNumber
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aTaskNumber]; }
		}
		/// <summary>
		/// CalculateAttribute reads this field's IsNull and Value after fetching it.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ConsultationType
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chConsultationType]; }
		}
		public PriteTra.Common.Fields.ChoiceField ConsultationResult
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chConsultationResult]; }
		}
		public PriteTra.Common.Fields.ChoiceField OnsiteVisitRange
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chOnsiteVisitRange]; }
		}
		#endregion

		#region PathKeys
		/// <summary>
		/// Link keys for the onsite visit and the combination references; GetRequiredAttributes
		/// builds a path from the visit key.
		/// </summary>
		public static readonly PriteTra.Expression.StepString silAirMedicalServiceOnsiteVisit = new PriteTra.Expression.StepString(lAirMedicalServiceOnsiteVisit);
		public static readonly PriteTra.Expression.StepString silCombinedWith = new PriteTra.Expression.StepString(lCombinedWith);
		#endregion
		#region PathProperties
		/// <summary>
		/// Tip: Вверх (11)
		/// </summary>
		public AIR_MEDICAL_SERVICE_ONSITE_VISIT AirMedicalServiceOnsiteVisit
		{
			// The linked onsite visit, or null when none is set; the validation skips the date
			// check when it is null.
			get { return (AIR_MEDICAL_SERVICE_ONSITE_VISIT)Fields[lAirMedicalServiceOnsiteVisit].Value; }
			set { Fields[lAirMedicalServiceOnsiteVisit].Value = value; }
		}
		
		/// <summary>
		/// Tip: Вверх (11)
		/// </summary>
		public AIR_MEDICAL_SERVICE_COMBINATION CombinedWith
		{
			// The combination this consultation is joined to, typed as
			// AIR_MEDICAL_SERVICE_COMBINATION.
			get { return (AIR_MEDICAL_SERVICE_COMBINATION)Fields[lCombinedWith].Value; }
			set { Fields[lCombinedWith].Value = value; }
		}
		#endregion
		#region ChildrenProperties
		public static readonly PriteTra.Expression.StepString sicCombinedAirMedicalServiceConsultations = new PriteTra.Expression.StepString(cCombinedAirMedicalServiceConsultations);
		public PriteTra.Common.Collections.ChildList CombinedAirMedicalServiceConsultations
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCombinedAirMedicalServiceConsultations]; }
		}
		#endregion

		#region Choises
		#endregion

		#region Constants
		#endregion


		#region FactoryMethods
		/// <summary>
		/// Creates a consultation through the apartment when given, otherwise through the static
		/// BaseObject factory.
		/// </summary>
		public static AIR_MEDICAL_SERVICE_CONSULTATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AIR_MEDICAL_SERVICE_CONSULTATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (AIR_MEDICAL_SERVICE_CONSULTATION)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads a consultation by primary key with the same routing.
		/// </summary>
		public static AIR_MEDICAL_SERVICE_CONSULTATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AIR_MEDICAL_SERVICE_CONSULTATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (AIR_MEDICAL_SERVICE_CONSULTATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Validate
		/// <summary>
		/// Adds two checks to the inherited ones: the responsible doctor must be one of the posts
		/// in the post links, and a linked visit must not come before the consultation.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var res = base.InternalValidate(context);
			// With no responsible doctor the membership check is skipped entirely and adds no
			// error.
			if (ResponsibleDoctor != null)
			{
				bool hasResponsibleDoc = false;
				// Scans the post links for a Post equal to ResponsibleDoctor by BaseObject.Equals
				// and stops at the first match. With a doctor set and an empty link list the flag
				// stays false and the error is raised.
				foreach (AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK postLink in AirMedicalServiceBaseRecordPostLinks)
					if (PriteTra.Common.BaseObject.Equals(ResponsibleDoctor, postLink.Post))
					{
						hasResponsibleDoc = true;
						break;
					}

				if (!hasResponsibleDoc)
					res[this, sipResponsibleDoctor] = @"Ответственный врач отсутствует в списке врачей на выезд/консультацию";
			}
			
			// The check applies only when a visit is linked. For example, a consultation at 14:00
			// with a visit at 13:00 flags the consultation's RecordDateTime; equal times pass
			// because the comparison is strict.
			if (AirMedicalServiceOnsiteVisit != null && RecordDateTime.Value > AirMedicalServiceOnsiteVisit.RecordDateTime.Value)
				res[this, siaRecordDateTime] = @"Выезд не должен производиться раньше консультации";
			
			return res;
		}
		/// <summary>
		/// Loads everything InternalValidate reads: the record time, the responsible doctor, each
		/// link's Post and the linked visit's RecordDateTime, all on top of the base paths.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			
			var paths = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				paths.Add(siaRecordDateTime);
				paths.Add(sipResponsibleDoctor);
				// Path through the children collection to each link's Post, so the membership loop
				// compares loaded posts.
				paths.Add(new PriteTra.Expression.Path(sicAirMedicalServiceBaseRecordPostLinks, 
					AIR_MEDICAL_SERVICE_BASE_RECORD_POST_LINK.sipPost));
				// The base class's RecordDateTime key is reused after the visit link, so the path
				// reaches the visit's own RecordDateTime attribute.
				paths.Add(new PriteTra.Expression.Path(silAirMedicalServiceOnsiteVisit, siaRecordDateTime));
			}
			return paths;
		}

		#endregion
	}
	#endregion // AIR_MEDICAL_SERVICE_CONSULTATION

	#region AIR_MEDICAL_SERVICE_COMBINATION

	/// <summary>
	/// Совмещение рейсов санавиации
	/// </summary>
	[Serializable()]
	public class AIR_MEDICAL_SERVICE_COMBINATION : AKUZDataObject
	{
		/// <summary>
		/// Pairs a main and a secondary consultation through two references; the consultation's
		/// CombinedWith link points to this type.
		/// </summary>
		public const string aAirMedicalServiceCombinationID = "AirMedicalServiceCombinationID";
		public const string pAirMedicalServiceConsultationMain = "AirMedicalServiceConsultationMain"; // Основная тасковка для совместного рейса
		public const string pAirMedicalServiceConsultationSec = "AirMedicalServiceConsultationSec"; // Дополнительная тасковка
		public const string ObjectDescription = "Совмещение рейсов санавиации";
		public const string _Entity = "AKUZ.AIR_MEDICAL_SERVICE_COMBINATION";

		public AIR_MEDICAL_SERVICE_COMBINATION() : base("AKUZ.AIR_MEDICAL_SERVICE_COMBINATION") {}
		protected AIR_MEDICAL_SERVICE_COMBINATION(string DataName) : base(DataName) {}
		protected AIR_MEDICAL_SERVICE_COMBINATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected AIR_MEDICAL_SERVICE_COMBINATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new AIR_MEDICAL_SERVICE_COMBINATION(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new AIR_MEDICAL_SERVICE_COMBINATION(base.DataName);
		}

		#region AttributeKeys
		public static readonly PriteTra.Expression.StepString siaAirMedicalServiceCombinationID = new PriteTra.Expression.StepString(aAirMedicalServiceCombinationID);
		#endregion
		#region AttributeProperties
		public PriteTra.Common.Fields.GuidField AirMedicalServiceCombinationID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aAirMedicalServiceCombinationID]; }
		}
		#endregion

		#region PathKeys
		/// <summary>
		/// Keys for the main and the secondary consultation references.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipAirMedicalServiceConsultationMain = new PriteTra.Expression.StepString(pAirMedicalServiceConsultationMain); // Основная тасковка для совместного рейса
		public static readonly PriteTra.Expression.StepString sipAirMedicalServiceConsultationSec = new PriteTra.Expression.StepString(pAirMedicalServiceConsultationSec); // Дополнительная тасковка
		#endregion
		#region PathProperties
		/// <summary>
		/// Tip: Куда-либо (12)
		/// Основная тасковка для совместного рейса
		/// </summary>
		public AIR_MEDICAL_SERVICE_CONSULTATION AirMedicalServiceConsultationMain
		{
			// Getter casts the stored value; null when no main consultation is set.
			get { return (AIR_MEDICAL_SERVICE_CONSULTATION)Fields[pAirMedicalServiceConsultationMain].Value; }
			set { Fields[pAirMedicalServiceConsultationMain].Value = value; }
		}
		
		/// <summary>
		/// Tip: Куда-либо (12)
		/// Дополнительная тасковка
		/// </summary>
		public AIR_MEDICAL_SERVICE_CONSULTATION AirMedicalServiceConsultationSec
		{
			get { return (AIR_MEDICAL_SERVICE_CONSULTATION)Fields[pAirMedicalServiceConsultationSec].Value; }
			set { Fields[pAirMedicalServiceConsultationSec].Value = value; }
		}
		#endregion
		#region ChildrenProperties
		#endregion

		#region Choises
		#endregion

		#region Constants
		#endregion


		#region FactoryMethods
		/// <summary>
		/// Creates a combination through the apartment when given, otherwise through the static
		/// BaseObject factory.
		/// </summary>
		public static AIR_MEDICAL_SERVICE_COMBINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AIR_MEDICAL_SERVICE_COMBINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (AIR_MEDICAL_SERVICE_COMBINATION)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads a combination by primary key with the same routing.
		/// </summary>
		public static AIR_MEDICAL_SERVICE_COMBINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AIR_MEDICAL_SERVICE_COMBINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (AIR_MEDICAL_SERVICE_COMBINATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
	#endregion // AIR_MEDICAL_SERVICE_COMBINATION
} // namespace AKUZ.Entities
