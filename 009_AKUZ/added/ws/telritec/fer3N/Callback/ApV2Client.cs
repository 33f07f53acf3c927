using System;
using System.ServiceModel;

namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// Stand-in for the client of the federal appointment service's status callback (fer3N, endpoints fer3N.ApV2, fer3N_rpgu, fer3N_regp). The service cannot be reached from here: a call fails as a client with no reachable endpoint does (EndpointNotFoundException), which the sender reports like any failed send.
	/// </summary>
	public class ApV2Client : IDisposable
	{
		private readonly string endpointConfigurationName;

		public ApV2Client(string endpointConfigurationName)
		{
			this.endpointConfigurationName = endpointConfigurationName;
		}

		public Update_Status_Response UpdateAppointmentStatus(Update_Status_Request request)
		{
			throw new EndpointNotFoundException("The federal appointment service (" + endpointConfigurationName + ") is not available.");
		}

		public void Dispose()
		{
		}
	}
}
