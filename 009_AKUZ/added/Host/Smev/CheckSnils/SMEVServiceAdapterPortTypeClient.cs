// Added: the WCF client of the SMEV 3 service adapter's port, made by the endpoint configuration name.
namespace Host.Smev.CheckSnils
{
    public class SMEVServiceAdapterPortTypeClient : System.ServiceModel.ClientBase<SMEVServiceAdapterPortType>, SMEVServiceAdapterPortType
    {
        public SMEVServiceAdapterPortTypeClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public void Send(ref string itSystem, RequestMessageType RequestMessage, ResponseMessageType ResponseMessage)
        {
            Channel.Send(ref itSystem, RequestMessage, ResponseMessage);
        }

        public AdapterMessage[] Find(string itSystem, FindTypeCriteria specificQuery)
        {
            return Channel.Find(itSystem, specificQuery);
        }
    }
}
