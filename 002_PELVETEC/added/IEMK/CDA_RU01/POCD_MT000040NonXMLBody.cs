using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (HospitalSummaryEpicrisForm: a stored
// clinical document read with XmlSerializer, whose non-XML body holds the file as base64 text).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>A body that is a file rather than CDA sections: the file as encapsulated data.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040NonXMLBody
	{
		/// <summary>The file (base64 text with its media type).</summary>
		public ED text;
	}
}
