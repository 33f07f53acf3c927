namespace Envelope
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(aia.EnvelopeVariant))]
    public class DocumentEnvelope
    {
        
        private Model.Element body;

        private f307820c964d4feab1c8a966bbba9c44.MetadataBlock metadata;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Model.Element Body {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.body;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.body = value;
            }
        }
    }
}

namespace Model
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(nl.ElementVariantB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(hy.ElementVariantC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(fcefb4c63cd5439188bcc68688cca2cc.ElementVariantD))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zm.ElementVariantE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ov.ElementVariantF))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Records2.RecordElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(df0ab7f9bd3b46baa221c1dee6c80d9b.ElementVariantH))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(c69e87219671430fb44a7a08f7b72dd6.ElementVariantA))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zi.ElementVariantG))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Element
    {
        
        private string text;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.text;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.text = value;
            }
        }
    }
}

namespace Records2
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RecordElement : Model.Element
    {
        private afj.RecordDetails details;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public afj.RecordDetails Details {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.details;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.details = value;
            }
        }
    }
}
