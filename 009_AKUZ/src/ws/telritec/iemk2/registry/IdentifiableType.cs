namespace ws.telritec.iemk2.registry {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegistryObjectType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.NotificationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.AdhocQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.SubscriptionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.FederationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegistryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.UserType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecificationLinkType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.ServiceBindingType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.ServiceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.RegistryPackageType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.OrganizationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtrinsicObjectType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExternalLinkType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassificationSchemeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassificationNodeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.AuditableEventType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.AssociationType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ws.telritec.iemk2.miscallback.ExternalIdentifierType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassificationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectRefType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:tc:ebxml-regrep:xsd:rim:3.0")]
    public class IdentifiableType {
        
        private SlotType1[] slotField;
        
        private string idField;
        
        private string homeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Slot", Order=0)]
        public SlotType1[] Slot {
            get {
                return this.slotField;
            }
            set {
                this.slotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string home {
            get {
                return this.homeField;
            }
            set {
                this.homeField = value;
            }
        }
    }
}
