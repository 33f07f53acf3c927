namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://ffoms.ru/services/24.1.4/mpiNRService", ConfigurationName="MO_PortType")]
public interface MO_PortType
{
	[System.ServiceModel.OperationContractAttribute(Action="http://ffoms.ru/services/mo/findNRs", ReplyAction="*")]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	[System.ServiceModel.ServiceKnownType(typeof(CommonResponseType))]
	[System.ServiceModel.ServiceKnownType(typeof(CommonRequestType))]
	AKUZ.Server.Services.FERZLIntegration.MpiNRService.findNRsResponse1 findNRs(AKUZ.Server.Services.FERZLIntegration.MpiNRService.findNRsRequest1 request);
	
	[System.ServiceModel.OperationContractAttribute(Action="http://ffoms.ru/services/mo/getNRData", ReplyAction="*")]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	[System.ServiceModel.ServiceKnownType(typeof(CommonResponseType))]
	[System.ServiceModel.ServiceKnownType(typeof(CommonRequestType))]
	AKUZ.Server.Services.FERZLIntegration.MpiNRService.getNRDataResponse1 getNRData(AKUZ.Server.Services.FERZLIntegration.MpiNRService.getNRDataRequest1 request);
}
