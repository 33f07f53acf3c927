using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: a product line of a products reception.
	/// </summary>
	[Serializable]
	public class ProductsReceptionProduct
	{
		public int IDПродукта { get; set; }

		public int Количество { get; set; }

		public int НомерПоПорядку { get; set; }
	}
}
