using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 data type of the CDA_RU02 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers set (ArmExtension.11: the author and the
// organisation blocks, serialized with XmlSerializer; CDAGreenBaseForm: the section components).
namespace AKUZ.MessageObjects.CDA_RU02
{
	/// <summary>The base of the HL7 data types: a value, or the reason it is missing (nullFlavor).</summary>
	[Serializable]
	[XmlInclude(typeof(II))]
	[XmlInclude(typeof(ED))]
	[XmlInclude(typeof(EN))]
	[XmlInclude(typeof(AD))]
	[XmlInclude(typeof(URL))]
	[XmlInclude(typeof(CD))]
	[XmlInclude(typeof(QTY))]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public abstract class ANY
	{
		/// <summary>Why the value is missing (e.g. "NA", "UNK"); null when it is given.</summary>
		[XmlAttribute]
		public string nullFlavor;
	}
}
