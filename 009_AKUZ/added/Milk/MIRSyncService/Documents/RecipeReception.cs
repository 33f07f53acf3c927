using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses.Documents
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: a reception of dry mix on a recipe.
	/// </summary>
	[Serializable]
	public class RecipeReception
	{
		public Guid DocumentId { get; set; }

		public int DocumentStateID { get; set; }

		public int IDРегиона { get; set; }

		public int IDТипаВскармливания { get; set; }

		public int ВозрастВМесяцах { get; set; }

		public string Примечание { get; set; }

		public Guid IDДокументаПациент { get; set; }

		public RecipeReceptionProduct[] RecipeReceptionProducts { get; set; }

		public DateTime DateTimeLastModified { get; set; }

		public int IDГода { get; set; }

		public bool СухойКорм { get; set; }

		public int IDТочкиПолучения { get; set; }

		public int IDМесяца { get; set; }

		public string НомерДокумента { get; set; }
	}
}
