namespace AKUZ.Entities
{
	/// <summary>
	/// States of a prescription (RECIPE_BASE.Status, codes 0 to 6 of its _Status).
	/// </summary>
	public static class RECIPE_STATUS
	{
		/// <summary>
		/// Signed. Ours: no file gives the value; 1 is the state the recipe form shows in green (3, in red, is the
		/// cancelled state the cancel form writes).
		/// </summary>
		public const int Signed = RECIPE_BASE._Status._1;
	}
}
