using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>A name of a person or organisation: either whole text or parts.</summary>
	[Serializable]
	[XmlInclude(typeof(PN))]
	[XmlInclude(typeof(ON))]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class EN : ANY
	{
		/// <summary>The parts of the name, each of the class of its element.</summary>
		[XmlElement("delimiter", typeof(endelimiter))]
		[XmlElement("family", typeof(enfamily))]
		[XmlElement("given", typeof(engiven))]
		[XmlElement("prefix", typeof(enprefix))]
		[XmlElement("suffix", typeof(ensuffix))]
		public ENXP[] Items;

		/// <summary>The name as plain text (mixed content, in pieces).</summary>
		[XmlText]
		public string[] Text;
	}
}
