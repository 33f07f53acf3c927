/*
 * Declares the stored attributes of a referral to a doctor as a ROUTE_RECORD subtype: choice
 * fields for processing state, request source and route type, a speciality, child lists, a remote
 * flag and key, and further attributes grouped in regions for the client forms. It is a partial
 * class whose other part creates cancellations of the referral. Every property looks its field up
 * by name in the inherited Fields, and the hidden constants and GetInstance helpers bind
 * construction and loading to AKUZ.ROUTE_TO_DOCTOR_INSPECTION.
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
	public partial class ROUTE_TO_DOCTOR_INSPECTION : ROUTE_RECORD
	{
		#region Attributes names
		/// <summary>
		/// The ch prefix marks choice attributes, returned as ChoiceField and set through the field
		/// object itself.
		/// </summary>
		public const string chProcessingState = "ProcessingState";
		public const string pSpeciality = "Speciality";
		public const string cIclDeviceResearchs = "IclDeviceResearchs";
		public const string cRouteToDoctorInspectionEntity = "RouteToDoctorInspectionEntity";
		public const string chRequestSource = "RequestSource";
		public const string chRouteType = "RouteType";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string aRemoteDirectionID = "RemoteDirectionID";
		public const string aIsRemoteRoute = "IsRemoteRoute";
		#endregion

		#region Object description
		/// <summary>
		/// The description text is a label, not a lookup key. _Entity hides ROUTE_RECORD's
		/// constant, so base(_Entity) passes this type's name.
		/// </summary>
		public new const string ObjectDescription = "Указывает на объект 'Направление к врачу', в состав которого входит данный объект";
		public new const string _Entity = "AKUZ.ROUTE_TO_DOCTOR_INSPECTION";
		/// <summary>
		/// The entity name under the name the server code queries by.
		/// </summary>
		public const string sicClassName = _Entity;
		#endregion

		#region Constructors
		public ROUTE_TO_DOCTOR_INSPECTION() : base(_Entity)
		{
		}

		protected ROUTE_TO_DOCTOR_INSPECTION(string DataName) : base(DataName)
		{
		}

		protected ROUTE_TO_DOCTOR_INSPECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ROUTE_TO_DOCTOR_INSPECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hooks that return this type keep objects built for this description castable to
		/// ROUTE_TO_DOCTOR_INSPECTION.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROUTE_TO_DOCTOR_INSPECTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ROUTE_TO_DOCTOR_INSPECTION(DataName);
		}
		#endregion

		#region Fields
		public ChoiceField ProcessingState
		{
			get { return (ChoiceField)Fields[chProcessingState]; }
		}

		public SPECIALITY Speciality
		{
			get { return (SPECIALITY)Fields[pSpeciality].Value; }
			set { Fields[pSpeciality].Value = value; }
		}

		public ChildList IclDeviceResearchs
		{
			get { return (ChildList)Fields[cIclDeviceResearchs]; }
		}

		public ChildList RouteToDoctorInspectionEntity
		{
			get { return (ChildList)Fields[cRouteToDoctorInspectionEntity]; }
		}

		public ChoiceField RequestSource
		{
			get { return (ChoiceField)Fields[chRequestSource]; }
		}

		public ChoiceField RouteType
		{
			get { return (ChoiceField)Fields[chRouteType]; }
		}

		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		/// <summary>
		/// RemoteDirectionID and IsRemoteRoute are independent fields in this class, so setting one
		/// leaves the other as it was.
		/// </summary>
		public GuidField RemoteDirectionID
		{
			get { return (GuidField)Fields[aRemoteDirectionID]; }
		}
		public BoolField IsRemoteRoute
		{
			get { return (BoolField)Fields[aIsRemoteRoute]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Hides ROUTE_RECORD.GetInstance, so calls through this class return this type built for
		/// its own entity name. A bool argument picks the isNew overload, and any other value the
		/// primary-key overload.
		/// </summary>
		public new static ROUTE_TO_DOCTOR_INSPECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ROUTE_TO_DOCTOR_INSPECTION)BaseObject.GetInstance(_Entity, isNew) : (ROUTE_TO_DOCTOR_INSPECTION)apartment.GetInstance(_Entity, isNew);
		}

		public new static ROUTE_TO_DOCTOR_INSPECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ROUTE_TO_DOCTOR_INSPECTION)BaseObject.GetInstance(_Entity, primaryKey) : (ROUTE_TO_DOCTOR_INSPECTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Step values for each attribute, built from the name constants; sichProcessingState and
		/// the others keep the ch prefix of their constant.
		/// </summary>
		public static readonly StepString sichProcessingState = new StepString(chProcessingState);
		public static readonly StepString sipSpeciality = new StepString(pSpeciality);
		public static readonly StepString sicIclDeviceResearchs = new StepString(cIclDeviceResearchs);
		public static readonly StepString sicRouteToDoctorInspectionEntity = new StepString(cRouteToDoctorInspectionEntity);
		public static readonly StepString sichRequestSource = new StepString(chRequestSource);
		public static readonly StepString sichRouteType = new StepString(chRouteType);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString siaRemoteDirectionID = new StepString(aRemoteDirectionID);
		public static readonly StepString siaIsRemoteRoute = new StepString(aIsRemoteRoute);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Each client-form region keeps a name constant, a fully qualified accessor and a step
		/// together. MedicalService is a reference read from Fields[name].Value and cast to
		/// MEDICAL_SERVICE.
		/// </summary>
		public const string pMedicalService = "MedicalService";
		public global::AKUZ.Entities.MEDICAL_SERVICE MedicalService
		{
			get { return (global::AKUZ.Entities.MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipMedicalService = new global::PriteTra.Expression.StepString(pMedicalService);

		/// <summary>The route's number, as ROUTE_TO_DIAGNOSTICS has it (OncorIntegrationHolder sends it).</summary>
		public const string aNumber = "Number";
		/// <summary>
		/// Number is an IntField, unlike the string numbers of the diagnostics samples, so it holds
		/// only whole numbers.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField Number
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNumber = new global::PriteTra.Expression.StepString(aNumber);

		/// <summary>
		/// VKNumber is kept as text and VKDate as a DateTimeField; nothing in this class ties the
		/// two together.
		/// </summary>
		public const string aVKNumber = "VKNumber";
		public global::PriteTra.Common.Fields.StringField VKNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aVKNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaVKNumber = new global::PriteTra.Expression.StepString(aVKNumber);

		public const string aVKDate = "VKDate";
		public global::PriteTra.Common.Fields.DateTimeField VKDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aVKDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaVKDate = new global::PriteTra.Expression.StepString(aVKDate);
		#endregion

		#region Attributes the client forms use
		public const string aIsReaded = "IsReaded";
		/// <summary>
		/// A single boolean flag, read and written through its BoolField, with the name used as
		/// spelled.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField IsReaded
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aIsReaded]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIsReaded = new global::PriteTra.Expression.StepString(aIsReaded);
		#endregion

		#region Attributes the client forms use (w3)
		public const string aConclusionCardNoteId = "ConclusionCardNoteId";
		/// <summary>
		/// The key of the card note holding the consultant's conclusion (opened by the viewCDADocument process as a card note); empty until the conclusion is given.
		/// </summary>
		public global::PriteTra.Common.Fields.GuidField ConclusionCardNoteId
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aConclusionCardNoteId]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaConclusionCardNoteId = new global::PriteTra.Expression.StepString(aConclusionCardNoteId);
		#endregion

		#region Attributes the client forms use (2)
		public const string aCallValidity = "CallValidity";
		/// <summary>
		/// CallValidity is a date-time field and CallAnwsered a boolean one, both returned as field
		/// objects. The names must be used exactly as spelled, since the lookup is by this string.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField CallValidity
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aCallValidity]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCallValidity = new global::PriteTra.Expression.StepString(aCallValidity);

		public const string aCallAnwsered = "CallAnwsered";
		public global::PriteTra.Common.Fields.BoolField CallAnwsered
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aCallAnwsered]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCallAnwsered = new global::PriteTra.Expression.StepString(aCallAnwsered);
		#endregion
	}
}
