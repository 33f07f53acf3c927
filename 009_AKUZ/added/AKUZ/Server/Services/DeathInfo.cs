namespace AKUZ.Server.Services
{
    /// <summary>
    /// The JSON body of the demography callback (IVimisSevastopolCallbackService.DeathInfoCallback). No file reads its fields, so it declares none.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public partial class DeathInfo
    {
    }
}
