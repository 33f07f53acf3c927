namespace ffoms.ru.types._24._1._41.faults {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OipHasherFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
    public class OipHasherFault : ffoms.ru.types._24._1._41.commonTypes.MOFault {
        
        private ffoms.ru.types._24._1._41.commonTypes.ListOfErrors errorsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ffoms.ru.types._24._1._41.commonTypes.ListOfErrors errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationRequestBodyFault", Namespace="http://ffoms.ru/types/24.1.4/faults")]
    public class ValidationRequestBodyFault : ffoms.ru.types._24._1._41.commonTypes.MOFault {
        
        private ffoms.ru.types._24._1._41.commonTypes.ListOfErrors errorsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public ffoms.ru.types._24._1._41.commonTypes.ListOfErrors errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
}

namespace ffoms.ru.types._24._1._41.commonTypes {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Void", Namespace="http://ffoms.ru/types/24.1.4/commonTypes")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MOFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ffoms.ru.types._24._1._41.faults.OipHasherFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ffoms.ru.types._24._1._41.faults.ValidationRequestBodyFault))]
    public class Void : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MOFault", Namespace="http://ffoms.ru/types/24.1.4/commonTypes")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ffoms.ru.types._24._1._41.faults.OipHasherFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ffoms.ru.types._24._1._41.faults.ValidationRequestBodyFault))]
    public class MOFault : Void {
        
        private string CodeField;
        
        private string DescriptionField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ListOfErrors", Namespace="http://ffoms.ru/types/24.1.4/commonTypes", ItemName="errorItem")]
    public class ListOfErrors : System.Collections.Generic.List<ResponseErrorData> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseErrorData", Namespace="http://ffoms.ru/types/24.1.4/commonTypes")]
    public class ResponseErrorData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string codeField;
        
        private string messageField;
        
        private string tagField;
        
        private string valueField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
