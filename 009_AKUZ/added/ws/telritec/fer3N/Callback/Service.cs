namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// A service of an appointment in the fer3N status callback.
	/// </summary>
	public class Service
	{
		public string Service_Id { get; set; }
	}
}
