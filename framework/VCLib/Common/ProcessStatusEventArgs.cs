using System;

namespace VCLib.Common
{
	/// <summary>
	/// The progress of a process: percent and text.
	/// </summary>
	public class ProcessStatusEventArgs : EventArgs
	{
		public ProcessStatusEventArgs(Process process, int percent, string text)
		{
			Process = process;
			Percent = percent;
			Text = text;
		}

		public Process Process { get; private set; }

		public int Percent { get; private set; }

		public string Text { get; private set; }
	}
}
