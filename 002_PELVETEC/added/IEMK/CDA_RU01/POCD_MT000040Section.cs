using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>A section: code, title, narrative text, entries and nested components.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040Section
	{
		/// <summary>The code of the section.</summary>
		public CE code;

		/// <summary>The title.</summary>
		public ST title;

		/// <summary>The narrative text.</summary>
		public StrucDocText text;

		/// <summary>The entries.</summary>
		[XmlElement("entry")]
		public POCD_MT000040Entry[] entry;

		/// <summary>The nested sections.</summary>
		[XmlElement("component")]
		public POCD_MT000040Component5[] component;
	}
}
