// Added: RecipeFormZalnovex, the federal recipe body of RecipeHeaderForm in the Zalnovex region (the
// sibling of RecipeRegionalFormZalnovex), which no file declares. RecipeRegionalFormZalnovex takes its pharmacy
// filter from it (GetPharmacyFilter). Written in its plainest working form from those callers.
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The federal recipe form of the Zalnovex region: the federal recipe form (RecipeForm), whose pharmacy is
	/// chosen among the pharmacies of the prescribing doctor's institution (GetPharmacyFilter).
	/// </summary>
	public class RecipeFormZalnovex : RecipeForm
	{
		/// <summary>
		/// The pharmacies a recipe of the region may name: those linked (STATE_PHARMACY) to a state of the main LPU of
		/// the recipe's post (post → division → branch → main LPU); the local main LPU while the recipe has no post.
		/// </summary>
		public static CriterionExists GetPharmacyFilter(RECIPE_BASE recipe)
		{
			BaseObject lpuMain = null;
			if (recipe != null && recipe.Post != null)
				lpuMain = recipe.Post.GetAttribute(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain)) as BaseObject;
			if (lpuMain == null)
				lpuMain = LocalConfiguration.LpuMain;

			// Level 1 points past the STATE_PHARMACY subquery to the pharmacy row being listed.
			Path pharmacyCode = new Path(PHARMACY.siaCode);
			pharmacyCode.OwnerQueryLevel = 1;
			Criteria condition = new Criteria(ConditionType.And);
			condition.Add(new Criterion(new Path(STATE_PHARMACY.sipPharmacy, PHARMACY.siaCode), pharmacyCode));
			condition.Add(new Criterion(new Path(STATE_PHARMACY.sipState, STATE.sipLpuMain), new BaseObjectOperand(lpuMain)));
			return new CriterionExists("AKUZ.STATE_PHARMACY", condition);
		}
	}
}
