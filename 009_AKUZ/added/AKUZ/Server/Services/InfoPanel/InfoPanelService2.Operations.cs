using System.ServiceModel;

namespace AKUZ.Server.Services.InfoPanel
{
    /// <summary>
    /// The operations of IInfoPanelService2. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    public partial class InfoPanelService2
    {
        public ResponseSchedule GetStatesSchedule(RequestSchedule request)
        {
            throw new FaultException("Операция GetStatesSchedule недоступна (" + ServiceName + ")");
        }

        public ResponseSchedule GetSpecsSchedule(RequestSchedule request)
        {
            throw new FaultException("Операция GetSpecsSchedule недоступна (" + ServiceName + ")");
        }
    }
}
