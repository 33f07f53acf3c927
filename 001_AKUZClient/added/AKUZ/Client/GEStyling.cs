namespace AKUZ.Client
{
	/// <summary>
	/// Names of the row styles a list asks its objects for (StandardListFormParameters.StyleType; the entities answer
	/// them in GetStyle(styleType, ...)).
	/// </summary>
	public static class GEStyling
	{
		/// <summary>The colour of a row by the object's state (GetStyle answers "COLOR_TYPE").</summary>
		public const string COLOR_TYPE = "COLOR_TYPE";
	}
}
