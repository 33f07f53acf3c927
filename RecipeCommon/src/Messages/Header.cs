using System;

namespace Recipe.Common.Messages
{
	/// <summary>
	/// The header of every recipe message: the operation, the sender and the message id.
	/// </summary>
	[Serializable]
	public class Header
	{
		public OperationType Type { get; set; }

		public Side Side { get; set; }

		public Guid? Id { get; set; }
	}
}
