using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 type of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema (the codes of the HL7 value set, so that any document reads).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>What a telecommunication address is used for (HL7 TelecommunicationAddressUse codes, TEL.use).</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public enum TelecommunicationAddressUse
	{
		BAD,
		CONF,
		DIR,
		H,
		HP,
		HV,
		PUB,
		TMP,
		WP,
		AS,
		EC,
		MC,
		PG,
	}
}
