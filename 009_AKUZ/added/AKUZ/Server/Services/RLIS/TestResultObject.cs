namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// The R-LIS answer to a test referral sent (api/test-referral): status (false on refusal, with code and description),
	/// the referral's id in the R-LIS, and error (the text of an error answer).
	/// </summary>
	public class TestResultObject
	{
		public bool status { get; set; }

		public string code { get; set; }

		public string description { get; set; }

		public string error { get; set; }

		public long id { get; set; }
	}
}
