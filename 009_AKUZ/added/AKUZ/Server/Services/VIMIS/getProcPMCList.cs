// Added: a message of the VIMIS clinical guidelines contract (the shipped Clinrec.cs).
namespace AKUZ.Server.Services.VIMIS
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getProcPMCList", WrapperNamespace = "http://vimis.telritec.ru/", IsWrapped = true)]
    public class getProcPMCList : GetList
    {
        public override ListResponse CreateResponse()
        {
            return new procPMCListResponse();
        }
    }
}
