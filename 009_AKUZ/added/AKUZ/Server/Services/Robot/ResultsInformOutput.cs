namespace AKUZ.Server.Services.Robot
{
    /// <summary>
    /// A JSON answer of the robot service (IRobotService). No file reads or fills its fields, so it declares none.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public partial class ResultsInformOutput
    {
    }
}
