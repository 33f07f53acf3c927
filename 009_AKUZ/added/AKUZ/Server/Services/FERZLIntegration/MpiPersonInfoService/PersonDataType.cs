/*
 * Person data reply: oip, then the person, policy and attach arrays, in that order. Each array is
 * emitted as repeated elements with no container, and a null array contributes no elements.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    /// <summary>
    /// The person data getPersonData answers (getPersonDataResponse.pd; type name ours).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema")]
    public class PersonDataType
    {
        /// <summary>
        /// A null oip leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string oip { get; set; }

        [System.Xml.Serialization.XmlElement("person", Order = 1)]
        public PersonInfoType[] person { get; set; }

        [System.Xml.Serialization.XmlElement("policy", Order = 2)]
        public PolicyInfoType[] policy { get; set; }

        [System.Xml.Serialization.XmlElement("attach", Order = 3)]
        public AttachInfoType[] attach { get; set; }
    }
}
