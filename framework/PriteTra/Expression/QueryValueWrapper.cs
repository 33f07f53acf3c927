using System;
using System.Data;

namespace PriteTra.Expression
{
	/// <summary>
	/// Runs a QueryValue and hands its rows one by one to an action, with a data reader positioned on the row (its
	/// columns are the values of the query's lexems, in order) and the row's values.
	/// </summary>
	public sealed class QueryValueWrapper : IDisposable
	{
		private readonly QueryValue query;
		private readonly Action<IDataReader, object[]> rowAction;
		private DataTable table;

		public QueryValueWrapper(QueryValue query, Action<IDataReader, object[]> rowAction)
		{
			this.query = query;
			this.rowAction = rowAction;
		}

		public void Run()
		{
			var rows = query.Run();
			table = new DataTable();
			var width = 0;
			foreach (var row in rows)
				width = Math.Max(width, row.Length);
			for (var i = 0; i < width; i++)
				table.Columns.Add("c" + i, typeof(object));
			foreach (var row in rows)
				table.Rows.Add(row);
			using (var reader = table.CreateDataReader())
			{
				var index = 0;
				while (reader.Read())
					rowAction(reader, rows[index++]);
			}
		}

		public void Dispose()
		{
			if (table != null)
			{
				table.Dispose();
				table = null;
			}
		}
	}
}
