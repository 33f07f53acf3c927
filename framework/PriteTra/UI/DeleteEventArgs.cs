using System;
using PriteTra.Common;

namespace PriteTra.UI
{
	/// <summary>An object of a grid is to be deleted (QueryGridAdapter.DeleteObjectEvent).</summary>
	public class DeleteEventArgs : EventArgs
	{
		public readonly BaseObject baseObject;

		public DeleteEventArgs(BaseObject obj)
		{
			baseObject = obj;
		}
	}
}
