using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: the quantity of a product to receive from a date to a date on a recipe.
	/// </summary>
	[Serializable]
	public class RecipeQuantityOfReceipt
	{
		public int IDПродукта { get; set; }

		public DateTime Дата { get; set; }

		public DateTime ДатаОкончанияДействия { get; set; }

		public int Количество { get; set; }

		public int НомерПоПорядку { get; set; }
	}
}
