using System;

namespace Recipe.Common.Messages
{
	/// <summary>
	/// A recipe message with a recipe's state (Body).
	/// </summary>
	[Serializable]
	public class Info
	{
		public Header Header { get; set; }

		public Body Body { get; set; }

		public string RefId { get; set; }
	}
}
