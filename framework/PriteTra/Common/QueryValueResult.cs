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
	}
}
