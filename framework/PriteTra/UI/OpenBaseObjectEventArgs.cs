using System;
using PriteTra.Common;

namespace PriteTra.UI
{
	/// <summary>An object of a grid is to be opened (QueryGridAdapter.OpenObjectEvent).</summary>
	public class OpenBaseObjectEventArgs : EventArgs
	{
		public readonly BaseObject baseObject;

		public OpenBaseObjectEventArgs(BaseObject obj)
		{
			baseObject = obj;
		}
	}
}
