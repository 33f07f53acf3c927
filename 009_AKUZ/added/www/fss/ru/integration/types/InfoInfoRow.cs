/*
 * One certificate's state and its errors, inside a WSResult's info block.
 */
namespace www.fss.ru.integration.types
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.fss.ru/integration/refData/v02")]
    public partial class InfoInfoRow
    {
        public string lnState { get; set; }

        /// <summary>
        /// Serialized as an errors element that holds error items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("error", IsNullable = false)]
        public InfoInfoRowError[] errors { get; set; }
    }
}
