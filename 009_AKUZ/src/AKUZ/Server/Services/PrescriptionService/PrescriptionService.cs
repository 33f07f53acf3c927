using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AKUZ.Server.Services.PrescriptionService;

internal partial class PrescriptionSynchService : IPrescriptionService
{
    public const string ServiceName = "AKUZ.Server.Services.PrescriptionService.PrescriptionSynchService";
}

[ServiceContract]
public interface IPrescriptionService
{
    [OperationContract]
    GarneNor.WcfService.Contracts.OperationResult SetDrud(Medicaments drugs);

    [OperationContract]
    GarneNor.WcfService.Contracts.OperationResult PrescriptionAccept(string prescriptionId, DateTime time, bool done);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace = "http://hospital-service.example:4065/Service.svc", ConfigurationName = "Hospitalizations")]
public interface Hospitalizations
{
    [System.ServiceModel.OperationContractAttribute(Action = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationRegistration", ReplyAction = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationRegistrationResponse")]
    GarneNor.WcfService.Contracts.OperationResult HospitalizationRegistration(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.HospitalizationOperationDescription operationDescription, GarneNor.WcfService.Contracts.HospitalizationRegistrationData registrationData);

    [System.ServiceModel.OperationContractAttribute(Action = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationRegistrationUpdate", ReplyAction = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationRegistrationUpdateResponse")]
    GarneNor.WcfService.Contracts.OperationResult HospitalizationRegistrationUpdate(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.HospitalizationOperationDescription operationDescriptionBefore, GarneNor.WcfService.Contracts.HospitalizationOperationDescription operationDescription, GarneNor.WcfService.Contracts.HospitalizationRegistrationData registrationData);

    [System.ServiceModel.OperationContractAttribute(Action = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationRegistrationDelete", ReplyAction = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationRegistrationDeleteResponse")]
    GarneNor.WcfService.Contracts.OperationResult HospitalizationRegistrationDelete(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.HospitalizationOperationDescription operationDescription);

    [System.ServiceModel.OperationContractAttribute(Action = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationMoving", ReplyAction = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationMovingResponse")]
    GarneNor.WcfService.Contracts.OperationResult HospitalizationMoving(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.HospitalizationOperationDescription operationDescription, string DepartmentCode);

    [System.ServiceModel.OperationContractAttribute(Action = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationMovingUpdate", ReplyAction = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationMovingUpdateResponse")]
    GarneNor.WcfService.Contracts.OperationResult HospitalizationMovingUpdate(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.HospitalizationOperationDescription operationDescription, string DepartmentCodeBefore, System.DateTime OperationDateNew, string DepartmentCodeNew);

    [System.ServiceModel.OperationContractAttribute(Action = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationMovingDelete", ReplyAction = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationMovingDeleteResponse")]
    GarneNor.WcfService.Contracts.OperationResult HospitalizationMovingDelete(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.HospitalizationOperationDescription operationDescription, string DepartmentCode);

    [System.ServiceModel.OperationContractAttribute(Action = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationDischarge", ReplyAction = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationDischargeResponse")]
    GarneNor.WcfService.Contracts.OperationResult HospitalizationDischarge(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.HospitalizationOperationDescription operationDescription, GarneNor.WcfService.Contracts.HospitalizationDischargeData dischargeData);

    [System.ServiceModel.OperationContractAttribute(Action = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationDischargeUpdate", ReplyAction = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationDischargeUpdateResponse")]
    GarneNor.WcfService.Contracts.OperationResult HospitalizationDischargeUpdate(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.HospitalizationOperationDescription operationDescription, System.DateTime OperationDateNew, GarneNor.WcfService.Contracts.HospitalizationDischargeData dischargeData);

    [System.ServiceModel.OperationContractAttribute(Action = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationDischargeDelete", ReplyAction = "http://hospital-service.example:4065/Service.svc/Hospitalizations/HospitalizationDischargeDeleteResponse")]
    GarneNor.WcfService.Contracts.OperationResult HospitalizationDischargeDelete(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.HospitalizationOperationDescription operationDescription);
}


[DataContract]
public class Medicaments
{
    [DataMember]
    public Medicament[] Drugs;
}
