namespace ws.telritec.frmo.xsd {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(elvovexRegistryKey))]
    public partial class identifiedPatientKey {
        
        private string snilsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string snils {
            get {
                return this.snilsField;
            }
            set {
                this.snilsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personProfOrganizationKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personNominationKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personEducationQualificationKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personEducationProfKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personEducationPostgraduateKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personEducationExtKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personEducationCertKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personDocumentKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personCardKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(personAddressKey))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class personKey {
        
        private string snilsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string snils {
            get {
                return this.snilsField;
            }
            set {
                this.snilsField = value;
            }
        }
    }
}
