/*
 * Records one attempt to send call data: which confirmation, emergency call or refusal it
 * concerned, the user, the time, whether it succeeded and the error text returned. Typed
 * properties look up fields by the name constants, and references are read and written through the
 * field's Value. The GetInstance overloads create or load records globally or in an Apartment.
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
	public class SICK_CALL_SEND_INFO : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Storage names. Each one keys Fields[...], seeds one StepString below, and must equal the
		/// stored attribute name.
		/// </summary>
		public const string aSickCallSendInfoID = "SickCallSendInfoID";
		public const string pSickCallConfirm = "SickCallConfirm";
		public const string pSickCallEmergency = "SickCallEmergency";
		public const string aSendStatus = "SendStatus";
		public const string aSendTime = "SendTime";
		public const string pUsers = "Users";
		public const string pSickCallReject = "SickCallReject";
		public const string aErrorMessage = "ErrorMessage";
		#endregion

		#region Object description
		public const string ObjectDescription = "SICK_CALL_SEND_INFO";
		public const string _Entity = "AKUZ.SICK_CALL_SEND_INFO";
		#endregion

		#region Constructors
		public SICK_CALL_SEND_INFO() : base(_Entity)
		{
		}

		protected SICK_CALL_SEND_INFO(string DataName) : base(DataName)
		{
		}

		protected SICK_CALL_SEND_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SICK_CALL_SEND_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overridden so that objects built through this hook are SICK_CALL_SEND_INFO, which the
		/// casts in GetInstance expect.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SICK_CALL_SEND_INFO(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this instance's DataName on to the new object.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new SICK_CALL_SEND_INFO(DataName);
		}
		#endregion

		#region Fields
		public GuidField SickCallSendInfoID
		{
			get { return (GuidField)Fields[aSickCallSendInfoID]; }
		}

		/// <summary>
		/// Three references name what was sent: a confirmation, an emergency call, and the refusal
		/// further down. Nothing in this class requires exactly one of them to be set.
		/// </summary>
		public SICK_CALL_CONFIRM SickCallConfirm
		{
			get { return (SICK_CALL_CONFIRM)Fields[pSickCallConfirm].Value; }
			set { Fields[pSickCallConfirm].Value = value; }
		}

		public SICK_CALL_EMERGENCY SickCallEmergency
		{
			get { return (SICK_CALL_EMERGENCY)Fields[pSickCallEmergency].Value; }
			set { Fields[pSickCallEmergency].Value = value; }
		}

		/// <summary>The sending succeeded (the server's AmbulanceInteractionHandler sets true or false; SickCallModule reads it).</summary>
		public BoolField SendStatus
		{
			get { return (BoolField)Fields[aSendStatus]; }
		}

		/// <summary>
		/// Time of the sending. Unlike the call's CallTime, it gets no default in this class, so
		/// whoever records the attempt must set it.
		/// </summary>
		public DateTimeField SendTime
		{
			get { return (DateTimeField)Fields[aSendTime]; }
		}

		public USERS Users
		{
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}

		/// <summary>The refusal sent (the server's AmbulanceInteractionHandler, RejectCalling).</summary>
		public SICK_CALL_REJECT SickCallReject
		{
			get { return (SICK_CALL_REJECT)Fields[pSickCallReject].Value; }
			set { Fields[pSickCallReject].Value = value; }
		}

		/// <summary>The error the sending answered with.</summary>
		public StringField ErrorMessage
		{
			get { return (StringField)Fields[aErrorMessage]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Uses the global kernel when apartment is null, otherwise the Apartment. A returned
		/// object of another type throws InvalidCastException at the cast.
		/// </summary>
		public static SICK_CALL_SEND_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_SEND_INFO)BaseObject.GetInstance(_Entity, isNew) : (SICK_CALL_SEND_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static SICK_CALL_SEND_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SICK_CALL_SEND_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (SICK_CALL_SEND_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Query path steps built once from the name constants, for example sipSickCallConfirm to
		/// find the attempts made for one confirmation.
		/// </summary>
		public static readonly StepString siaSickCallSendInfoID = new StepString(aSickCallSendInfoID);
		public static readonly StepString sipSickCallConfirm = new StepString(pSickCallConfirm);
		public static readonly StepString sipSickCallEmergency = new StepString(pSickCallEmergency);
		public static readonly StepString siaSendStatus = new StepString(aSendStatus);
		public static readonly StepString siaSendTime = new StepString(aSendTime);
		public static readonly StepString sipUsers = new StepString(pUsers);
		public static readonly StepString sipSickCallReject = new StepString(pSickCallReject);
		public static readonly StepString siaErrorMessage = new StepString(aErrorMessage);
		#endregion
	}
}
