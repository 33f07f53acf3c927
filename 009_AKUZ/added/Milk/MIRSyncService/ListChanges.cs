using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: documents sent to the centre with the sender's connection data.
	/// </summary>
	[Serializable]
	public class ListChanges
	{
		public Milk.Department.Front.WebServices.SyncService.ServiceClasses.ConnectionInformation ConnectionInformation { get; set; }

		public UpdatesList UpdatesList { get; set; }
	}
}
