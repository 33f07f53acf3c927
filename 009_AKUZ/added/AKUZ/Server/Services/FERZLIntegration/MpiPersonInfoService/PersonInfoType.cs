/*
 * Person record of the person info schema: names and gender as strings, a mandatory birth date,
 * and two optional dates controlled by Specified flags.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    /// <summary>
    /// The personal data of a person in getPersonData's answer (type name ours).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema")]
    public class PersonInfoType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string firstName { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string surname { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string patronymic { get; set; }

        /// <summary>
        /// Always written; an unset value goes out as DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public System.DateTime birthDay { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string gender { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public System.DateTime deathDate { get; set; }

        /// <summary>
        /// Controls deathDate: false omits the element on write, and reading a deathDate element
        /// sets it true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool deathDateSpecified { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public System.DateTime whenMerged { get; set; }

        /// <summary>
        /// The same rule applies to whenMerged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool whenMergedSpecified { get; set; }
    }
}
