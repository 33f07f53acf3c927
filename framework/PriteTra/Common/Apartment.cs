using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Description;

namespace PriteTra.Common
{
	/// <summary>
	/// The scope of a set of objects: within an apartment one stored object (root entity and key) has one instance.
	/// Links and children of an object are made in its apartment.
	/// </summary>
	[Serializable]
	public class Apartment : IEnumerable<BaseObject>
	{
		private readonly Dictionary<string, BaseObject> objects = new Dictionary<string, BaseObject>();
		private readonly Guid id = Guid.NewGuid();

		public Apartment()
		{
		}

		/// <summary>
		/// An apartment written by Pack: its id and its objects, which are put into it.
		/// </summary>
		public Apartment(System.IO.BinaryReader reader)
		{
			id = new Guid(reader.ReadBytes(16));
			var data = reader.ReadBytes(reader.ReadInt32());
			var formatter = CreateFormatter();
			using (var stream = new System.IO.MemoryStream(data))
				foreach (var obj in (BaseObject[])formatter.Deserialize(stream))
					Register(obj);
		}

		/// <summary>
		/// Identifies the apartment (kept by Pack).
		/// </summary>
		public Guid Id
		{
			get { return id; }
		}

		/// <summary>
		/// Writes the id and the objects with a key of the apartment.
		/// </summary>
		public void Pack(System.IO.BinaryWriter writer)
		{
			writer.Write(id.ToByteArray());
			var formatter = CreateFormatter();
			using (var stream = new System.IO.MemoryStream())
			{
				formatter.Serialize(stream, new List<BaseObject>(objects.Values).ToArray());
				var data = stream.ToArray();
				writer.Write(data.Length);
				writer.Write(data);
			}
		}

		/// <summary>
		/// The formatter of Pack and of the reading constructor: objects it reads belong to this apartment.
		/// </summary>
		private System.Runtime.Serialization.Formatters.Binary.BinaryFormatter CreateFormatter()
		{
			return new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter(null, new System.Runtime.Serialization.StreamingContext(System.Runtime.Serialization.StreamingContextStates.All, this));
		}

		/// <summary>
		/// A new object of the entity in this apartment.
		/// </summary>
		public BaseObject GetInstance(string entityName)
		{
			return GetInstance(entityName, true);
		}

		public BaseObject GetInstance(IObjectDescription description, bool isNew)
		{
			return GetInstance(description.Name, isNew);
		}

		/// <summary>
		/// The stored object of the entity of the description with this key, as GetInstance(string, object).
		/// </summary>
		public BaseObject GetInstance(IObjectDescription description, object primaryKey)
		{
			return GetInstance(description.Name, primaryKey);
		}

		/// <summary>
		/// A new object of the entity when isNew (with a new key if the key is a Guid, and Initialize run); otherwise
		/// an empty object that is not new and has no key.
		/// </summary>
		public BaseObject GetInstance(string entityName, bool isNew)
		{
			var description = GetDescription(entityName);
			var obj = BaseObject.CreateObject(description, this, null);
			if (isNew)
			{
				obj.InitializeNew();
				Register(obj);
			}
			else
				obj.DropIsNewFlag();
			return obj;
		}

		/// <summary>
		/// GetInstance(string, bool) with the new-object flag under the names some callers give it: createSlicing (a new
		/// object made in the apartment) or loadInstance (the instance made and initialized); a new object unless one
		/// of them is false.
		/// </summary>
		public BaseObject GetInstance(string entityName, bool createSlicing = true, bool loadInstance = true)
		{
			return GetInstance(entityName, createSlicing && loadInstance);
		}

		/// <summary>
		/// The stored object of the entity with this key: the instance already in the apartment, or a new instance
		/// whose fields are loaded by Fetch.
		/// </summary>
		public BaseObject GetInstance(int entityIndex, object primaryKey)
		{
			return GetInstance(BaseObject.GetObjectDescription(entityIndex).Name, primaryKey);
		}

		/// <summary>
		/// A new object of the entity with this index (IObjectDescription.Index) in this apartment, as GetInstance(string).
		/// </summary>
		public BaseObject GetInstance(int entityIndex)
		{
			return GetInstance(entityIndex, true);
		}

		/// <summary>
		/// GetInstance(string, bool) for the entity of this index.
		/// </summary>
		public BaseObject GetInstance(int entityIndex, bool isNew)
		{
			return GetInstance(BaseObject.GetObjectDescription(entityIndex).Name, isNew);
		}

