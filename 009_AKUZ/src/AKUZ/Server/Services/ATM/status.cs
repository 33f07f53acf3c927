namespace AKUZ.Server.Services.ATM {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://egisz.telritec.ru")]
    public enum status {
        
        success,
        
        error,
    }
}
