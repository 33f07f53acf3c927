// Added: a common document type of the SMEV 3 schemas (XML namespace urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// A person's sex (the order of the schema: male first).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1")]
    public enum GenderType
    {
        Male,
        Female
    }
}
