// Added: a type of the outside register of medical documents' contract (the shipped IEmdr of EMDR_Contract_1.cs, XML
// namespace http://egisz.telritec.ru/iehr/emdr/service/); no compiled file reads its members yet.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The getRegistryItem answer message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class getRegistryItemResponse1
    {
    }
}
