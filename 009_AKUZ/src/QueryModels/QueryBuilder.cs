/*
 * Holds a URL, a name-value parameter collection and a choice between plain and encoded query
 * mode.
 */
using System.Collections.Specialized;

namespace QueryModels
{
	internal class QueryBuilder
	{
		private string url;
		private NameValueCollection parameters;
		private QueryBuilder.QueryMode mode;

		public enum QueryMode
		{
			Plain = 0,
			Encoded = 1,
		}
	}
}
