using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;

namespace Server.Tests
{
	/// <summary>
	/// A data provider that keeps the saved objects in memory (the server of the tests runs without a database).
	/// </summary>
	public class MemoryDataProvider : IDataProvider
	{
		public readonly List<BaseObject> Saved = new List<BaseObject>();
		public readonly List<BaseObject> Deleted = new List<BaseObject>();
		public int SaveCalls;
		private int lastKey;

		public object NewKey(IObjectDescription description)
		{
			return System.Threading.Interlocked.Increment(ref lastKey);
		}

		/// <summary>
		/// Loads the paths from the saved objects: values and link keys from the saved copy of obj, child lists
		/// from the saved objects whose parent link points to obj; links and children in obj's apartment.
		/// </summary>
		public void Fetch(BaseObject obj, PathsCollection paths, bool refetch)
		{
			lock (this)
				Fill(obj, paths);
		}

		private void Fill(BaseObject obj, PathsCollection paths)
		{
			var stored = Saved.LastOrDefault(s => s.DataName == obj.DataName && Equals(s.PrimaryKey, obj.PrimaryKey));
			if (stored == null)
				return;
			foreach (var step in paths)
			{
				var attribute = obj.Description.Attributes[step.Name];
				if (attribute == null || attribute.IsCalculating)
					continue;
				var below = paths.GetCollection(step);
				var field = obj.Fields[attribute.Name];
				if (attribute.IsChild)
				{
					var child = (IChildAttributeDescription)attribute;
					var items = Saved.Where(s => s.IsInheritedFrom(child.RelatedObjectDescription.Name) &&
							Equals(((ObjectField)s.Fields[child.RelatedAttributeDescription.Name]).Key, obj.PrimaryKey))
						.Select(s => obj.Apartment.GetInstance(s.DataName, s.PrimaryKey)).Distinct().ToList();
					((ChildList)field).Load(items);
					foreach (var item in items)
						Fill(item, below);
				}
				else if (field is ObjectField)
				{
					((ObjectField)field).LoadKey(((ObjectField)stored.Fields[attribute.Name]).Key);
					var linked = field.Value as BaseObject;
					if (linked != null && below.Count > 0)
						Fill(linked, below);
				}
				else if (attribute.IsMappedToDB)
					((Field)field).Load(((Field)stored.Fields[attribute.Name]).RawValue);
			}
		}

		public void Save(IList<BaseObject> saved, IList<BaseObject> deleted)
		{
			lock (this)
			{
				SaveCalls++;
				Saved.AddRange(saved);
				Deleted.AddRange(deleted);
			}
		}

		public QueryResult Run(Query query)
		{
			return new QueryResult();
		}
	}
}
