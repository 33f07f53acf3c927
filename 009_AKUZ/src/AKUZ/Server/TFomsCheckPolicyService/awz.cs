using System;
using System.Xml.Serialization;

namespace AKUZ.Server.TFomsCheckPolicyService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ins_check")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class get_insurance1Response
    {
        
        private Response[] get_insurance1ResultField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="response")]
        public Response[] get_insurance1Result {
            get {
                return this.get_insurance1ResultField;
            }
            set {
                this.get_insurance1ResultField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ins_check")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class check_validityResponse
    {
        
        private Response[] check_validityResultField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="response")]
        public Response[] check_validityResult {
            get {
                return this.check_validityResultField;
            }
            set {
                this.check_validityResultField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ins_check")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class get_insurance4Response
    {
        
        private Response[] get_insurance4ResultField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0, IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="response")]
        public Response[] get_insurance4Result {
            get {
                return this.get_insurance4ResultField;
            }
            set {
                this.get_insurance4ResultField = value;
            }
        }
    }
}
