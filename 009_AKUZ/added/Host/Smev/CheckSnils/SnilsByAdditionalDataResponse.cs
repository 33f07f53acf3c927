// Added: a type of the federal pension fund's SNILS-by-personal-data request (SMEV 3) (XML namespace http://kvs.pfr.com/snils-by-additionalData/1.0.1), as a generated XmlSerializer type takes it;
// only the members that HostHolder uses.
namespace Host.Smev.CheckSnils
{
    /// <summary>
    /// The answer: the person's SNILS.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://kvs.pfr.com/snils-by-additionalData/1.0.1")]
    [System.Xml.Serialization.XmlRootAttribute("SnilsByAdditionalDataResponse", Namespace = "http://kvs.pfr.com/snils-by-additionalData/1.0.1", IsNullable = false)]
    public class SnilsByAdditionalDataResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Snils { get; set; }
    }
}
