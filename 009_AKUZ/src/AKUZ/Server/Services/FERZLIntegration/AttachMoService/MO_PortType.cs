namespace AKUZ.Server.Services.FERZLIntegration.AttachMoService;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://ffoms.ru/services/24.3.3/attachMoService", ConfigurationName="MO_PortType")]
public interface MO_PortType
{
	[System.ServiceModel.OperationContractAttribute(Action="http://ffoms.ru/services/mo/RegisterAttachMo", ReplyAction="*")]
	[System.ServiceModel.FaultContractAttribute(typeof(ValidationFaults.ValidationRequestBodyFault), Action="http://ffoms.ru/services/mo/RegisterAttachMo", Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.3.3/faults")]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	[System.ServiceModel.ServiceKnownType(typeof(CommonResponseType))]
	[System.ServiceModel.ServiceKnownType(typeof(CommonRequestType))]
	AKUZ.Server.Services.FERZLIntegration.AttachMoService.registerAttachMoResponse registerAttachMo(AKUZ.Server.Services.FERZLIntegration.AttachMoService.registerAttachMoRequest request);
}
