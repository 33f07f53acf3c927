namespace AKUZ.Server.Services.AllowanceChildService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sz.service.bars-open.ru", ConfigurationName="AllowanceChildService")]
    public interface AllowanceChildService {
        
        // CODEGEN: Generating message contract since the wrapper name (GetAllowanceChildRequest) of message GetAllowanceChildRequest does not match the default value (GetFamilyAllowance)
        [System.ServiceModel.OperationContractAttribute(Action="http://sz.service.bars-open.ru/AllowanceChildService/GetFamilyAllowance", ReplyAction="http://sz.service.bars-open.ru/AllowanceChildService/GetFamilyAllowanceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebServiceResponseType))]
        AKUZ.Server.Services.AllowanceChildService.GetAllowanceChildResponse GetFamilyAllowance(AKUZ.Server.Services.AllowanceChildService.GetAllowanceChildRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sz.service.bars-open.ru/AllowanceChildService/GetFamilyAllowance", ReplyAction="http://sz.service.bars-open.ru/AllowanceChildService/GetFamilyAllowanceResponse")]
        System.Threading.Tasks.Task<AKUZ.Server.Services.AllowanceChildService.GetAllowanceChildResponse> GetFamilyAllowanceAsync(AKUZ.Server.Services.AllowanceChildService.GetAllowanceChildRequest request);
    }
}
