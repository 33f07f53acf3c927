namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The answer of the fer3N status callback: an error when the federal service refused the status.
	/// </summary>
	public class Update_Status_Response
	{
		public Error error { get; set; }
	}
}
