namespace AKUZ.MessageObjects
{
	/// <summary>
	/// A signer of a document that came from outside (the R-LIS result's personal signatures), who is no POST of the
	/// system: name, SNILS (formatted "###-###-### ##") and professional code. The clinical document lists such signers
	/// as its authors, as it lists the post of a local document.
	/// </summary>
	public class CustomPost
	{
		public string LastName { get; set; }

		public string FirstName { get; set; }

		public string FatherName { get; set; }

		public string SnilsID { get; set; }

		public string Code { get; set; }
	}
}
