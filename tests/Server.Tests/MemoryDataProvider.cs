using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.DataAccess;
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

		public void Fetch(BaseObject obj, PathsCollection paths, bool refetch)
		{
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
