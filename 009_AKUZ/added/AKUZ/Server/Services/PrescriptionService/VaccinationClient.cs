using System;
using System.ServiceModel;
using GarneNor.WcfService.Contracts;

namespace AKUZ.Server.Services.PrescriptionService
{
	/// <summary>
	/// Stand-in for the client of the GarneNor pharmacy service's vaccination contract (Vaccination). The service cannot
	/// be reached from here: opening the client fails as a client with no reachable endpoint does
	/// (EndpointNotFoundException), which GarneNorIntegrationHolder answers with code -1 and the message.
	/// </summary>
	public class VaccinationClient
	{
		public void Open()
		{
			throw NotAvailable();
		}

		public VaccinationUrl SetVaccination(string accessToken, string secretToken, VaccinationPatient patient, VaccinationVactination vactination)
		{
			throw NotAvailable();
		}

		public void Close()
		{
		}

		public void Abort()
		{
		}

		private static Exception NotAvailable()
		{
			return new EndpointNotFoundException("The pharmacy vaccination service (Vaccination) is not available.");
		}
	}
}
