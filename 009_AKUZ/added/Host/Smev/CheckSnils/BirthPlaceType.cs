// Added: a common document type of the SMEV 3 schemas (XML namespace urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// A place of birth: its kind and the settlement.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1")]
    public class BirthPlaceType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string PlaceType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Settlement { get; set; }
    }
}
