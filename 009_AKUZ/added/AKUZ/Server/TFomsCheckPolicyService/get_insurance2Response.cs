// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The body of the get_insurance2 answer: one result for each person asked about.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "ins_check")]
    public class get_insurance2Response
    {
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0, IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "response")]
        public Response[] get_insurance2Result { get; set; }
    }
}
