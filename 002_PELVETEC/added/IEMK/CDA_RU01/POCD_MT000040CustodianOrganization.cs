using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>The organisation that keeps the document.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040CustodianOrganization
	{
		/// <summary>The organisation's identifiers (LisProcessHolder reads the sender's register code from the extension of
		/// the first).</summary>
		[XmlElement("id")]
		public II[] id;

		/// <summary>The name.</summary>
		public ON name;

		/// <summary>The telecommunication address.</summary>
		public TEL telecom;

		/// <summary>The address.</summary>
		public AD addr;
	}
}
