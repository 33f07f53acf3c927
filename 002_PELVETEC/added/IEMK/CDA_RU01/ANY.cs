using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (HospitalSummaryEpicrisForm: a stored
// clinical document read with XmlSerializer, whose non-XML body holds the file as base64 text).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>The base of the HL7 data types: a value, or the reason it is missing (nullFlavor).</summary>
	[Serializable]
	[XmlInclude(typeof(BIN))]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public abstract class ANY
	{
		/// <summary>Why the value is missing; null when it is given.</summary>
		[XmlAttribute]
		public string nullFlavor;
	}
}
