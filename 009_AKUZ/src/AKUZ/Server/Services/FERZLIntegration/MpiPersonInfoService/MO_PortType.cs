namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ffoms.ru/services/24.1.4/mpiPersonInfoService", ConfigurationName="MO_PortType")]
    public interface MO_PortType {
        
        // CODEGEN: Generating message contract since the wrapper operation (name=findPersonsByPersCriteriaRequest) is not consistent with its contents (actual child element count=1).
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffoms.ru/services/mo/findPersonsByPersCriteria", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFaults.ValidationRequestBodyFault), Action="http://ffoms.ru/services/mo/findPersonsByPersCriteria", Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(HasherFaults.OipHasherFault), Action="http://ffoms.ru/services/mo/findPersonsByPersCriteria", Name="OipHasherFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonRequestType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        findPersonsByPersCriteriaResponse1 findPersonsByPersCriteria(findPersonsByPersCriteriaRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper operation (name=getPersonDataRequest) is not consistent with its contents (actual child element count=1).
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffoms.ru/services/mo/getPersonData", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFaults.ValidationRequestBodyFault), Action="http://ffoms.ru/services/mo/getPersonData", Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(HasherFaults.OipHasherFault), Action="http://ffoms.ru/services/mo/getPersonData", Name="OipHasherFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonRequestType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getPersonDataResponse1 getPersonData(getPersonDataRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper operation (name=getMergeAncessorOipRequest) is not consistent with its contents (actual child element count=1).
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffoms.ru/services/mo/getMergeAncessorOip", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFaults.ValidationRequestBodyFault), Action="http://ffoms.ru/services/mo/getMergeAncessorOip", Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(HasherFaults.OipHasherFault), Action="http://ffoms.ru/services/mo/getMergeAncessorOip", Name="OipHasherFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonResponseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommonRequestType))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getMergeAncessorOipResponse1 getMergeAncessorOip(getMergeAncessorOipRequest1 request);
    }
}
