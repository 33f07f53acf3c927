using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// A request item (fer3N GetMOResourceInfo, GetSchedule) that asks for resources of some posts, optionally for some services.
	/// </summary>
	public class Service_Posts
	{
		public PostType[] Post { get; set; }

		public Services_Info Services_Info { get; set; }
	}
}
