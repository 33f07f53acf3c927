using System;
using System.Xml.Serialization;
using AKUZ.Common.Messaging;

namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of prParseFilelnlpu that WsFssV2Holder makes from a certificate (MedCertCreateXmlProcessName, method
    /// "rowset"): the certificate as the clinic sends it, its fields under their MedCertInfo names, the reference of
    /// the clinic's signature as wsu:Id.
    /// </summary>
    [Serializable]
    public class Rowset
    {
        [XmlAttribute("Id", Namespace = AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.WSSecurityWSUNamespaceUrl)]
        public string Id;

        [XmlElement("row")]
        public MedCertInfo row;

        /// <summary>The body of the certificate.</summary>
        public static Rowset Create(MedCertInfo info)
        {
            return new Rowset { Id = info.RefUri, row = info };
        }
    }
}
