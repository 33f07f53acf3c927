using System;
using VCLib.Common;

namespace VCLib.Client.UserInterface
{
	/// <summary>
	/// The main window as the window a process started with Process.RunAsync runs for (the modules pass MainForm.Form
	/// with their own onResult and onError): it takes no step of its own on the outcome, which the callbacks handle.
	/// </summary>
	public partial class MainForm : IHandleAsyncProcessOutput
	{
		void IHandleAsyncProcessOutput.HandleProcessOutput(Process process, ProcessOutput output)
		{
		}

		void IHandleAsyncProcessOutput.HandleProcessException(Process process, Exception exception)
		{
		}
	}
}
