// Stand-in for the client base that the CoreWCF-flavoured generated clients derive from: it is the framework's own
// WCF client (System.ServiceModel.ClientBase), so the endpoint comes from the configuration as usual.
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CoreWCF
{
    public abstract class ClientBase<TChannel> : System.ServiceModel.ClientBase<TChannel> where TChannel : class
    {
        protected ClientBase()
        {
        }

        protected ClientBase(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        protected ClientBase(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        protected ClientBase(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        protected ClientBase(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }
    }
}
