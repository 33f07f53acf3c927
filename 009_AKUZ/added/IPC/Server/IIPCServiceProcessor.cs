using IPC.Server.Service;

namespace IPC.Server
{
	/// <summary>
	/// Added: the calls that IndicatorPanelHolder makes to an indicator panel's IPC service, each with the endpoint
	/// configuration name and the service address of the panel. IndicatorPanelHolder carries it out through
	/// IPCServiceClient, and a debug processor answers without a device.
	/// </summary>
	public interface IIPCServiceProcessor
	{
		StatusResponse GetStatus(string endpointName, string serviceAddress);

		Response Initialize(string endpointName, string serviceAddress, InitializeRequest request);

		Response SwitchPanel(string endpointName, string serviceAddress, SwitchRequest request);

		Response SetPanel(string endpointName, string serviceAddress, SetRequest request);

		Response SetShedule(string endpointName, string serviceAddress, Shedule request);
	}
}
