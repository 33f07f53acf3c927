// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// One person to identify by the identity document's series and number, as of check_date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ins_check")]
    public class AccessoryElemVar2
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string last_name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string first_name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string middle_name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 4)]
        public System.DateTime birth_date { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string dul_serias { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string dul_number { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 7)]
        public System.DateTime check_date { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool check_dateSpecified { get; set; }
    }
}
