using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: a patient's social certificate.
	/// </summary>
	[Serializable]
	public class SocialCertificate
	{
		public DateTime DateTimeLastModified { get; set; }

		public Guid DocumentId { get; set; }

		public int DocumentStateID { get; set; }

		public Guid IDДокументаПациент { get; set; }

		public int IDРегиона { get; set; }

		public DateTime ДатаВыдачи { get; set; }

		public DateTime ДействительнаДо { get; set; }

		public DateTime ДействительнаОт { get; set; }

		public string НомерДокумента { get; set; }

		public string Примечание { get; set; }
	}
}
