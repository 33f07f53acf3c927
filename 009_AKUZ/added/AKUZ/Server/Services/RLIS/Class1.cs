namespace AKUZ.Server.Services.RLIS
{
	/// <summary>
	/// An R-LIS test result (an element of the JSON array the test-result service answers with), as
	/// RequestRLisProcessHandler reads it: the referral's status (below 3 not ready, 3 done, 4 not done with statusComment),
	/// its completion date, the tests and the signed documents.
	/// </summary>
	public class Class1
	{
		public int statusId { get; set; }

		public object statusComment { get; set; }

		public object referralCompletionDate { get; set; }

		public Test[] tests { get; set; }

		public Signedcontent[] SignedContent { get; set; }
	}
}
