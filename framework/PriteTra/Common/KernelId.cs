using System;

namespace PriteTra.Common
{
	/// <summary>
	/// The identity of a stored object: its entity name and primary key.
	/// </summary>
	[Serializable]
	public class KernelId
	{
		public KernelId(string entity, object primaryKey)
		{
			Entity = entity;
			PrimaryKey = primaryKey;
		}

		/// <summary>
		/// The entity name (BaseObject.DataName).
		/// </summary>
		public string Entity { get; private set; }

		public object PrimaryKey { get; private set; }

		public override bool Equals(object obj)
		{
			var other = obj as KernelId;
			return other != null && Entity == other.Entity && Equals(PrimaryKey, other.PrimaryKey);
		}

		public override int GetHashCode()
		{
			return (Entity == null ? 0 : Entity.GetHashCode()) ^ (PrimaryKey == null ? 0 : PrimaryKey.GetHashCode());
		}

		public override string ToString()
		{
			return Entity + ":" + PrimaryKey;
		}
	}
}
