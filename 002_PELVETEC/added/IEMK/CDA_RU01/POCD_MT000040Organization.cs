using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>An organisation: its names, addresses and telecoms.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040Organization
	{
		/// <summary>The identifiers (LisProcessHolder reads register codes from the extension of the first).</summary>
		[XmlElement("id")]
		public II[] id;

		/// <summary>The names.</summary>
		[XmlElement("name")]
		public ON[] name;

		/// <summary>The addresses.</summary>
		[XmlElement("addr")]
		public AD[] addr;

		/// <summary>The telecommunication addresses.</summary>
		[XmlElement("telecom")]
		public TEL[] telecom;

		/// <summary>The organisation this one is part of.</summary>
		public POCD_MT000040OrganizationPartOf asOrganizationPartOf;
	}
}
