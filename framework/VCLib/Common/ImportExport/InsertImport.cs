using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using PriteTra.Common;
using PriteTra.Description;

namespace VCLib.Common.ImportExport
{
	/// <summary>
	/// A reader-based import that adds objects: the stored objects of the entity are read into a DictionaryStorage by
	/// the key items (link items with IsKey: their attributes and columns make the LinkKey); a row whose key is not
	/// held there makes a new object, set by all link items, and a row whose key is held leaves the object as it is.
	/// New and changed objects are saved when the rows are done; the counts go into the collector's result of the
	/// entity. Derived imports override Import (how the storage is read) and ImportRow (what a row does).
	/// </summary>
	public class InsertImport
	{
		protected readonly IObjectDescription objDesc;
		protected readonly IDataReader dataReader;
		protected Apartment _apartment;
		/// <summary>The key attributes; null until a key item is added.</summary>
		protected List<IAttributeDescription> _attrKeys;
		/// <summary>The columns of the key items (ordinals once prepared), in the order of _attrKeys.</summary>
		protected List<object> _fieldKeys;
		protected readonly List<ILinkItem> _links = new List<ILinkItem>();
		protected DictionaryStorage _storage;
		protected ImportCollector collector;
		protected TextWriter logWriter;
		readonly List<LinkItem> keyItems = new List<LinkItem>();

		public InsertImport(IObjectDescription objDesc, IDataReader dataReader, Apartment ap)
		{
			if (objDesc == null)
				throw new ArgumentNullException("objDesc");
			if (dataReader == null)
				throw new ArgumentNullException("dataReader");
			this.objDesc = objDesc;
			this.dataReader = dataReader;
			_apartment = ap;
		}

		/// <summary>
		/// Adds an attribute to set from the rows; a LinkItem marked as key also becomes part of the key rows are
		/// matched by.
		/// </summary>
		public void Add(ILinkItem link)
		{
			if (link == null)
				throw new ArgumentNullException("link");
			_links.Add(link);
			var item = link as LinkItem;
			if (link.IsKey && item != null)
			{
				if (_attrKeys == null)
					_attrKeys = new List<IAttributeDescription>();
				_attrKeys.Add(item.AttributeDescription);
				keyItems.Add(item);
			}
		}

		/// <summary>The entity's objects by key: the stored ones and those the import made (after Import).</summary>
		public DictionaryStorage Objects
		{
			get { return _storage; }
		}

		/// <summary>Runs the import over the reader's rows; the counts go into the collector.</summary>
		public void Import(ImportCollector collector)
		{
			if (collector == null)
				throw new ArgumentNullException("collector");
			this.collector = collector;
			logWriter = collector.LogWriter;
			ImportResult result = collector.GetResult(objDesc.Index);
			foreach (ILinkItem link in _links)
				link.PrepareLinkItem(dataReader);
			_fieldKeys = new List<object>();
			foreach (LinkItem item in keyItems)
				_fieldKeys.Add(item.Column);
			try
			{
				Import();
			}
			finally
			{
				dataReader.Close();
			}
			if (logWriter != null)
				logWriter.WriteLine("[" + objDesc.Name + "] строк: " + result.Total + ", новых: " + result.NewCount + ", изменено: " + result.UpdatedCount);
		}

		/// <summary>
		/// Reads the stored objects (unless a derived import did), runs ImportRow for every row, then saves the new and
		/// changed objects.
		/// </summary>
		protected virtual void Import()
		{
			if (_attrKeys == null)
				throw new ArgumentException("Не заданы ключевые атрибуты.");
			if (_storage == null)
				_storage = DictionaryStorage.Create(objDesc.Name, _attrKeys.ToArray(), null, null, _apartment);
			if (_apartment == null)
				_apartment = _storage.Apartment;
			ImportResult result = collector.GetResult(objDesc.Index);
			while (dataReader.Read())
			{
				result.Total++;
				ImportRow();
			}
			foreach (BaseObject bo in new List<BaseObject>(_storage.Values))
			{
				if (bo != null && (bo.IsNew || bo.IsModified()))
					bo.Save();
			}
		}

		/// <summary>Makes the object of a row whose key is new; a known key leaves its object as it is.</summary>
		protected virtual void ImportRow()
		{
			LinkKey key = new LinkKey(objDesc.Name, _attrKeys, _fieldKeys, dataReader);
			BaseObject bo;
			if (_storage.TryGetObject(key, out bo))
				return;
			bo = (_apartment ?? _storage.Apartment ?? new Apartment()).GetInstance(objDesc, true);
			foreach (ILinkItem link in _links)
				link.SetAttribute(bo, dataReader);
			_storage.Add(key, bo);
			collector.GetResult(objDesc.Index).NewCount++;
		}
	}
}
