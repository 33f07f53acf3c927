using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (HospitalSummaryEpicrisForm: a stored
// clinical document read with XmlSerializer, whose non-XML body holds the file as base64 text).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>The body component of a clinical document: a non-XML body (element "nonXMLBody") or a body of sections (element "structuredBody").</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040Component2
	{
		/// <summary>The body; a POCD_MT000040NonXMLBody or a POCD_MT000040StructuredBody.</summary>
		[XmlElement("nonXMLBody", typeof(POCD_MT000040NonXMLBody))]
		[XmlElement("structuredBody", typeof(POCD_MT000040StructuredBody))]
		public object Item;
	}
}
