/*
 * Wraps one stored call record as a typed object. Its attributes are reached by string constants
 * through the base's Fields, and its links point to an emergency entry, a reject entry, a call
 * state and another CALL_INFO given as the initial call. Callers get instances from GetInstance,
 * either from a given Apartment or from BaseObject, and the framework copies them through
 * KernelGetObject. Three further groups of attributes are added below in the same shape, each with
 * its own StepString.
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
	public class CALL_INFO : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The "ch" constant keys a ChoiceField, the "l" and "p" constants key reference
		/// properties, and "a" keys a plain field wrapper. Each name must match the stored
		/// attribute.
		/// </summary>
		public const string aCallInfoID = "CallInfoID";
		public const string chCallType = "CallType";
		public const string lSickCallEmergency = "SickCallEmergency";
		public const string lSickCallReject = "SickCallReject";
		public const string pInitialCallInfo = "InitialCallInfo";
		public const string pState = "State";
		#endregion

		#region Object description
		public const string ObjectDescription = "Информация о вызове";
		public const string _Entity = "AKUZ.CALL_INFO";
		#endregion

		#region Constructors
		public CALL_INFO() : base(_Entity)
		{
		}

		protected CALL_INFO(string DataName) : base(DataName)
		{
		}

		protected CALL_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization needs nothing beyond the base, because the class holds no fields of its
		/// own.
		/// </summary>
		protected CALL_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Every object this returns is a CALL_INFO, so a subclass must override this to be rebuilt
		/// as its own type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CALL_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CALL_INFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CallInfoID
		{
			get { return (GuidField)Fields[aCallInfoID]; }
		}

		public ChoiceField CallType
		{
			get { return (ChoiceField)Fields[chCallType]; }
		}

		public SICK_CALL_EMERGENCY SickCallEmergency
		{
			// The cast passes null through, and a stored object of another type throws
			// InvalidCastException. Setting stores the value without any check here.
			get { return (SICK_CALL_EMERGENCY)Fields[lSickCallEmergency].Value; }
			set { Fields[lSickCallEmergency].Value = value; }
		}

		public SICK_CALL_REJECT SickCallReject
		{
			get { return (SICK_CALL_REJECT)Fields[lSickCallReject].Value; }
			set { Fields[lSickCallReject].Value = value; }
		}

		/// <summary>
		/// This points to another CALL_INFO, so calls can link in a chain. Reading it returns only
		/// the directly linked object, without walking further.
		/// </summary>
		public CALL_INFO InitialCallInfo
		{
			get { return (CALL_INFO)Fields[pInitialCallInfo].Value; }
			set { Fields[pInitialCallInfo].Value = value; }
		}

		public STATE State
		{
			get { return (STATE)Fields[pState].Value; }
			set { Fields[pState].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() and GetInstance(false) both bind here, while GetInstance(null) binds to
		/// the key overload because null has no bool conversion. The result is cast to CALL_INFO,
		/// so the object built for _Entity must be one.
		/// </summary>
		public static CALL_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CALL_INFO)BaseObject.GetInstance(_Entity, isNew) : (CALL_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static CALL_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CALL_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (CALL_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the same text as its constant, so expression paths and property
		/// lookups change together.
		/// </summary>
		public static readonly StepString siaCallInfoID = new StepString(aCallInfoID);
		public static readonly StepString sichCallType = new StepString(chCallType);
		public static readonly StepString silSickCallEmergency = new StepString(lSickCallEmergency);
		public static readonly StepString silSickCallReject = new StepString(lSickCallReject);
		public static readonly StepString sipInitialCallInfo = new StepString(pInitialCallInfo);
		public static readonly StepString sipState = new StepString(pState);
		#endregion

		#region Attributes the client forms use
		public const string aCreateDate = "CreateDate";
		/// <summary>
		/// The "a" properties have no setter. A value is changed through the returned field object.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField CreateDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aCreateDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCreateDate = new global::PriteTra.Expression.StepString(aCreateDate);
		#endregion

		#region Attributes the client forms use (2)
		public const string aSPID = "SPID";
		public global::PriteTra.Common.Fields.StringField SPID
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSPID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSPID = new global::PriteTra.Expression.StepString(aSPID);
		#endregion

		#region Attributes the server's AmbulanceInteractionHandler uses
		/// <summary>The call's request as received (XML), read back with SelnovioService.Deserialize.</summary>
		public const string aData = "Data";
		public global::PriteTra.Common.Fields.StringField Data
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aData]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaData = new global::PriteTra.Expression.StepString(aData);

		/// <summary>The number of the call in the emergency dispatch system.</summary>
		public const string aNumber = "Number";
		/// <summary>
		/// The number is kept as its own IntField and is not taken from Data here.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField Number
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aNumber]; }
		}
		/// <summary>
		/// siaNumber and siaData let expressions step to these attributes by the same names as the
		/// properties.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaNumber = new global::PriteTra.Expression.StepString(aNumber);
		#endregion
	}
}
