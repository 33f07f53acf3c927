using PriteTra.Common;
using Recipe.Common.Messages;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "FormRecipeXmlProcess" (kept here, beside the Recipe.Common messages whose operation kinds it
	/// takes): the server's RecipeProcessHandler builds the XML of a recipe for the kind of operation asked (and, when
	/// a signature is required, the client's RecipePrintHolder signs it); the result comes back in the output under
	/// "FormRecipeXmlResult" and the recipe under "Recipe".
	/// </summary>
	public static class FormRecipeXmlProcess
	{
		public const string Name = "FormRecipeXmlProcess";

		/// <summary>The parameter with the kind of operation (Recipe.Common.Messages.OperationType).</summary>
		public const string OperationTypeParam = "OperationTypeParam";

		/// <summary>The parameter that tells whether the XML must be signed.</summary>
		public const string RequireSignatureParam = "RequireSignatureParam";

		/// <summary>Builds the XML of the recipe for the operation; the output of the process.</summary>
		public static ProcessOutput Run(BaseObject recipe, OperationType operationType, bool requireSignature)
		{
			Process process = new Process(Name, recipe);
			process.SetParameterValue(OperationTypeParam, operationType);
			process.SetParameterValue(RequireSignatureParam, requireSignature);
			return process.Run();
		}

		/// <summary>
		/// Builds and signs the XML of the recipe (as RecipeHeaderForm asks for a recipe whose signature status calls for
		/// signing: OperationType.Sign, signature required); CommercialRecipeFormListMass reads the signed recipe back
		/// under "Recipe".
		/// </summary>
		public static ProcessOutput Run(BaseObject recipe)
		{
			return Run(recipe, OperationType.Sign, true);
		}
	}
}
