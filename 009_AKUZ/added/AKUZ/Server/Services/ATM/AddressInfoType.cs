// Added: a data class of the outside patient attachment service's contract (the shipped AttachmentPort port type,
// src/AKUZ/Server/Services/ATM), written from its one caller PatientAttachmentServiceHolder with the members it sets
// and reads. Element order follows the order the caller uses them; element names are the member names.
namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// An address: its full text, the region code and the elements of the address register (each with its own code).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class AddressInfoType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string FullAddressText { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string RegionCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public AddressElementType RegionName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public AddressElementType Area { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public AddressElementType City { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public AddressElementType IntracityArea { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public AddressElementType Locality { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public AddressElementType Street { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public AddressElementType AddTerritory { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public AddressElementType AddTerritoryStreet { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public AddressElementType House { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string Building { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string HouseStructure { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public AddressElementType Flat { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string PostalIndex { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string Latitude { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string Longtitude { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public string Entrance { get; set; }
    }
}
