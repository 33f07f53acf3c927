/*
 * Holds the validation errors that a FERZL request-body fault carries.
 */
namespace AKUZ.Server.Services.FERZLIntegration.ValidationFaults
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/faults")]
    public class ValidationRequestBodyFault
    {
        /// <summary>
        /// Each entry serializes as a non-nullable "error" element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("error", IsNullable = false)]
        public ErrorDataType[] errors { get; set; }
    }
}