		/// <summary>
		/// The object of the entity class T with the key, in this apartment (GetInstance(entity name, key) with the entity
		/// of the class).
		/// </summary>
		public T GetInstance<T>(object primaryKey) where T : BaseObject
		{
			return (T)GetInstance(BaseObject.GetObjectDescription(typeof(T)).Name, primaryKey);
		}

		public BaseObject GetInstance(string entityName, object primaryKey)
		{
			if (primaryKey == null)
				throw new ArgumentNullException("primaryKey");
			var description = GetDescription(entityName);
			var obj = BaseObject.CreateObject(description, this, primaryKey);
			obj.DropIsNewFlag();
			BaseObject existing;
			if (objects.TryGetValue(MakeKey(description, obj.PrimaryKey), out existing) && existing.IsInheritedFrom(entityName))
				return existing;
			Register(obj);
			return obj;
		}

		/// <summary>
		/// Puts an object with a key into the apartment (the data provider calls it when a new object gets its key).
		/// </summary>
		public void Register(BaseObject obj)
		{
			var key = obj.PrimaryKey;
			if (key != null)
				objects[MakeKey(obj.Description, key)] = obj;
		}

		/// <summary>
		/// Puts an object (e.g. one read in another apartment) into this apartment and returns the instance that
		/// stands for it here: the one already kept with its entity and key, else the object itself.
		/// </summary>
		public T Add<T>(T obj) where T : BaseObject
		{
			if (obj == null || obj.PrimaryKey == null)
				return obj;
			BaseObject existing;
			if (objects.TryGetValue(MakeKey(obj.Description, obj.PrimaryKey), out existing) && existing is T)
				return (T)existing;
			Register(obj);
			return obj;
		}

		/// <summary>
		/// As Add, and when the apartment already keeps an instance for the object, the object's read or edited
		/// values are merged into it in the mode given (MergeFrom).
		/// </summary>
		public T Add<T>(T obj, MergeOverwriteMode mode) where T : BaseObject
		{
			var kept = Add(obj);
			if (kept != null && !ReferenceEquals(kept, obj))
				kept.MergeFrom(obj, mode);
			return kept;
		}

		/// <summary>
		/// Puts objects loaded elsewhere (e.g. by a query) into the apartment, so that they are found here.
		/// </summary>
		public void AddRange(IEnumerable<BaseObject> objs)
		{
			foreach (var obj in objs)
				Register(obj);
		}

		/// <summary>
		/// The stored object of the entity with this key (GetInstance).
		/// </summary>
		public BaseObject this[string entityName, object primaryKey]
		{
			get { return GetInstance(entityName, primaryKey); }
		}

		/// <summary>
		/// The stored object of the entity of the description with this key (GetInstance).
		/// </summary>
		public BaseObject this[IObjectDescription description, object primaryKey]
		{
			get { return GetInstance(description.Name, primaryKey); }
		}

		/// <summary>
		/// The stored object of the entity with this entity id (IObjectDescription.Index) and key (GetInstance).
		/// </summary>
		public BaseObject this[int entityIndex, object primaryKey]
		{
			get { return GetInstance(BaseObject.GetObjectDescription(entityIndex).Name, primaryKey); }
		}

		/// <summary>
		/// The object of this apartment with the key of keyField's entity and value (GetInstance).
		/// </summary>
		public BaseObject this[Fields.Field keyField]
		{
			get { return GetInstance(keyField.Owner.DataName, keyField.Value); }
		}

		/// <summary>
		/// This apartment's object of obj's entity and key (GetInstance): obj itself when it is this apartment's.
		/// </summary>
		public BaseObject this[BaseObject obj]
		{
			get { return obj == null ? null : GetInstance(obj.DataName, obj.PrimaryKey); }
		}

		public bool Contains(BaseObject obj)
		{
			var key = obj.PrimaryKey;
			BaseObject existing;
			return key != null && objects.TryGetValue(MakeKey(obj.Description, key), out existing) && ReferenceEquals(existing, obj);
		}

		public int Count
		{
			get { return objects.Count; }
		}

		/// <summary>
		/// The objects with a key in the apartment.
		/// </summary>
		public IEnumerable<BaseObject> Objects
		{
			get { return objects.Values; }
		}

		/// <summary>
		/// The objects with a key in the apartment as they are now (reading them may put more objects in).
		/// </summary>
		public IEnumerator<BaseObject> GetEnumerator()
		{
			return new List<BaseObject>(objects.Values).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private static IObjectDescription GetDescription(string entityName)
		{
			var description = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName);
			if (description == null)
				throw new ArgumentException("Unknown entity " + entityName + ".");
			return description;
		}

		private static string MakeKey(IObjectDescription description, object primaryKey)
		{
			return description.RootDescription.Name + "|" + primaryKey;
		}
	}
}
