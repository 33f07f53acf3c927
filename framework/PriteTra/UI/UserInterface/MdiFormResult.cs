using VCLib.Common;

namespace PriteTra.UI.UserInterface
{
	/// <summary>
	/// Told when a form opened without waiting (not modal) closes: the process that opened it, and its output
	/// holding the data the form closed with under the process (processOutput[process]).
	/// </summary>
	public delegate void MdiFormResult(Process process, ProcessOutput processOutput);
}
