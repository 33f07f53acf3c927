namespace AKUZ.Client
{
	/// <summary>
	/// Names of process parameters that the client modules read. FirstOpen: the mark "the form is opened for the
	/// first time" that RehabRegistryCourseForm puts on the open-form process of a REHAB_REGISTRY_MOK_RESULT
	/// (SetParameterValue("FirstOpen", ...)) and RehabRegistryClientModule reads.
	/// </summary>
	public static class ProcessParameter
	{
		public const string FirstOpen = "FirstOpen";
	}
}
