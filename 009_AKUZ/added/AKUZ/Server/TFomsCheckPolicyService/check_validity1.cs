// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The check_validity request message (its body unwrapped); a new message has an empty body to fill.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class check_validity1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "ins_check", Order = 0)]
        public check_validity check_validity;

        public check_validity1()
        {
            check_validity = new check_validity();
        }

        public check_validity1(check_validity check_validity)
        {
            this.check_validity = check_validity;
        }
    }
}
