namespace PriteTra.Processes.UI
{
	/// <summary>
	/// How OpenFormProcess.Run(obj, mode, ...) opens a form.
	/// </summary>
	public enum OpenMode
	{
		/// <summary>
		/// In a window of its own that the caller waits for (a dialog), never in the tab of a form already open for
		/// the object; Run gives the form's data when it closed.
		/// </summary>
		ForceInNewInstance
	}
}
