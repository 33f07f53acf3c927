using System.Collections.Generic;
using VCLib.Common;

namespace PriteTra.UI.Interfaces
{
	/// <summary>
	/// A form that shows objects of some entities and is told when objects of them change.
	/// </summary>
	public interface IObjectChangeNotificationTracker
	{
		/// <summary>
		/// The names of the entities whose changes the form shows.
		/// </summary>
		List<string> GetEntitiesToTrack();

		void TrackChanges(KernelProcess changedObjects);
	}
}
