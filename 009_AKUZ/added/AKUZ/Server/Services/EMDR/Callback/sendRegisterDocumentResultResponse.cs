// Added: a message of the register's callback port (the shipped emdrClientCallbackPort of EmdrService.cs, XML namespace
// http://egisz.telritec.ru/iehr/emdr/callback/); its parts are not read by the server's files yet.
namespace AKUZ.Server.Services.EMDR.Callback
{
    /// <summary>
    /// The answer to sendRegisterDocumentResult.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class sendRegisterDocumentResultResponse
    {
    }
}
