// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The get_insurance2 answer message (its body unwrapped).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class get_insurance2Response1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "ins_check", Order = 0)]
        public get_insurance2Response get_insurance2Response;

        public get_insurance2Response1()
        {
        }

        public get_insurance2Response1(get_insurance2Response get_insurance2Response)
        {
            this.get_insurance2Response = get_insurance2Response;
        }
    }
}
