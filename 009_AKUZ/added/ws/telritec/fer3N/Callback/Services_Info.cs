namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The services of an appointment in the fer3N status callback.
	/// </summary>
	public class Services_Info
	{
		public Service[] Service { get; set; }
	}
}
