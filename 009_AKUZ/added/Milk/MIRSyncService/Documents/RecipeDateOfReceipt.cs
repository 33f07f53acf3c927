using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: a date of receipt of a recipe.
	/// </summary>
	[Serializable]
	public class RecipeDateOfReceipt
	{
		public DateTime Дата { get; set; }

		public int НомерПоПорядку { get; set; }
	}
}
