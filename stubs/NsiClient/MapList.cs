// Stub of the NSI web-service client (ws.telritec.nsi): the service's list of nodes.
using System;

namespace ws.telritec.nsi
{
	/// <summary>
	/// A list of nodes as the NSI service returns it (its items in item).
	/// </summary>
	[Serializable]
	public class MapList
	{
		public Map[] item;

		public MapList()
		{
			item = new Map[0];
		}

		public MapList(Map[] items)
		{
			item = items;
		}
	}
}
