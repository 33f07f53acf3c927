using System.Xml.Serialization;
using System.ComponentModel;

namespace ws.telritec.iemk2.pix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "COCT_MT510000UV06.Definition", Namespace = "urn:hl7-org:v3")]
    public class COCT_MT510000UV06Definition
    {
        private CS[] realmCodeField;

        private II typeIdField;

        private II[] templateIdField;

        private object itemField;

        private string nullFlavorField;

        private string typeCodeField;

        [System.Xml.Serialization.XmlElementAttribute("realmCode", Order = 0)]
        public CS[] realmCode
        {
            get
            {
                return this.realmCodeField;
            }
            set
            {
                this.realmCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public II typeId
        {
            get
            {
                return this.typeIdField;
            }
            set
            {
                this.typeIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("templateId", Order = 2)]
        public II[] templateId
        {
            get
            {
                return this.templateIdField;
            }
            set
            {
                this.templateIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("accomodationSupplied1", typeof(COCT_MT310000UV04AccomodationSupplied), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("act", typeof(COCT_MT530000UVAct), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("actReference", typeof(COCT_MT530000UVActReference), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("billableClinicalProduct1", typeof(COCT_MT490000UV04BillableClinicalProduct), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("billableClinicalService1", typeof(COCT_MT290000UV06BillableClinicalService), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("crossReference1", typeof(COCT_MT280000UV04CrossReference), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("encounter", typeof(COCT_MT530000UVEncounter), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("observation", typeof(COCT_MT530000UVObservation), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("oralHealthService1", typeof(COCT_MT740000UV04OralHealthService), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("organizer", typeof(COCT_MT530000UVOrganizer), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("procedure", typeof(COCT_MT530000UVProcedure), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("serviceDefinition", typeof(COCT_MT510000UV06ServiceDefinition), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("substanceAdministration", typeof(COCT_MT530000UVSubstanceAdministration), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("supply", typeof(COCT_MT530000UVSupply), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("supplyEvent1", typeof(COCT_MT300000UV04SupplyEvent), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("supplyEvent2", typeof(COCT_MT600000UV06SupplyEvent), Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute("transportation", typeof(COCT_MT060000UV01Transportation), Order = 3)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nullFlavor
        {
            get
            {
                return this.nullFlavorField;
            }
            set
            {
                this.nullFlavorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typeCode
        {
            get
            {
                return this.typeCodeField;
            }
            set
            {
                this.typeCodeField = value;
            }
        }
    }
}
