using System;
using Recipe.Common.Messages.BaseTrash;

namespace Recipe.Common.Messages
{
	/// <summary>
	/// The message that deletes a recipe on the server (OperationType.DeletionRecipeFromServer): header, the recipe
	/// to delete with the reason (Body) and the id of the element that the doctor's signature covers.
	/// </summary>
	[Serializable]
	public class Trash
	{
		public string RefId { get; set; }

		public Header Header { get; set; }

		public TrashBody Body { get; set; }
	}
}
