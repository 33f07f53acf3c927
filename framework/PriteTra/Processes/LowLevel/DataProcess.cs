using System;
using PriteTra.Expression;
using VCLib.Common;

namespace PriteTra.Processes.LowLevel
{
	/// <summary>
	/// Runs a query through the server: the process's object is the query, its output (output[process]) the
	/// QueryResult. The parameter ConnectionString names another database to read from (the server's own when it is
	/// empty); with ownConnection the query reads on a connection of its own, outside the transaction of the process
	/// that runs it (always so for another database). The server runs it as a built-in process (ServerProcessor).
	/// </summary>
	[Serializable]
	public class DataProcess : Process
	{
		public const string DATA_PROCESS = "DATA";
		public const string ConnectionStringParameter = "ConnectionString";
		public const string OwnConnectionParameter = "OwnConnection";

		public DataProcess(Query query, bool ownConnection)
			: base(DATA_PROCESS, query)
		{
			if (query == null)
				throw new ArgumentNullException("query");
			SetParameterValue(OwnConnectionParameter, ownConnection);
		}

		public Query Query
		{
			get { return (Query)Object; }
		}

		public bool OwnConnection
		{
			get { return GetParameterValue<bool>(OwnConnectionParameter); }
		}

		/// <summary>
		/// The connection string of the database to read from; null or empty: the server's database.
		/// </summary>
		public string ConnectionString
		{
			get { return GetParameterValue(ConnectionStringParameter) as string; }
		}

		public static DataProcess Create(Query query, bool ownConnection)
		{
			return new DataProcess(query, ownConnection);
		}
	}
}
