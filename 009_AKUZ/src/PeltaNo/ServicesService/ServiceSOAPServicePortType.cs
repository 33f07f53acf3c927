using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
namespace PeltaNo.ServicesService {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://atria.cz/service/main", ConfigurationName="ServicesService.ServiceSOAPServicePortType")]
    public interface ServiceSOAPServicePortType {
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        getServicesResponse getServices(getServicesRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getServicesResponse> getServicesAsync(getServicesRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        getServiceResponse1 getService(getServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getServiceResponse1> getServiceAsync(getServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        createServiceResponse1 createService(createServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<createServiceResponse1> createServiceAsync(createServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        editServiceResponse1 editService(editServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<editServiceResponse1> editServiceAsync(editServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        deleteServiceResponse1 deleteService(deleteServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteServiceResponse1> deleteServiceAsync(deleteServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        getComplexServicesResponse getComplexServices(getComplexServicesRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getComplexServicesResponse> getComplexServicesAsync(getComplexServicesRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        createComplexServiceResponse1 createComplexService(createComplexServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<createComplexServiceResponse1> createComplexServiceAsync(createComplexServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        clearComplexServiceResponse1 clearComplexService(clearComplexServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<clearComplexServiceResponse1> clearComplexServiceAsync(clearComplexServiceRequest1 request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        getVersionResponse getVersion(getVersionRequest request);
        
        [OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getVersionResponse> getVersionAsync(getVersionRequest request);
    }
}
