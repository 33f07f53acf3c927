using System;
using System.Collections.Generic;

namespace PriteTra.Common
{
	/// <summary>
	/// The rows a QueryValue returned: each row holds the values of its lexems in their order
	/// (result[row][column] or result[row, column]).
	/// </summary>
	[Serializable]
	public class QueryValueResult : List<object[]>
	{
		public object this[int row, int column]
		{
			get { return this[row][column]; }
		}

		/// <summary>
		/// Sorts the rows ascending by the values of the columns given, the first column first; nulls come first.
		/// </summary>
		public void Sort(int[] columns)
		{
			Sort(columns, null);
		}

		/// <summary>
		/// Sorts the rows by one column, ascending.
		/// </summary>
		public void Sort(int column)
		{
			Sort(new[] { column }, null);
		}

		/// <summary>
		/// Sorts the rows by the values of the columns given, the first column first; descending[i] true sorts
		/// columns[i] descending (nulls then come last), else ascending (nulls first).
		/// </summary>
		public void Sort(int[] columns, bool[] descending)
		{
			Sort((x, y) =>
			{
				for (var i = 0; i < columns.Length; i++)
				{
					var column = columns[i];
					var sign = descending != null && i < descending.Length && descending[i] ? -1 : 1;
					var a = x[column];
					var b = y[column];
					if (a == null || b == null)
					{
						if (a != b)
							return (a == null ? -1 : 1) * sign;
						continue;
					}
					var order = System.Collections.Comparer.Default.Compare(a, b);
					if (order != 0)
						return order * sign;
				}
				return 0;
			});
		}
	}
}
