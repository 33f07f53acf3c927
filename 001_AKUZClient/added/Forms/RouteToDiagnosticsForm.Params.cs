namespace AKUZ.Client
{
	/// <summary>
	/// The names of the open-form process parameters the client modules read for the route-to-diagnostics form
	/// ("DisableSave": no save; "CommonSelectorUsage": any non-empty value turns the common selector on), as the
	/// registry, narcology and clinical ambulance modules name them.
	/// </summary>
	public partial class RouteToDiagnosticsForm
	{
		public const string DisableSaveParam = "DisableSave";

		public const string CommonSelectorUsageParam = "CommonSelectorUsage";
	}
}
