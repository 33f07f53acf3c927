namespace AKUZ.Server.Services.Asulon {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.hostco.ru/types")]
    public enum PFRRegistrTypePrivilegedMESTO_PR {
        
        Г,
        
        С,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.hostco.ru/types")]
    public enum PFRRegistrTypePrivilegedW {
        
        М,
        
        Ж,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.hostco.ru", ConfigurationName="asulonToRmisPortType")]
    public interface asulonToRmisPortType {
        
        // CODEGEN: Generating message contract since the wrapper name (sendRegistrRequest) of message sendRegistrRequest does not match the default value (sendRegistr)
        [System.ServiceModel.OperationContractAttribute(Action="urn:#sendRegistr")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType4))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType3))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType2))]
        AKUZ.Server.Services.Asulon.sendRegistrResponse sendRegistr(AKUZ.Server.Services.Asulon.sendRegistrRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendNsiRequest) of message sendNsiRequest does not match the default value (sendNsi)
        [System.ServiceModel.OperationContractAttribute(Action="urn:#sendNsi")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType4))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType3))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType2))]
        AKUZ.Server.Services.Asulon.sendNsiResponse sendNsi(AKUZ.Server.Services.Asulon.sendNsiRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendDrugsDictionaryRequest) of message sendDrugsDictionaryRequest does not match the default value (sendDrugsDictionary)
        [System.ServiceModel.OperationContractAttribute(Action="urn:#sendDrugsDictionary")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType4))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType3))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType2))]
        AKUZ.Server.Services.Asulon.sendDrugsDictionaryResponse sendDrugsDictionary(AKUZ.Server.Services.Asulon.sendDrugsDictionaryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendDrugsResiduesRequest) of message sendDrugsResiduesRequest does not match the default value (sendDrugsResidues)
        [System.ServiceModel.OperationContractAttribute(Action="urn:#sendDrugsResidues")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType4))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType3))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType2))]
        AKUZ.Server.Services.Asulon.sendDrugsResiduesResponse sendDrugsResidues(AKUZ.Server.Services.Asulon.sendDrugsResiduesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendDrugsRequestsRequest) of message sendDrugsRequestsRequest does not match the default value (sendDrugsRequests)
        [System.ServiceModel.OperationContractAttribute(Action="urn:#sendDrugsRequests")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType4))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType3))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType2))]
        AKUZ.Server.Services.Asulon.sendDrugsRequestsResponse sendDrugsRequests(AKUZ.Server.Services.Asulon.sendDrugsRequestsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendPharmRecipesRequest) of message sendPharmRecipesRequest does not match the default value (sendPharmRecipes)
        [System.ServiceModel.OperationContractAttribute(Action="urn:#sendPharmRecipes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType4))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType3))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType2))]
        AKUZ.Server.Services.Asulon.sendPharmRecipesResponse sendPharmRecipes(AKUZ.Server.Services.Asulon.sendPharmRecipesRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.hostco.ru", ConfigurationName="rmisToAsulonPortType")]
    public interface rmisToAsulonPortType {
        
        // CODEGEN: Generating message contract since the wrapper name (getRegionalRegistrRequest) of message getRegionalRegistrRequest does not match the default value (getRegionalRegistr)
        [System.ServiceModel.OperationContractAttribute(Action="urn:#getRegionalRegistr")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType4))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType3))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType2))]
        AKUZ.Server.Services.Asulon.getRegionalRegistrResponse getRegionalRegistr(AKUZ.Server.Services.Asulon.getRegionalRegistrRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getProfessionalRegistrRequest) of message getProfessionalRegistrRequest does not match the default value (getProfessionalRegistr)
        [System.ServiceModel.OperationContractAttribute(Action="urn:#getProfessionalRegistr")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType4))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType3))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType2))]
        AKUZ.Server.Services.Asulon.getProfessionalRegistrResponse getProfessionalRegistr(AKUZ.Server.Services.Asulon.getProfessionalRegistrRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLpuRecipesRequest) of message getLpuRecipesRequest does not match the default value (getLpuRecipes)
        [System.ServiceModel.OperationContractAttribute(Action="urn:#getLpuRecipes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType4))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType3))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AKUZ.Server.Services.Asulon.docFlowInfoType2))]
        AKUZ.Server.Services.Asulon.getLpuRecipesResponse getLpuRecipes(AKUZ.Server.Services.Asulon.getLpuRecipesRequest request);
    }
}
