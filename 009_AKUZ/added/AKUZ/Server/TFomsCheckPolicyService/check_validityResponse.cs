// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The body of the check_validity answer: one result for each policy.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ins_check")]
    public class check_validityResponse
    {
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0, IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "response")]
        public Response[] check_validityResult { get; set; }
    }
}
