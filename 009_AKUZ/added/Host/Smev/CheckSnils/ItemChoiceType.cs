// Added: a type of the federal pension fund's SNILS-by-personal-data request (SMEV 3) (XML namespace http://kvs.pfr.com/snils-by-additionalData/1.0.1), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// Which identity document SnilsByAdditionalDataRequest.Item holds (the element name of the choice).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://kvs.pfr.com/snils-by-additionalData/1.0.1", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        [System.Xml.Serialization.XmlEnumAttribute("urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1:BirthCertificate")]
        BirthCertificate,
        [System.Xml.Serialization.XmlEnumAttribute("urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1:ForeignPassport")]
        ForeignPassport,
        [System.Xml.Serialization.XmlEnumAttribute("urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1:InternationalPassportRF")]
        InternationalPassportRF,
        [System.Xml.Serialization.XmlEnumAttribute("urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1:MilitaryPassport")]
        MilitaryPassport,
        [System.Xml.Serialization.XmlEnumAttribute("urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1:PassportRF")]
        PassportRF,
        [System.Xml.Serialization.XmlEnumAttribute("urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1:SailorPassport")]
        SailorPassport,
        [System.Xml.Serialization.XmlEnumAttribute("urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1:SovietPassport")]
        SovietPassport,
        [System.Xml.Serialization.XmlEnumAttribute("urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1:TemporaryIdentityCardRF")]
        TemporaryIdentityCardRF
    }
}
