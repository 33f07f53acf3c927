/*
 * Maps one record of the AKUZ.MOVEMENT_RESULT_VMP_SERVICE_LINK entity. It joins a movement result
 * to a VMP_SERVICE and a V022_PATIENT_MODEL, and carries an MKB code, a date, a payment type, a
 * key and a diagnosis string. Scalar attributes come back as typed field objects read from the
 * inherited Fields collection. The three references get and set the stored object itself. Static
 * GetInstance methods create or load instances through BaseObject or a given Apartment, and
 * StepString statics wrap each attribute name for path expressions.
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
	public class MOVEMENT_RESULT_VMP_SERVICE_LINK : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These names are the keys into Fields. Each must match an attribute of the entity, or the
		/// property that uses it fails when it looks the field up.
		/// </summary>
		public const string aMKBCode = "MKBCode";
		public const string aDateVmp = "DateVmp";
		public const string aMovementResultVmpServiceLinkID = "MovementResultVmpServiceLinkID";
		public const string chPaymentType = "PaymentType";
		public const string pMovementResult = "MovementResult";
		public const string pV022PatientModel = "V022PatientModel";
		public const string pVmpService = "VmpService";
		#endregion

		#region Object description
		public const string ObjectDescription = "MOVEMENT_RESULT_VMP_SERVICE_LINK";
		public const string _Entity = "AKUZ.MOVEMENT_RESULT_VMP_SERVICE_LINK";
		#endregion

		#region Constructors
		public MOVEMENT_RESULT_VMP_SERVICE_LINK() : base(_Entity)
		{
		}

		protected MOVEMENT_RESULT_VMP_SERVICE_LINK(string DataName) : base(DataName)
		{
		}

		protected MOVEMENT_RESULT_VMP_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MOVEMENT_RESULT_VMP_SERVICE_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The first hook builds the object from a description, apartment and key, and the second
		/// from this object's DataName. Both keep the concrete type
		/// MOVEMENT_RESULT_VMP_SERVICE_LINK.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MOVEMENT_RESULT_VMP_SERVICE_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MOVEMENT_RESULT_VMP_SERVICE_LINK(DataName);
		}
		#endregion

		#region Fields
		public StringField MKBCode
		{
			get { return (StringField)Fields[aMKBCode]; }
		}
		public DateTimeField DateVmp
		{
			get { return (DateTimeField)Fields[aDateVmp]; }
		}
		public GuidField MovementResultVmpServiceLinkID
		{
			get { return (GuidField)Fields[aMovementResultVmpServiceLinkID]; }
		}

		public ChoiceField PaymentType
		{
			get { return (ChoiceField)Fields[chPaymentType]; }
		}

		/// <summary>
		/// The three reference properties share one pattern. The getter casts the field's Value, so
		/// null passes through and a wrong type throws InvalidCastException, and the setter writes
		/// the object directly into the field.
		/// </summary>
		public MOVEMENT_RESULT MovementResult
		{
			get { return (MOVEMENT_RESULT)Fields[pMovementResult].Value; }
			set { Fields[pMovementResult].Value = value; }
		}

		public V022_PATIENT_MODEL V022PatientModel
		{
			get { return (V022_PATIENT_MODEL)Fields[pV022PatientModel].Value; }
			set { Fields[pV022PatientModel].Value = value; }
		}

		public VMP_SERVICE VmpService
		{
			get { return (VMP_SERVICE)Fields[pVmpService].Value; }
			set { Fields[pVmpService].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Chooses the source by apartment: BaseObject's static store when it is null, the
		/// apartment otherwise. The result is cast to this class.
		/// </summary>
		public static MOVEMENT_RESULT_VMP_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENT_RESULT_VMP_SERVICE_LINK)BaseObject.GetInstance(_Entity, isNew) : (MOVEMENT_RESULT_VMP_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key from the same two sources. A key of the wrong entity makes the cast
		/// throw.
		/// </summary>
		public static MOVEMENT_RESULT_VMP_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MOVEMENT_RESULT_VMP_SERVICE_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (MOVEMENT_RESULT_VMP_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per attribute, built from the same constants as the properties, so a path
		/// and a property always name the same attribute.
		/// </summary>
		public static readonly StepString siaMovementResultVmpServiceLinkID = new StepString(aMovementResultVmpServiceLinkID);
		public static readonly StepString sichPaymentType = new StepString(chPaymentType);
		public static readonly StepString sipMovementResult = new StepString(pMovementResult);
		public static readonly StepString sipV022PatientModel = new StepString(pV022PatientModel);
		public static readonly StepString sipVmpService = new StepString(pVmpService);
		public static readonly StepString siaDateVmp = new StepString(aDateVmp);
		public static readonly StepString siaMKBCode = new StepString(aMKBCode);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// This block sits apart from the generated ones. Its types are written with global:: so
		/// they resolve whatever the usings bring in, and Diagnosis follows the same read pattern
		/// as MKBCode.
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		public global::PriteTra.Common.Fields.StringField Diagnosis
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDiagnosis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDiagnosis = new global::PriteTra.Expression.StepString(aDiagnosis);
		#endregion
	}
}
