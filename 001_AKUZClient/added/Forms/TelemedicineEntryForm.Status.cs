// Added: the recipe status that TelemedicineEntryForm's recipe filter names and no file declares.
namespace AKUZ.Client
{
	public partial class TelemedicineEntryForm
	{
		/// <summary>
		/// Statuses of a recipe (RECIPE_BASE.Status, choice "AKUZ.RECIPE"."Status") as the form's recipe filter reads
		/// them: it leaves out USED, the status 3 that ValidRecipesForm's same filter leaves out.
		/// </summary>
		private enum Status
		{
			USED = 3
		}
	}
}
