using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of classes
// generated from the schema (BIN, the base of ED), with the member its callers read (IncomingRouteToDiagnosticsForm reads
// the text of the name parts of a patient as BIN).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>Binary data: its text content (mixed content of the element, in pieces).</summary>
	[Serializable]
	[XmlInclude(typeof(ED))]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public abstract class BIN : ANY
	{
		/// <summary>The text content (mixed content of the element, in pieces).</summary>
		[XmlText]
		public string[] Text;
	}
}
