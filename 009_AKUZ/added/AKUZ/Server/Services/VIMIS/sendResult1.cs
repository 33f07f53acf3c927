namespace AKUZ.Server.Services.VIMIS
{
    /// <summary>
    /// A message of the VIMIS callback contract (IVimisCallbackService). No file reads its parts, so it declares none.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class sendResult1
    {
    }
}
