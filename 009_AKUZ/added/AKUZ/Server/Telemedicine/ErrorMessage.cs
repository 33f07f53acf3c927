namespace AKUZ.Server
{
	/// <summary>
	/// The JSON body of an error answer of the telemedicine service's REST API: its message (TelemedicineHolder).
	/// </summary>
	public class ErrorMessage
	{
		public string message { get; set; }
	}
}
