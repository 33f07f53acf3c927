using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: a reception of products on a coupon.
	/// </summary>
	[Serializable]
	public class ProductsReception
	{
		public Guid IDДокументаОснования { get; set; }

		public int IDРегиона { get; set; }

		public int IDТочкиВводаИнформации { get; set; }

		public DateTime ДатаПолучения { get; set; }

		public DateTime ДатаВремя { get; set; }

		public DateTime DateTimeLastModified { get; set; }

		public Guid DocumentId { get; set; }

		public int DocumentStateID { get; set; }

		public ProductsReceptionProduct[] ProductsReceptionProducts { get; set; }
	}
}
