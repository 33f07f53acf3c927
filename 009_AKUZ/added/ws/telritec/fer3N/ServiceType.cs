using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// A service asked for in a fer3N request: its federal code and, when the clinic gave one, its own code (Add_Info_Service.Inner_Id).
	/// </summary>
	public class ServiceType
	{
		public string Service_Id { get; set; }

		public Add_Info_Service Add_Info_Service { get; set; }
	}
}
