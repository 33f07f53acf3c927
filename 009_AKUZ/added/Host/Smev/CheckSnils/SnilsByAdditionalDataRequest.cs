// Added: a type of the federal pension fund's SNILS-by-personal-data request (SMEV 3) (XML namespace http://kvs.pfr.com/snils-by-additionalData/1.0.1), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// The request for a person's SNILS by name, birth date, sex, birth place and identity document.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://kvs.pfr.com/snils-by-additionalData/1.0.1")]
    [System.Xml.Serialization.XmlRootAttribute("SnilsByAdditionalDataRequest", Namespace = "http://kvs.pfr.com/snils-by-additionalData/1.0.1", IsNullable = false)]
    public class SnilsByAdditionalDataRequest
    {
        /// <summary>
        /// Elements are written in their Order sequence, and the three name elements are qualified
        /// with the SMEV commons namespace rather than the request's own namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 0)]
        public string FamilyName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 1)]
        public string FirstName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 2)]
        public string Patronymic { get; set; }

        /// <summary>
        /// DataType date writes only the xs:date part and drops the time. As a non-nullable
        /// DateTime it is always written, so an unset value goes out as the date of
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 3)]
        public System.DateTime BirthDate { get; set; }

        /// <summary>
        /// Gender and BirthPlace give no Namespace, so they take the request namespace of the
        /// class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public GenderType Gender { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public BirthPlaceType BirthPlace { get; set; }

        /// <summary>
        /// Exactly one identity document is written at Order 6. Its element name comes from
        /// ItemElementName because some types map to two names: SovietPassportType is both
        /// BirthCertificate and SovietPassport, so the object's type alone cannot pick the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BirthCertificate", typeof(SovietPassportType), Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute("ForeignPassport", typeof(NotRestrictedDocumentType), Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute("InternationalPassportRF", typeof(InternationalPassportRFType), Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute("MilitaryPassport", typeof(MilitaryPassportDocumentType), Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute("PassportRF", typeof(PassportRFType), Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute("SailorPassport", typeof(MilitaryPassportDocumentType), Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute("SovietPassport", typeof(SovietPassportType), Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute("TemporaryIdentityCardRF", typeof(NotRestrictedDocumentType), Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", Order = 6)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item { get; set; }

        /// <summary>
        /// This property is not written itself. The serializer reads it to name the Item element,
        /// so set it together with Item; it is filled in when XML is deserialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }
    }
}
