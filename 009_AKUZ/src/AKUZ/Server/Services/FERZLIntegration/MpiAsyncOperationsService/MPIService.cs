using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace AKUZ.Server.Services.FERZLIntegration.MpiAsyncOperationsService;

[GeneratedCode("svcutil", "3.0.4506.2152")]
[SerializableAttribute()]
[XmlType(AnonymousType=true, Namespace="http://ffoms.ru/types/24.1.4/mpiAsyncOperationsSchema")]
public enum CriteriaFieldNameAttached
{
    /// <remarks/>
    smo_okato,
    
    /// <remarks/>
    smo,
    
    /// <remarks/>
    mo_f_id,
    
    /// <remarks/>
    mo_dep_id,
    
    /// <remarks/>
    area_type,
    
    /// <remarks/>
    attach_method,
    
    /// <remarks/>
    area_id,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://ffoms.ru/services/24.1.4/mpiAsyncOperationsService", ConfigurationName="MO_PortType")]
public interface MO_PortType
{
	[System.ServiceModel.OperationContractAttribute(Action="http://ffoms.ru/services/mo/getViewDataAttachStart", ReplyAction="*")]
	[System.ServiceModel.FaultContractAttribute(typeof(ValidationFaults.ValidationRequestBodyFault), Action="http://ffoms.ru/services/mo/getViewDataAttachStart", Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	[System.ServiceModel.ServiceKnownType(typeof(CommonResponseType))]
	[System.ServiceModel.ServiceKnownType(typeof(CommonRequestType))]
	AKUZ.Server.Services.FERZLIntegration.MpiAsyncOperationsService.getViewDataAttachStartResponse1 getViewDataAttachStart(AKUZ.Server.Services.FERZLIntegration.MpiAsyncOperationsService.getViewDataAttachStartRequest1 request);
	
	[System.ServiceModel.OperationContractAttribute(Action="http://ffoms.ru/services/mo/getViewDataAttachPoll", ReplyAction="*")]
	[System.ServiceModel.FaultContractAttribute(typeof(ValidationFaults.ValidationRequestBodyFault), Action="http://ffoms.ru/services/mo/getViewDataAttachPoll", Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	[System.ServiceModel.ServiceKnownType(typeof(CommonResponseType))]
	[System.ServiceModel.ServiceKnownType(typeof(CommonRequestType))]
	AKUZ.Server.Services.FERZLIntegration.MpiAsyncOperationsService.getViewDataAttachPollResponse1 getViewDataAttachPoll(AKUZ.Server.Services.FERZLIntegration.MpiAsyncOperationsService.getViewDataAttachPollRequest1 request);
}
