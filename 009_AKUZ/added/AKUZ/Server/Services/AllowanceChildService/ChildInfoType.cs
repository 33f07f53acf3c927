/*
 * Holds a child's identity for the allowance service: name, birth date, gender, SNILS and passport
 * series and number. These are written as elements in the dataTypes namespace in the fixed order
 * set by Order.
 */
namespace AKUZ.Server.Services.AllowanceChildService
{
    /// <summary>
    /// XmlInclude lets a ChildInfoExtend stand where this type is declared; without it
    /// XmlSerializer throws on meeting the subtype.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://sz.service.bars-open.ru/dataTypes")]
    [System.Xml.Serialization.XmlInclude(typeof(ChildInfoExtend))]
    public class ChildInfoType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string lastName { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string firstName { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string patronymic { get; set; }

        /// <summary>
        /// Serialized as xs:date, so only the date part of the DateTime is written and read back.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date", Order = 3)]
        public System.DateTime birthDate { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string gender { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string snils { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string ser_passport { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string number_passport { get; set; }
    }
}
