using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace PeltaNo.DepartmentService
{
	/// <summary>
	/// Stand-in for the client of the regional portal's (EGIS / OBMEREX) department service. The service cannot be reached from here:
	/// each call fails as a client with no reachable endpoint does (EndpointNotFoundException), which
	/// OBMEREXIntegrationHandler logs and reports (the error text of the request, or the request's null answer).
	/// </summary>
	public class SOAPServicePortTypeClient : IDisposable
	{
		public SOAPServicePortTypeClient()
		{
		}

		public ClientCredentials ClientCredentials { get; } = new ClientCredentials();

		public string[] getDepartments(getDepartmentsRequest request)
		{
			throw NotAvailable();
		}

		public getDepartmentResponse getDepartment(getDepartmentRequest request)
		{
			throw NotAvailable();
		}

		public void Dispose()
		{
		}

		private static Exception NotAvailable()
		{
			return new EndpointNotFoundException("The portal department service is not available.");
		}
	}
}
