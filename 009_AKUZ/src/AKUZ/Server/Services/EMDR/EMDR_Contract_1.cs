namespace AKUZ.Server.Services.EMDR {
    using System;
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEmdrDocTypeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public AKUZ.Server.Services.EMDR.GetEmdrDocTypeResponse GetEmdrDocTypeResponse;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEmdrDocTypesRequest1 {
        
        [System.ServiceModel.MessageHeaderAttribute()]
        public AKUZ.Server.Services.EMDR.transportHeader transportHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public AKUZ.Server.Services.EMDR.GetEmdrDocTypeRequest GetEmdrDocTypeRequest;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://egisz.telritec.ru/iehr/emdr/service/", ConfigurationName="emdr")]
    public interface IEmdr {
        
        // Примечание. Использование атрибута Action (действие) в OperationContractAttribute требует SOAP версии 1.2.
        [System.ServiceModel.OperationContractAttribute(Action="registerDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.registerDocumentAcknowledgment registerDocument(AKUZ.Server.Services.EMDR.registerDocumentRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (demandContentRequest) of message demandContentRequest does not match the default value (demandContent)
        // Примечание. Использование атрибута Action (действие) в OperationContractAttribute требует SOAP версии 1.2.
        [System.ServiceModel.OperationContractAttribute(Action="demandContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.registerDocumentAcknowledgment demandContent(AKUZ.Server.Services.EMDR.demandContentRequest1 request);
        
        // Примечание. Использование атрибута Action (действие) в OperationContractAttribute требует SOAP версии 1.2.
        [System.ServiceModel.OperationContractAttribute(Action="searchRegistryItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.searchRegistryItemResponse1 searchRegistryItem(AKUZ.Server.Services.EMDR.searchRegistryItemRequest1 request);
        
        // Примечание. Использование атрибута Action (действие) в OperationContractAttribute требует SOAP версии 1.2.
        [System.ServiceModel.OperationContractAttribute(Action="getRegistryItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.getRegistryItemResponse1 getRegistryItem(AKUZ.Server.Services.EMDR.getRegistryItemRequest1 request);
        
        // Примечание. Использование атрибута Action (действие) в OperationContractAttribute требует SOAP версии 1.2.
        [System.ServiceModel.OperationContractAttribute(Action="getMetadata", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.getMetadataResponse1 getMetadata(AKUZ.Server.Services.EMDR.getMetadataRequest1 request);
        
        // Примечание. Использование атрибута Action (действие) в OperationContractAttribute требует SOAP версии 1.2.
        [System.ServiceModel.OperationContractAttribute(Action="getSignature", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.getSignatureResponse1 getSignature(AKUZ.Server.Services.EMDR.getSignatureRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://egisz.telritec.ru/iehr/emdr/service/doctypes/) of message GetEmdrDocTypesRequest1 does not match the default value (http://egisz.telritec.ru/iehr/emdr/service/)
        // Примечание. Использование атрибута Action (действие) в OperationContractAttribute требует SOAP версии 1.2.
        [System.ServiceModel.OperationContractAttribute(Action="GetEmdrDocTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        AKUZ.Server.Services.EMDR.GetEmdrDocTypeResponse1 GetEmdrDocTypes(AKUZ.Server.Services.EMDR.GetEmdrDocTypesRequest1 request);
    }
}
