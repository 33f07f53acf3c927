using System.Collections.Generic;
using PriteTra.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A grid adapter over a given QueryResult (the rows are its objects, of the entity set by entityName or
	/// SetEntity). The owner sets QueryResult again and calls RefreshData.
	/// </summary>
	public class QueryResultGridAdapter : GridAdapter
	{
		public QueryResultGridAdapter(string context, VCLib.ISchemaComponent schemaComponent)
			: base(context)
		{
			SchemaComponent = schemaComponent;
			Mode = AdapterMode.Normal;
		}

		/// <summary>The component the grid's forms are opened for.</summary>
		public VCLib.ISchemaComponent SchemaComponent { get; private set; }

		public QueryResult QueryResult { get; set; }

		/// <summary>The entity of the rows; the columns are built again for it.</summary>
		public void SetEntity(string entity)
		{
			entityName = entity;
			firstRefresh = true;
		}

		protected override IList<BaseObject> GetObjects()
		{
			return QueryResult ?? new QueryResult();
		}
	}
}
