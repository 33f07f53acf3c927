using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// A request item (fer3N GetMOResourceInfo, GetScheduleInfo) that asks for resources that give some services.
	/// </summary>
	public class Service_Specialty
	{
		public Services_Info Services_Info { get; set; }
	}
}
