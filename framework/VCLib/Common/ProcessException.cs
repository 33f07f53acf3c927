using System;
using System.Runtime.Serialization;

namespace VCLib.Common
{
	/// <summary>
	/// A process stopped by Abort; the message goes back to the client.
	/// </summary>
	[Serializable]
	public class ProcessException : Exception
	{
		public ProcessException(string message)
			: base(message)
		{
		}

		public ProcessException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// The process stopped, with the message for the client.
		/// </summary>
		public ProcessException(Process process, string message)
			: base(message)
		{
			this.process = process;
		}

		// Stays on the server: the client gets the message.
		[NonSerialized]
		private Process process;

		/// <summary>
		/// The process that was stopped (null when not given).
		/// </summary>
		public Process Process
		{
			get { return process; }
		}

		protected ProcessException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
