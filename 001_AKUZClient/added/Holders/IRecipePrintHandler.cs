// Added: IRecipePrintHandler, what the recipe forms (RecipeForm, RecipeRegionalForm, CommercialRecipeForm,
// RecipeGeneralForm ...) give the recipe print holder (RecipePrintHolder: processes ClientRecipeCompleteProcess and
// ClientPrintRecipeProcess take it as their object); no file declares it. Written from its callers.
using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client.Holders
{
	/// <summary>
	/// A recipe form that can be printed: its recipe, the form itself (saved before printing) and the check run
	/// before a new recipe is completed (false stops the printing). The holder asks it for the attributes to fetch
	/// before printing (GetRequiredAttributes with a PrintRecipeContext).
	/// </summary>
	public interface IRecipePrintHandler : PriteTra.IRequiredAttributes
	{
		RECIPE_BASE Recipe { get; }

		VCLibDataForm Form { get; }

		bool Complete();
	}
}
