/*
 * Declares a WCF contract with one operation. Its message-contract request carries a method name,
 * an XML payload and a session id, and its reply carries a method name and XML.
 */
using System.ServiceModel;

namespace AKUZ.Server.Services
{
    [ServiceContract]
    internal interface IInfomatService
    {
        [OperationContract]
        Responce Operation(Request XmlStream);
    }

    [MessageContract]
    public class Request
    {
        [MessageBodyMember]
        public string MethodName;

        [MessageBodyMember]
        public string XML;

        [MessageBodyMember]
        public string SessionID;
    }

    [MessageContract]
    public class Responce
    {
        [MessageBodyMember]
        public string MethodName;

        [MessageBodyMember]
        public string XML;
    }
}
