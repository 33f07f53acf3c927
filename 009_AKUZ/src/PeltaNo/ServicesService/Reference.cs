namespace PeltaNo.ServicesService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://atria.cz/service/main")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class clearComplexServiceResponse : object {
        
        private string serviceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://atria.cz/service/main")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class clearComplexServiceRequest : object {
        
        private string serviceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://atria.cz/service/main")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class createComplexServiceResponse : object {
        
        private string serviceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://atria.cz/service/main")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getComplexServicesRequest : object {
        
        private string serviceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://atria.cz/service/main")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class deleteServiceRequest : object {
        
        private string serviceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://atria.cz/service/main")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class editServiceResponse : object {
        
        private string serviceIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
    }
}
