using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>The patient role (the medical record): its ids, addresses, telecoms, the patient and the provider.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class POCD_MT000040PatientRole
	{
		/// <summary>The ids of the record (the patient's id in the extension of the first).</summary>
		[XmlElement("id")]
		public II[] id;

		/// <summary>The addresses.</summary>
		[XmlElement("addr")]
		public AD[] addr;

		/// <summary>The telecommunication addresses.</summary>
		[XmlElement("telecom")]
		public TEL[] telecom;

		/// <summary>The patient.</summary>
		public POCD_MT000040Patient patient;

		/// <summary>The organisation that provides the care.</summary>
		public POCD_MT000040Organization providerOrganization;
	}
}
