namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// Added: an R-LIS patient: the JSON answer of the patient search (guid, snils, and ErrorCode/ErrorText, nonzero
	/// ErrorCode when the registry found no match), as RequestRLisProcessHandler.SearchPatient and
	/// DispansaryObservationExchangeHolder read it; RequestRLisProcessHandler also fills one to send a referral, with
	/// the token it got (authObj).
	/// </summary>
	public class PatientObj
	{
		public string guid { get; set; }

		public string snils { get; set; }

		public AuthObj authObj { get; set; }

		public int ErrorCode { get; set; }

		public string ErrorText { get; set; }
	}
}
