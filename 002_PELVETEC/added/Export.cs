using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using VCLib.Common;

namespace PELVETEC.Common
{
	/// <summary>
	/// Added: writes the objects of a query into the FoxPro tables of an export (the Table classes of the callers:
	/// ExportIndicatorFile's K_POKAZ, ExportPersonifiedData's B_PAC). Each table is initialised on the connection,
	/// asks for the attributes its rows read, and turns every object of the query into its insert commands.
	/// </summary>
	public class Export
	{
		readonly List<Table> tables = new List<Table>();

		/// <summary>The tables that the export writes, in the order added.</summary>
		public IList<Table> Tables
		{
			get { return tables; }
		}

		public void AddTable(Table table)
		{
			tables.Add(table);
		}

		public void Run(Query query, OleDbConnection conn)
		{
			Run(query, conn, null);
		}

		/// <summary>
		/// Runs the query with the attributes that the tables require, collects every table's inserts for every
		/// object and executes them on the open connection. The processes that the tables collect on the way are
		/// added to the given process, or run together at the end when it is null.
		/// </summary>
		public void Run(Query query, OleDbConnection conn, Process process)
		{
			var context = new RequiredAttributeContext { Context = "Export" };
			PathsCollection paths = query.ReturnAttributes ?? new PathsCollection();
			foreach (Table table in tables)
			{
				table.Initalize(conn);
				paths.Add(table.GetRequiredAttributes(context));
			}
			query.ReturnAttributes = paths;

			QueryResult result = query.Run();

			var commands = new List<OleDbCommand>();
			var processes = new List<Process>();
			var objState = new Hashtable();
			foreach (BaseObject bo in result)
			{
				foreach (Table table in tables)
					table.CollectCommands(bo, commands, processes, objState);
			}

			foreach (OleDbCommand cmd in commands)
			{
				using (cmd)
				{
					cmd.Connection = conn;
					cmd.ExecuteNonQuery();
				}
			}

			if (processes.Count == 0)
				return;
			if (process != null)
			{
				foreach (Process p in processes)
					process.Add(p);
			}
			else
			{
				GroupProcess.Run(processes);
			}
		}
	}
}
