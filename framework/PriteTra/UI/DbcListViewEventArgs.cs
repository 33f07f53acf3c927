using System;
using System.Collections.Generic;
using PriteTra.Common;

namespace PriteTra.UI
{
	/// <summary>The objects a list view added, opened or deleted.</summary>
	public class DbcListViewEventArgs : EventArgs
	{
		public DbcListViewEventArgs(IEnumerable<BaseObject> dataObjects)
		{
			DataObjects = new List<BaseObject>(dataObjects ?? new BaseObject[0]);
		}

		public List<BaseObject> DataObjects { get; set; }
	}
}
