namespace PriteTra.Common
{
	/// <summary>
	/// The names of the date parameters of a request (ParamHolderParam), filled by the server's ParametersHolder.
	/// </summary>
	public static class DateHolders
	{
		/// <summary>Today's date (of the server): ParametersHolder.StepCurrentDate.</summary>
		public const string CURRENT_DATE = "CURRENT_DATE";
	}
}
