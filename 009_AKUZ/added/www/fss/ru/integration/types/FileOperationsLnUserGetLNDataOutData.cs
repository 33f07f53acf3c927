/*
 * Holds the data part of a getLNData answer, reached through
 * FileOperationsLnUserGetLNDataOut.data.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The data block of a getLNData answer.</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.fss.ru/integration/types/eln/mo/v01")]
    public partial class FileOperationsLnUserGetLNDataOutData
    {
        /// <summary>
        /// Serialized as the element outRowset, named after the member, and left null when the
        /// reply omits it.
        /// </summary>
        public FileOperationsLnUserGetLNDataOutDataOutRowset outRowset { get; set; }
    }
}
