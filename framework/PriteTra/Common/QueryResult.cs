using System;
using System.Collections.Generic;

namespace PriteTra.Common
{
	/// <summary>
	/// The objects a query returned, in order.
	/// </summary>
	[Serializable]
	public class QueryResult : List<BaseObject>
	{
		public QueryResult()
		{
		}

		public QueryResult(IEnumerable<BaseObject> objects)
			: base(objects)
		{
		}
	}
}
