namespace AKUZ.Entities
{
	/// <summary>
	/// How the amount of a drug on a recipe is worked out (RECIPE_BASE.CalcMethod, codes RECIPE_BASE._CalcMethod), as
	/// the recipe form shows each: 1 by the units per taking and the takings a day (the default), 2 by the doses at
	/// the times of the day (the intake schemes start on it), 3 by the week dose.
	/// </summary>
	public enum CALC_METHOD
	{
		IN_ONE_TAKING = RECIPE_BASE._CalcMethod._1,
		IN_SOME_TAKING = RECIPE_BASE._CalcMethod._2,
		IN_WEEK = RECIPE_BASE._CalcMethod._3
	}
}
