using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (LisProcessHolder: the clinical documents
// of the laboratory exchange).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>The organisation an organisation is part of.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040OrganizationPartOf
	{
		/// <summary>The identifiers of the relation.</summary>
		[XmlElement("id")]
		public II[] id;

		/// <summary>The kind of the relation.</summary>
		public CE code;

		/// <summary>The whole organisation (LisProcessHolder reads the performing clinic's register code from its first
		/// id).</summary>
		public POCD_MT000040Organization wholeOrganization;
	}
}
