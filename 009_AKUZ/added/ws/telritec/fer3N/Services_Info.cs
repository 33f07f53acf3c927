using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// The services asked for in a fer3N request item.
	/// </summary>
	public class Services_Info
	{
		public ServiceType[] Service { get; set; }
	}
}
