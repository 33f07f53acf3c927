// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The get_insurance3 answer message (its body unwrapped).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class get_insurance3Response1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "ins_check", Order = 0)]
        public get_insurance3Response get_insurance3Response;

        public get_insurance3Response1()
        {
        }

        public get_insurance3Response1(get_insurance3Response get_insurance3Response)
        {
            this.get_insurance3Response = get_insurance3Response;
        }
    }
}
