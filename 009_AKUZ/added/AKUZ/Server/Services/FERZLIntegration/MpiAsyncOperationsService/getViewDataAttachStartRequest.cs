/*
 * Start request body with no members of its own; its XML is only the inherited CommonRequestType
 * content.
 */
namespace AKUZ.Server.Services.FERZLIntegration.MpiAsyncOperationsService
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://ffoms.ru/types/24.1.4/mpiAsyncOperationsSchema")]
    public class getViewDataAttachStartRequest : CommonRequestType
    {
    }
}
