namespace AKUZ.Server.Services.PrescriptionService {
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pharmacy-gateway.example:4065/Service.svc", ConfigurationName="WcfService")]
    public interface WcfService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetOrganizations", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetOrganizationsResponse")]
        GarneNor.WcfService.Contracts.Organization[] GetOrganizations(string AccessToken, string SecretToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetOrderDocument", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetOrderDocumentResponse")]
        GarneNor.WcfService.Contracts.OrderDocument GetOrderDocument(string AccessToken, string SecretToken, int documentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetOrderDocuments", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetOrderDocumentsResponse")]
        GarneNor.WcfService.Contracts.OrderDocument[] GetOrderDocuments(string AccessToken, string SecretToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/MarkRecievedOrderDocuments", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/MarkRecievedOrderDocumentsResponse")]
        void MarkRecievedOrderDocuments(string AccessToken, string SecretToken, int[] documents);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/PutReceiptDocuments", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/PutReceiptDocumentsResponse")]
        GarneNor.WcfService.Contracts.ReceiptDocumentPutResult[] PutReceiptDocuments(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.ReceiptDocument[] documents);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/PutOrderedReceiptDocuments", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/PutOrderedReceiptDocumentsResponse")]
        GarneNor.WcfService.Contracts.ReceiptDocumentPutResult[] PutOrderedReceiptDocuments(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.OrderedReceiptDocument[] documents);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/MarkNomenclatureSerialDefects", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/MarkNomenclatureSerialDefectsResponse")]
        void MarkNomenclatureSerialDefects(string AccessToken, string SecretToken, GarneNor.WcfService.Contracts.NomenclatureSerialDefect[] serials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/CheckEANCode", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/CheckEANCodeResponse")]
        GarneNor.WcfService.Contracts.EANCode CheckEANCode(string AccessToken, string SecretToken, string EAN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/CheckEANCodes", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/CheckEANCodesResponse")]
        GarneNor.WcfService.Contracts.EANCode[] CheckEANCodes(string AccessToken, string SecretToken, string[] EANs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/CheckExternalNomenclature", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/CheckExternalNomenclatureResponse")]
        GarneNor.WcfService.Contracts.ExternalNomenclature CheckExternalNomenclature(string AccessToken, string SecretToken, string ExternalNomenclatureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/CheckExternalNomenclatures", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/CheckExternalNomenclaturesResponse")]
        GarneNor.WcfService.Contracts.ExternalNomenclature[] CheckExternalNomenclatures(string AccessToken, string SecretToken, string[] ExternalNomenclatureIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetSuppliers", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetSuppliersResponse")]
        GarneNor.WcfService.Contracts.Supplier[] GetSuppliers(string AccessToken, string SecretToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetSupplier", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetSupplierResponse")]
        GarneNor.WcfService.Contracts.Supplier GetSupplier(string AccessToken, string SecretToken, int SupplierID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetSupplierContracts", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetSupplierContractsResponse")]
        GarneNor.WcfService.Contracts.SupplierContract[] GetSupplierContracts(string AccessToken, string SecretToken);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetSupplierContractsOfOrganization", ReplyAction="http://pharmacy-gateway.example:4065/Service.svc/WcfService/GetSupplierContractsOfOrganizationResponse")]
        GarneNor.WcfService.Contracts.SupplierContract[] GetSupplierContractsOfOrganization(string AccessToken, string SecretToken, int OrganizationID);
    }
}
