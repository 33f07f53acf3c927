namespace www.fss.ru.integration.types
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.fss.ru/services/basetypes")]
    public enum dicRequestStatus
    {
        REGISTERED,
        
        READY_TO_PROCESS,
        
        PROCESSED,
        
        PROCESSING_ERROR,
    }
}
