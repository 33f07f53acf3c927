using System;
using System.Xml.Serialization;
using AKUZ.Common.Messaging;

namespace www.fss.ru.integration.types
{
    /// <summary>A period with the medical board's (VK) decision that WsFssV2Holder sends (method "treatFullPeriod"); the reference of the chairman's signature as wsu:Id.</summary>
    [Serializable]
    public class TreatFullPeriodMo
    {
        [XmlAttribute("Id", Namespace = AKUZ.Entities.MEDICAL_CERTIFICATE_SIGNATURE.WSSecurityWSUNamespaceUrl)]
        public string Id;

        public string treatChairmanRole;

        public string treatChairman;

        public TreatFullPeriodMoTreatPeriod treatPeriod;

        /// <summary>The body of the period and the board's decision.</summary>
        public static TreatFullPeriodMo Create(ProlongationVkInfo info)
        {
            return new TreatFullPeriodMo
            {
                Id = info.RefUri,
                treatChairmanRole = info.VkSpec,
                treatChairman = info.VkFio,
                treatPeriod = info.Prolongation == null ? null : TreatFullPeriodMoTreatPeriod.Create(info.Prolongation)
            };
        }
    }
}
