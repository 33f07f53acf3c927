namespace www.fss.ru.integration.types {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getNewLNNumResponse : IProvideWSResult {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getNewLNNumResponse", Namespace="http://www.fss.ru/integration/types/eln/mo/v01", Order=0)]
        public FileOperationsLnUserGetNewLNNumOut getNewLNNumResponse1;

        public WSResult WSResult {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                WSResult WSResult;
                var ext = this.getNewLNNumResponse1.Extension;
                if(ext == null) {
                    WSResult = null;
                } else {
                    WSResult = ext as WSResult;
                    if(WSResult == null) {
                        System.Xml.XmlElement element = ext as System.Xml.XmlElement;
                        if(element != null) {
                            if(string.Equals(element.LocalName, "WSResult", System.StringComparison.Ordinal) && string.Equals(element.NamespaceURI, "http://www.fss.ru/integration/refData/v02", System.StringComparison.Ordinal)) {
                                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(WSResult));
                                WSResult = ((WSResult)(serializer.Deserialize(new System.Xml.XmlNodeReader(element))));
                            }
                        }
                    }
                }
                return WSResult;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getNewLNNumRangeResponse : IProvideWSResult {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getNewLNNumRangeResponse", Namespace="http://www.fss.ru/integration/types/eln/mo/v01", Order=0)]
        public FileOperationsLnUserGetNewLNNumRangeOut getNewLNNumRangeResponse1;

        public WSResult WSResult {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                WSResult WSResult;
                var ext = this.getNewLNNumRangeResponse1.Extension;
                if(ext == null) {
                    WSResult = null;
                } else {
                    WSResult = ext as WSResult;
                    if(WSResult == null) {
                        System.Xml.XmlElement element = ext as System.Xml.XmlElement;
                        if(element != null) {
                            if(string.Equals(element.LocalName, "WSResult", System.StringComparison.Ordinal) && string.Equals(element.NamespaceURI, "http://www.fss.ru/integration/refData/v02", System.StringComparison.Ordinal)) {
                                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(WSResult));
                                WSResult = ((WSResult)(serializer.Deserialize(new System.Xml.XmlNodeReader(element))));
                            }
                        }
                    }
                }
                return WSResult;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getLNDataResponse : IProvideWSResult {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getLNDataResponse", Namespace="http://www.fss.ru/integration/types/eln/mo/v01", Order=0)]
        public FileOperationsLnUserGetLNDataOut getLNDataResponse1;

        public WSResult WSResult {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                WSResult WSResult;
                var ext = this.getLNDataResponse1.Extension;
                if(ext == null) {
                    WSResult = null;
                } else {
                    WSResult = ext as WSResult;
                    if(WSResult == null) {
                        System.Xml.XmlElement element = ext as System.Xml.XmlElement;
                        if(element != null) {
                            if(string.Equals(element.LocalName, "WSResult", System.StringComparison.Ordinal) && string.Equals(element.NamespaceURI, "http://www.fss.ru/integration/refData/v02", System.StringComparison.Ordinal)) {
                                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(WSResult));
                                WSResult = ((WSResult)(serializer.Deserialize(new System.Xml.XmlNodeReader(element))));
                            }
                        }
                    }
                }
                return WSResult;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class disableLnResponse : IProvideWSResult {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="disableLnResponse", Namespace="http://www.fss.ru/integration/types/eln/mo/v01", Order=0)]
        public WSResult disableLnResponse1;

        public WSResult WSResult {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                WSResult WSResult;
                var ext = this.disableLnResponse1.Extension;
                if(ext == null) {
                    WSResult = null;
                } else {
                    WSResult = ext as WSResult;
                    if(WSResult == null) {
                        System.Xml.XmlElement element = ext as System.Xml.XmlElement;
                        if(element != null) {
                            if(string.Equals(element.LocalName, "WSResult", System.StringComparison.Ordinal) && string.Equals(element.NamespaceURI, "http://www.fss.ru/integration/refData/v02", System.StringComparison.Ordinal)) {
                                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(WSResult));
                                WSResult = ((WSResult)(serializer.Deserialize(new System.Xml.XmlNodeReader(element))));
                            }
                        }
                    }
                }
                return WSResult;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getLNListBySnilsResponse : IProvideWSResult {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getLNListBySnilsResponse", Namespace="http://www.fss.ru/integration/types/eln/mo/v01", Order=0)]
        public FileOperationsLnUserGetLNListBySnilsOut getLNListBySnilsResponse1;

        public WSResult WSResult {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                WSResult WSResult;
                var ext = this.getLNListBySnilsResponse1.Extension;
                if(ext == null) {
                    WSResult = null;
                } else {
                    WSResult = ext as WSResult;
                    if(WSResult == null) {
                        System.Xml.XmlElement element = ext as System.Xml.XmlElement;
                        if(element != null) {
                            if(string.Equals(element.LocalName, "WSResult", System.StringComparison.Ordinal) && string.Equals(element.NamespaceURI, "http://www.fss.ru/integration/refData/v02", System.StringComparison.Ordinal)) {
                                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(WSResult));
                                WSResult = ((WSResult)(serializer.Deserialize(new System.Xml.XmlNodeReader(element))));
                            }
                        }
                    }
                }
                return WSResult;
            }
        }
    }
}
