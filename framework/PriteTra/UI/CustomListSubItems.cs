/*
 * A list of sub-items that keeps the item owning them, fixed at construction.
 */
using System.Collections.Generic;

namespace PriteTra.UI
{
	/// <summary>The sub-items of an item.</summary>
	public class CustomListSubItems : List<CustomListItem>
	{
		/// <summary>
		/// CustomListItem.GetCopyTo passes the new copy here as the owner.
		/// </summary>
		public CustomListSubItems(CustomListItem owner)
		{
			Owner = owner;
		}

		public CustomListItem Owner { get; private set; }
	}
}
