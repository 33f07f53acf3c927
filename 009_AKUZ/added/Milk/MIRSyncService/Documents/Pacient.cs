using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: a patient (a child) of the milk kitchen.
	/// </summary>
	[Serializable]
	public class Pacient
	{
		public DateTime DateTimeLastModified { get; set; }

		public Guid DocumentId { get; set; }

		public int DocumentStateID { get; set; }

		public int IDРегиона { get; set; }

		public int IDТипаПотребителя { get; set; }

		public int IDТочкиВвода { get; set; }

		public int IDТочкиВводаИнформации { get; set; }

		public DateTime ДатаРожденияРебенка { get; set; }

		public int КодПациента { get; set; }

		public string НомерДокумента { get; set; }

		public string НомерУчастка { get; set; }
	}
}
