namespace PriteTra.Controls.ObjectList
{
	/// <summary>
	/// The handler of a list's RunProcesses event (StandardListForm.RunProcesses): the processes of an action before they run.
	/// </summary>
	public delegate void RunProcessesEventHandler(object sender, PriteTra.UI.ObjectList.RunProcessesEventArgs e);
}
