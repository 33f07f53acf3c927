namespace AKUZ.Entities
{
	/// <summary>
	/// The categories of a referral for milk nutrition (DIRECTION_TO_MILK_RECIPE.Category, the entity's codes 1..3) that the
	/// referral form checks. The tree gives no names to the codes: sick_child is 3, as MILK_RECIPE asks a diagnosis of
	/// category 3; tbc and ord take 1 and 2 in the order the form lists them (ours).
	/// </summary>
	public enum milk_direction_category
	{
		/// <summary>Code 1: checked in the benefit register (CatLgota bit 1 or 2).</summary>
		tbc = DIRECTION_TO_MILK_RECIPE._Category._1,
		/// <summary>Code 2: checked in the benefit register (CatLgota bit 4).</summary>
		ord = DIRECTION_TO_MILK_RECIPE._Category._2,
		/// <summary>Code 3: a sick child, not checked in the register.</summary>
		sick_child = DIRECTION_TO_MILK_RECIPE._Category._3
	}
}
