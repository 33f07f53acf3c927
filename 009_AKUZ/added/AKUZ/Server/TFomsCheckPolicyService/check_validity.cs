// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The body of the check_validity request: the policies to check.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ins_check")]
    public class check_validity
    {
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        public ValidityCheckElem[] policy_list { get; set; }
    }
}
