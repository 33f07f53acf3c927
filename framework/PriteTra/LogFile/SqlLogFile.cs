using System;
using System.Data;
using System.Diagnostics;
using System.Threading;
using PriteTra.Common;
using VCLib.Common.Logging;

namespace PriteTra.LogFile
{
	/// <summary>
	/// Runs handler SQL with cancellation and writes the command text, its time and any error to the log
	/// (category "SQL").
	/// </summary>
	public static class SqlLogFile
	{
		public const string Category = "SQL";

		/// <summary>
		/// Runs the command as the type says and returns what it gives: the reader (IDataReader) of Reader, the value
		/// of Scalar, the XmlReader of Xml (on PostgreSQL read from the text of the first column), the count of rows otherwise. The result is dynamic, as the callers take it
		/// as the type they asked for (IDataReader rd = ..., using (var reader = ...), (int)...).
		/// </summary>
		public static dynamic ExecuteAndLog(this IDbCommand command, SqlCommandType type, CancellationToken token)
		{
			token.ThrowIfCancellationRequested();
			Stopwatch watch = Stopwatch.StartNew();
			try
			{
				using (token.Register(command.Cancel))
				{
					object result;
					switch (type)
					{
						case SqlCommandType.Reader:
							result = command.ExecuteReader();
							break;
						case SqlCommandType.Scalar:
							result = command.ExecuteScalar();
							break;
						case SqlCommandType.Xml:
							System.Data.SqlClient.SqlCommand sqlCommand = command as System.Data.SqlClient.SqlCommand;
							if (sqlCommand != null)
								result = sqlCommand.ExecuteXmlReader();
							else // PostgreSQL gives the XML as the text of the first column (a procedure's INOUT parameter)
								result = System.Xml.XmlReader.Create(new System.IO.StringReader((string)command.ExecuteScalar()), new System.Xml.XmlReaderSettings { ConformanceLevel = System.Xml.ConformanceLevel.Fragment });
							break;
						default:
							result = command.ExecuteNonQuery();
							break;
					}
					TraceWrapper.WriteLine(type + " " + watch.ElapsedMilliseconds + " ms: " + command.CommandText, Category, LogLevel.Debug);
					return result;
				}
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine(type + " " + command.CommandText + Environment.NewLine + ex.Message, Category, LogLevel.Error);
				throw;
			}
		}
	}
}
