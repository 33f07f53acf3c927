// Added: a type of the outside policy/attachment check service's contract (the shipped ServiceSoap port type,
// src/ZalnovexServices/ServiceSoap.cs), written from its one caller PolicyAtHospitalHolder.GetInsPrkState with the
// members it sets and reads. Element names follow the member names; the service namespace is the one its Action names.
// The type name is ours, after clGIPSV2_Err (the caller reads it only through clGetInsPrkStateV2_Out.ins).
namespace ZalnovexServices
{
    /// <summary>
    /// The insurance record: its id and the insurer (smo) code.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class clGIPSV2_Ins
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string smo { get; set; }
    }
}
