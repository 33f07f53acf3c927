using System;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The answer of the electronic-queue service (QMS, JSON): its result code (0 is fine; the other codes are those
	/// QueueHandler.ResultMessage turns into text) and, when the answer is made locally, a message.
	/// </summary>
	[Serializable]
	public class QmsResponse
	{
		/// <summary>An empty answer (result 0), as the JSON reader makes it.</summary>
		public QmsResponse()
		{
		}

		/// <summary>An answer made locally for a failure that the service gave no code for.</summary>
		public QmsResponse(string message)
		{
			this.message = message;
		}

		/// <summary>The result code of the operation; 0 when it went fine.</summary>
		public int result;

		/// <summary>The text of the answer; null when the service sent none.</summary>
		public string message;
	}
}
