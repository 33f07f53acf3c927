using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace PeltaNo.ReferralService
{
	/// <summary>
	/// Stand-in for the client of the RMIS referrals service (ReferralsPortType). The service cannot be reached from here: each call fails as a
	/// client with no reachable endpoint does (EndpointNotFoundException), which RmisRemoteDirectionalIntegrationHolder
	/// logs (per referral, or the whole message is retried a minute later).
	/// </summary>
	public class ReferralsPortTypeClient : IDisposable
	{
		public ReferralsPortTypeClient()
		{
		}

		public ReferralsPortTypeClient(string endpointConfigurationName)
		{
		}

		public ClientCredentials ClientCredentials { get; } = new ClientCredentials();

		public searchReferralResponse searchReferral(searchReferralRequest request)
		{
			throw NotAvailable();
		}

		public getReferralByIdResponse getReferralById(getReferralByIdRequest request)
		{
			throw NotAvailable();
		}

		public sendReferralResponse sendReferral(sendReferralRequest request)
		{
			throw NotAvailable();
		}

		public void Dispose()
		{
		}

		private static Exception NotAvailable()
		{
			return new EndpointNotFoundException("The RMIS referrals service (ReferralsPortType) is not available.");
		}
	}
}
