using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Holds a set of run-time descriptions (over the program's set) for as long as a form uses them; the set finds
	/// its own descriptions and its parent's. Dispose lets them go.
	/// </summary>
	public class ObjectDescriptionContext : IDisposable
	{
		public ObjectDescriptionContext(ObjectDescriptionSet set)
		{
			Set = set;
		}

		public ObjectDescriptionSet Set { get; private set; }

		public IObjectDescription GetObjectDescription(string name)
		{
			return Set == null ? null : Set.GetObjectDescription(name);
		}

		public void Dispose()
		{
			Set = null;
		}
	}
}
