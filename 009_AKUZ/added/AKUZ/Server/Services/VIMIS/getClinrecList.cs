// Added: a message of the VIMIS clinical guidelines contract (the shipped Clinrec.cs).
namespace AKUZ.Server.Services.VIMIS
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "getClinrecList", WrapperNamespace = "http://vimis.telritec.ru/", IsWrapped = true)]
    public class getClinrecList : GetList
    {
        public override ListResponse CreateResponse()
        {
            return new clinrecListResponse();
        }
    }
}
