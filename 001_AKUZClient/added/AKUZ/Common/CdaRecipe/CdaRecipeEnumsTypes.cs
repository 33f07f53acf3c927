// Added: AKUZ.Common.CdaRecipe.CdaRecipeEnumsTypes, the code values of CDA_RECIPE.TypeOfRecipe that
// CDADocumentClientModule.2 switches on to choose the recipe document's form; no file declares it.
namespace AKUZ.Common.CdaRecipe
{
	/// <summary>
	/// The kinds of an electronic recipe document (CDA_RECIPE.TypeOfRecipe). The values are read off the tree:
	/// CDA_RECIPE._TypeOfRecipe gives 0 and 1, CDA_RECIPE.InternalValidate asks the benefit and prescription
	/// sections for 0 (EMDRClientModule makes the benefit recipe's document with 0) and the commercial recipe section
	/// for 1 (CDA_COMMERCIAL_RECIPE checks its dispensing values when its recipe's type is 1).
	/// </summary>
	public static class CdaRecipeEnumsTypes
	{
		public enum TypeOfRecipe
		{
			/// <summary>The recipe with benefit and prescription sections (CdaRecipeForm).</summary>
			Custom = 0,

			/// <summary>The commercial recipe (CdaCommercialRecipeForm).</summary>
			Commercial = 1,
		}
	}
}
