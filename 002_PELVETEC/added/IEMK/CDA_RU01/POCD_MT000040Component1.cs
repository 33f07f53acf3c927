using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (LisProcessHolder: the clinical documents
// of the laboratory exchange).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>The encounter the document belongs to (componentOf).</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040Component1
	{
		/// <summary>The encounter.</summary>
		public POCD_MT000040EncompassingEncounter encompassingEncounter;
	}
}
