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
		/// A KernelId written by Pack.
		/// </summary>
		public KernelId(System.IO.BinaryReader reader)
		{
			Entity = reader.ReadString();
			PrimaryKey = BinarySerializer.UnpackObject(reader);
		}

		/// <summary>
		/// Writes the entity name and the key.
		/// </summary>
		public void Pack(System.IO.BinaryWriter writer)
		{
			writer.Write(Entity);
			BinarySerializer.PackObject(writer, PrimaryKey);
		}

		/// <summary>
		/// The key field of an object of the entity with this key (not bound to any apartment of the caller).
		/// </summary>
		public Fields.Field PrimaryKeyField
		{
			get { return BaseObject.GetInstance(Entity, PrimaryKey).PrimaryKeyField; }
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
