using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: a product line of a recipe reception (dry mix).
	/// </summary>
	[Serializable]
	public class RecipeReceptionProduct
	{
		public int IDПродукта { get; set; }

		public int Количество { get; set; }

		public int НомерПоПорядку { get; set; }
	}
}
