namespace AKUZ.Server.Services.Asulon
{
    /// <summary>
    /// The request message of sendNsi (the Asulon ports asulonToRmisPortType and rmisToAsulonPortType), wrapped in the
    /// element of its name. No file reads its parts, so it declares none.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "sendNsiRequest", IsWrapped = true)]
    public class sendNsiRequest
    {
    }
}
