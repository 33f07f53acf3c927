using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>A concept descriptor: a code of a code system, its display name, and its translations into other systems.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class CD : ANY
	{
		/// <summary>The code.</summary>
		[XmlAttribute]
		public string code;

		/// <summary>The OID of the code system.</summary>
		[XmlAttribute]
		public string codeSystem;

		/// <summary>The name of the code system.</summary>
		[XmlAttribute]
		public string codeSystemName;

		/// <summary>The name of the code for display.</summary>
		[XmlAttribute]
		public string displayName;

		/// <summary>The same concept in other code systems.</summary>
		[XmlElement("translation")]
		public CD[] translation;
	}
}
