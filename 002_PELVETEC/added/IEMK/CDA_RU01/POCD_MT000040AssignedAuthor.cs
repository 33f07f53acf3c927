using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>An author: the role, the person or device, and the organisation.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040AssignedAuthor
	{
		/// <summary>The author's identifiers (the SNILS of the person).</summary>
		[XmlElement("id")]
		public II[] id;

		/// <summary>The role (post) of the author.</summary>
		public CE code;

		/// <summary>The author: a POCD_MT000040Person or a POCD_MT000040AuthoringDevice.</summary>
		[XmlElement("assignedPerson", typeof(POCD_MT000040Person))]
		[XmlElement("assignedAuthoringDevice", typeof(POCD_MT000040AuthoringDevice))]
		public object Item;

		/// <summary>The organisation the author works for.</summary>
		public POCD_MT000040Organization representedOrganization;
	}
}
