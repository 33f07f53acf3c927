using System;

namespace Milk.Department.Front.WebServices.SyncService.ServiceClasses
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: the logs a point sends to the centre
	/// (IMilkMIRService.SendLogsToCenter; no file reads its fields).
	/// </summary>
	[Serializable]
	public class Logs
	{
	}
}
