using System;
using System.Xml.Serialization;
using AKUZ.Common.Messaging;

namespace www.fss.ru.integration.types
{
    /// <summary>A breach of the regime that WsFssV2Holder sends (method "hospitalBreach"); the reference of its signature as wsu:Id.</summary>
    [Serializable]
    public class RowsetRowHospitalBreach
    {
        [XmlAttribute("Id", Namespace = AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.WSSecurityWSUNamespaceUrl)]
        public string Id;

        public string hospitalBreachCode;

        [XmlElement(DataType = "date")]
        public DateTime hospitalBreachDt;

        /// <summary>The body of the breach.</summary>
        public static RowsetRowHospitalBreach Create(MedCertViolationInfo info)
        {
            return new RowsetRowHospitalBreach { Id = info.RefUri, hospitalBreachCode = info.BreachCode, hospitalBreachDt = info.BreachDate };
        }
    }
}
