/*
 * Defines the data object for AKUZ.CDA_SECTION_DOCINFO_PROTOCOLEXTRACT, with scalar values, three
 * references and one child collection, all held in the inherited Fields collection under the name
 * constants declared at the top. Scalar members return field objects, references go through each
 * field's Value, and the child collection is returned as a ChildList. Validation reaches into that
 * collection: in validation contexts the required attributes of the link entity are nested under
 * the collection path, and child validation runs only when the collection has items. Instances are
 * obtained through the GetInstance overloads.
 */
namespace AKUZ.Entities
{
	using PriteTra;
	using PriteTra.Common;
	using System;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;
	
	/// <summary>Сведения о документе</summary>
	[Serializable()]
	public class CDA_SECTION_DOCINFO_PROTOCOLEXTRACT : AKUZDataObject
	{
		public const string aMedCommissionDecision = "MedCommissionDecision";       
		public const string aMedCommissionProtocolNumber = "MedCommissionProtocolNumber";       
		public const string aDelayedHospitalizationDate = "DelayedHospitalizationDate";       
		public const string aRevealedDuringTheExamination = "RevealedDuringTheExamination";       
		public const string aCdaSectionDocinfoProtocolextractID = "CdaSectionDocinfoProtocolextractID";       
		public const string pEhrRusCvha0s00qd = "EhrRusCvha0s00qd";
public const string pEhrRusC42009 = "EhrRusC42009";
public const string pCdaDocumentProtocolextract = "CdaDocumentProtocolextract";
/// <summary>
/// Name of the child collection. The constant fetches it from Fields, and its StepString form
/// anchors the nested paths built in GetRequiredAttributes and checked in InternalValidate.
/// </summary>
public const string cDocinfoPreliminarymedexamH6K2RK7817Links = "DocinfoPreliminarymedexamH6K2RK7817Links";
public static readonly StepString siaMedCommissionDecision = new StepString("MedCommissionDecision");
		public static readonly StepString siaMedCommissionProtocolNumber = new StepString("MedCommissionProtocolNumber");
		public static readonly StepString siaDelayedHospitalizationDate = new StepString("DelayedHospitalizationDate");
		public static readonly StepString siaRevealedDuringTheExamination = new StepString("RevealedDuringTheExamination");
		public static readonly StepString siaCdaSectionDocinfoProtocolextractID = new StepString("CdaSectionDocinfoProtocolextractID");
		public static readonly StepString sipEhrRusCvha0s00qd = new StepString("EhrRusCvha0s00qd");
public static readonly StepString sipEhrRusC42009 = new StepString("EhrRusC42009");
public static readonly StepString sipCdaDocumentProtocolextract = new StepString("CdaDocumentProtocolextract");
public static readonly StepString sicDocinfoPreliminarymedexamH6K2RK7817Links = new StepString("DocinfoPreliminarymedexamH6K2RK7817Links");
        		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Lookup key for GetInstance; it must stay equal to the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_PROTOCOLEXTRACT";
		public CDA_SECTION_DOCINFO_PROTOCOLEXTRACT() : 
				base("AKUZ.CDA_SECTION_DOCINFO_PROTOCOLEXTRACT")
		{
		}
		/// <summary>
		/// Lets the KernelGetObject hook build an instance under a given DataName.
		/// </summary>
		protected CDA_SECTION_DOCINFO_PROTOCOLEXTRACT(String DataName) : 
				base(DataName)
		{
		}
		protected CDA_SECTION_DOCINFO_PROTOCOLEXTRACT(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DOCINFO_PROTOCOLEXTRACT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
				: base(info, context)
		{
		}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_PROTOCOLEXTRACT(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_PROTOCOLEXTRACT(DataName);
		}
public StringField MedCommissionDecision
		{
			get
			{
				return ((StringField)(Fields[aMedCommissionDecision]));
			}			
		}
		public StringField MedCommissionProtocolNumber
		{
			get
			{
				return ((StringField)(Fields[aMedCommissionProtocolNumber]));
			}			
		}
		public DateTimeField DelayedHospitalizationDate
		{
			get
			{
				return ((DateTimeField)(Fields[aDelayedHospitalizationDate]));
			}			
		}
		public StringField RevealedDuringTheExamination
		{
			get
			{
				return ((StringField)(Fields[aRevealedDuringTheExamination]));
			}			
		}
		public GuidField CdaSectionDocinfoProtocolextractID
		{
			get
			{
				return ((GuidField)(Fields[aCdaSectionDocinfoProtocolextractID]));
			}			
		}
		public EHR.Entities.EHR_RUS_CVHA0S00QD EhrRusCvha0s00qd { get { return ((EHR.Entities.EHR_RUS_CVHA0S00QD)(Fields[pEhrRusCvha0s00qd].Value)); } set { Fields[pEhrRusCvha0s00qd].Value = value;} }
		public EHR.Entities.EHR_RUS_C42009 EhrRusC42009 { get { return ((EHR.Entities.EHR_RUS_C42009)(Fields[pEhrRusC42009].Value)); } set { Fields[pEhrRusC42009].Value = value;} }
		public CDA_DOCUMENT_PROTOCOLEXTRACT CdaDocumentProtocolextract { get { return ((CDA_DOCUMENT_PROTOCOLEXTRACT)(Fields[pCdaDocumentProtocolextract].Value)); } set { Fields[pCdaDocumentProtocolextract].Value = value;} }
		/// <summary>
		/// The collection member has no setter, so the collection field cannot be replaced through
		/// this property.
		/// </summary>
		public PriteTra.Common.Collections.ChildList DocinfoPreliminarymedexamH6K2RK7817Links { get { return ((PriteTra.Common.Collections.ChildList)(Fields[cDocinfoPreliminarymedexamH6K2RK7817Links])); }}
		public static CDA_SECTION_DOCINFO_PROTOCOLEXTRACT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DOCINFO_PROTOCOLEXTRACT)GetInstance(_Entity, isNew);
			return (CDA_SECTION_DOCINFO_PROTOCOLEXTRACT)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_SECTION_DOCINFO_PROTOCOLEXTRACT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DOCINFO_PROTOCOLEXTRACT)GetInstance(_Entity, primaryKey); 
			return (CDA_SECTION_DOCINFO_PROTOCOLEXTRACT)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// For a ValidationContext, asks the static BaseObject.GetRequiredAttributes for the link
		/// entity's required paths and adds them under the collection path, so each child is
		/// checked against its own rules; other contexts get the base result.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				// The link entity name is a literal here, not a constant from the link class, so
				// renaming that entity means editing this string.
				result.GetCollection(sicDocinfoPreliminarymedexamH6K2RK7817Links).Add(BaseObject.GetRequiredAttributes("AKUZ.DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK", context));
			}
			return result;
		}
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// An empty collection skips child validation and adds no error, so having no links is
			// accepted. With two links, the single Validate call receives the collection path, not
			// each item separately.
			if(DocinfoPreliminarymedexamH6K2RK7817Links.Count > 0)
			{
				Validate(context, sicDocinfoPreliminarymedexamH6K2RK7817Links, result);
			}
			return result;
		}
		}
}
