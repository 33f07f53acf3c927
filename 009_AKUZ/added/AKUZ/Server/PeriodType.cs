namespace AKUZ.Server
{
	/// <summary>
	/// The validity of a recipe (RECIPE_BASE.Period, codes 0..7) as the units the recipe barcode writes
	/// (CreateRecipePrintFormProcessHandler). Read off the client: 5 is the 15 days of form 148-1/у-88 (Days) and 6 the
	/// 60 days of form 107-1/у (Months; 7 is a chosen end date). Day, Week, Weeks and Month are ours: the tree names no
	/// other code.
	/// </summary>
	public enum PeriodType
	{
		Day = 1,
		Week = 2,
		Weeks = 3,
		Month = 4,
		Days = 5,
		Months = 6
	}
}
