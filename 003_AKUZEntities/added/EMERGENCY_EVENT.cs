/*
 * Declares the entity AKUZ.EMERGENCY_EVENT as a descendant of AMBULANCE_EVENT. Each attribute has
 * a name constant, a typed property that reads or writes the entry of Fields under that name, and
 * a StepString built from the same name for use in paths. The constructors and the KernelGetObject
 * overrides let the base create objects of this class, and GetInstance creates or loads one either
 * through BaseObject or through a given apartment. CalcNumberIB alone is not stored: GetAttribute
 * yields it, filled by CalculateAttribute.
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
	public partial class EMERGENCY_EVENT : AMBULANCE_EVENT
	{
		#region Attributes names
		/// <summary>
		/// These names are the keys of Fields, and each property below indexes Fields by one of
		/// them, so changing a constant changes which stored attribute its property reads.
		/// Properties that cast Fields[...].Value return the linked object. The others (ChildList,
		/// ChoiceField, IntField, DateTimeField, StringField, BoolField) return the field itself.
		/// </summary>
		public const string lReceptionDiagnosis = "ReceptionDiagnosis";
		public const string lObstetricsServices = "ObstetricsServices";
		public const string pHospitalizationType = "HospitalizationType";
		public const string cDivisionEpicriss = "DivisionEpicriss";
		public const string cEpicrissCollection = "EpicrissCollection";
		public const string cMedicalcardRegistrations = "MedicalcardRegistrations";
		public const string cRouteToOperations = "RouteToOperations";
		public const string chCommonStatus = "CommonStatus";
		public const string chVidHospitalisation = "VidHospitalisation";
		public const string lCdaHospitalEpicris = "CdaHospitalEpicris";
		public const string lInspectiontosiffilis = "Inspectiontosiffilis";
		public const string lPrepareDataHospitalisation = "PrepareDataHospitalisation";
		public const string lVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
		public const string pAdmissionDivision = "AdmissionDivision";
		public const string pChannelsHospitalisation = "ChannelsHospitalisation";
		public const string pHospitalSummaryEpicris = "HospitalSummaryEpicris";
		public const string pPost = "Post";
		public const string aDeliveryDate = "DeliveryDate";
		public const string lTakeOverHospitalisation = "TakeOverHospitalisation";
		public const string pDoctorWardExamination = "DoctorWardExamination";
		public const string aNumberIB = "NumberIB";
		#endregion

		#region Object description
		/// <summary>
		/// Both constants hide the base's ones with new. _Entity is the name the public constructor
		/// and GetInstance pass on, so objects made through them are of this entity and not of
		/// AMBULANCE_EVENT.
		/// </summary>
		public new const string ObjectDescription = "Родитель \"Случай обращения за скорой медицинской помощью\"";
		public new const string _Entity = "AKUZ.EMERGENCY_EVENT";
		#endregion

		#region Constructors
		/// <summary>
		/// Makes an object of this entity by its own name.
		/// </summary>
		public EMERGENCY_EVENT() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets a descendant pass the entity name of its own.
		/// </summary>
		protected EMERGENCY_EVENT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject when the framework builds an object for a description and a key.
		/// </summary>
		protected EMERGENCY_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Required for the [Serializable] class; the stored state goes to the base.
		/// </summary>
		protected EMERGENCY_EVENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overrides the base's factory so that the objects it makes for this description are
		/// EMERGENCY_EVENT, which the casts in GetInstance rely on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EMERGENCY_EVENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object gets the DataName of this one, so an object of a descendant entity
			// yields one with the same name.
			return new EMERGENCY_EVENT(DataName);
		}
		#endregion

		#region Fields
		public RECEPTION_DIAGNOSIS ReceptionDiagnosis
		{
			// A value of another class makes the cast throw InvalidCastException; a null link
			// gives null.
			get { return (RECEPTION_DIAGNOSIS)Fields[lReceptionDiagnosis].Value; }
			set { Fields[lReceptionDiagnosis].Value = value; }
		}

		public OBSTETRICS_SERVICES ObstetricsServices
		{
			get { return (OBSTETRICS_SERVICES)Fields[lObstetricsServices].Value; }
			set { Fields[lObstetricsServices].Value = value; }
		}

		public VCLib.Entities.ENUMS HospitalizationType
		{
			get { return (VCLib.Entities.ENUMS)Fields[pHospitalizationType].Value; }
			set { Fields[pHospitalizationType].Value = value; }
		}

		/// <summary>
		/// Child lists and choice fields have no setter: callers change their content through the
		/// returned field.
		/// </summary>
		public ChildList DivisionEpicriss
		{
			get { return (ChildList)Fields[cDivisionEpicriss]; }
		}

		public ChildList EpicrissCollection
		{
			get { return (ChildList)Fields[cEpicrissCollection]; }
		}

		public ChildList MedicalcardRegistrations
		{
			get { return (ChildList)Fields[cMedicalcardRegistrations]; }
		}

		public ChildList RouteToOperations
		{
			get { return (ChildList)Fields[cRouteToOperations]; }
		}

		public ChoiceField CommonStatus
		{
			get { return (ChoiceField)Fields[chCommonStatus]; }
		}

		public ChoiceField VidHospitalisation
		{
			get { return (ChoiceField)Fields[chVidHospitalisation]; }
		}

		public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris
		{
			get { return (CDA_HOSPITAL_EPICRIS)Fields[lCdaHospitalEpicris].Value; }
			set { Fields[lCdaHospitalEpicris].Value = value; }
		}

		public INSPECTIONTOSIFFILIS Inspectiontosiffilis
		{
			get { return (INSPECTIONTOSIFFILIS)Fields[lInspectiontosiffilis].Value; }
			set { Fields[lInspectiontosiffilis].Value = value; }
		}

		public PREPARE_DATA_HOSPITALISATION PrepareDataHospitalisation
		{
			get { return (PREPARE_DATA_HOSPITALISATION)Fields[lPrepareDataHospitalisation].Value; }
			set { Fields[lPrepareDataHospitalisation].Value = value; }
		}

		public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis
		{
			get { return (VIMIS_HOSPITAL_EPICRISIS)Fields[lVimisHospitalEpicrisis].Value; }
			set { Fields[lVimisHospitalEpicrisis].Value = value; }
		}

		public DIVISION AdmissionDivision
		{
			get { return (DIVISION)Fields[pAdmissionDivision].Value; }
			set { Fields[pAdmissionDivision].Value = value; }
		}

		public CHANNELS_HOSPITALISATION ChannelsHospitalisation
		{
			get { return (CHANNELS_HOSPITALISATION)Fields[pChannelsHospitalisation].Value; }
			set { Fields[pChannelsHospitalisation].Value = value; }
		}

		public HOSPITAL_SUMMARY_EPICRIS HospitalSummaryEpicris
		{
			get { return (HOSPITAL_SUMMARY_EPICRIS)Fields[pHospitalSummaryEpicris].Value; }
			set { Fields[pHospitalSummaryEpicris].Value = value; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		/// <summary>The number of the in-patient case history (ИБ) within its admission division and year.</summary>
		public IntField NumberIB
		{
			// IsNull on this field marks an unset number, and CalculateAttribute then gives
			// CalcNumberIB as "".
			get { return (IntField)Fields[aNumberIB]; }
		}

		public DateTimeField DeliveryDate
		{
			get { return (DateTimeField)Fields[aDeliveryDate]; }
		}
		public TAKE_OVER_HOSPITALISATION TakeOverHospitalisation
		{
			get { return (TAKE_OVER_HOSPITALISATION)Fields[lTakeOverHospitalisation].Value; }
			set { Fields[lTakeOverHospitalisation].Value = value; }
		}

		public DOCTOR_WARD_EXAMINATION DoctorWardExamination
		{
			get { return (DOCTOR_WARD_EXAMINATION)Fields[pDoctorWardExamination].Value; }
			set { Fields[pDoctorWardExamination].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Without an apartment the object comes from BaseObject.GetInstance, otherwise from that
		/// apartment. In both cases the result is cast, so a class other than EMERGENCY_EVENT
		/// behind _Entity throws.
		/// </summary>
		public new static EMERGENCY_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EMERGENCY_EVENT)BaseObject.GetInstance(_Entity, isNew) : (EMERGENCY_EVENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, choosing the source as the overload above does.
		/// </summary>
		public new static EMERGENCY_EVENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EMERGENCY_EVENT)BaseObject.GetInstance(_Entity, primaryKey) : (EMERGENCY_EVENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the constant of the same name, so the paths built with them match
		/// the keys of Fields and the names CalculateAttribute compares.
		/// </summary>
		public static readonly StepString silReceptionDiagnosis = new StepString(lReceptionDiagnosis);
		public static readonly StepString silObstetricsServices = new StepString(lObstetricsServices);
		public static readonly StepString sipHospitalizationType = new StepString(pHospitalizationType);
		public static readonly StepString sicDivisionEpicriss = new StepString(cDivisionEpicriss);
		public static readonly StepString sicEpicrissCollection = new StepString(cEpicrissCollection);
		public static readonly StepString sicMedicalcardRegistrations = new StepString(cMedicalcardRegistrations);
		public static readonly StepString sicRouteToOperations = new StepString(cRouteToOperations);
		public static readonly StepString sichCommonStatus = new StepString(chCommonStatus);
		public static readonly StepString sichVidHospitalisation = new StepString(chVidHospitalisation);
		public static readonly StepString silCdaHospitalEpicris = new StepString(lCdaHospitalEpicris);
		public static readonly StepString silInspectiontosiffilis = new StepString(lInspectiontosiffilis);
		public static readonly StepString silPrepareDataHospitalisation = new StepString(lPrepareDataHospitalisation);
		public static readonly StepString silVimisHospitalEpicrisis = new StepString(lVimisHospitalEpicrisis);
		public static readonly StepString sipAdmissionDivision = new StepString(pAdmissionDivision);
		public static readonly StepString sipChannelsHospitalisation = new StepString(pChannelsHospitalisation);
		public static readonly StepString sipHospitalSummaryEpicris = new StepString(pHospitalSummaryEpicris);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString siaDeliveryDate = new StepString(aDeliveryDate);
		public static readonly StepString silTakeOverHospitalisation = new StepString(lTakeOverHospitalisation);
		public static readonly StepString sipDoctorWardExamination = new StepString(pDoctorWardExamination);
		public static readonly StepString siaNumberIB = new StepString(aNumberIB);
		#endregion

		#region Attributes the client forms use
		public const string pRoom = "Room";
		/// <summary>
		/// The global:: qualified names give the same types as the short ones above; the getter
		/// works as the other links do.
		/// </summary>
		public global::AKUZ.Entities.ROOM Room
		{
			get { return (global::AKUZ.Entities.ROOM)Fields[pRoom].Value; }
			set { Fields[pRoom].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipRoom = new global::PriteTra.Expression.StepString(pRoom);

		public const string aOutcomeTime = "OutcomeTime";
		/// <summary>
		/// Returned as a field, so callers set the time through it and test it with IsNull.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField OutcomeTime
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aOutcomeTime]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaOutcomeTime = new global::PriteTra.Expression.StepString(aOutcomeTime);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// It is compared with the attribute name in CalculateAttribute, so the text must stay
		/// equal to the name the entity's description gives the calculated attribute.
		/// </summary>
		public const string aCalcNumberIB = "CalcNumberIB";
		/// <summary>The history number (NumberIB) as text, calculated (CalculateAttribute).</summary>
		public string CalcNumberIB
		{
			// No setter: a value written here would be replaced when the attribute is calculated
			// again from NumberIB.
			get { return GetAttribute(siaCalcNumberIB) as string; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCalcNumberIB = new global::PriteTra.Expression.StepString(aCalcNumberIB);

		public const string aIncomingComplaints = "IncomingComplaints";
		public global::PriteTra.Common.Fields.StringField IncomingComplaints
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aIncomingComplaints]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIncomingComplaints = new global::PriteTra.Expression.StepString(aIncomingComplaints);
		#endregion

		#region Attributes the client forms use (2)
		public const string aPatientIdentify = "PatientIdentify";
		/// <summary>
		/// The field itself is returned, so an unset flag shows as IsNull rather than as false.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField PatientIdentify
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aPatientIdentify]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPatientIdentify = new global::PriteTra.Expression.StepString(aPatientIdentify);

		public const string pLastMovementDivisionCard = "LastMovementDivisionCard";
		/// <summary>
		/// A null link makes the getter return null; the setter stores the object in the field
		/// under pLastMovementDivisionCard.
		/// </summary>
		public MOVEMENTS_DIVISION_CARD LastMovementDivisionCard
		{
			get { return (MOVEMENTS_DIVISION_CARD)Fields[pLastMovementDivisionCard].Value; }
			set { Fields[pLastMovementDivisionCard].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipLastMovementDivisionCard = new global::PriteTra.Expression.StepString(pLastMovementDivisionCard);
		#endregion
	}
}
