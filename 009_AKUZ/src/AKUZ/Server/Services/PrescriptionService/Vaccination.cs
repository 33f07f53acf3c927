namespace AKUZ.Server.Services.PrescriptionService {
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pharmacy-gateway.example:4065/Service.svc", ConfigurationName="Vaccination")]
    public interface Vaccination {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/Vaccination/SetVaccination", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/Vaccination/SetVaccinationResponse")]
        GarneNor.WcfService.Contracts.VaccinationUrl SetVaccination(string accessToken, string secretToken, GarneNor.WcfService.Contracts.VaccinationPatient Patient, GarneNor.WcfService.Contracts.VaccinationVactination Vactination);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/Vaccination/GetDistributionVacUrl", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/Vaccination/GetDistributionVacUrlResponse")]
        GarneNor.WcfService.Contracts.VaccinationUrl GetDistributionVacUrl(string accessToken, string secretToken, GarneNor.WcfService.Contracts.Vaccination vaccination);
    }
}
