using System;
using System.Xml.Serialization;

// Added: an HL7 CDA R2 class of the IEMK CDA_RU01 schema classes (namespace urn:hl7-org:v3), in the shape of
// classes generated from the schema, with the members that the callers read (XCDA_ClientControl: the tree view of a
// clinical document read with XmlSerializer).
namespace AKUZ.MessageObjects.IEMK.CDA_RU01
{
	/// <summary>A postal address: its uses and its parts in document order.</summary>
	[Serializable]
	[XmlType(Namespace = "urn:hl7-org:v3")]
	public class AD : ANY
	{
		/// <summary>What the address is used for (home, work...).</summary>
		[XmlAttribute]
		public PostalAddressUse[] use;

		/// <summary>The parts of the address, each of the class of its element.</summary>
		[XmlElement("country", typeof(adxpcountry))]
		[XmlElement("state", typeof(adxpstate))]
		[XmlElement("county", typeof(adxpcounty))]
		[XmlElement("city", typeof(adxpcity))]
		[XmlElement("precinct", typeof(adxpprecinct))]
		[XmlElement("postalCode", typeof(adxppostalCode))]
		[XmlElement("streetAddressLine", typeof(adxpstreetAddressLine))]
		[XmlElement("houseNumber", typeof(adxphouseNumber))]
		[XmlElement("houseNumberNumeric", typeof(adxphouseNumberNumeric))]
		[XmlElement("streetName", typeof(adxpstreetName))]
		[XmlElement("streetNameBase", typeof(adxpstreetNameBase))]
		[XmlElement("streetNameType", typeof(adxpstreetNameType))]
		[XmlElement("additionalLocator", typeof(adxpadditionalLocator))]
		public ADXP[] Items;
	}
}
