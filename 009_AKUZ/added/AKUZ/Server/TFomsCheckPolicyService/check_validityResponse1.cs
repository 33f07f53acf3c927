// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The check_validity answer message (its body unwrapped).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class check_validityResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "ins_check", Order = 0)]
        public check_validityResponse check_validityResponse;

        public check_validityResponse1()
        {
        }

        public check_validityResponse1(check_validityResponse check_validityResponse)
        {
            this.check_validityResponse = check_validityResponse;
        }
    }
}
