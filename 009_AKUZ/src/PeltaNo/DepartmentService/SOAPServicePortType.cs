namespace PeltaNo.DepartmentService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://atria.cz/department/main", ConfigurationName="DepartmentService.SOAPServicePortType")]
    public interface SOAPServicePortType
    {

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat()]
        getDepartmentsResponse getDepartments(getDepartmentsRequest1 request);

        [OperationContract(Action="", ReplyAction="*")]
        Task<getDepartmentsResponse> getDepartmentsAsync(getDepartmentsRequest1 request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat()]
        getDepartmentResponse1 getDepartment(getDepartmentRequest1 request);
        
        [OperationContract(Action="", ReplyAction="*")]
        Task<getDepartmentResponse1> getDepartmentAsync(getDepartmentRequest1 request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat()]
        createDepartmentResponse1 createDepartment(createDepartmentRequest1 request);
        
        [OperationContract(Action="", ReplyAction="*")]
        Task<createDepartmentResponse1> createDepartmentAsync(createDepartmentRequest1 request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat()]
        editDepartmentResponse1 editDepartment(editDepartmentRequest1 request);
        
        [OperationContract(Action="", ReplyAction="*")]
        Task<editDepartmentResponse1> editDepartmentAsync(editDepartmentRequest1 request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat()]
        deleteDepartmentResponse1 deleteDepartment(deleteDepartmentRequest1 request);
        
        [OperationContract(Action="", ReplyAction="*")]
        Task<deleteDepartmentResponse1> deleteDepartmentAsync(deleteDepartmentRequest1 request);
        
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat()]
        getVersionResponse getVersion(getVersionRequest request);
        
        [OperationContract(Action="", ReplyAction="*")]
        Task<getVersionResponse> getVersionAsync(getVersionRequest request);
    }
}
