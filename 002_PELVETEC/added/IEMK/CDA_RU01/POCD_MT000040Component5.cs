using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>A nested section of a section.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public partial class POCD_MT000040Component5
	{
		/// <summary>The section.</summary>
		public POCD_MT000040Section section;
	}
}
