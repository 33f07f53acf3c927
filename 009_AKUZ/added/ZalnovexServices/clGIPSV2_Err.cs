// Added: a type of the outside policy/attachment check service's contract (the shipped ServiceSoap port type,
// src/ZalnovexServices/ServiceSoap.cs), written from its one caller PolicyAtHospitalHolder.GetInsPrkState with the
// members it sets and reads. Element names follow the member names; the service namespace is the one its Action names.
namespace ZalnovexServices
{
    /// <summary>
    /// One check error: its code and text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class clGIPSV2_Err
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string errcode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string errtext { get; set; }
    }
}
