namespace AKUZ.Server.Services.FERZLIntegration.InsuranceStatusService;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://ffoms.ru/services/24.1.4/insuranceStatusService", ConfigurationName="MO_PortType")]
public interface MO_PortType
{
	[System.ServiceModel.OperationContractAttribute(Action="http://ffoms.ru/services/mo/getInsuranceStatus", ReplyAction="*")]
	[System.ServiceModel.FaultContractAttribute(typeof(ValidationFaults.ValidationRequestBodyFault), Action="http://ffoms.ru/services/mo/getInsuranceStatus", Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
	[System.ServiceModel.FaultContractAttribute(typeof(HasherFaults.OipHasherFault), Action="http://ffoms.ru/services/mo/getInsuranceStatus", Name="OipHasherFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	[System.ServiceModel.ServiceKnownType(typeof(CommonResponseType))]
	[System.ServiceModel.ServiceKnownType(typeof(CommonRequestType))]
	AKUZ.Server.Services.FERZLIntegration.InsuranceStatusService.getInsuranceStatusResponse1 getInsuranceStatus(AKUZ.Server.Services.FERZLIntegration.InsuranceStatusService.getInsuranceStatusRequest1 request);
}
