using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 data type of the CDA_RU02 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers set (ArmExtension.11: the author and the
// organisation blocks, serialized with XmlSerializer; CDAGreenBaseForm: the section components).
namespace AKUZ.MessageObjects.CDA_RU02
{
	/// <summary>A part of an entity name (the en.* elements).</summary>
	[Serializable]
	[XmlInclude(typeof(enfamily))]
	[XmlInclude(typeof(engiven))]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class ENXP : ST
	{
	}
}
