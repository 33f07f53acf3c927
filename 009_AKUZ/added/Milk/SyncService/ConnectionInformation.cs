using System;

namespace Milk.Department.Front.WebServices.SyncService.ServiceClasses
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: the connection data of the sender, which MIR_KIRService.CheckConnectionCenter makes (no file reads its fields).
	/// </summary>
	[Serializable]
	public class ConnectionInformation
	{
	}
}
