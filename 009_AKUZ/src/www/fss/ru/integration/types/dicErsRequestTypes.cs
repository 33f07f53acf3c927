namespace www.fss.ru.integration.types
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.fss.ru/services/basetypes")]
    public enum dicErsRequestTypes
    {
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-CREATE-ERS")]
        GTWERSCREATEERS,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-PUT-TICKET1")]
        GTWERSPUTTICKET1,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-PUT-TICKET2")]
        GTWERSPUTTICKET2,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-PUT-TICKET3")]
        GTWERSPUTTICKET3,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-TICKETS-PAY")]
        GTWERSTICKETSPAY,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-REGISTER-CHILD-ERS")]
        GTWERSREGISTERCHILDERS,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-DISABLE-ERS")]
        GTWERSDISABLEERS,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-TICKETS-PAY-STATUS")]
        GTWERSTICKETSPAYSTATUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-DATA-ERS")]
        GTWERSDATAERS,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-GET-TICKETS")]
        GTWERSGETTICKETS,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-REGISTER-OBSTETRIC-STATUS")]
        GTWERSREGISTEROBSTETRICSTATUS,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-PUT-VISIT-INFO")]
        GTWERSPUTVISITINFO,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-DISABLE-TICKETS-PAY")]
        GTWERSDISABLETICKETSPAY,
        
        [System.Xml.Serialization.XmlEnumAttribute("GTW-ERS-DISABLE-TICKET")]
        GTWERSDISABLETICKET,
    }
}
