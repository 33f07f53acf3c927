// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The request's header: the code of the sender (the clinic's code at the service).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ins_check")]
    public class head
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string sender { get; set; }
    }
}
