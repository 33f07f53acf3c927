/*
 * Holds the per-certificate rows of a WSResult's info element, written as an infoRowset wrapper of
 * infoRow items.
 */
namespace www.fss.ru.integration.types
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.fss.ru/integration/refData/v02")]
    public partial class Info
    {
        [System.Xml.Serialization.XmlArrayItem("infoRow", IsNullable = false)]
        public InfoInfoRow[] infoRowset { get; set; }
    }
}
