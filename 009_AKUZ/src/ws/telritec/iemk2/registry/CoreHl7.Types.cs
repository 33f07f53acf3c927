namespace ws.telritec.iemk2.registry {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:hl7-org:v3")]
    public enum AcknowledgementDetailType : int {
        
        E = 0,
        
        I = 1,
        
        W = 2,
    }
}


namespace ws.telritec.iemk2.registry {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:hl7-org:v3")]
    public enum BinaryDataEncoding : int {
        
        B64 = 0,
        
        TXT = 1,
    }
}


namespace ws.telritec.iemk2.registry {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:hl7-org:v3")]
    public enum CommunicationFunctionType : int {
        
        RCV = 0,
        
        RSP = 1,
        
        SND = 2,
    }
}


namespace ws.telritec.iemk2.registry {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:hl7-org:v3")]
    public enum CompressionAlgorithm : int {
        
        Z = 0,
        
        DF = 1,
        
        GZ = 2,
        
        ZL = 3,
    }
}
