// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// One policy whose validity is checked.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ins_check")]
    public class ValidityCheckElem
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string policy_serias { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string policy_number { get; set; }
    }
}
