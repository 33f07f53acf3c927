using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>A person: the names.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040Person
	{
		/// <summary>The names.</summary>
		[XmlElement("name")]
		public PN[] name;

		/// <summary>The person's SNILS (LisProcessHolder finds the author's post by it).</summary>
		[XmlElement("snils")]
		public PersonSnils[] snils;
	}
}
