/*
 * A data-contract object that adds hospital-stay codes, nested StepStat and MedRecord arrays, and
 * free-text comments to the members inherited from CaseBase. DataContractSerializer writes the
 * inherited members before these.
 */
using System.Runtime.Serialization;
using ZALRILIX.EMK.Dto.MedRec;
using ZALRILIX.EMK.Dto.Step;


namespace ZALRILIX.EMK.Dto.Case
{
    /// <summary>
    /// Serialization only matches elements when this namespace is the same as the one the other
    /// endpoint uses.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ZALRILIX.EMK.Dto.Case")]
    public class CaseStat : CaseBase
    {
        /// <summary>
        /// Members without an Order are written before all ordered ones, alphabetically, so
        /// DeliveryCode and then IdIntoxicationType come before AdmissionCondition.
        /// </summary>
        [DataMember]
        public string DeliveryCode { get; set; }

        /// <summary>
        /// Byte-typed codes here hold only 0 to 255.
        /// </summary>
        [DataMember]
        public byte IdIntoxicationType { get; set; }

        [DataMember(Order = 2)]
        public byte AdmissionCondition { get; set; }

        [DataMember(Order = 3)]
        public byte IdTypeFromDiseaseStart { get; set; }

        [DataMember(Order = 4)]
        public byte IdRepetition { get; set; }

        [DataMember(Order = 5)]
        public byte HospitalizationOrder { get; set; }

        [DataMember(Order = 6)]
        public byte IdTransportIntern { get; set; }

        [DataMember(Order = 7)]
        public StepStat[] Steps { get; set; }

        [DataMember(Order = 8)]
        public byte HospResult { get; set; }

        [DataMember(Order = 9)]
        public MedRecord[] MedRecords { get; set; }

        [DataMember(Order = 10)]
        public byte IdHospChannel { get; set; }

        [DataMember(Order = 11)]
        public bool RW1Mark { get; set; }

        [DataMember(Order = 12)]
        public bool AIDSMark { get; set; }

        /// <summary>
        /// DataContractSerializer writes a byte array as one base64 string, not as separate
        /// numbers.
        /// </summary>
        [DataMember(Order = 13)]
        public byte[] PrehospitalDefects { get; set; }

        [DataMember(Order = 14)]
        public string AdmissionComment { get; set; }

        [DataMember(Order = 15)]
        public byte DischargeCondition { get; set; }

        [DataMember(Order = 16)]
        public string DischargeComment { get; set; }

        [DataMember(Order = 17)]
        public string DietComment { get; set; }

        [DataMember(Order = 18)]
        public string TreatComment { get; set; }

        [DataMember(Order = 19)]
        public string WorkComment { get; set; }

        [DataMember(Order = 20)]
        public string OtherComment { get; set; }
    }
}
