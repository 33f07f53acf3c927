using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: the request for the changed reference books
	/// (IMilkMIRService.GetReferenceUpdatePackage; no file reads its fields).
	/// </summary>
	[Serializable]
	public class RequestForUpdatesReferenceBooks
	{
	}
}
