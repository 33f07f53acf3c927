namespace AKUZ.Server.Services.AllowanceChildService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sz.service.bars-open.ru")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetAllowanceChildResponse))]
    [System.SerializableAttribute()]
    public class WebServiceResponseType {
        
        private WebServiceResultType resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public WebServiceResultType Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sz.service.bars-open.ru")]
    [System.SerializableAttribute()]
    public class GetAllowanceChildResponse : WebServiceResponseType {
        
        private ChildInfoExtend[] allowanceChildInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("AllowanceChildInfo", Namespace="http://sz.service.bars-open.ru/dataTypes", Order=0)]
        public ChildInfoExtend[] AllowanceChildInfo {
            get {
                return this.allowanceChildInfoField;
            }
            set {
                this.allowanceChildInfoField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sz.service.bars-open.ru")]
    [System.SerializableAttribute()]
    public class GetAllowanceChildRequest {
        
        private ChildInfoType userInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://sz.service.bars-open.ru/dataTypes", Order=0)]
        public ChildInfoType UserInfo {
            get {
                return this.userInfoField;
            }
            set {
                this.userInfoField = value;
            }
        }
    }
}
