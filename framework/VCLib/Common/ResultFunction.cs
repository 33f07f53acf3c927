namespace VCLib.Common
{
	/// <summary>
	/// Called with the process and its output when a process started with Process.RunAsync has finished.
	/// </summary>
	public delegate void ResultFunction(Process process, ProcessOutput output);
}
