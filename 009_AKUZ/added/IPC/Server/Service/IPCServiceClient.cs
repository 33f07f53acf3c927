using System.ServiceModel;

namespace IPC.Server.Service
{
	/// <summary>
	/// Added: the WCF client of an indicator panel's IPC service (the contract IIPCService), opened per call by
	/// IndicatorPanelHolder with the endpoint configuration name and the panel's address.
	/// </summary>
	internal class IPCServiceClient : ClientBase<IIPCService>, IIPCService
	{
		public IPCServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public StatusResponse GetStatus()
		{
			return Channel.GetStatus();
		}

		public Response Initialize(InitializeRequest request)
		{
			return Channel.Initialize(request);
		}

		public Response SwitchPanel(SwitchRequest request)
		{
			return Channel.SwitchPanel(request);
		}

		public Response SetPanel(SetRequest request)
		{
			return Channel.SetPanel(request);
		}

		public Response SetShedule(Shedule request)
		{
			return Channel.SetShedule(request);
		}
	}
}
