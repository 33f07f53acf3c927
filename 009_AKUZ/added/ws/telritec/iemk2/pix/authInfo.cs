// Added: a type of the IEMK PIX manager's contract (ws.telritec.iemk2.pix), only what SendToIemkHolder uses. The XML
// namespace is ours (the platform's, as the EMDR register's header): no file of the PIX contract gives it.
namespace ws.telritec.iemk2.pix
{
    /// <summary>
    /// The caller's identification in the transport header: the client entity's id given by the IEMK.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public class authInfo
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string clientEntityId { get; set; }
    }
}
