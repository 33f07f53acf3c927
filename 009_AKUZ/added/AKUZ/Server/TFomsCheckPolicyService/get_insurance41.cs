// Added: a type of the outside policy-check service's contract (AKUZ.Server.TFomsCheckPolicyService.Application,
// XML namespace "ins_check"), as an XmlSerializer WCF client takes it; only the members that CheckPolicyHolder uses.
namespace AKUZ.Server.TFomsCheckPolicyService
{
    /// <summary>
    /// The get_insurance4 request message (its body unwrapped).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class get_insurance41
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "ins_check", Order = 0)]
        public get_insurance4 get_insurance4;

        public get_insurance41()
        {
        }

        public get_insurance41(get_insurance4 get_insurance4)
        {
            this.get_insurance4 = get_insurance4;
        }
    }
}
