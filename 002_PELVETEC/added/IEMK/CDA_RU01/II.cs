using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 data type of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema (as CDA_RU02.II), with the member its callers read (IncomingRouteToDiagnosticsForm:
// the patient's id in the record target).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>An instance identifier: the OID of the scheme (root) and the id within it (extension).</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class II : ANY
	{
		[XmlAttribute]
		public string root;

		[XmlAttribute]
		public string extension;
	}
}
