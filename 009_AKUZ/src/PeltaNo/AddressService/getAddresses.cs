#pragma warning disable 1591

namespace PeltaNo.AddressService {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getAddressesResponse", WrapperNamespace="http://ws.api.addresses.ns.integration.lsd.vendor.example/", IsWrapped=true)]
    public partial class getAddressesResponse {
        
        /// <summary>
        /// The field cannot be named getAddressesResponse because a C# member may not share its
        /// enclosing type's name, so it carries a 1 suffix and both attributes restore the element
        /// name used on the wire. IsNullable lets a null array slot travel as an xsi:nil element
        /// instead of being dropped.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="getAddressesResponse", Namespace="http://ws.api.addresses.ns.integration.lsd.vendor.example/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("getAddressesResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public getAddressInfoResponse[] getAddressesResponse1;
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getBatchAddressInfoRequest", WrapperNamespace="http://ws.api.addresses.ns.integration.lsd.vendor.example/", IsWrapped=true)]
    public partial class getBatchAddressInfo {
        
        /// <summary>
        /// Each id becomes its own id element directly inside the getBatchAddressInfoRequest
        /// wrapper, so the wrapper name on the wire differs from the class name. An empty array
        /// sends the wrapper with no children.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("id", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.api.addresses.ns.integration.lsd.vendor.example/", Order=0)]
        public int[] id;
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="getBatchAddressInfoResponse", WrapperNamespace="http://ws.api.addresses.ns.integration.lsd.vendor.example/", IsWrapped=true)]
    public partial class getBatchAddressInfoResponse {
        
        /// <summary>
        /// Entries are read back as repeated unqualified entry elements. Order=0 makes this array
        /// the only member of the body.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("entry", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.api.addresses.ns.integration.lsd.vendor.example/", Order = 0)]
        public getBatchAddressInfoEntry[] entry;
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="searchAddressResponse", WrapperNamespace="http://ws.api.addresses.ns.integration.lsd.vendor.example/", IsWrapped=true)]
    public partial class searchAddressResponse {
        
        /// <summary>
        /// Same layout as getBatchAddressInfoResponse, with only the item type changed. Because
        /// entry elements are nullable, callers should expect null items in the array.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("entry", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://ws.api.addresses.ns.integration.lsd.vendor.example/", Order=0)]
        public searchAddressEntry[] entry;
    }
}

#pragma warning restore 1591
