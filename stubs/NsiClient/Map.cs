// Stub of the NSI web-service client (ws.telritec.nsi): the service's key/value node.
using System;

namespace ws.telritec.nsi
{
	/// <summary>
	/// A node of the NSI service's answers: a key and value, or children (a book row: one child per column).
	/// </summary>
	[Serializable]
	public class Map
	{
		public string key;

		public string value;

		public MapList children;

		public Map()
		{
			children = new MapList();
		}

		public Map(string key, string value)
			: this()
		{
			this.key = key;
			this.value = value;
		}
	}
}
