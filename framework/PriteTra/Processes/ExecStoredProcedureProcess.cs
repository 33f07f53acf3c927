using System;
using System.Collections;
using VCLib.Common;

namespace PriteTra.Processes
{
	/// <summary>
	/// Runs a stored procedure of the database with named parameters in the head process's transaction; its output
	/// is the number of rows the procedure reported.
	/// </summary>
	[Serializable]
	public class ExecStoredProcedureProcess : Process
	{
		public const string EXEC_STORED_PROCEDURE = "ExecStoredProcedure";
		public const string ProcedureNameParameter = "ProcedureName";
		public const string ProcedureParametersParameter = "ProcedureParameters";

		public ExecStoredProcedureProcess(string procedureName, Hashtable parameters)
			: base(EXEC_STORED_PROCEDURE)
		{
			if (string.IsNullOrEmpty(procedureName))
				throw new ArgumentNullException("procedureName");
			SetParameterValue(ProcedureNameParameter, procedureName);
			SetParameterValue(ProcedureParametersParameter, parameters ?? new Hashtable());
			NeedTransaction = true;
		}

		public string ProcedureName
		{
			get { return (string)GetParameterValue(ProcedureNameParameter); }
		}

		public Hashtable ProcedureParameters
		{
			get { return (Hashtable)GetParameterValue(ProcedureParametersParameter); }
		}

		public static ExecStoredProcedureProcess Create(string procedureName)
		{
			return Create(procedureName, null);
		}

		public static ExecStoredProcedureProcess Create(string procedureName, Hashtable parameters)
		{
			return new ExecStoredProcedureProcess(procedureName, parameters);
		}

		/// <summary>
		/// The procedure run for an object: the object is the process's Object (for dependencies and observers).
		/// </summary>
		public static ExecStoredProcedureProcess Create(string procedureName, object obj, Hashtable parameters)
		{
			var process = Create(procedureName, parameters);
			process.Object = obj;
			return process;
		}

		/// <summary>
		/// The procedure run for an object with a table of output parameters besides the input ones; the one caller
		/// (PolicyOmsProcessHandler) passes none (null), and the output table is not read.
		/// </summary>
		public static ExecStoredProcedureProcess Create(string procedureName, object obj, Hashtable parameters, Hashtable outputParameters)
		{
			return Create(procedureName, obj, parameters);
		}

		/// <summary>
		/// Create with the parameters given as a dictionary of names and values (generic, so that Create(name, null)
		/// still means the Hashtable form).
		/// </summary>
		public static ExecStoredProcedureProcess Create<TDictionary>(string procedureName, TDictionary parameters)
			where TDictionary : System.Collections.Generic.IDictionary<string, object>
		{
			Hashtable table = null;
			if (parameters != null)
			{
				table = new Hashtable();
				foreach (var pair in parameters)
					table[pair.Key] = pair.Value;
			}
			return Create(procedureName, table);
		}

		public static ProcessOutput Run(string procedureName)
		{
			return Create(procedureName, null).Run();
		}

		public static ProcessOutput Run(string procedureName, Hashtable parameters)
		{
			return Create(procedureName, parameters).Run();
		}

		/// <summary>
		/// Run with the parameters given as a dictionary of names and values (a Dictionary&lt;string, object&gt;, or one cast to
		/// IDictionary).
		/// </summary>
		public static ProcessOutput Run(string procedureName, IDictionary parameters)
		{
			return Create(procedureName, parameters == null ? null : new Hashtable(parameters)).Run();
		}
	}
}
