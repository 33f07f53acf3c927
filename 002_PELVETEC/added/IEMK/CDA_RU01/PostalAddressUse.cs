using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 type of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema (the codes of the HL7 value set, so that any document reads).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>What a postal address is used for (HL7 PostalAddressUse codes, attribute AD.use).</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public enum PostalAddressUse
	{
		ABC,
		IDE,
		SYL,
		BAD,
		CONF,
		DIR,
		H,
		HP,
		HV,
		PHYS,
		PST,
		PUB,
		TMP,
		WP,
		SRCH,
		SNDX,
		PHON,
	}
}
