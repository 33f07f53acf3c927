namespace ws.telritec.fer3.hc
{
    /// <summary>
    /// Where a house call was booked, in the house-call status report (outside contract): Fer3SendHolder maps the
    /// entry place to it (0, 1 desk; 5 call centre; 6 EPGU; 2, 4, 9 regional portal; anything else other).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.rt-eu.ru/med/hc/")]
    public enum Code
    {
        REG,
        OTHER,
        CC,
        EPGU,
        RPGU
    }
}
