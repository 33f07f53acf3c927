/*
 * One certificate listed for a SNILS: its number, date, state and the clinic's OGRN.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>One certificate of a getLNListBySnils answer.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class RowLNbySnils
    {
        public string lnCode { get; set; }

        /// <summary>
        /// Has no Specified flag, so a missing lnDate element reads as DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime lnDate { get; set; }

        public string lnState { get; set; }

        public string lpuOgrn { get; set; }
    }
}
