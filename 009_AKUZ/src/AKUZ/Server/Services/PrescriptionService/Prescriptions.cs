namespace AKUZ.Server.Services.PrescriptionService {
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pharmacy-gateway.example:4065/Service.svc", ConfigurationName="Prescriptions")]
    public interface Prescriptions {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/SetPrescription", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/SetPrescriptionResponse")]
        GarneNor.WcfService.Contracts.OperationResult SetPrescription(string accessToken, string secretToken, GarneNor.WcfService.Contracts.Hospitalization hospitalization, GarneNor.WcfService.Contracts.Prescription prescription);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/CancelPrescription", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/CancelPrescriptionResponse")]
        GarneNor.WcfService.Contracts.OperationResult CancelPrescription(string accessToken, string secretToken, GarneNor.WcfService.Contracts.Hospitalization hospitalization, string prescriptionId, System.DateTime cancelDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/GetPatientPrescriptions", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/GetPatientPrescriptionsResponse")]
        GarneNor.WcfService.Contracts.PatientPrescriptions GetPatientPrescriptions(string accessToken, string secretToken, GarneNor.WcfService.Contracts.Hospitalization hospitalization);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/GetDepartmentRests", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/GetDepartmentRestsResponse")]
        GarneNor.WcfService.Contracts.DepartmentRests GetDepartmentRests(string accessToken, string secretToken, string organizationCode, string departmentCode, System.DateTime date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/GetDistributionUrl", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/GetDistributionUrlResponse")]
        GarneNor.WcfService.Contracts.DistributionUrl GetDistributionUrl(string accessToken, string secretToken, GarneNor.WcfService.Contracts.Hospitalization hospitalization, string departmentCode, string doctorCode, System.DateTime distributionDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/GetPatientDistribution", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/GetPatientDistributionResponse")]
        GarneNor.WcfService.Contracts.PatientDistribution GetPatientDistribution(string accessToken, string secretToken, GarneNor.WcfService.Contracts.Hospitalization hospitalization, bool detailed);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/GetDistributionReportUrl", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/Prescriptions/GetDistributionReportUrlResponse")]
        GarneNor.WcfService.Contracts.DistributionReportUrl GetDistributionReportUrl(string accessToken, string secretToken, GarneNor.WcfService.Contracts.Hospitalization hospitalization);
    }
}
