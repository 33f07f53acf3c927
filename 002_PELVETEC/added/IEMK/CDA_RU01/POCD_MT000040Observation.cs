using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>An observation: its code.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040Observation
	{
		/// <summary>The identifiers of the observation (LisProcessHolder reads a payment type code from the extension of
		/// the first).</summary>
		[XmlElement("id")]
		public II[] id;

		/// <summary>What is observed.</summary>
		public CD code;

		/// <summary>The observation as text (LisProcessHolder reads dates as yyyyMMddHHmmss from it).</summary>
		public ED text;

		/// <summary>Statements related to the observation.</summary>
		[XmlElement("entryRelationship")]
		public POCD_MT000040EntryRelationship[] entryRelationship;
	}
}
