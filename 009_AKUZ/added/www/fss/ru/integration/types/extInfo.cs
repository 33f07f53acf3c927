namespace www.fss.ru.integration.types
{
    /// <summary>The answer of the operation an ERS request asked for; createErsResponse is the one ErsFssHandler reads.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ws.fss.ru/services/basetypes")]
    public partial class extInfo
    {
        [System.Xml.Serialization.XmlElement("createErsResponse", typeof(createErsResponse), Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
        public object Item;
    }
}
