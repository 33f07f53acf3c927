using System;

namespace Recipe.Common.Messages
{
	/// <summary>
	/// The body of a recipe message: the recipe's series and number and the status text.
	/// </summary>
	[Serializable]
	public class Body
	{
		public string Serial { get; set; }

		public long Number { get; set; }

		public string StatusInfo { get; set; }
	}
}
