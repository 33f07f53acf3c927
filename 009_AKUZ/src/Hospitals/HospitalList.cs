namespace Hospitals
{
    using System;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev120917")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rec3/rev120917", IsNullable=false)]
    public class HospitalList {

        [System.Xml.Serialization.XmlElementAttribute("hospital", Order=0)]
        public Records.PersonRecord[] Hospitals;
    }
}
