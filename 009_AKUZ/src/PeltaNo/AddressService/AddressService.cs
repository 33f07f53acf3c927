namespace PeltaNo.AddressService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.api.addresses.ns.integration.lsd.atria.cz/", ConfigurationName="AddressStorageEndPoint")]
    public interface AddressStorageEndPoint {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        searchAddressResponse searchAddress(searchAddress request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<searchAddressResponse> searchAddressAsync(searchAddress request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        getAddressDisplayNameResponse getAddressDisplayName(getAddressDisplayName request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getAddressDisplayNameResponse> getAddressDisplayNameAsync(getAddressDisplayName request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        getAddressesResponse getAddresses(getAddresses request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getAddressesResponse> getAddressesAsync(getAddresses request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        getAddressLevelInfoResponse getAddressLevelInfo(getAddressLevelInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getAddressLevelInfoResponse> getAddressLevelInfoAsync(getAddressLevelInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        getVersionResponse getVersion(getVersion request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getVersionResponse> getVersionAsync(getVersion request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        createAddressResponse createAddress(createAddress request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<createAddressResponse> createAddressAsync(createAddress request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        getAddressTypeResponse getAddressType(getAddressType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getAddressTypeResponse> getAddressTypeAsync(getAddressType request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        getAddressInfoResponse1 getAddressInfo(getAddressInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getAddressInfoResponse1> getAddressInfoAsync(getAddressInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        getBatchAddressInfoResponse getBatchAddressInfo(getBatchAddressInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getBatchAddressInfoResponse> getBatchAddressInfoAsync(getBatchAddressInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute]
        getAddressAllInfoResponse getAddressAllInfo(getAddressAllInfo request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getAddressAllInfoResponse> getAddressAllInfoAsync(getAddressAllInfo request);
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getAddressAllInfoResponse", WrapperNamespace="http://ws.api.addresses.ns.integration.lsd.atria.cz/", IsWrapped=true)]
    public class getAddressAllInfoResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.api.addresses.ns.integration.lsd.atria.cz/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("entry", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public getAddressAllInfoEntry[] entry;
    }
}
