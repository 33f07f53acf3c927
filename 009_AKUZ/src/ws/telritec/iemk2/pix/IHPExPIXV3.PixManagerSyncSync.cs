namespace ws.telritec.iemk2.pix {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:ihe:iti:pixv3:2007", ConfigurationName="PIXManagerSync_PortType")]
    public interface PIXManagerSync_PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3:PRPA_IN201301", ReplyAction="urn:hl7-org:v3:MCCI_IN000002")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MCCI_MT000200UV01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201301RU02MCCI_MT000100RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201302RU02MCCI_MT000100RU01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_MT201302UV02NonPersonLivingSubject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201304UV02MCCI_MT000100UV01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201306RU02MCCI_MT000300RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201305RU02MCCI_MT000100RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_MT201302RU02Person))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(QUQI_IN000003UV01MCCI_MT000300UV01Message))]
        addedResponse added(addedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3:PRPA_IN201302", ReplyAction="urn:hl7-org:v3:MCCI_IN000002")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MCCI_MT000200UV01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201301RU02MCCI_MT000100RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201302RU02MCCI_MT000100RU01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_MT201302UV02NonPersonLivingSubject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201304UV02MCCI_MT000100UV01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201306RU02MCCI_MT000300RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201305RU02MCCI_MT000100RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_MT201302RU02Person))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(QUQI_IN000003UV01MCCI_MT000300UV01Message))]
        addedResponse revised(revisedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3:PRPA_IN201304", ReplyAction="urn:hl7-org:v3:MCCI_IN000002")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MCCI_MT000200UV01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201301RU02MCCI_MT000100RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201302RU02MCCI_MT000100RU01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_MT201302UV02NonPersonLivingSubject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201304UV02MCCI_MT000100UV01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201306RU02MCCI_MT000300RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201305RU02MCCI_MT000100RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_MT201302RU02Person))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(QUQI_IN000003UV01MCCI_MT000300UV01Message))]
        addedResponse duplicatesResolved(duplicatesResolvedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3:PRPA_IN201305", ReplyAction="urn:hl7-org:v3:PRPA_IN201306")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MCCI_MT000200UV01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201301RU02MCCI_MT000100RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201302RU02MCCI_MT000100RU01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_MT201302UV02NonPersonLivingSubject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201304UV02MCCI_MT000100UV01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201306RU02MCCI_MT000300RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201305RU02MCCI_MT000100RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_MT201302RU02Person))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(QUQI_IN000003UV01MCCI_MT000300UV01Message))]
        findCandidatesResponse findCandidates(findCandidatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:hl7-org:v3:QUQI_IN000003", ReplyAction="urn:hl7-org:v3:PRPA_IN201306")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MCCI_MT000200UV01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201301RU02MCCI_MT000100RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201302RU02MCCI_MT000100RU01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_MT201302UV02NonPersonLivingSubject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201304UV02MCCI_MT000100UV01Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201306RU02MCCI_MT000300RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_IN201305RU02MCCI_MT000100RU02Message))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PRPA_MT201302RU02Person))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(QUQI_IN000003UV01MCCI_MT000300UV01Message))]
        findCandidatesResponse activateQuery(activateQueryRequest request);
    }
}
