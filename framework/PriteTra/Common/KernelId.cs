using System;

namespace PriteTra.Common
{
	/// <summary>
	/// The identity of a stored object: its entity name and primary key. A value (struct): where there may be none,
	/// callers hold a KernelId? (KernelId? key = null; node.Tag.HasValue; node.Tag.Value.Entity).
	/// </summary>
	[Serializable]
	public struct KernelId
	{
		public KernelId(string entity, object primaryKey)
			: this()
		{
			Entity = entity;
			ObjectId = primaryKey;
		}

		/// <summary>
		/// The key of the object that owns the key field: a node's tag of a patient-log entry.
		/// </summary>
		public KernelId(Fields.Field primaryKeyField)
			: this(primaryKeyField.Owner.DataName, primaryKeyField.Value)
		{
		}

		/// <summary>
		/// A KernelId written by Pack.
		/// </summary>
		public KernelId(System.IO.BinaryReader reader)
			: this()
		{
			Entity = reader.ReadString();
			ObjectId = BinarySerializer.UnpackObject(reader);
		}

		/// <summary>
		/// Writes the entity name and the key.
		/// </summary>
		public void Pack(System.IO.BinaryWriter writer)
		{
			writer.Write(Entity);
			BinarySerializer.PackObject(writer, ObjectId);
		}

		/// <summary>
		/// The key field of an object of the entity with this key (not bound to any apartment of the caller).
		/// </summary>
		public Fields.Field PrimaryKeyField
		{
			get { return BaseObject.GetInstance(Entity, ObjectId).PrimaryKeyField; }
		}

		/// <summary>
		/// The entity name (BaseObject.DataName).
		/// </summary>
		public string Entity { get; private set; }

		/// <summary>
		/// The primary key value of the object.
		/// </summary>
		public object ObjectId { get; private set; }

		public override bool Equals(object obj)
		{
			if (!(obj is KernelId))
				return false;
			var other = (KernelId)obj;
			return Entity == other.Entity && Equals(ObjectId, other.ObjectId);
		}

		public static bool operator ==(KernelId a, KernelId b)
		{
			return a.Equals(b);
		}

		public static bool operator !=(KernelId a, KernelId b)
		{
			return !a.Equals(b);
		}

		public override int GetHashCode()
		{
			return (Entity == null ? 0 : Entity.GetHashCode()) ^ (ObjectId == null ? 0 : ObjectId.GetHashCode());
		}

		public override string ToString()
		{
			return Entity + ":" + ObjectId;
		}
	}
}
