// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The body of the get_insurance4 request: the persons to identify by the full name and birth date.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ins_check")]
    public class get_insurance4
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public head head { get; set; }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
        public AccessoryElemVar4[] policy_list { get; set; }
    }
}
