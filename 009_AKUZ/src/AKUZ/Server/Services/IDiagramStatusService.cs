using System.CodeDom.Compiler;
using System.ServiceModel;

namespace AKUZ.Server.Services
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "Services.IDiagramStatusService")]
    public interface IDiagramStatusService
    {
        [OperationContract(Action = "http://tempuri.org/IDiagramStatusService/GetStatusByFileName", ReplyAction = "http://tempuri.org/IDiagramStatusService/GetStatusByFileNameResponse")]
        string GetStatusByFileName(string fileName);
        [OperationContract(Action = "http://tempuri.org/IDiagramStatusService/GetStatusByKeys", ReplyAction = "http://tempuri.org/IDiagramStatusService/GetStatusByKeysResponse")]
        DiagramStatusResponse GetStatusByKeys(DiagramStatusRequest request);
    }
}
