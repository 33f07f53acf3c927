using PriteTra.Parsing;

namespace PriteTra.Server
{
	/// <summary>
	/// The server's settings that handlers read: the database's connection string (that of Parser.Current, which
	/// the server program sets from its ConnectionString setting) and the timeout of long commands.
	/// </summary>
	public static class Configuration
	{
		private static int longCommandTimeout = 3600;

		public static string ConnectionString
		{
			get { return Parser.Current.ConnectionString; }
		}

		/// <summary>
		/// Seconds a long command (bulk loads, reports) may run.
		/// </summary>
		public static int LongCommandTimeout
		{
			get { return longCommandTimeout; }
			set { longCommandTimeout = value; }
		}
	}
}
