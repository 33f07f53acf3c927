using System;
using VCLib.SDProcessing.Infos;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// An event for a state diagram, as the server and the client raise it.
	/// </summary>
	[Serializable]
	public class SPEventInfo : IEventInfo
	{
		public string EventName { get; set; }

		public string Context { get; set; }

		public Guid BranchID { get; set; }

		public DataObject DataObject { get; set; }
	}
}
