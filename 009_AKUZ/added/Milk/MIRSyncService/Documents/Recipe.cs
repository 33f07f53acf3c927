/*
 * A milk kitchen recipe exchanged with the regional service as plain serializable properties, with
 * its product lines, receipt dates and per-period quantities held as arrays.
 */
using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: a milk kitchen recipe.
	/// </summary>
	[Serializable]
	public class Recipe
	{
		/// <summary>
		/// DocumentId, DocumentStateID and DateTimeLastModified are the fields this recipe shares
		/// with the other synced documents.
		/// </summary>
		public DateTime DateTimeLastModified { get; set; }

		public Guid DocumentId { get; set; }

		public int DocumentStateID { get; set; }

		public string Примечание { get; set; }

		public Guid IDДокументаПациент { get; set; }

		public int IDГода { get; set; }

		public int IDМесяца { get; set; }

		public int IDРегиона { get; set; }

		public int IDТипаВскармливания { get; set; }

		public int IDТочкиВводаИнформации { get; set; }

		public int IDТочкиПолучения { get; set; }

		/// <summary>
		/// Nothing here initialises the arrays, so any of them may be null.
		/// </summary>
		public RecipeDateOfReceipt[] RecipeDateOfReceipt { get; set; }

		public RecipeProduct[] RecipeProducts { get; set; }

		public RecipeQuantityOfReceipt[] RecipeQuantityOfReceipt { get; set; }

		public int ВозрастВМесяцах { get; set; }

		public bool ВтораяПоловина { get; set; }

		public bool СухойКорм { get; set; }

		public string НомерДокумента { get; set; }

		public string НомерУчастка { get; set; }
	}
}
