// Added: a message of the VIMIS clinical guidelines contract (the shipped Clinrec.cs).
namespace AKUZ.Server.Services.VIMIS
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "clinrecListResponse", WrapperNamespace = "http://vimis.telritec.ru/", IsWrapped = true)]
    public class clinrecListResponse : ListResponse
    {
    }
}
