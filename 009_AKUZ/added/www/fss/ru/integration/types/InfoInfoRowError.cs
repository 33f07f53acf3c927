/*
 * One error of an info row: its code and its message text, as the service sends them.
 */
namespace www.fss.ru.integration.types
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.fss.ru/integration/refData/v02")]
    public partial class InfoInfoRowError
    {
        public string errCode { get; set; }

        public string errMess { get; set; }
    }
}
