using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Common.ImportExport
{
	/// <summary>
	/// The stored objects of an entity by their LinkKey (the values of the key attributes), read at once for a
	/// reader-based import to find the objects its rows name; an object whose key is empty is left out, of two with
	/// one key the first read is kept. Objects the import creates are added to it.
	/// </summary>
	public sealed class DictionaryStorage
	{
		readonly string entity;
		readonly IAttributeDescription[] keyAttributes;
		readonly Dictionary<LinkKey, BaseObject> objects = new Dictionary<LinkKey, BaseObject>();

		DictionaryStorage(string entity, IAttributeDescription[] keyAttributes)
		{
			this.entity = entity;
			this.keyAttributes = keyAttributes;
		}

		/// <summary>
		/// Reads the objects of the entity that meet the condition (all when null) with the key attributes and fetch
		/// into the apartment (a new one when null).
		/// </summary>
		public static DictionaryStorage Create(string entity, IAttributeDescription[] keyAttributes, PathsCollection fetch, ILexem condition, Apartment apartment)
		{
			if (keyAttributes == null || keyAttributes.Length == 0)
				throw new ArgumentException("Не заданы ключевые атрибуты.");
			var storage = new DictionaryStorage(entity, keyAttributes);
			var query = new Query(entity, condition);
			var attributes = new PathsCollection();
			foreach (var attribute in keyAttributes)
				attributes.Add(new StepString(attribute.Name));
			if (fetch != null)
				attributes.Add(fetch);
			query.ReturnAttributes = attributes;
			query.Apartment = apartment ?? new Apartment();
			storage.Apartment = query.Apartment;
			foreach (BaseObject obj in query.Run())
			{
				var key = new LinkKey(entity, keyAttributes, obj);
				if (key.ToString().Length == 0 || storage.objects.ContainsKey(key))
					continue;
				storage.objects.Add(key, obj);
			}
			return storage;
		}

		/// <summary>
		/// All the objects of the entity with fetch, keyed by one attribute (the path of a value attribute), as the
		/// attribute overload keys them (a ParentLinkItem finds its parent in it by that attribute).
		/// </summary>
		public static DictionaryStorage Create(string entity, Path keyPath, PathsCollection fetch)
		{
			var description = BaseObject.GetObjectDescription(entity);
			var attribute = BaseObject.GetAttributeDescription(description, keyPath);
			return Create(entity, new[] { attribute }, fetch, null, null);
		}

		/// <summary>
		/// Reads the objects of the entity that meet the condition (all when null) with the key paths and fetch into
		/// the apartment (a new one when null), keyed by the values of the key paths alone (new LinkKey(values), no
		/// entity): a lookup of objects by a code (TryGetObject(new LinkKey(code), out obj)). KeyAttributes is null.
		/// </summary>
		public static DictionaryStorage Create(string entity, Path[] keyPaths, PathsCollection fetch, ILexem condition, Apartment apartment)
		{
			if (keyPaths == null || keyPaths.Length == 0)
				throw new ArgumentException("Не заданы ключевые атрибуты.");
			var storage = new DictionaryStorage(entity, null);
			var query = new Query(entity, condition);
			var attributes = new PathsCollection();
			foreach (var path in keyPaths)
				attributes.Add(path);
			if (fetch != null)
				attributes.Add(fetch);
			query.ReturnAttributes = attributes;
			query.Apartment = apartment ?? new Apartment();
			storage.Apartment = query.Apartment;
			foreach (BaseObject obj in query.Run())
			{
				var values = new object[keyPaths.Length];
				for (int i = 0; i < keyPaths.Length; i++)
					values[i] = obj.GetAttribute(keyPaths[i]);
				var key = new LinkKey(values);
				if (key.ToString().Length == 0 || storage.objects.ContainsKey(key))
					continue;
				storage.objects.Add(key, obj);
			}
			return storage;
		}

		/// <summary>The entity of the objects.</summary>
		public string Entity
		{
			get { return entity; }
		}

		/// <summary>The attributes the key is made of.</summary>
		public IAttributeDescription[] KeyAttributes
		{
			get { return keyAttributes; }
		}

		/// <summary>The apartment the objects were read into; the import makes its objects there.</summary>
		public Apartment Apartment { get; set; }

		public int Count
		{
			get { return objects.Count; }
		}

		/// <summary>The objects (stored and added).</summary>
		public ICollection<BaseObject> Values
		{
			get { return objects.Values; }
		}

		public bool TryGetObject(LinkKey key, out BaseObject obj)
		{
			return objects.TryGetValue(key, out obj);
		}

		/// <summary>Adds an object the import made under its key.</summary>
		public void Add(LinkKey key, BaseObject obj)
		{
			objects.Add(key, obj);
		}
	}
}
