namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// The error of an answer of the fer3N status callback.
	/// </summary>
	public class Error
	{
		public string Error_Code { get; set; }

		public string Error_Message { get; set; }
	}
}
