/*
 * Declares the ambulance entry entity, a subtype of ENTRY_BASE whose values all live in the
 * framework's Fields collection, keyed by the name constants below. Value attributes are exposed
 * as the field objects themselves, which callers test and write through IsNull and Value.
 * References to other entities are typed properties that get and set Fields[name].Value. The
 * kernel factory overrides make the framework build ENTRY_AMBULANCE objects, and GetInstance
 * returns them either from the global store or from a given apartment.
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
	public partial class ENTRY_AMBULANCE : ENTRY_BASE
	{
		#region Attributes names
		/// <summary>
		/// Each name constant is used twice: as the Fields key of its property and as the text of
		/// its StepString further down.
		/// </summary>
		public const string lWaitingList = "WaitingList";
		public const string pAmbulanceEvent = "AmbulanceEvent";
		/// <summary>
		/// EntryDate and Resource repeat the base's names, so these properties read the same fields
		/// as ENTRY_BASE.EntryDate and ENTRY_BASE.Resource; FillVisit reads them through an
		/// ENTRY_BASE reference and gets the same values.
		/// </summary>
		public const string aEntryDate = "EntryDate";
		public const string pResource = "Resource";
		public const string aTimeOrTurn = "TimeOrTurn";
		public const string pAmbulanceRecord = "AmbulanceRecord";
		public const string pExtraResource = "ExtraResource";
		/// <summary>
		/// The examination made for the entry, the one whose EntryAmbulance is this entry (the visit form and FillExamination
		/// set that link): a back-link, not a column of the entry; sipMedicalExamination keeps the name the readers use.
		/// </summary>
		public const string lMedicalExamination = "MedicalExamination";
		public const string aPlace = "Place";
		public const string aWorkTime = "WorkTime";
		public const string aNumber = "Number";
		public const string aExtraEntryDate = "ExtraEntryDate";
		#endregion

		#region Object description
		/// <summary>
		/// The new keyword hides the base constants only when they are reached through
		/// ENTRY_AMBULANCE; code that names ENTRY_BASE still gets the base entity's names.
		/// </summary>
		public new const string ObjectDescription = "ENTRY_AMBULANCE";
		public new const string _Entity = "AKUZ.ENTRY_AMBULANCE";
		/// <summary>
		/// The entity name under the name the server code queries by.
		/// </summary>
		public const string sicClassName = _Entity;
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the object to _Entity; the protected ones pass on a data
		/// name, a description with apartment and key, or serialization data.
		/// </summary>
		public ENTRY_AMBULANCE() : base(_Entity)
		{
		}

		protected ENTRY_AMBULANCE(string DataName) : base(DataName)
		{
		}

		protected ENTRY_AMBULANCE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ENTRY_AMBULANCE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overriding both factories makes the framework create ENTRY_AMBULANCE rather than
		/// ENTRY_BASE for this entity, which the casts in GetInstance need.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ENTRY_AMBULANCE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ENTRY_AMBULANCE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Reference properties: the getter casts Fields[name].Value to the entity type, so an
		/// empty reference comes back as null, and the setter stores the object.
		/// </summary>
		public WAITING_LIST WaitingList
		{
			get { return (WAITING_LIST)Fields[lWaitingList].Value; }
			set { Fields[lWaitingList].Value = value; }
		}

		public AMBULANCE_EVENT AmbulanceEvent
		{
			get { return (AMBULANCE_EVENT)Fields[pAmbulanceEvent].Value; }
			set { Fields[pAmbulanceEvent].Value = value; }
		}

		/// <summary>
		/// Value attributes return the field object and have no setter; callers check IsNull and
		/// assign Value, as FillVisit does with the entry's date.
		/// </summary>
		public DateTimeField EntryDate
		{
			get { return (DateTimeField)Fields[aEntryDate]; }
		}

		public RESOURCE Resource
		{
			get { return (RESOURCE)Fields[pResource].Value; }
			set { Fields[pResource].Value = value; }
		}

		public StringField TimeOrTurn
		{
			get { return (StringField)Fields[aTimeOrTurn]; }
		}

		public AMBULANCE_RECORD AmbulanceRecord
		{
			get { return (AMBULANCE_RECORD)Fields[pAmbulanceRecord].Value; }
			set { Fields[pAmbulanceRecord].Value = value; }
		}

		public RESOURCE ExtraResource
		{
			get { return (RESOURCE)Fields[pExtraResource].Value; }
			set { Fields[pExtraResource].Value = value; }
		}

		/// <summary>
		/// Read and written like the stored references above, although it is a back-link.
		/// </summary>
		public MEDICAL_EXAMINATION MedicalExamination
		{
			get { return (MEDICAL_EXAMINATION)Fields[lMedicalExamination].Value; }
			set { Fields[lMedicalExamination].Value = value; }
		}

		public StringField Place
		{
			get { return (StringField)Fields[aPlace]; }
		}

		public StringField WorkTime
		{
			get { return (StringField)Fields[aWorkTime]; }
		}

		public IntField Number
		{
			get { return (IntField)Fields[aNumber]; }
		}

		public DateTimeField ExtraEntryDate
		{
			get { return (DateTimeField)Fields[aExtraEntryDate]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static ENTRY_AMBULANCE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the global BaseObject.GetInstance is used, otherwise the
			// apartment's own; the cast is direct, so an object of another type raises
			// InvalidCastException.
			return apartment == null ? (ENTRY_AMBULANCE)BaseObject.GetInstance(_Entity, isNew) : (ENTRY_AMBULANCE)apartment.GetInstance(_Entity, isNew);
		}

		public new static ENTRY_AMBULANCE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ENTRY_AMBULANCE)BaseObject.GetInstance(_Entity, primaryKey) : (ENTRY_AMBULANCE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These instances wrap the same names and serve as keys for GetAttribute, as
		/// ENTRY_BASE.Type does with siaType.
		/// </summary>
		public static readonly StepString silWaitingList = new StepString(lWaitingList);
		public static readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);
		public static readonly StepString siaEntryDate = new StepString(aEntryDate);
		public static readonly StepString sipResource = new StepString(pResource);
		public static readonly StepString siaTimeOrTurn = new StepString(aTimeOrTurn);
		public static readonly StepString sipAmbulanceRecord = new StepString(pAmbulanceRecord);
		public static readonly StepString sipExtraResource = new StepString(pExtraResource);
		public static readonly StepString sipMedicalExamination = new StepString(lMedicalExamination);
		public static readonly StepString siaPlace = new StepString(aPlace);
		public static readonly StepString siaWorkTime = new StepString(aWorkTime);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString siaExtraEntryDate = new StepString(aExtraEntryDate);
		#endregion

		#region Attributes the client forms use
		public const string aLastPrintTime = "LastPrintTime";
		/// <summary>
		/// Read like the other value attributes: through the field object, with no setter.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField LastPrintTime
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aLastPrintTime]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaLastPrintTime = new global::PriteTra.Expression.StepString(aLastPrintTime);
		#endregion
	}
}
