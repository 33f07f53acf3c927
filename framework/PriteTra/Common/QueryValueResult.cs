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
			Sort((x, y) =>
			{
				foreach (var column in columns)
				{
					var a = x[column];
					var b = y[column];
					if (a == null || b == null)
					{
						if (a != b)
							return a == null ? -1 : 1;
						continue;
					}
					var order = System.Collections.Comparer.Default.Compare(a, b);
					if (order != 0)
						return order;
				}
				return 0;
			});
		}
	}
}
