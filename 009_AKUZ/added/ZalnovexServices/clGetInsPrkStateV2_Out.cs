// Added: a type of the outside policy/attachment check service's contract (the shipped ServiceSoap port type,
// src/ZalnovexServices/ServiceSoap.cs), written from its one caller PolicyAtHospitalHolder.GetInsPrkState with the
// members it sets and reads. Element names follow the member names; the service namespace is the one its Action names.
namespace ZalnovexServices
{
    /// <summary>
    /// The answer: check errors, the insurer, the attachment records (first one is the current clinic) and the
    /// dispensary, preventive and health-centre marks.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class clGetInsPrkStateV2_Out
    {
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public clGIPSV2_Err[] err { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public clGIPSV2_Ins ins { get; set; }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
        public clGIPSV2_Prk[] prk { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string p_disp { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string p_proph { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string p_healthc { get; set; }
    }
}
