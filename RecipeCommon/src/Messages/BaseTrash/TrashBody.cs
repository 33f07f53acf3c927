using System;

namespace Recipe.Common.Messages.BaseTrash
{
	/// <summary>
	/// The body of a deletion message: the recipe's series and number (Body) and why it is deleted.
	/// </summary>
	[Serializable]
	public class TrashBody : Body
	{
		public string Reason { get; set; }
	}
}
