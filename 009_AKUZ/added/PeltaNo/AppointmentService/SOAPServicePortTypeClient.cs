using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace PeltaNo.AppointmentService
{
	/// <summary>
	/// Stand-in for the client of the regional portal's (EGIS / OBMEREX) appointment service. The service cannot be reached from here:
	/// each call fails as a client with no reachable endpoint does (EndpointNotFoundException), which
	/// OBMEREXIntegrationHandler logs and reports (the error text of the request, or the request's null answer).
	/// </summary>
	public class SOAPServicePortTypeClient : IDisposable
	{
		public SOAPServicePortTypeClient()
		{
		}

		public ClientCredentials ClientCredentials { get; } = new ClientCredentials();

		public postTimesResponse postTimes(postTimesRequest request)
		{
			throw NotAvailable();
		}

		public deleteTimesResponse deleteTimes(deleteTimesRequest request)
		{
			throw NotAvailable();
		}

		public getSlotResponse getSlot(getSlotRequest request)
		{
			throw NotAvailable();
		}

		public postReserveResponse postReserve(postReserveRequest request)
		{
			throw NotAvailable();
		}

		public deleteSlotResponse deleteSlot(deleteSlotRequest request)
		{
			throw NotAvailable();
		}

		public void Dispose()
		{
		}

		private static Exception NotAvailable()
		{
			return new EndpointNotFoundException("The portal appointment service is not available.");
		}
	}
}
