using System;

namespace Recipe.Common.Messages
{
	/// <summary>
	/// A recipe message that confirms the message RefId.
	/// </summary>
	[Serializable]
	public class Accept
	{
		public Header Header { get; set; }

		public string RefId { get; set; }
	}
}
