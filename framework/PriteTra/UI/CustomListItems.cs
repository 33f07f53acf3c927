/*
 * A List of SearchComboBox items that adds nothing but its two constructors.
 */
using System.Collections.Generic;

namespace PriteTra.UI
{
	/// <summary>The items of a SearchComboBox.</summary>
	public class CustomListItems : List<CustomListItem>
	{
		public CustomListItems()
		{
		}

		public CustomListItems(IEnumerable<CustomListItem> items)
			: base(items)
		{
		}
	}
}
