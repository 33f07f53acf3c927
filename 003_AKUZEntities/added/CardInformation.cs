using System;

namespace AKUZ.Entities
{
	/// <summary>
	/// What the client read from a patient's policy smart card (FindAmbulanceCardFormBase.GetCardInformation):
	/// the owner, the policy and the identity document. It is the object of the processes
	/// ProcessCardInformation and ProcessCardInformationChartForm, which the server's
	/// BarcodeProcessHandler answers by finding or creating the patient. Sex is 1 male, 0 or 2 female
	/// as the card gives it.
	/// </summary>
	[Serializable]
	public class CardInformation
	{
		public string LastName { get; set; }

		public string FirstName { get; set; }

		public string FatherName { get; set; }

		public byte? Sex { get; set; }

		public DateTime? BirthDate { get; set; }

		public string BirthPlace { get; set; }

		public string SNILS { get; set; }

		public string PolicyNumber { get; set; }

		public DateTime? IssueDate { get; set; }

		public DateTime? ExpireDate { get; set; }

		public string Okato { get; set; }

		public string OGRN { get; set; }

		public string DocType { get; set; }

		public string DocCode { get; set; }

		public string DocSeries { get; set; }

		public string DocNumber { get; set; }

		public DateTime? DocIssueDate { get; set; }

		public string DocIssueOrg { get; set; }

		public DateTime? DocEndDate { get; set; }

		public string DocDop { get; set; }
	}
}
