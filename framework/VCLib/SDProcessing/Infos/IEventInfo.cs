using System;

namespace VCLib.SDProcessing.Infos
{
	/// <summary>
	/// An event raised on a state diagram (StateDiagramHolder.RaiseEvent): its name (E5, E140 ...), the context it
	/// belongs to (a call's SPID, a user), the branch it happened at and the data it carries.
	/// </summary>
	public interface IEventInfo
	{
		string EventName { get; set; }

		string Context { get; set; }

		Guid BranchID { get; set; }

		DataObject DataObject { get; set; }
	}
}
