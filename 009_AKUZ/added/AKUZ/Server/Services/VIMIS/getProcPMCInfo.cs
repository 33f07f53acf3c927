// Added: a message of the VIMIS clinical guidelines contract (the shipped Clinrec.cs).
namespace AKUZ.Server.Services.VIMIS
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getProcPMCInfo", WrapperNamespace = "http://vimis.telritec.ru/", IsWrapped = true)]
    public class getProcPMCInfo : GetInfo
    {
        public override InfoResponse CreateResponse()
        {
            return new procPMCInfoResponse();
        }
    }
}
