using System;
using System.ServiceModel;
using MSS = Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses;
using SCS = Milk.Department.Front.WebServices.SyncService.ServiceClasses;

namespace AKUZ.Server.Services.MilkRecipe
{
	/// <summary>
	/// Stand-in for the client of the regional milk kitchen centre's service (IMilkMIRService, endpoint
	/// basicHttpBinding_MIR_KIR_Service) to which MilkIntegrationHolder sends the milk documents. The centre cannot be
	/// reached from here: a call fails as a client with no reachable endpoint does (EndpointNotFoundException), which
	/// the holder logs and reports as a failed send.
	/// </summary>
	public class MilkMIRServiceClient : IDisposable
	{
		private readonly string endpointConfigurationName;

		public MilkMIRServiceClient(string endpointConfigurationName)
		{
			this.endpointConfigurationName = endpointConfigurationName;
		}

		public MSS.ResponseInformation CheckConnection(SCS.ConnectionInformation connectionInformation)
		{
			throw NotAvailable();
		}

		public MSS.AppliedChanges SendChangesToCenter(MSS.ListChanges listChanges)
		{
			throw NotAvailable();
		}

		public MSS.ListChanges GetReferenceUpdatePackage(MSS.RequestForUpdatesReferenceBooks requestForUpdatesContract)
		{
			throw NotAvailable();
		}

		public void Dispose()
		{
		}

		private EndpointNotFoundException NotAvailable()
		{
			return new EndpointNotFoundException("The milk kitchen centre service (" + endpointConfigurationName + ") is not available.");
		}
	}
}
