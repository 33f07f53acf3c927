#pragma warning disable

namespace AKUZ.Server.Services.EMDR {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class demandContentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru")]
        public AKUZ.Server.Services.EMDR.transportHeader transportHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/")]
        public AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/", Order=0)]
        public AKUZ.Server.Services.EMDR.demandContentRequest demandContentRequest;
        
        public demandContentRequest1() {
        }
        
        public demandContentRequest1(AKUZ.Server.Services.EMDR.transportHeader transportHeader, AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader, AKUZ.Server.Services.EMDR.demandContentRequest demandContentRequest) {
            this.transportHeader = transportHeader;
            this.emdrTransportHeader = emdrTransportHeader;
            this.demandContentRequest = demandContentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getMetadataRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru")]
        public AKUZ.Server.Services.EMDR.transportHeader transportHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/")]
        public AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/", Order=0)]
        public AKUZ.Server.Services.EMDR.getMetadataRequest getMetadataRequest;
        
        public getMetadataRequest1() {
        }
        
        public getMetadataRequest1(AKUZ.Server.Services.EMDR.transportHeader transportHeader, AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader, AKUZ.Server.Services.EMDR.getMetadataRequest getMetadataRequest) {
            this.transportHeader = transportHeader;
            this.emdrTransportHeader = emdrTransportHeader;
            this.getMetadataRequest = getMetadataRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getRegistryItemRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru")]
        public AKUZ.Server.Services.EMDR.transportHeader transportHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/")]
        public AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/", Order=0)]
        public AKUZ.Server.Services.EMDR.getRegistryItemRequest getRegistryItemRequest;
        
        public getRegistryItemRequest1() {
        }
        
        public getRegistryItemRequest1(AKUZ.Server.Services.EMDR.transportHeader transportHeader, AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader, AKUZ.Server.Services.EMDR.getRegistryItemRequest getRegistryItemRequest) {
            this.transportHeader = transportHeader;
            this.emdrTransportHeader = emdrTransportHeader;
            this.getRegistryItemRequest = getRegistryItemRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getSignatureRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru")]
        public AKUZ.Server.Services.EMDR.transportHeader transportHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/")]
        public AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/", Order=0)]
        public AKUZ.Server.Services.EMDR.getSignatureRequest getSignatureRequest;
        
        public getSignatureRequest1() {
        }
        
        public getSignatureRequest1(AKUZ.Server.Services.EMDR.transportHeader transportHeader, AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader, AKUZ.Server.Services.EMDR.getSignatureRequest getSignatureRequest) {
            this.transportHeader = transportHeader;
            this.emdrTransportHeader = emdrTransportHeader;
            this.getSignatureRequest = getSignatureRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class registerDocumentRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru")]
        public AKUZ.Server.Services.EMDR.transportHeader transportHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/")]
        public AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/", Order=0)]
        public AKUZ.Server.Services.EMDR.registerDocumentRequest registerDocumentRequest;
        
        public registerDocumentRequest1() {
        }
        
        public registerDocumentRequest1(AKUZ.Server.Services.EMDR.transportHeader transportHeader, AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader, AKUZ.Server.Services.EMDR.registerDocumentRequest registerDocumentRequest) {
            this.transportHeader = transportHeader;
            this.emdrTransportHeader = emdrTransportHeader;
            this.registerDocumentRequest = registerDocumentRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class searchRegistryItemRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru")]
        public AKUZ.Server.Services.EMDR.transportHeader transportHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/")]
        public AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/", Order=0)]
        public AKUZ.Server.Services.EMDR.searchRegistryItemRequest searchRegistryItemRequest;
        
        public searchRegistryItemRequest1() {
        }
        
        public searchRegistryItemRequest1(AKUZ.Server.Services.EMDR.transportHeader transportHeader, AKUZ.Server.Services.EMDR.emdrTransportHeader emdrTransportHeader, AKUZ.Server.Services.EMDR.searchRegistryItemRequest searchRegistryItemRequest) {
            this.transportHeader = transportHeader;
            this.emdrTransportHeader = emdrTransportHeader;
            this.searchRegistryItemRequest = searchRegistryItemRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/", ConfigurationName="sdwService")]
    public interface ISDWService {
        
        [System.ServiceModel.OperationContractAttribute(Action="GetBirthDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.GetBirthDocumentsResponse1 GetBirthDocuments(AKUZ.Server.Services.EMDR.GetBirthDocumentsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMetadata", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.GetMetadataResponse1 GetMetadata(AKUZ.Server.Services.EMDR.GetMetadataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDocumentContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.GetDocumentContentResponse1 GetDocumentContent(AKUZ.Server.Services.EMDR.GetDocumentContentRequest1 request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        creationDate,
        creationDateTime,
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        emdrId,
        
        errors,
        
        orgSignature,
        
        personalSignature,
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/")]
    public enum associationType {
        
        RELATES_TO,
        
        INCLUDED_IN,
        
        INCLUDES,
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/")]
    public enum responseStatus {
        
        success,
        
        error,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/")]
    public enum trialOption {
        
        skip_end_entity_certificate_validation,
    }
}

namespace AKUZ.Server.Services.EMDR.Callback {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/callback/", ConfigurationName="emdrClientCallbackPort")]
    public interface emdrClientCallbackPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="sendDocumentFile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.Callback.sendDocumentFileResponse sendDocumentFile(AKUZ.Server.Services.EMDR.Callback.sendDocumentFile request);
        
        [System.ServiceModel.OperationContractAttribute(Action="sendRegisterDocumentResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.Callback.sendRegisterDocumentResultResponse sendRegisterDocumentResult(AKUZ.Server.Services.EMDR.Callback.sendRegisterDocumentResult request);
        
        [System.ServiceModel.OperationContractAttribute(Action="sendNotice")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.Callback.sendNoticeResponse sendNotice(AKUZ.Server.Services.EMDR.Callback.sendNotice request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getDocumentFile")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.Callback.getDocumentFileResponse1 getDocumentFile(AKUZ.Server.Services.EMDR.Callback.getDocumentFile request);
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/callback/")]
    public enum responseStatus {
        
        success,
        
        error,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/callback/")]
    public enum associationType {
        
        RELATES_TO,
        
        INCLUDED_IN,
        
        INCLUDES,
    }
}
