using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (HospitalSummaryEpicrisForm: a stored
// clinical document read with XmlSerializer, whose non-XML body holds the file as base64 text).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>Encapsulated data: its media type and representation; its text content is BIN.Text.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class ED : BIN
	{
		/// <summary>The content's media type (e.g. "application/pdf").</summary>
		[XmlAttribute]
		public string mediaType;

		/// <summary>How the text is encoded ("B64" for base64).</summary>
		[XmlAttribute]
		public string representation;
	}
}
