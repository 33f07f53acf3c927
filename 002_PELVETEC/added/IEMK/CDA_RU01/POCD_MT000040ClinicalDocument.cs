using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (HospitalSummaryEpicrisForm: a stored
// clinical document read with XmlSerializer, whose non-XML body holds the file as base64 text).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>A CDA clinical document (root element "ClinicalDocument"): its header and its body component.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	[XmlRoot("ClinicalDocument", Namespace = "urn:hl7-org:v3", IsNullable = false)]
	public class POCD_MT000040ClinicalDocument
	{
		/// <summary>The document's identifier (RegistrationEntryHolder.13 reads the original route's key from its
		/// extension).</summary>
		public II id;

		/// <summary>The kind of the document.</summary>
		public CE code;

		/// <summary>The title.</summary>
		public ST title;

		/// <summary>The time the document was made.</summary>
		public TS effectiveTime;

		/// <summary>The confidentiality of the document.</summary>
		public CE confidentialityCode;

		/// <summary>The identifier of the set of versions of the document (ServicesProcessHandler sends a stored document
		/// under the route's key in both id and setId).</summary>
		public II setId;

		/// <summary>The patients the document is about.</summary>
		[XmlElement("recordTarget")]
		public POCD_MT000040RecordTarget[] recordTarget;

		/// <summary>The authors.</summary>
		[XmlElement("author")]
		public POCD_MT000040Author[] author;

		/// <summary>The data enterer.</summary>
		public POCD_MT000040DataEnterer dataEnterer;

		/// <summary>The informants.</summary>
		[XmlElement("informant")]
		public POCD_MT000040Informant12[] informant;

		/// <summary>The organisation that keeps the document.</summary>
		public POCD_MT000040Custodian custodian;

		/// <summary>The recipients (LisProcessHolder reads the performing clinic from the first).</summary>
		[XmlElement("informationRecipient")]
		public POCD_MT000040InformationRecipient[] informationRecipient;

		/// <summary>The encounter the document belongs to (the laboratory exchange: the referral).</summary>
		public POCD_MT000040Component1 componentOf;

		/// <summary>The document's body.</summary>
		public POCD_MT000040Component2 component;
	}
}
