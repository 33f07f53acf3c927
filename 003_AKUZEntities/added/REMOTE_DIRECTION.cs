/*
 * Declares the stored part of the remote direction entity on top of DIRECTION_BASE. String
 * constants name each attribute, typed properties fetch the matching field object from Fields by
 * that name, and a StepString per name lets expressions address the same attribute. Plain
 * attributes come back as field objects that callers read and write through, while links to other
 * entities, such as PatientAddress, Lpu or RemoteDirectionCancel, are read and set through the
 * field's Value. The framework makes instances through KernelGetObject, and callers get new or
 * stored ones through GetInstance, optionally inside an Apartment. The other parts of this partial
 * class add more attributes and compute FIO, Policy and Document from the name, policy and
 * document fields declared here.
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
	public partial class REMOTE_DIRECTION : DIRECTION_BASE
	{
		#region Attributes names
		/// <summary>
		/// The prefix tells the kind of field each name holds, matching how its property casts it:
		/// a for a plain value field, c for a child list, ch for a choice and p for a linked object
		/// read through Value. Each string must equal the attribute name in the entity description,
		/// because Fields is indexed by it and CalculateAttribute in the Texts part switches on
		/// of.Description.Name.
		/// </summary>
		public const string aRemoteDirectionID = "RemoteDirectionID";
		public const string cRemoteDirectionEntity = "RemoteDirectionEntity";
		public const string cRemoteDirectionHistoryEntrys = "RemoteDirectionHistoryEntrys";
		public const string cRemoteEntrys = "RemoteEntrys";
		public const string chDirectionType = "DirectionType";
		public const string chEmployment = "Employment";
		public const string chPolicyForm = "PolicyForm";
		public const string chPriority = "Priority";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pInsuranceCompany = "InsuranceCompany";
		public const string pPatientAddress = "PatientAddress";
		public const string pRemoteUser = "RemoteUser";
		public const string aDirectionID = "DirectionID";
		public const string aDirectionDate = "DirectionDate";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		public const string aBirthday = "Birthday";
		public const string aPolicySeries = "PolicySeries";
		public const string aPolicyNumber = "PolicyNumber";
		public const string aSnils = "Snils";
		public const string aSmoCode = "SmoCode";
		public const string aWorkPlace = "WorkPlace";
		public const string aDirectionDoctor = "DirectionDoctor";
		public const string aDirectionDoctorCode = "DirectionDoctorCode";
		public const string pLpu = "Lpu";
		public const string pSocialStatus = "SocialStatus";
		public const string aInitiator = "Initiator";
		public const string chPerfomingState = "PerfomingState";
		public const string aIsAccepted = "IsAccepted";
		#endregion

		#region Object description
		public const string ObjectDescription = "REMOTE_DIRECTION";
		/// <summary>
		/// _Entity, not ObjectDescription, is the name that the public constructor hands to the
		/// base and that both GetInstance overloads look up.
		/// </summary>
		public const string _Entity = "AKUZ.REMOTE_DIRECTION";
		#endregion

		#region Constructors
		/// <summary>
		/// Makes an object of the REMOTE_DIRECTION entity. The protected constructors are for a
		/// given data name, for loading by description, apartment and key, and for deserialization.
		/// </summary>
		public REMOTE_DIRECTION() : base(_Entity)
		{
		}

		protected REMOTE_DIRECTION(string DataName) : base(DataName)
		{
		}

		protected REMOTE_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected REMOTE_DIRECTION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides build a new REMOTE_DIRECTION from the matching protected constructor. A
		/// subclass that does not override them again inherits these, and they build
		/// REMOTE_DIRECTION rather than the subclass.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_DIRECTION(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName, so the new object has the same data name as this one rather
		/// than always _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REMOTE_DIRECTION(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Value attributes return the field object itself and have no setter, so writes go through
		/// it, as Join in the Texts part reads part.Value. The cast throws InvalidCastException if
		/// the described field is of another kind.
		/// </summary>
		public GuidField RemoteDirectionID
		{
			get { return (GuidField)Fields[aRemoteDirectionID]; }
		}

		/// <summary>The direction was accepted: set on save when its execution state was not changed by that save.</summary>
		public BoolField IsAccepted
		{
			get { return (BoolField)Fields[aIsAccepted]; }
		}

		/// <summary>The state of the consultation's execution: 1 and 2 as the remote history entries set it.</summary>
		public ChoiceField PerfomingState
		{
			get { return (ChoiceField)Fields[chPerfomingState]; }
		}

		/// <summary>The ResourceID of the post that started the remote consultation (its telemedicine mails go to the users of that post).</summary>
		public IntField Initiator
		{
			get { return (IntField)Fields[aInitiator]; }
		}

		/// <summary>
		/// Child lists are returned as list objects with no setter, so any change to the related
		/// objects goes through the list.
		/// </summary>
		public ChildList RemoteDirectionEntity
		{
			get { return (ChildList)Fields[cRemoteDirectionEntity]; }
		}

		public ChildList RemoteDirectionHistoryEntrys
		{
			get { return (ChildList)Fields[cRemoteDirectionHistoryEntrys]; }
		}

		public ChildList RemoteEntrys
		{
			get { return (ChildList)Fields[cRemoteEntrys]; }
		}

		public ChoiceField DirectionType
		{
			get { return (ChoiceField)Fields[chDirectionType]; }
		}

		public ChoiceField Employment
		{
			get { return (ChoiceField)Fields[chEmployment]; }
		}

		public ChoiceField PolicyForm
		{
			get { return (ChoiceField)Fields[chPolicyForm]; }
		}

		public ChoiceField Priority
		{
			get { return (ChoiceField)Fields[chPriority]; }
		}

		/// <summary>
		/// Linked objects are read and set through the field's Value. A null Value casts to null,
		/// but an object of another type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		public INSURANCE_COMPANY InsuranceCompany
		{
			get { return (INSURANCE_COMPANY)Fields[pInsuranceCompany].Value; }
			set { Fields[pInsuranceCompany].Value = value; }
		}

		public PATIENT_ADDRESS PatientAddress
		{
			get { return (PATIENT_ADDRESS)Fields[pPatientAddress].Value; }
			set { Fields[pPatientAddress].Value = value; }
		}

		public REMOTE_USER RemoteUser
		{
			get { return (REMOTE_USER)Fields[pRemoteUser].Value; }
			set { Fields[pRemoteUser].Value = value; }
		}

		public GuidField DirectionID
		{
			get { return (GuidField)Fields[aDirectionID]; }
		}

		public DateTimeField DirectionDate
		{
			get { return (DateTimeField)Fields[aDirectionDate]; }
		}

		/// <summary>
		/// LastName, FirstName and FatherName make the calculated FIO in the Texts part. Empty
		/// parts are dropped and the others trimmed and joined by single spaces, so " Orlov ",
		/// "Ivan" and an empty FatherName give "Orlov Ivan".
		/// </summary>
		public StringField LastName
		{
			get { return (StringField)Fields[aLastName]; }
		}

		public StringField FirstName
		{
			get { return (StringField)Fields[aFirstName]; }
		}

		public StringField FatherName
		{
			get { return (StringField)Fields[aFatherName]; }
		}

		public DateTimeField Birthday
		{
			get { return (DateTimeField)Fields[aBirthday]; }
		}

		/// <summary>
		/// PolicySeries and then PolicyNumber make the calculated Policy. Series "12 " and number
		/// "3456" give "12 3456", and with an empty series the result is just "3456".
		/// </summary>
		public StringField PolicySeries
		{
			get { return (StringField)Fields[aPolicySeries]; }
		}

		public StringField PolicyNumber
		{
			get { return (StringField)Fields[aPolicyNumber]; }
		}

		public StringField Snils
		{
			get { return (StringField)Fields[aSnils]; }
		}

		public StringField SmoCode
		{
			get { return (StringField)Fields[aSmoCode]; }
		}

		public StringField WorkPlace
		{
			get { return (StringField)Fields[aWorkPlace]; }
		}

		public StringField DirectionDoctor
		{
			get { return (StringField)Fields[aDirectionDoctor]; }
		}

		public StringField DirectionDoctorCode
		{
			get { return (StringField)Fields[aDirectionDoctorCode]; }
		}

		public LPU_MAIN Lpu
		{
			get { return (LPU_MAIN)Fields[pLpu].Value; }
			set { Fields[pLpu].Value = value; }
		}

		public SOCIAL_STATUS SocialStatus
		{
			get { return (SOCIAL_STATUS)Fields[pSocialStatus].Value; }
			set { Fields[pSocialStatus].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment takes the object from BaseObject.GetInstance, otherwise from that
		/// apartment. isNew is passed through unchanged, and the result is cast, so whatever is
		/// built for _Entity must be a REMOTE_DIRECTION or derive from it.
		/// </summary>
		public static REMOTE_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (REMOTE_DIRECTION)BaseObject.GetInstance(_Entity, isNew) : (REMOTE_DIRECTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Makes the same choice between BaseObject and the apartment, but looks the object up by
		/// its primary key.
		/// </summary>
		public static REMOTE_DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REMOTE_DIRECTION)BaseObject.GetInstance(_Entity, primaryKey) : (REMOTE_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is built from the name constant of the same attribute, so an expression
		/// path and a field lookup always use the same string, and a rename touches only the
		/// constant.
		/// </summary>
		public static readonly StepString siaRemoteDirectionID = new StepString(aRemoteDirectionID);
		public static readonly StepString sicRemoteDirectionEntity = new StepString(cRemoteDirectionEntity);
		public static readonly StepString sicRemoteDirectionHistoryEntrys = new StepString(cRemoteDirectionHistoryEntrys);
		public static readonly StepString sicRemoteEntrys = new StepString(cRemoteEntrys);
		public static readonly StepString sichDirectionType = new StepString(chDirectionType);
		public static readonly StepString sichEmployment = new StepString(chEmployment);
		public static readonly StepString sichPolicyForm = new StepString(chPolicyForm);
		public static readonly StepString sichPriority = new StepString(chPriority);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipInsuranceCompany = new StepString(pInsuranceCompany);
		public static readonly StepString sipPatientAddress = new StepString(pPatientAddress);
		public static readonly StepString sipRemoteUser = new StepString(pRemoteUser);
		public static readonly StepString siaDirectionID = new StepString(aDirectionID);
		public static readonly StepString siaDirectionDate = new StepString(aDirectionDate);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaBirthday = new StepString(aBirthday);
		public static readonly StepString siaPolicySeries = new StepString(aPolicySeries);
		public static readonly StepString siaPolicyNumber = new StepString(aPolicyNumber);
		public static readonly StepString siaSnils = new StepString(aSnils);
		public static readonly StepString siaSmoCode = new StepString(aSmoCode);
		public static readonly StepString siaWorkPlace = new StepString(aWorkPlace);
		public static readonly StepString siaDirectionDoctor = new StepString(aDirectionDoctor);
		public static readonly StepString siaDirectionDoctorCode = new StepString(aDirectionDoctorCode);
		public static readonly StepString sipLpu = new StepString(pLpu);
		public static readonly StepString sipSocialStatus = new StepString(pSocialStatus);
		public static readonly StepString siaInitiator = new StepString(aInitiator);
		public static readonly StepString sichPerfomingState = new StepString(chPerfomingState);
		public static readonly StepString siaIsAccepted = new StepString(aIsAccepted);
		#endregion

		#region Attributes the client forms use
		public const string aCloseDate = "CloseDate";
		public global::PriteTra.Common.Fields.DateTimeField CloseDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aCloseDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCloseDate = new global::PriteTra.Expression.StepString(aCloseDate);

		/// <summary>
		/// A link with the l prefix, read and set through Value like the p links.
		/// REMOTE_DIRECTION_CANCEL.RemoteDirection is the link in the other direction.
		/// </summary>
		public const string lRemoteDirectionCancel = "RemoteDirectionCancel";
		public global::AKUZ.Entities.REMOTE_DIRECTION_CANCEL RemoteDirectionCancel
		{
			get { return (global::AKUZ.Entities.REMOTE_DIRECTION_CANCEL)Fields[lRemoteDirectionCancel].Value; }
			set { Fields[lRemoteDirectionCancel].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString silRemoteDirectionCancel = new global::PriteTra.Expression.StepString(lRemoteDirectionCancel);

		public const string aPhoneNumber = "PhoneNumber";
		public global::PriteTra.Common.Fields.StringField PhoneNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPhoneNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPhoneNumber = new global::PriteTra.Expression.StepString(aPhoneNumber);

		/// <summary>
		/// DocSeries comes first in the calculated Document although DocNumber is declared first
		/// here. Series "45 01" and number "123456" give "45 01 123456".
		/// </summary>
		public const string aDocNumber = "DocNumber";
		public global::PriteTra.Common.Fields.StringField DocNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocNumber = new global::PriteTra.Expression.StepString(aDocNumber);

		public const string aDocSeries = "DocSeries";
		public global::PriteTra.Common.Fields.StringField DocSeries
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocSeries]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocSeries = new global::PriteTra.Expression.StepString(aDocSeries);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// These are plain Guid keys, not links: each property returns the key field, not a loaded
		/// object.
		/// </summary>
		public const string aRouteCardNoteId = "RouteCardNoteId";
		public global::PriteTra.Common.Fields.GuidField RouteCardNoteId
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aRouteCardNoteId]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRouteCardNoteId = new global::PriteTra.Expression.StepString(aRouteCardNoteId);

		public const string aResultCardNoteID = "ResultCardNoteID";
		public global::PriteTra.Common.Fields.GuidField ResultCardNoteID
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aResultCardNoteID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaResultCardNoteID = new global::PriteTra.Expression.StepString(aResultCardNoteID);

		public const string aInitialDirectionID = "InitialDirectionID";
		public global::PriteTra.Common.Fields.GuidField InitialDirectionID
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aInitialDirectionID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInitialDirectionID = new global::PriteTra.Expression.StepString(aInitialDirectionID);
		#endregion
	}
}
