using System;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The electronic-queue service's answer to connect (QueueHandler.Connect): the result code and the session that
	/// every later call of the operator's place sends back.
	/// </summary>
	[Serializable]
	public class Ack : QmsResponse
	{
		/// <summary>The session of the connected place; null when the connection failed.</summary>
		public string Session;
	}
}
