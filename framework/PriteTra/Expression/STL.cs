namespace PriteTra.Expression
{
	/// <summary>
	/// Paths written in short: STL.Path("AKUZ.HOSPITAL_SERVICE") + HOSPITAL_SERVICE.siaQuantity reads the attribute of
	/// the objects that are of that entity (a cast, StepAs) and gives null for the others.
	/// </summary>
	public static class STL
	{
		/// <summary>
		/// The path of one cast to the entity (new Path(new StepAs(entityName))), to be continued with +.
		/// </summary>
		public static Path Path(string entityName)
		{
			return new Path(new StepAs(entityName));
		}
	}
}
