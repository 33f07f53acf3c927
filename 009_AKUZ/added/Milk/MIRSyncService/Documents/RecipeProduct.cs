using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: the total quantity of a product on a recipe.
	/// </summary>
	[Serializable]
	public class RecipeProduct
	{
		public int IDПродукта { get; set; }

		public int Количество { get; set; }

		public int НомерПоПорядку { get; set; }
	}
}
