namespace AKUZ.Server.Services.Asulon
{
    /// <summary>
    /// The answer message of sendRegistr (the Asulon ports asulonToRmisPortType and rmisToAsulonPortType), wrapped in the
    /// element of its name. No file reads its parts, so it declares none.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "sendRegistrResponse", IsWrapped = true)]
    public class sendRegistrResponse
    {
    }
}
