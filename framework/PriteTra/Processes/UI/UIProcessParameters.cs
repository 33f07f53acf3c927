namespace PriteTra.Processes.UI
{
	/// <summary>
	/// Names of the values that the client's form processes put in a process output.
	/// </summary>
	public static class UIProcessParameters
	{
		/// <summary>
		/// The result of the form a process opened (its data when it closed with OK), also under the process itself:
		/// process.Run()["UIProcessParameters.DefaultResult"].
		/// </summary>
		public const string DefaultResult = "UIProcessParameters.DefaultResult";
	}
}
