using System.Collections.Generic;
using System.ComponentModel;
using PriteTra.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A list view is about to add, open or delete objects: the handler does it (putting the objects it added or
	/// changed into DataObjects, which the list then shows and selects), or sets Cancel. For a deletion
	/// DataObjects holds the objects to delete.
	/// </summary>
	public class DbcListViewCancelEventArgs : CancelEventArgs
	{
		public DbcListViewCancelEventArgs(IEnumerable<BaseObject> dataObjects)
		{
			DataObjects = new List<BaseObject>(dataObjects ?? new BaseObject[0]);
		}

		public List<BaseObject> DataObjects { get; private set; }

		/// <summary>
		/// The handler has dealt with the action itself: the list goes no further (it raises no OnAdded, OnOpened or
		/// OnDeleted).
		/// </summary>
		public bool Handled { get; set; }
	}
}
