using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 data type of the CDA_RU02 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers set (ArmExtension.11: the author and the
// organisation blocks, serialized with XmlSerializer; CDAGreenBaseForm: the section components).
namespace AKUZ.MessageObjects.CDA_RU02
{
	/// <summary>The assigned author: ids, role code, the person and the organization it acts for.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040AssignedAuthor
	{
		[XmlElement("id")]
		public II[] id;

		public CE code;

		/// <summary>The author as a person (element "assignedPerson").</summary>
		[XmlElement("assignedPerson", typeof(POCD_MT000040Person))]
		public object Item;

		public POCD_MT000040Organization representedOrganization;
	}
}
