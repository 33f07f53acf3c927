using System;

namespace Milk.Department.Front.WebServices.SyncService.ServiceClasses
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: an entry point of the reference book (its id, region and kind; kind 4 is the registration point the holder looks for).
	/// </summary>
	[Serializable]
	public class EntryPointReferenceBook
	{
		public int ID { get; set; }

		public int IDРегиона { get; set; }

		public int ТипТочки { get; set; }
	}
}
