using System;
using System.Collections.Generic;
using System.Data;
using PELVETEC.Common;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Common
{
	/// <summary>
	/// Brings the rows of a source table (a dictionary file read into a DataTable) into the stored objects of an
	/// entity. The stored objects are read at once into Objects by the key attribute (the first link item); a row whose
	/// key is held there updates that object with the other link items, a row with a new key makes a new object
	/// (added to Objects, so that later imports link to it). New and changed objects are saved through the thread's
	/// TransactionSaveControl when one is open (saved with it on Complete), otherwise each through a SaveControl
	/// at the end of Import; the counts go into the collector's result of the entity.
	/// A key that appears twice in the source stops the import (CustomRefreshImport and CustomInsertImport skip the
	/// repeats instead); a row with an empty key is counted and left out.
	/// </summary>
	public class RefreshImport<TKey, T> where T : BaseObject
	{
		readonly DataTable table;
		readonly LinkItem key;
		readonly List<LinkItem> links = new List<LinkItem>();
		readonly Apartment apartment;
		readonly IObjectDescription description;
		BaseObjectStorage<TKey, T> objects;

		public RefreshImport(DataTable table, LinkItem key)
			: this(table, key, null, null)
		{ }

		public RefreshImport(DataTable table, LinkItem key, Apartment apartment, IObjectDescription description)
		{
			if (table == null)
				throw new ArgumentNullException("table");
			if (key == null)
				throw new ArgumentNullException("key");
			this.table = table;
			this.key = key;
			this.apartment = apartment;
			this.description = description;
		}

		/// <summary>Adds an attribute to set from the rows.</summary>
		public void Add(LinkItem link)
		{
			if (link == null)
				throw new ArgumentNullException("link");
			links.Add(link);
		}

		/// <summary>
		/// The entity's objects by key: the stored ones (read when Import starts) and those the import made.
		/// </summary>
		public BaseObjectStorage<TKey, T> Objects
		{
			get
			{
				if (objects == null)
					objects = BaseObjectStorage<TKey, T>.Create(key.Step, null, apartment, description);
				return objects;
			}
		}

		/// <summary>Whether an object already stored is updated from its row (CustomInsertImport: no).</summary>
		protected virtual bool UpdatesStored
		{
			get { return true; }
		}

		/// <summary>Whether a key met again in the source is skipped rather than an error (the Custom imports).</summary>
		protected virtual bool SkipsRepeatedKeys
		{
			get { return false; }
		}

		/// <summary>Runs the import; the counts and save results go into the collector.</summary>
		public void Import(ImportCollector collector)
		{
			if (collector == null)
				throw new ArgumentNullException("collector");
			string entity = description != null ? description.Name : ObjectDescriptionBuilder.GetEntityName(typeof(T));
			ImportResult result = collector.GetResult(entity);
			key.Prepare(table);
			foreach (LinkItem link in links)
				link.Prepare(table);
			BaseObjectStorage<TKey, T> storage = Objects;
			Apartment target = storage.Apartment ?? apartment ?? new Apartment();

			BaseSaveControl saveControl = TransactionSaveControl.Current;
			bool ownControl = saveControl == null;
			if (ownControl)
				saveControl = new SaveControl();

			var seen = new HashSet<TKey>();
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState == DataRowState.Deleted)
					continue;
				result.Total++;
				object cell = key.GetValue(row);
				if (cell == null)
				{
					result.Exceptions.Add(new Exception("Пустое значение ключа <" + key.Step.Name + "> в строке " + result.Total + "."));
					continue;
				}
				TKey rowKey = LinkItem.ToKey<TKey>(cell);
				if (!seen.Add(rowKey))
				{
					if (SkipsRepeatedKeys)
						continue;
					throw new Exception("Дубликат записи: " + rowKey + " в таблице " + table.TableName);
				}

				T obj;
				bool changed;
				if (storage.TryGetValue(rowKey, out obj))
				{
					if (!UpdatesStored)
						continue;
					changed = false;
					foreach (LinkItem link in links)
						changed |= link.SetValue(obj, row);
					if (!changed)
						continue;
					result.UpdatedCount++;
				}
				else
				{
					obj = (T)target.GetInstance(entity, true);
					obj.Fields[key.Step.Name].Value = rowKey;
					foreach (LinkItem link in links)
						link.SetValue(obj, row);
					storage.Add(rowKey, obj);
					result.NewCount++;
				}
				saveControl.AddObject(obj);
			}

			if (collector.LogWriter != null)
				collector.LogWriter.WriteLine("[" + entity + "] строк: " + result.Total + ", новых: " + result.NewCount + ", изменено: " + result.UpdatedCount);
			saveControl.Flush(collector);
		}
	}
}
