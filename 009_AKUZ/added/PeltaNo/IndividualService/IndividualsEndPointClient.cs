using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace PeltaNo.IndividualService
{
	/// <summary>
	/// Stand-in for the client of the regional portal's (EGIS / OBMEREX) individuals service. The service cannot be reached from here:
	/// each call fails as a client with no reachable endpoint does (EndpointNotFoundException), which
	/// OBMEREXIntegrationHandler logs and reports (the error text of the request, or the request's null answer).
	/// </summary>
	public class IndividualsEndPointClient : IDisposable
	{
		public IndividualsEndPointClient()
		{
		}

		public ClientCredentials ClientCredentials { get; } = new ClientCredentials();

		public string createIndividual(xIndividualShort individual)
		{
			throw NotAvailable();
		}

		public string[] searchIndividual(xSearchOptions options)
		{
			throw NotAvailable();
		}

		public xIndividualShort getIndividual(string id)
		{
			throw NotAvailable();
		}

		public string[] getIndividualAddresses(string individualId)
		{
			throw NotAvailable();
		}

		public xIndividualAddress getIndividualAddress(string addressId)
		{
			throw NotAvailable();
		}

		public void Dispose()
		{
		}

		private static Exception NotAvailable()
		{
			return new EndpointNotFoundException("The portal individuals service is not available.");
		}
	}
}
