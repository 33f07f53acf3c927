/*
 * Opens connections to a folder of table files over ODBC or OLE DB, and runs commands, readers or
 * whole-table loads against them. Provider is generic over its own subclass: each closed type
 * keeps one static instance of that subclass, and every static helper reaches the concrete
 * createConnection through CreateConnection. Both subclasses check that the folder exists before
 * building a connection string.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.IO;

namespace PELVETEC.Common {
	public class DbfProvider : Provider<DbfProvider,OdbcConnection,OdbcCommand,OdbcDataReader> {
		override protected OdbcConnection createConnection(string dataSource) {
			if (!Directory.Exists(dataSource))
				throw new DirectoryNotFoundException(DIRECTORY_NOT_FOUND + dataSource);

		    return new OdbcConnection("Driver=Microsoft dBASE Driver (*.dbf);Dbq=" + dataSource);
		}
    }
    
	public class VfpProvider : Provider<VfpProvider,OleDbConnection,OleDbCommand,OleDbDataReader> {
		override protected OleDbConnection createConnection(string dataSource) {
			if (!Directory.Exists(dataSource))
				throw new DirectoryNotFoundException(DIRECTORY_NOT_FOUND + dataSource);

			return new OleDbConnection("Provider=VFPOLEDB.1;Data Source=" + dataSource);
		}
    }

	public abstract class Provider<T,TConnection,TCommand,TReader> 
            where T : Provider<T,TConnection,TCommand,TReader>, new()
            where TConnection : DbConnection, new()
            where TCommand : DbCommand, new()
            where TReader : DbDataReader {

		protected const string DIRECTORY_NOT_FOUND = "Указанной папки на диске не существует. Проверьте правильность указания пути:\r\n";

		protected abstract TConnection createConnection(string dataSource);

		/// <summary>
		/// The connection must already be open; this method neither opens nor closes it.
		/// </summary>
		public static int Execute(string commandText, TConnection conn) {
			using (var cmd = new TCommand()) {
				cmd.CommandText = commandText;
				cmd.Connection = conn;
				return cmd.ExecuteNonQuery();
			}
		}

		public static int Execute(string commandText, string dataSource) {
			using (var conn = CreateConnection(dataSource)) {
				conn.Open();
				using (var cmd = new TCommand()) {
					cmd.CommandText = commandText;
					cmd.Connection = conn;
					return cmd.ExecuteNonQuery();
				}
			}
		}

		public static TReader ExecuteReader(string commandText, TConnection conn) {
			using (var cmd = NewCommand(commandText, conn)) {
				return (TReader)cmd.ExecuteReader();
			}
		}

		/// <summary>
		/// Text with no space is taken as a bare table name: 'orders' becomes 'select * from
		/// orders'.
		/// </summary>
		private static TCommand NewCommand(string commandText, TConnection conn) {
			var cmd = new TCommand();
			cmd.CommandText = commandText.Contains(" ") ? commandText : "select * from " + commandText;
			cmd.Connection = conn;
			return cmd;
		}

		/// <summary>
		/// The reader owns the connection through CloseConnection, so the caller must dispose the
		/// reader to release it. If opening or executing fails, the connection is disposed before
		/// the exception is rethrown.
		/// </summary>
		public static IDataReader GetReader(string dataSource, string commandText) {
			var conn = CreateConnection(dataSource);
			try {
				conn.Open();
				// The command is not disposed: disposing it detaches the live reader, which then
				// no longer closes the connection.
				return NewCommand(commandText, conn).ExecuteReader(CommandBehavior.CloseConnection);
			} catch {
				conn.Dispose();
				throw;
			}
		}

		public static DataTable GetTable(string dataSource, string commandText) {
			using (var conn = CreateConnection(dataSource)) {
				conn.Open();
				using (var reader = ExecuteReader(commandText, conn)) {
					var result = new DataTable();
					result.Load(reader);
					return result;
				}
			}
		}

		/// <summary>
		/// Splits a file path into its folder and base name: 'data\orders.dbf' gives folder 'data'
		/// and command 'orders', which NewCommand turns into a full select.
		/// </summary>
		public static DataTable GetTable(string dbfFile) {
			string dataSource = Path.GetDirectoryName(dbfFile);
			string commandText = Path.GetFileNameWithoutExtension(dbfFile);
			return GetTable(dataSource, commandText);
		}

        public static TConnection CreateConnection(string dataSource) {
            return provider.createConnection(dataSource);
		}
		
		/// <summary>
		/// Created once per closed generic type, when that type is first used.
		/// </summary>
		private static T provider = new T();
	}
}
