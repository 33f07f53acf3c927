/*
 * Extends HOSPITAL_SERVICE into a surgical operation record that passes its own entity name,
 * "AKUZ.SURGICAL_OPERATION", to the parent's constructor. It adds begin and end times, a protocol,
 * AnastesiaType and TypeOperation choices, a link to a HOSPITAL_SUMMARY_EPICRIS and three child
 * lists. Later regions add attributes used by client forms, such as the operating room, payment
 * type, pre-operative diagnosis and equipment flags. Each attribute is read from the base Fields
 * collection by its name constant, references pass through the field's Value, and every name has a
 * matching StepString. ObjectDescription, _Entity and both GetInstance overloads hide the parent's
 * members with new.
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
	public class SURGICAL_OPERATION : HOSPITAL_SERVICE
	{
		#region Attributes names
		/// <summary>
		/// The prefix marks the field kind below: a for values returned as typed fields, c for
		/// ChildList collections, ch for choice fields, and l for the single
		/// HOSPITAL_SUMMARY_EPICRIS read through Value. Each string serves as both the Fields key
		/// and the StepString name.
		/// </summary>
		public const string aIsMajor = "IsMajor";
		public const string aProtocolOperation = "ProtocolOperation";
		public const string aBeginTime = "BeginTime";
		public const string aEndTime = "EndTime";
		public const string cAfterreffectOperations = "AfterreffectOperations";
		public const string cParticipatedOperations = "ParticipatedOperations";
		public const string cSurgicalOperationExtensionLinks = "SurgicalOperationExtensionLinks";
		public const string chAnastesiaType = "AnastesiaType";
		public const string chTypeOperation = "TypeOperation";
		public const string lHospitalSummaryEpicris = "HospitalSummaryEpicris";
		#endregion

		#region Object description
		/// <summary>
		/// The new modifier hides the parent's same-named constants. Inside this class _Entity
		/// resolves to this value, while code that reaches the constant through HOSPITAL_SERVICE
		/// gets the parent's.
		/// </summary>
		public new const string ObjectDescription = "Хирургические операции";
		public new const string _Entity = "AKUZ.SURGICAL_OPERATION";
		#endregion

		#region Constructors
		/// <summary>
		/// The parent constructor receives this class's _Entity, so the parent is given this entity
		/// name rather than its own.
		/// </summary>
		public SURGICAL_OPERATION() : base(_Entity)
		{
		}

		protected SURGICAL_OPERATION(string DataName) : base(DataName)
		{
		}

		protected SURGICAL_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SURGICAL_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// These override the parent's virtual factories, so objects the base creates through them
		/// are SURGICAL_OPERATION instances. This holds even when this object is reached through a
		/// HOSPITAL_SERVICE reference.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SURGICAL_OPERATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SURGICAL_OPERATION(DataName);
		}
		#endregion

		#region Fields
		public BoolField IsMajor
		{
			get { return (BoolField)Fields[aIsMajor]; }
		}
		public StringField ProtocolOperation
		{
			get { return (StringField)Fields[aProtocolOperation]; }
		}

		public DateTimeField BeginTime
		{
			get { return (DateTimeField)Fields[aBeginTime]; }
		}

		public DateTimeField EndTime
		{
			get { return (DateTimeField)Fields[aEndTime]; }
		}

		/// <summary>
		/// The ChildList properties return the field object itself and have no setter, so callers
		/// work on the returned list rather than replacing it.
		/// </summary>
		public ChildList AfterreffectOperations
		{
			get { return (ChildList)Fields[cAfterreffectOperations]; }
		}

		public ChildList ParticipatedOperations
		{
			get { return (ChildList)Fields[cParticipatedOperations]; }
		}

		public ChildList SurgicalOperationExtensionLinks
		{
			get { return (ChildList)Fields[cSurgicalOperationExtensionLinks]; }
		}

		public ChoiceField AnastesiaType
		{
			get { return (ChoiceField)Fields[chAnastesiaType]; }
		}

		public ChoiceField TypeOperation
		{
			get { return (ChoiceField)Fields[chTypeOperation]; }
		}

		/// <summary>
		/// A direct cast: a null Value comes back as null, while a Value of another type throws
		/// InvalidCastException.
		/// </summary>
		public HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris
		{
			get { return (HOSPITAL_SUMMARY_EPICRIS)Fields[lHospitalSummaryEpicris].Value; }
			set { Fields[lHospitalSummaryEpicris].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Static methods are not virtual, so the overload that runs depends on the class named in
		/// the call. Only SURGICAL_OPERATION.GetInstance passes this class's _Entity to the
		/// factory.
		/// </summary>
		public new static SURGICAL_OPERATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SURGICAL_OPERATION)BaseObject.GetInstance(_Entity, isNew) : (SURGICAL_OPERATION)apartment.GetInstance(_Entity, isNew);
		}

		public new static SURGICAL_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SURGICAL_OPERATION)BaseObject.GetInstance(_Entity, primaryKey) : (SURGICAL_OPERATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These statics are readonly references. They are created once when the class is first
		/// used and shared by every caller.
		/// </summary>
		public static readonly StepString siaProtocolOperation = new StepString(aProtocolOperation);
		public static readonly StepString siaBeginTime = new StepString(aBeginTime);
		public static readonly StepString siaEndTime = new StepString(aEndTime);
		public static readonly StepString sicAfterreffectOperations = new StepString(cAfterreffectOperations);
		public static readonly StepString sicParticipatedOperations = new StepString(cParticipatedOperations);
		public static readonly StepString sicSurgicalOperationExtensionLinks = new StepString(cSurgicalOperationExtensionLinks);
		public static readonly StepString sichAnastesiaType = new StepString(chAnastesiaType);
		public static readonly StepString sichTypeOperation = new StepString(chTypeOperation);
		public static readonly StepString silHospitalSummaryEpicris = new StepString(lHospitalSummaryEpicris);
		public static readonly StepString siaIsMajor = new StepString(aIsMajor);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// This region uses global:: qualified names and keeps each constant, property and
		/// StepString together. OperationRoom and PaymentType are references set through Value; the
		/// rest are field objects.
		/// </summary>
		public const string aOperationDescription = "OperationDescription";
		public global::PriteTra.Common.Fields.StringField OperationDescription
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aOperationDescription]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaOperationDescription = new global::PriteTra.Expression.StepString(aOperationDescription);

		public const string pOperationRoom = "OperationRoom";
		public global::AKUZ.Entities.OPERATION_ROOM OperationRoom
		{
			get { return (global::AKUZ.Entities.OPERATION_ROOM)Fields[pOperationRoom].Value; }
			set { Fields[pOperationRoom].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipOperationRoom = new global::PriteTra.Expression.StepString(pOperationRoom);

		/// <summary>
		/// EndDate is a separate DateTimeField from EndTime above, with its own name in Fields;
		/// setting one does not change the other in this class.
		/// </summary>
		public const string aEndDate = "EndDate";
		public global::PriteTra.Common.Fields.DateTimeField EndDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aEndDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEndDate = new global::PriteTra.Expression.StepString(aEndDate);

		public const string aProtocolNumber = "ProtocolNumber";
		public global::PriteTra.Common.Fields.StringField ProtocolNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aProtocolNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaProtocolNumber = new global::PriteTra.Expression.StepString(aProtocolNumber);

		/// <summary>
		/// PaymentType and SpecOpertionType hold objects of the VCLib.Entities.ENUMS type rather
		/// than a ChoiceField code, so they are assigned an object, not a number.
		/// </summary>
		public const string pPaymentType = "PaymentType";
		public global::VCLib.Entities.ENUMS PaymentType
		{
			get { return (global::VCLib.Entities.ENUMS)Fields[pPaymentType].Value; }
			set { Fields[pPaymentType].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipPaymentType = new global::PriteTra.Expression.StepString(pPaymentType);

		public const string aSurgeryIndications = "SurgeryIndications";
		public global::PriteTra.Common.Fields.StringField SurgeryIndications
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSurgeryIndications]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSurgeryIndications = new global::PriteTra.Expression.StepString(aSurgeryIndications);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// A second region with the same title continues the form attributes: the diagnosis text
		/// and MKB string recorded before the operation, the service code, and the operation kind.
		/// </summary>
		public const string aPredOperationDiagnosis = "PredOperationDiagnosis";
		public global::PriteTra.Common.Fields.StringField PredOperationDiagnosis
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPredOperationDiagnosis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPredOperationDiagnosis = new global::PriteTra.Expression.StepString(aPredOperationDiagnosis);

		public const string aPredOperationMKB = "PredOperationMKB";
		public global::PriteTra.Common.Fields.StringField PredOperationMKB
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPredOperationMKB]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPredOperationMKB = new global::PriteTra.Expression.StepString(aPredOperationMKB);

		// The operation's service code, copied from the route's medical service (MEDICAL_SERVICE.Code).
		public const string aCode = "Code";
		public global::PriteTra.Common.Fields.StringField Code
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCode]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCode = new global::PriteTra.Expression.StepString(aCode);

		// The kind of the operation, a list value chosen in the combo box SpecOpertionTypeComboBox of the operation forms
		// (SurgicalOperationForm, SurgicalOperationFormNew; spelled so), which fills it as an enumeration (EnumAutoFillMode).
		public const string pSpecOpertionType = "SpecOpertionType";
		public global::VCLib.Entities.ENUMS SpecOpertionType
		{
			get { return (global::VCLib.Entities.ENUMS)Fields[pSpecOpertionType].Value; }
			set { Fields[pSpecOpertionType].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipSpecOpertionType = new global::PriteTra.Expression.StepString(pSpecOpertionType);
		#endregion

		#region Attributes the client forms use (w3)
		/// <summary>
		/// Each property here returns the field object, not its value, so callers read and set the
		/// flag or number through the returned BoolField or IntField.
		/// </summary>
		public const string aLaserUsing = "LaserUsing";
		/// <summary>
		/// A laser was used (a check box of the operation form).
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField LaserUsing
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aLaserUsing]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaLaserUsing = new global::PriteTra.Expression.StepString(aLaserUsing);

		public const string aRentgenUsing = "RentgenUsing";
		/// <summary>
		/// X-ray equipment was used.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField RentgenUsing
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aRentgenUsing]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRentgenUsing = new global::PriteTra.Expression.StepString(aRentgenUsing);

		public const string aEndoUsing = "EndoUsing";
		/// <summary>
		/// Endoscopic equipment was used.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField EndoUsing
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aEndoUsing]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEndoUsing = new global::PriteTra.Expression.StepString(aEndoUsing);

		public const string aKrioUsing = "KrioUsing";
		/// <summary>
		/// Cryosurgical equipment was used.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField KrioUsing
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aKrioUsing]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaKrioUsing = new global::PriteTra.Expression.StepString(aKrioUsing);

		public const string aDeadOnOperation = "DeadOnOperation";
		/// <summary>
		/// The patient died during the operation.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField DeadOnOperation
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aDeadOnOperation]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDeadOnOperation = new global::PriteTra.Expression.StepString(aDeadOnOperation);

		public const string aVolumeOfBloodLoss = "VolumeOfBloodLoss";
		/// <summary>
		/// The volume of blood lost, ml (a number box of the operation form).
		/// </summary>
		public global::PriteTra.Common.Fields.IntField VolumeOfBloodLoss
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aVolumeOfBloodLoss]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaVolumeOfBloodLoss = new global::PriteTra.Expression.StepString(aVolumeOfBloodLoss);
		#endregion
	}
}
