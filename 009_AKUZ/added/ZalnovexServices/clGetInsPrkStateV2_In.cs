// Added: a type of the outside policy/attachment check service's contract (the shipped ServiceSoap port type,
// src/ZalnovexServices/ServiceSoap.cs), written from its one caller PolicyAtHospitalHolder.GetInsPrkState with the
// members it sets and reads. Element names follow the member names; the service namespace is the one its Action names.
namespace ZalnovexServices
{
    /// <summary>
    /// A policy and attachment state query: request id, period, the asking organisation and the person's
    /// name, sex, birth date, policy, identity document, SNILS and birth place. Dates go as yyyy-MM-dd.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class clGetInsPrkStateV2_In
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string nrec { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string date1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string date2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string type_org { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string code_org { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string fam { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string im { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string ot { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string w { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string dr { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string vpolis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string npolis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string doctype { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string docser { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string docnum { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string snils { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string mr { get; set; }
    }
}
