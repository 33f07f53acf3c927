// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The get_insurance3 request message (its body unwrapped).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class get_insurance31
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "ins_check", Order = 0)]
        public get_insurance3 get_insurance3;

        public get_insurance31()
        {
        }

        public get_insurance31(get_insurance3 get_insurance3)
        {
            this.get_insurance3 = get_insurance3;
        }
    }
}
