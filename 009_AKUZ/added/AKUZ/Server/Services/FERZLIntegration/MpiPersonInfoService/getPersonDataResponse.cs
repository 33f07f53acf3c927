/*
 * getPersonData reply: the inherited elements, then pd. When the reply has no pd element, the
 * property stays null.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema")]
    public class getPersonDataResponse : CommonResponseType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public PersonDataType pd { get; set; }
    }
}
