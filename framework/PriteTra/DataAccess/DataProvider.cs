using System;

namespace PriteTra.DataAccess
{
	/// <summary>
	/// The one point all persistence goes through: Fetch, Save, Delete and Query.Run call Current.
	/// </summary>
	public static class DataProvider
	{
		private static IDataProvider current;

		public static IDataProvider Current
		{
			get
			{
				if (current == null)
					throw new InvalidOperationException("No data provider is set (PriteTra.DataAccess.DataProvider.Current).");
				return current;
			}
			set { current = value; }
		}

		public static bool IsSet
		{
			get { return current != null; }
		}
	}
}
