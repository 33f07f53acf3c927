using System;
using System.ServiceModel;
using GarneNor.WcfService.Contracts;

namespace AKUZ.Server.Services.PrescriptionService
{
	/// <summary>
	/// Stand-in for the client of the GarneNor pharmacy prescriptions service (contract Prescriptions). The service
	/// cannot be reached from here: opening the client fails as a client with no reachable endpoint does
	/// (EndpointNotFoundException), which DestinationIntegrationHolder logs as a failed send (code -1) and retries, and
	/// GarneNorIntegrationHolder answers with code -1 and the message.
	/// </summary>
	public class PrescriptionsClient
	{
		public void Open()
		{
			throw NotAvailable();
		}

		public OperationResult SetPrescription(string accessToken, string secretToken, Hospitalization hospitalization, Prescription prescription)
		{
			throw NotAvailable();
		}

		public OperationResult CancelPrescription(string accessToken, string secretToken, Hospitalization hospitalization, string prescriptionId, DateTime cancelDate)
		{
			throw NotAvailable();
		}

		public DistributionUrl GetDistributionUrl(string accessToken, string secretToken, Hospitalization hospitalization, string departmentCode, string doctorCode, DateTime distributionDate)
		{
			throw NotAvailable();
		}

		public DistributionReportUrl GetDistributionReportUrl(string accessToken, string secretToken, Hospitalization hospitalization)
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
			return new EndpointNotFoundException("The pharmacy prescriptions service (Prescriptions) is not available.");
		}
	}
}
