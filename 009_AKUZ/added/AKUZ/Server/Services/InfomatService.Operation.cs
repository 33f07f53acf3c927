using System.ServiceModel;

namespace AKUZ.Server.Services
{
    /// <summary>
    /// The service's one operation (IInfomatService.Operation). No method of this service is in the tree, so every
    /// MethodName is unknown to it: the request is answered with a SOAP fault, as a hosted service reports an error.
    /// </summary>
    internal partial class InfomatService
    {
        public Responce Operation(Request XmlStream)
        {
            throw new FaultException("Неизвестный метод " + XmlStream.MethodName + " (" + ServiceName + ")");
        }
    }
}
