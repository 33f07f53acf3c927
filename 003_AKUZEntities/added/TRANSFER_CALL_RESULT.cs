/*
 * Maps the AKUZ.TRANSFER_CALL_RESULT entity. It holds references to an EMERGENCY_AMBULANCE and to
 * an OPERATION_INFO, the strings AdisId, ExtId and Error, and a SendResult choice. The two
 * references are read and written through the Value of their fields, and the other attributes
 * return their field objects. The client-forms block adds a Type choice attribute, but only as a
 * name constant and a StepString. Objects come from the GetInstance overloads like the other
 * entities.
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
	public class TRANSFER_CALL_RESULT : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These are the attribute names used as Fields keys and as StepString names; each must
		/// match the entity description exactly.
		/// </summary>
		public const string aTransferCallResultID = "TransferCallResultID";
		public const string pEmergencyAmbulance = "EmergencyAmbulance";
		public const string pOperationInfo = "OperationInfo";
		public const string aAdisId = "AdisId";
		public const string aExtId = "ExtId";
		public const string aError = "Error";
		public const string chSendResult = "SendResult";
		#endregion

		#region Object description
		/// <summary>
		/// The description text is the entity's short name, "TRANSFER_CALL_RESULT".
		/// </summary>
		public const string ObjectDescription = "TRANSFER_CALL_RESULT";
		public const string _Entity = "AKUZ.TRANSFER_CALL_RESULT";
		#endregion

		#region Constructors
		public TRANSFER_CALL_RESULT() : base(_Entity)
		{
		}

		protected TRANSFER_CALL_RESULT(string DataName) : base(DataName)
		{
		}

		protected TRANSFER_CALL_RESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected TRANSFER_CALL_RESULT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this exact class, so objects built through this path pass the casts in
		/// GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TRANSFER_CALL_RESULT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TRANSFER_CALL_RESULT(DataName);
		}
		#endregion

		#region Fields
		public GuidField TransferCallResultID
		{
			get { return (GuidField)Fields[aTransferCallResultID]; }
		}

		public EMERGENCY_AMBULANCE EmergencyAmbulance
		{
			// A direct cast of the stored Value, so a value of another type throws
			// InvalidCastException. OperationInfo below works the same way.
			get { return (EMERGENCY_AMBULANCE)Fields[pEmergencyAmbulance].Value; }
			set { Fields[pEmergencyAmbulance].Value = value; }
		}

		public OPERATION_INFO OperationInfo
		{
			get { return (OPERATION_INFO)Fields[pOperationInfo].Value; }
			set { Fields[pOperationInfo].Value = value; }
		}

		/// <summary>
		/// AdisId and ExtId are kept as StringField objects; this class neither parses nor checks
		/// their text.
		/// </summary>
		public StringField AdisId
		{
			get { return (StringField)Fields[aAdisId]; }
		}

		public StringField ExtId
		{
			get { return (StringField)Fields[aExtId]; }
		}

		/// <summary>
		/// Error is a plain StringField like the two ids. This class sets or clears nothing in it.
		/// </summary>
		public StringField Error
		{
			get { return (StringField)Fields[aError]; }
		}

		/// <summary>
		/// Returns the ChoiceField object; the allowed results are not listed in this class.
		/// </summary>
		public ChoiceField SendResult
		{
			get { return (ChoiceField)Fields[chSendResult]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With defaults this becomes BaseObject.GetInstance("AKUZ.TRANSFER_CALL_RESULT", true). A
		/// given Apartment is asked instead.
		/// </summary>
		public static TRANSFER_CALL_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (TRANSFER_CALL_RESULT)BaseObject.GetInstance(_Entity, isNew) : (TRANSFER_CALL_RESULT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument picks the isNew overload above; any other key value lands here.
		/// </summary>
		public static TRANSFER_CALL_RESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TRANSFER_CALL_RESULT)BaseObject.GetInstance(_Entity, primaryKey) : (TRANSFER_CALL_RESULT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These are seven StepStrings, one per attribute constant of the first block; sichType
		/// follows in the block below.
		/// </summary>
		public static readonly StepString siaTransferCallResultID = new StepString(aTransferCallResultID);
		public static readonly StepString sipEmergencyAmbulance = new StepString(pEmergencyAmbulance);
		public static readonly StepString sipOperationInfo = new StepString(pOperationInfo);
		public static readonly StepString siaAdisId = new StepString(aAdisId);
		public static readonly StepString siaExtId = new StepString(aExtId);
		public static readonly StepString siaError = new StepString(aError);
		public static readonly StepString sichSendResult = new StepString(chSendResult);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// No property wraps this attribute. Code that needs the field reaches it through
		/// Fields[chType], and every ch-named attribute in this file is read as a ChoiceField.
		/// </summary>
		public const string chType = "Type";
		public static readonly global::PriteTra.Expression.StepString sichType = new global::PriteTra.Expression.StepString(chType);
		#endregion
	}
}
