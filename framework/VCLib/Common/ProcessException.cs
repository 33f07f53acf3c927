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

		protected ProcessException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
