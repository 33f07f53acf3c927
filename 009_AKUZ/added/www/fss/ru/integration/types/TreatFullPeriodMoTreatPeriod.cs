using System;
using System.Xml.Serialization;
using AKUZ.Common.Messaging;

namespace www.fss.ru.integration.types
{
    /// <summary>A period of release from work that WsFssV2Holder sends (method "treatPeriod", and inside "treatFullPeriod"); the reference of the doctor's signature as wsu:Id.</summary>
    [Serializable]
    public class TreatFullPeriodMoTreatPeriod : TreatPeriod
    {
        [XmlAttribute("Id", Namespace = AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.WSSecurityWSUNamespaceUrl)]
        public string Id;

        /// <summary>The body of the period.</summary>
        public static TreatFullPeriodMoTreatPeriod Create(MedCertProlongationInfo info)
        {
            return new TreatFullPeriodMoTreatPeriod { Id = info.RefUri, treatDt1 = info.From, treatDt2 = info.To, treatDoctorRole = info.DocSpec, treatDoctor = info.DocFio };
        }
    }
}
