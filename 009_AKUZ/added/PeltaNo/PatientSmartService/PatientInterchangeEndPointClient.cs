using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace PeltaNo.PatientSmartService
{
	/// <summary>
	/// Stand-in for the client of the RMIS patient service (PatientInterchangeEndPoint). The service cannot be reached from here: each call fails as a
	/// client with no reachable endpoint does (EndpointNotFoundException), which RmisRemoteDirectionalIntegrationHolder
	/// logs (per referral, or the whole message is retried a minute later).
	/// </summary>
	public class PatientInterchangeEndPointClient : IDisposable
	{
		public PatientInterchangeEndPointClient()
		{
		}

		public PatientInterchangeEndPointClient(string endpointConfigurationName)
		{
		}

		public ClientCredentials ClientCredentials { get; } = new ClientCredentials();

		public getPatientResult getPatient(string uid)
		{
			throw NotAvailable();
		}

		public searchPatientResult searchPatient(searchPatientRequest request)
		{
			throw NotAvailable();
		}

		public sendPatientResult sendPatient(xPatientCard patientCard)
		{
			throw NotAvailable();
		}

		public void Dispose()
		{
		}

		private static Exception NotAvailable()
		{
			return new EndpointNotFoundException("The RMIS patient service (PatientInterchangeEndPoint) is not available.");
		}
	}
}
