using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (LisProcessHolder: the clinical documents
// of the laboratory exchange).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>The encounter the document belongs to: its identifiers and kind (the laboratory exchange carries the referral's id here).</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040EncompassingEncounter
	{
		/// <summary>The identifiers (LisProcessHolder: the referral's key in the extension of the first).</summary>
		[XmlElement("id")]
		public II[] id;

		/// <summary>The kind of the encounter.</summary>
		public CE code;
	}
}
