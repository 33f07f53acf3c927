using System.Collections.Generic;
using PriteTra.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A list view is about to add, open or delete objects: the handler does it (putting the objects it added or
	/// changed into DataObjects, which the list then shows and selects), or sets Cancel. For a deletion
	/// DataObjects holds the objects to delete. It is the list's event data (DbcListViewEventArgs) with Cancel.
	/// </summary>
	public class DbcListViewCancelEventArgs : DbcListViewEventArgs
	{
		public DbcListViewCancelEventArgs(IEnumerable<BaseObject> dataObjects)
			: base(dataObjects)
		{
		}

		/// <summary>
		/// New event data with no objects (a new instance each time: handlers fill its DataObjects).
		/// </summary>
		public static new DbcListViewCancelEventArgs Empty
		{
			get { return new DbcListViewCancelEventArgs(null); }
		}

		/// <summary>
		/// The action is not to be done.
		/// </summary>
		public bool Cancel { get; set; }

		/// <summary>
		/// The handler has dealt with the action itself: the list goes no further (it raises no OnAdded, OnOpened or
		/// OnDeleted). An add's handler gets it set: cleared, the list adds its own new child; left set, the list shows
		/// and raises OnAdded for the handler's DataObjects, if any.
		/// </summary>
		public bool Handled { get; set; }

		/// <summary>
		/// Where the DataObjects handed to an add's handler come from (None: the list's own Add hands none over).
		/// </summary>
		public ExternalObjectSource ExternalData { get; set; }
	}
}
