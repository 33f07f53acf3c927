using System;
using AKUZ.SmartCard.BER;
using System.Xml.Serialization;

namespace AKUZ.SmartCard.CardInfos
{
    /// <summary>
    /// Информация о застрахованном
    /// </summary>
    public class PatientInformation
    {
        /// <summary>
        /// These public fields are not attribute-mapped, so each part is encoded under its own
        /// root. PatientData and PatientDoc both declare root tag 0x10, so they cannot be told
        /// apart by root tag alone.
        /// </summary>
        public PatientData Data;
        /// <summary>
        /// This may be null when the card carries no identity-document record.
        /// </summary>
        public PatientDoc Doc;
    }

    /// <summary>
    /// Информация о застрахованном
    /// </summary>
    [BERDataRoot(0x10, Type = BERTagType.Application)]
    [XmlRoot]
    public class PatientData
    {
        /// <summary>
        /// Фамилия(не обязательное)
        /// </summary>
        [BERDataFieldString(0x10, Type = BERTagType.Private, IsRequired = false, CodePage = 1251, FieldIndex = 0)]
        [XmlElement]
        public string LastName { get; set; }
        /// <summary>
        /// Имя(не обязательное)
        /// </summary>
        [BERDataFieldString(0x11, Type = BERTagType.Private, IsRequired = false, CodePage = 1251, FieldIndex = 1)]
        [XmlElement]
        public string FirstName { get; set; }

        /// <summary>
        /// Отчество(не обязательное)
        /// </summary>
        [BERDataFieldString(0x12, Type = BERTagType.Private, IsRequired = false, CodePage = 1251, FieldIndex = 2)]
        [XmlElement]
        public string FatherName { get; set; }

        /// <summary>
        /// 4 байта BCD дата рождения(не обязательное)
        /// </summary>
        [BERDataFieldBCDDate(0x2B, Type = BERTagType.Application, IsRequired = false, FieldIndex = 3)]
        [XmlElement]
        public DateTime? Birthday { get; set; }


        /// <summary>
        /// СНИЛС(Обязательное)
        /// </summary>
        [BERDataFieldString(0x50, CodePage = 1251, Type = BERTagType.Private, FieldIndex = 4)]
        [XmlElement]
        public string Snils { get; set; }

        /// <summary>
        /// Номер телефона(не обязательное)
        /// </summary>
        [BERDataFieldString(0x51, Type = BERTagType.Private, IsRequired = false, CodePage = 1251, FieldIndex = 5)]
        [XmlElement]
        public string TexNum { get; set; }

        /// <summary>
        /// Номер Полиса ОМС (Обязательное)
        /// </summary>
        [BERDataFieldString(0x52, CodePage = 1251, Type = BERTagType.Private, FieldIndex = 6)]
        [XmlElement]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// Пол застрахованного M / Ж (не обязательное)
        /// </summary>
        [BERDataFieldString(0x35, IsRequired = false, CodePage = 1251, Type = BERTagType.Application, FieldIndex = 7)]
        [XmlElement]
        public string Sex { get; set; }


        /// <summary>
        /// Неизвестное поле. не обязательное 
        /// </summary>
        [BERDataFieldString(0x53, IsRequired = false, CodePage = 1251, Type = BERTagType.Private, FieldIndex = 8)]
        [XmlElement]
        public string Unknown1 { get; set; }
    }


    /// <summary>
    /// Информация о документе застрахованного
    /// </summary>
    [BERDataRoot(0x10, Type = BERTagType.Application)]
    [XmlRoot]
    public class PatientDoc
    {
        /// <summary>
        /// Данные о документе застрахованного т.е. паспорт, Свид о рождении (опционально)
        /// </summary>
        [BERDataFieldConstructed(0x7f, IsRequired = false, Type = BERTagType.Application, FieldIndex = 0)]
        [XmlElement]
        public DocData Data { get; set; }
    }

    /// <summary>
    /// This class carries no BERDataRoot attribute because it is only read as the constructed 0x7f
    /// field inside PatientDoc. PatientDoc marks Data as XmlElement, so these XmlElement
    /// attributes take effect when a PatientDoc is serialized.
    /// </summary>
    public class DocData
    {
        /// <summary>
        /// Строка с кодом типа документа:
        /// 01 - Паспорт гражданина СССР
        /// 03 - Свидетельство о рождении
        /// 07 - Военный билет
        /// 10 - Иностранный паспорт
        /// 11 - Свидетельство гражданства
        /// 12 - Паспорт гражданина РФ
        /// 14 - Вид на жительство в РФ
        /// 15 - Удостоверение беженца (Федеральный закон от 19.02.1993 «О беженцах»)
        /// 19 - Удостоверение личности военнослужащего
        /// 21 - Временное удостоверение, выданное взамен военного билета
        /// 22 - Паспорт моряка
        /// 23 - Временное удостоверение личности гражданина Российской Федерации
        /// 91 - Иные документы.
        /// </summary>
        [BERDataFieldString(0x7f, Type = BERTagType.Context, IsRequired = false, CodePage = 1251, FieldIndex=0)]
        [XmlElement]
        public string DocType { get; set; }

        /// <summary>
        /// Серия документа (не обязательное)
        /// </summary>
        [BERDataFieldString(0x4a, Type = BERTagType.Private, IsRequired = false, CodePage = 1251, FieldIndex = 1)]
        [XmlElement]
        public string DocSerial { get; set; }


        /// <summary>
        /// Номер документа (Обязательное)
        /// </summary>
        [BERDataFieldString(0x4b, CodePage = 1251, Type = BERTagType.Private, FieldIndex = 2)]
        [XmlElement]
        public string DocNumber { get; set; }


        /// <summary>
        /// Дата Выдачи BCD 4byte [YYYY MM DD] (Обязательное)
        /// </summary>
        [BERDataFieldBCDDate(0x25, Type = BERTagType.Application, FieldIndex = 3)]
        [XmlElement]
        public DateTime DocIssueDate { get; set; }


        /// <summary>
        /// Дата Окончания в формате BCD [YYYY MM DD] (Не обязательное)
        /// </summary>
        [BERDataFieldBCDDate(0x24, IsRequired = false, Type = BERTagType.Application, FieldIndex = 4)]
        [XmlElement]
        public DateTime DocEndDate { get; set; }


        /// <summary>
        /// Организация выдавшая документ (Обязательное)
        /// </summary>
        [BERDataFieldString(0x4c, CodePage = 1251, Type = BERTagType.Private, FieldIndex = 5)]
        [XmlElement]
        public string DocIssueOrg { get; set; }


        /// <summary>
        /// Строка с кодом организации выдавшей документ (не обязательное)
        /// </summary>
        [BERDataFieldString(0x4d, Type = BERTagType.Private, IsRequired = false, CodePage = 1251, FieldIndex = 6)]
        [XmlElement]
        public string DocCode { get; set; }

        /// <summary>
        /// Прочие доп-ые сведения (не обязательное)
        /// </summary>
        [BERDataFieldString(0x4f, Type = BERTagType.Private, CodePage = 1251, IsRequired = false, FieldIndex = 7)]
        [XmlElement]
        public string DocDop { get; set; }
    }
}
