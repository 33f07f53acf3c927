using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// The clinic's own data of a service in a fer3N request: its inner code.
	/// </summary>
	public class Add_Info_Service
	{
		public string Inner_Id { get; set; }
	}
}
