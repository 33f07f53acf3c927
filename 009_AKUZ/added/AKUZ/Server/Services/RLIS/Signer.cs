namespace AKUZ.Server.Services.RLIS
{
	/// <summary>The signer of an R-LIS document: name, SNILS (digits) and professional code.</summary>
	public class Signer
	{
		public string lastName { get; set; }

		public string firstName { get; set; }

		public string middleName { get; set; }

		public string professionalSnils { get; set; }

		public string professionalCode { get; set; }
	}
}
