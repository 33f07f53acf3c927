/*
 * Defines the data object for AKUZ.CDA_SECTION_DOCINFO_PROTOCOLV2: text and date values for a
 * protocol and its decision, six references to other entities and one child collection. All of
 * them are kept in the inherited Fields collection under the name constants declared at the top.
 * Scalar members return field objects so callers read and set values through them, references are
 * read and written through each field's Value, and the collection is returned as a ChildList.
 * Unlike CDA_SECTION_DOCINFO_PROTOCOLEXTRACT, which shares several field names, it declares no
 * required attributes or validation of its own. Instances come from the GetInstance overloads.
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
	public class CDA_SECTION_DOCINFO_PROTOCOLV2 : AKUZDataObject
	{
		/// <summary>
		/// Attribute names used as keys into Fields; each has a matching StepString below that must
		/// be spelled the same.
		/// </summary>
		public const string aInformDecision = "InformDecision";       
		public const string aDecisionText = "DecisionText";       
		public const string aDelayedHospitalizationDate = "DelayedHospitalizationDate";       
		public const string aListIssues = "ListIssues";       
		public const string aProtocolNumber = "ProtocolNumber";       
		public const string aDateProtocol = "DateProtocol";       
		public const string aComment = "Comment";       
		public const string aCdaSectionDocinfoProtocolv2ID = "CdaSectionDocinfoProtocolv2ID";       
		/// <summary>
		/// Reference names, read and written through Fields[...].Value by the typed properties
		/// further down.
		/// </summary>
		public const string pEhrRusCvha0s00qd = "EhrRusCvha0s00qd";
public const string pEhrRusC42009 = "EhrRusC42009";
public const string pEhrRusU311I1V534 = "EhrRusU311I1V534";
public const string pEhrRusJa56skkptu = "EhrRusJa56skkptu";
public const string pEhrRusVjqd8ittoj = "EhrRusVjqd8ittoj";
public const string pCdaDocumentProtocolextractRev2 = "CdaDocumentProtocolextractRev2";
/// <summary>
/// Name of the child collection; no override in this class marks it required or validates its
/// items.
/// </summary>
public const string cCdaBundleSocialgroupInfos = "CdaBundleSocialgroupInfos";
public static readonly StepString siaInformDecision = new StepString("InformDecision");
		public static readonly StepString siaDecisionText = new StepString("DecisionText");
		public static readonly StepString siaDelayedHospitalizationDate = new StepString("DelayedHospitalizationDate");
		public static readonly StepString siaListIssues = new StepString("ListIssues");
		public static readonly StepString siaProtocolNumber = new StepString("ProtocolNumber");
		public static readonly StepString siaDateProtocol = new StepString("DateProtocol");
		public static readonly StepString siaComment = new StepString("Comment");
		public static readonly StepString siaCdaSectionDocinfoProtocolv2ID = new StepString("CdaSectionDocinfoProtocolv2ID");
		public static readonly StepString sipEhrRusCvha0s00qd = new StepString("EhrRusCvha0s00qd");
public static readonly StepString sipEhrRusC42009 = new StepString("EhrRusC42009");
public static readonly StepString sipEhrRusU311I1V534 = new StepString("EhrRusU311I1V534");
public static readonly StepString sipEhrRusJa56skkptu = new StepString("EhrRusJa56skkptu");
public static readonly StepString sipEhrRusVjqd8ittoj = new StepString("EhrRusVjqd8ittoj");
public static readonly StepString sipCdaDocumentProtocolextractRev2 = new StepString("CdaDocumentProtocolextractRev2");
public static readonly StepString sicCdaBundleSocialgroupInfos = new StepString("CdaBundleSocialgroupInfos");
        		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Lookup key for GetInstance; it must stay equal to the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_PROTOCOLV2";
		public CDA_SECTION_DOCINFO_PROTOCOLV2() : 
				base("AKUZ.CDA_SECTION_DOCINFO_PROTOCOLV2")
		{
		}
		protected CDA_SECTION_DOCINFO_PROTOCOLV2(String DataName) : 
				base(DataName)
		{
		}
		protected CDA_SECTION_DOCINFO_PROTOCOLV2(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DOCINFO_PROTOCOLV2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
				: base(info, context)
		{
		}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_PROTOCOLV2(od, apartment, pkValue);
		}
		/// <summary>
		/// Returns a new instance of this type carrying this object's DataName instead of _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_PROTOCOLV2(DataName);
		}
public StringField InformDecision
		{
			get
			{
				return ((StringField)(Fields[aInformDecision]));
			}			
		}
		public StringField DecisionText
		{
			get
			{
				return ((StringField)(Fields[aDecisionText]));
			}			
		}
		public DateTimeField DelayedHospitalizationDate
		{
			get
			{
				return ((DateTimeField)(Fields[aDelayedHospitalizationDate]));
			}			
		}
		public StringField ListIssues
		{
			get
			{
				return ((StringField)(Fields[aListIssues]));
			}			
		}
		public StringField ProtocolNumber
		{
			get
			{
				return ((StringField)(Fields[aProtocolNumber]));
			}			
		}
		/// <summary>
		/// DateProtocol is a separate field from DelayedHospitalizationDate; this class checks no
		/// ordering between the two dates.
		/// </summary>
		public DateTimeField DateProtocol
		{
			get
			{
				return ((DateTimeField)(Fields[aDateProtocol]));
			}			
		}
		public StringField Comment
		{
			get
			{
				return ((StringField)(Fields[aComment]));
			}			
		}
		public GuidField CdaSectionDocinfoProtocolv2ID
		{
			get
			{
				return ((GuidField)(Fields[aCdaSectionDocinfoProtocolv2ID]));
			}			
		}
		/// <summary>
		/// Each getter casts the stored Value to its entity type, so a value of another type set
		/// through the untyped field raises InvalidCastException on read.
		/// </summary>
		public EHR.Entities.EHR_RUS_CVHA0S00QD EhrRusCvha0s00qd { get { return ((EHR.Entities.EHR_RUS_CVHA0S00QD)(Fields[pEhrRusCvha0s00qd].Value)); } set { Fields[pEhrRusCvha0s00qd].Value = value;} }
		public EHR.Entities.EHR_RUS_C42009 EhrRusC42009 { get { return ((EHR.Entities.EHR_RUS_C42009)(Fields[pEhrRusC42009].Value)); } set { Fields[pEhrRusC42009].Value = value;} }
		public EHR.Entities.EHR_RUS_U311I1V534 EhrRusU311I1V534 { get { return ((EHR.Entities.EHR_RUS_U311I1V534)(Fields[pEhrRusU311I1V534].Value)); } set { Fields[pEhrRusU311I1V534].Value = value;} }
		public EHR.Entities.EHR_RUS_JA56SKKPTU EhrRusJa56skkptu { get { return ((EHR.Entities.EHR_RUS_JA56SKKPTU)(Fields[pEhrRusJa56skkptu].Value)); } set { Fields[pEhrRusJa56skkptu].Value = value;} }
		public EHR.Entities.EHR_RUS_VJQD8ITTOJ EhrRusVjqd8ittoj { get { return ((EHR.Entities.EHR_RUS_VJQD8ITTOJ)(Fields[pEhrRusVjqd8ittoj].Value)); } set { Fields[pEhrRusVjqd8ittoj].Value = value;} }
		public CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 CdaDocumentProtocolextractRev2 { get { return ((CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)(Fields[pCdaDocumentProtocolextractRev2].Value)); } set { Fields[pCdaDocumentProtocolextractRev2].Value = value;} }
		/// <summary>
		/// There is no setter, so the collection field cannot be replaced through this property.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaBundleSocialgroupInfos { get { return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaBundleSocialgroupInfos])); }}
		/// <summary>
		/// GetInstance() or GetInstance(false) binds here, because a bool matches bool better than
		/// object; isNew defaults to true.
		/// </summary>
		public static CDA_SECTION_DOCINFO_PROTOCOLV2 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DOCINFO_PROTOCOLV2)GetInstance(_Entity, isNew);
			return (CDA_SECTION_DOCINFO_PROTOCOLV2)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// The key object is passed on unchanged; a null apartment selects the inherited static
		/// lookup instead of an Apartment.
		/// </summary>
		public static CDA_SECTION_DOCINFO_PROTOCOLV2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DOCINFO_PROTOCOLV2)GetInstance(_Entity, primaryKey); 
			return (CDA_SECTION_DOCINFO_PROTOCOLV2)apartment.GetInstance(_Entity, primaryKey);
		}
		}
}
