namespace AKUZ.Server.Services.InfoPanel
{
    /// <summary>
    /// The JSON body of the schedule operations of IInfoPanelService2. No file reads its fields, so it declares none.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public partial class RequestSchedule
    {
    }
}
