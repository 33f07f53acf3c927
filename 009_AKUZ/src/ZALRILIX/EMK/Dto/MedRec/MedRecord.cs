namespace ZALRILIX.EMK.Dto.MedRec
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Dto объекта медицинская запись.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MedRecord", Namespace = "http://schemas.datacontract.org/2004/07/ZALRILIX.EMK.Dto.MedRec")]
    [KnownType(typeof(Diag.Diagnosis))]
    [KnownType(typeof(Diag.ClinicMainDiagnosis))]
    [KnownType(typeof(Diag.AnatomopathologicalClinicMainDiagnosis))]
    [KnownType(typeof(MedDoc.MedDocument))]
    [KnownType(typeof(MedDoc.ConsultNote))]
    [KnownType(typeof(MedDoc.DischargeSummary))]
    [KnownType(typeof(MedDoc.LaboratoryReport))]
    [KnownType(typeof(MedDoc.SickList))]
    [KnownType(typeof(MedDoc.DispensaryBase))]
    [KnownType(typeof(MedDoc.DispensaryOne))]
    [KnownType(typeof(MedDoc.Referral))]
    [KnownType(typeof(MedDoc.Form027U))]
    [KnownType(typeof(MedDoc.Form106_2U))]
    [KnownType(typeof(MedDoc.Form103U))]
    [KnownType(typeof(MedDoc.Form106U))]
    [KnownType(typeof(MedDoc.PacsResult))]
    [KnownType(typeof(DeathInfo))]
    [KnownType(typeof(AppointedMedication))]
    [KnownType(typeof(TfomsInfo))]
    [KnownType(typeof(Service))]
    [KnownType(typeof(NonDrugTreatment))]
    [KnownType(typeof(Surgery))]
    [KnownType(typeof(Procedure))]
    [KnownType(typeof(Immunize))]
    [KnownType(typeof(ResInstr))]
    [KnownType(typeof(Scores))]
    [KnownType(typeof(AllergyBase))]
    [KnownType(typeof(AllergyDrug))]
    [KnownType(typeof(AllergyNonDrug))]
    [KnownType(typeof(SocialAnamnesis))]
    public class MedRecord : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// Класс Назначение лекарственного средства в медицинской документации пациента.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "AppointedMedication", Namespace = "http://schemas.datacontract.org/2004/07/ZALRILIX.EMK.Dto.MedRec")]
    public class AppointedMedication : MedRecord
    {
        /// <summary>
        /// Анатомо-терапевтическо-химическая классификация
        /// </summary>
        [DataMember]
        public string AnatomicTherapeuticChemicalClassification { get; set; }

        /// <summary>
        /// Курсовая доза
        /// </summary>
        [DataMember]
        public Quantity CourseDose { get; set; }

        /// <summary>
        /// Дневная доза лекарств
        /// </summary>
        [DataMember]
        public Quantity DayDose { get; set; }

        /// <summary>
        /// Курс (кол-во дней)
        /// </summary>
        [DataMember]
        public ushort DaysCount { get; set; }

        /// <summary>
        /// Назначивший врач
        /// </summary>
        [DataMember]
        public MedicalStaff Doctor { get; set; }

        /// <summary>
        /// Дата выдачи
        /// </summary>
        [DataMember]
        public DateTime IssuedDate { get; set; }

        /// <summary>
        /// Вид выдачи М/С в мед.учреждении
        /// </summary>
        [DataMember]
        public string MedicineIssueType { get; set; }

        /// <summary>
        /// Наименование медикамента
        /// </summary>
        [DataMember]
        public string MedicineName { get; set; }

        /// <summary>
        /// Тип медикамента
        /// </summary>
        [DataMember]
        public ushort MedicineType { get; set; }

        /// <summary>
        /// Код существующего способа введения лекарственного препарата, применяемый при оказании медицинской помощи
        /// </summary>
        [DataMember]
        public byte MedicineUseWay { get; set; }

        /// <summary>
        /// Номер
        /// </summary>
        [DataMember]
        public string Number { get; set; }

        /// <summary>
        /// Разовая доза
        /// </summary>
        [DataMember]
        public Quantity OneTimeDose { get; set; }

        /// <summary>
        /// ID МНН в справочнике BasicPharmacotherapy
        /// </summary>
        [DataMember(Order = 12)]
        public int IdINN { get; set; }

        /// <summary>
        /// Серия
        /// </summary>
        [DataMember(Order = 13)]
        public string Seria { get; set; }
    }
}
