/*
 * Child details plus a decision date. The serializer accepts this subtype wherever a ChildInfoType
 * is expected because ChildInfoType names it with XmlInclude.
 */
namespace AKUZ.Server.Services.AllowanceChildService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://sz.service.bars-open.ru/dataTypes")]
    public class ChildInfoExtend : ChildInfoType
    {
        [System.Xml.Serialization.XmlElement(DataType = "date", Order = 0)]
        public System.DateTime decision_date { get; set; }
    }
}
