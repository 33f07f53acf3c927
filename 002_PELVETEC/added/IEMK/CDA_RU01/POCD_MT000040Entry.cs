using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>An entry of a section: a clinical statement.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040Entry
	{
		/// <summary>The statement: a POCD_MT000040Observation or a POCD_MT000040ObservationMedia; null for another kind.</summary>
		[XmlElement("observation", typeof(POCD_MT000040Observation))]
		[XmlElement("observationMedia", typeof(POCD_MT000040ObservationMedia))]
		public object Item;
	}
}
