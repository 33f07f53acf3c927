using System.ServiceModel;

namespace VCLib.Communication
{
	/// <summary>
	/// The WCF client of a message service (IMsgService). The endpoint comes from the program's .config
	/// (system.serviceModel/client, by its name: "VCIC.MsgService", "EVVEVIK.MsgService", "MRDS.MsgService" ...).
	/// Without such an endpoint the constructor throws (no service is configured).
	/// </summary>
	public class MsgServiceClient : ClientBase<IMsgService>, IMsgService
	{
		public MsgServiceClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		public MsgResponse Operation(MsgRequest request)
		{
			return Channel.Operation(request);
		}
	}
}
