namespace VCLib.Common
{
	/// <summary>
	/// Runs a head process: on the server through the handlers of its key, on the client by sending it to the server.
	/// </summary>
	public interface IProcessRunner
	{
		ProcessOutput Run(Process process);
	}
}
