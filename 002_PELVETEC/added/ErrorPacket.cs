using System;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// An error answer of the fund's message exchange: the id of the object it is about and the error text
	/// (the server's message handler sets both; Schet03Form shows the text).
	/// </summary>
	[Serializable]
	public class ErrorPacket
	{
		/// <summary>The id of the object the error is about.</summary>
		public string ID { get; set; }

		/// <summary>The error text.</summary>
		public string Error { get; set; }
	}
}
