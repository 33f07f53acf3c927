using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace PeltaNo.ServicesService
{
	/// <summary>
	/// Stand-in for the client of the regional portal's (EGIS / OBMEREX) services service. The service cannot be reached from here:
	/// each call fails as a client with no reachable endpoint does (EndpointNotFoundException), which
	/// OBMEREXIntegrationHandler logs and reports (the error text of the request, or the request's null answer).
	/// </summary>
	public class ServiceSOAPServicePortTypeClient : IDisposable
	{
		public ServiceSOAPServicePortTypeClient()
		{
		}

		public ClientCredentials ClientCredentials { get; } = new ClientCredentials();

		public servicesType[] getServices(getServicesRequest request)
		{
			throw NotAvailable();
		}

		public void Dispose()
		{
		}

		private static Exception NotAvailable()
		{
			return new EndpointNotFoundException("The portal services service is not available.");
		}
	}
}
