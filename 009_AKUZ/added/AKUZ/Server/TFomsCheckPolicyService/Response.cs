// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// One result of the service: result 1 when the person was found, then the policy (ENP, series, number, dates), the insurer's OGRN and the attachment (clinic code, area, date, cause and area profile).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "response")]
    public class Response
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string result { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string enp { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string policy_serias { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string policy_number { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 4)]
        public System.DateTime date_begin { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date_beginSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 5)]
        public System.DateTime date_end { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool date_endSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string smo_ogrn { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string code_lpu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string n_area { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 9)]
        public System.DateTime d_attach { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool d_attachSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string type_attach { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string type_area { get; set; }
    }
}
