/*
 * Defines one entity record, selected by the _Entity string, that links a section of related
 * documents to up to five parent documents and owns a child list of reference rows. Each property
 * reads or writes an entry of the inherited Fields store, keyed by a string constant whose text
 * matches a StepString path. Instances come from the two static GetInstance overloads, either from
 * the static BaseObject store or from a given apartment. Under a ValidationContext,
 * GetRequiredAttributes extends the base paths, and InternalValidate demands at least one parent
 * link and validates child rows only when any exist.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связанные документы
	/// </summary>
	[System.SerializableAttribute()]
	public class CDA_SECTION_REFERENCE_DOCS_RENMEZO : AKUZDataObject
	{
		/// <summary>
		/// Each StepString holds the same text as the matching string constant below. The
		/// StepStrings serve as paths in GetRequiredAttributes and as error keys, and the constants
		/// serve as Fields keys, so renaming one without the other makes validation and property
		/// access name different fields.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaSectionReferenceDocsRenmezoID                         = new PriteTra.Expression.StepString("CdaSectionReferenceDocsRenmezoID");
		public static readonly PriteTra.Expression.StepString sipCdaRefMedicalServices                                   = new PriteTra.Expression.StepString("CdaRefMedicalServices");
		public static readonly PriteTra.Expression.StepString sipCdaRenmezoReferralProvisionMedicalServices              = new PriteTra.Expression.StepString("CdaRenmezoReferralProvisionMedicalServices");
		public static readonly PriteTra.Expression.StepString sipCdaConsultationProtocolRenmezo                           = new PriteTra.Expression.StepString("CdaConsultationProtocolRenmezo");
		public static readonly PriteTra.Expression.StepString sipCdaHospitalDischargeEpicrisisRenmezo                     = new PriteTra.Expression.StepString("CdaHospitalDischargeEpicrisisRenmezo");
		public static readonly PriteTra.Expression.StepString sipCdaInstrumentalResearchProtocolRenmezo                   = new PriteTra.Expression.StepString("CdaInstrumentalResearchProtocolRenmezo");
		public static readonly PriteTra.Expression.StepString sicCdaReferenceDocAkeneos                                  = new PriteTra.Expression.StepString("CdaReferenceDocAkeneos");
		public const string aCdaSectionReferenceDocsRenmezoID = "CdaSectionReferenceDocsRenmezoID";
		public const string pCdaRefMedicalServices = "CdaRefMedicalServices";
		public const string pCdaRenmezoReferralProvisionMedicalServices = "CdaRenmezoReferralProvisionMedicalServices";
		public const string pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";
		public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
		public const string pCdaInstrumentalResearchProtocolRenmezo = "CdaInstrumentalResearchProtocolRenmezo";
		public const string cCdaReferenceDocAkeneos = "CdaReferenceDocAkeneos";
		public const string ObjectDescription = "Связанные документы";
		/// <summary>
		/// The public constructor and both GetInstance overloads use this same string to select
		/// this entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_REFERENCE_DOCS_RENMEZO";
		
		/// <summary>
		/// Binds the object to the _Entity description. The protected string overload lets another
		/// data name be used instead.
		/// </summary>
		public CDA_SECTION_REFERENCE_DOCS_RENMEZO() : base(_Entity) { }
		protected CDA_SECTION_REFERENCE_DOCS_RENMEZO(string DataName): base(DataName) { }
		
		#region Constructors
		
		protected CDA_SECTION_REFERENCE_DOCS_RENMEZO(IObjectDescription od,Apartment apartment,object pkValue)
			: base(od,apartment,pkValue) { }
		/// <summary>
		/// Deserialization constructor for the SerializationInfo pattern that goes with the
		/// Serializable attribute; all restoring is left to the base.
		/// </summary>
		protected CDA_SECTION_REFERENCE_DOCS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info,context) { }
		
		#endregion
		
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue)
		{
			return new CDA_SECTION_REFERENCE_DOCS_RENMEZO(od,apartment,pkValue);
		}
		/// <summary>
		/// Passes base.DataName rather than _Entity, so an object built under another data name
		/// yields a new one with that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_REFERENCE_DOCS_RENMEZO(base.DataName);
		}
		
		#region Properties
		
		/// <summary>
		/// CDA_SECTION_REFERENCE_DOCS_RENMEZO ID
		/// Поле типа <see cref="System.Guid">GuidField</see>
		/// </summary>
		public GuidField CdaSectionReferenceDocsRenmezoID
		{
			get
			{
				// Returns the field object itself, not the Guid, so read the value through the
				// field.
				return (GuidField)Fields[aCdaSectionReferenceDocsRenmezoID];
			}
		}
		
		/// <summary>
		/// Ссылка на объект "CDA_REF_MEDICAL_SERVICES"
		/// </summary>
		public CDA_REF_MEDICAL_SERVICES CdaRefMedicalServices
		{
			get
			{
				// Casting a null Value yields null, which is how InternalValidate detects an unset
				// link. A stored value of another type makes the cast throw InvalidCastException.
				return (CDA_REF_MEDICAL_SERVICES)Fields[pCdaRefMedicalServices].Value;
			}
			set
			{
				Fields[pCdaRefMedicalServices].Value = value;
			}
		}
		/// <summary>
		/// Ссылка на объект "CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"
		/// </summary>
		public CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES CdaRenmezoReferralProvisionMedicalServices
		{
			get
			{
				return (CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)Fields[pCdaRenmezoReferralProvisionMedicalServices].Value;
			}
			set
			{
				Fields[pCdaRenmezoReferralProvisionMedicalServices].Value = value;
			}
		}
		/// <summary>
		/// Ссылка на объект "CDA_CONSULTATION_PROTOCOL_RENMEZO"
		/// </summary>
		public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo
		{
			get
			{
				return (CDA_CONSULTATION_PROTOCOL_RENMEZO)Fields[pCdaConsultationProtocolRenmezo].Value;
			}
			set
			{
				Fields[pCdaConsultationProtocolRenmezo].Value = value;
			}
		}
		/// <summary>
		/// Ссылка на объект "CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO"
		/// </summary>
		public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
		{
			get
			{
				return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value;
			}
			set
			{
				Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value;
			}
		}
		/// <summary>
		/// Ссылка на объект "CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO"
		/// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO CdaInstrumentalResearchProtocolRenmezo
		{
			get
			{
				return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)Fields[pCdaInstrumentalResearchProtocolRenmezo].Value;
			}
			set
			{
				Fields[pCdaInstrumentalResearchProtocolRenmezo].Value = value;
			}
		}
		/// <summary>
		/// Поле типа <see cref="PriteTra.Common.Collections.ChildList">ChildList</see>
		/// </summary>
		public ChildList CdaReferenceDocAkeneos
		{
			get
			{
				// Read-only: rows are added or removed through the returned list, and its Count
				// decides whether child rows are validated.
				return (ChildList)Fields[cCdaReferenceDocAkeneos];
			}
		}
		
		#endregion
		
		/// <summary>
		/// Создаёт пустую ссылку
		/// </summary>
		public static CDA_SECTION_REFERENCE_DOCS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject store. Any call with a bool
			// argument binds to this overload, so a bool key meant for the other overload needs an
			// explicit cast to object.
			if( apartment == null )
				return (CDA_SECTION_REFERENCE_DOCS_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_REFERENCE_DOCS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создаёт ссылку с заданным primary key
		/// </summary>
		public static CDA_SECTION_REFERENCE_DOCS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if( apartment == null )
				return (CDA_SECTION_REFERENCE_DOCS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_REFERENCE_DOCS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#region Required attributes
		
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Starts from the base paths and adds to them only for a ValidationContext. Any other
			// context gets the base result unchanged.
			var paths = base.GetRequiredAttributes(context);
			if( context is ValidationContext )
			{
				// Required paths of CDA_REFERENCE_DOC_RENMEZO are nested under the child collection
				// path.
				paths.GetCollection(CDA_SECTION_REFERENCE_DOCS_RENMEZO.sicCdaReferenceDocAkeneos).Add(GetRequiredAttributes(CDA_REFERENCE_DOC_RENMEZO._Entity,context));
				// All five parent links are listed as required paths, one after another, after the
				// nested child paths.
				paths.Add(sipCdaRenmezoReferralProvisionMedicalServices);
				paths.Add(sipCdaConsultationProtocolRenmezo);
				paths.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
				paths.Add(sipCdaInstrumentalResearchProtocolRenmezo);
				paths.Add(sipCdaRefMedicalServices);
			}
			
			return paths;
		}
		
		#endregion
		
		#region Validate
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base checks run first, and this method's errors go into the same collection, which
			// it returns.
			var errors =base.InternalValidate(context);
			
			// The error is raised only when all five links are null. For example, with only
			// CdaRefMedicalServices set the condition is false and no error is added. The message
			// is always keyed on the referral provision path, whichever link was meant to be
			// filled.
			if( CdaRenmezoReferralProvisionMedicalServices == null && CdaConsultationProtocolRenmezo == null && CdaHospitalDischargeEpicrisisRenmezo == null && CdaInstrumentalResearchProtocolRenmezo == null && CdaRefMedicalServices == null )
				errors[this,sipCdaRenmezoReferralProvisionMedicalServices] = "Отсутствует привязка к документу";
			
			// Child rows are validated through the collection path only when the list has at least
			// one row, so an empty list adds nothing.
			if( this.CdaReferenceDocAkeneos.Count > 0 )
				base.Validate(context, sicCdaReferenceDocAkeneos, errors);
			
			return errors;
		}
		
		#endregion
	}
}
