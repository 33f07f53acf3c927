using System;
using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "OBMEREXOperationProcess": an exchange with the regional portal (EGIS / OBMEREX) that the server's
	/// OBMEREXIntegrationHandler makes for a branch, a post or a resource: which kind of object (Entity), what to do
	/// (Operation) and the portal credentials (ObmerexToken) travel as its parameters.
	/// </summary>
	public static class OBMEREXServiceProcess
	{
		public const string Name = "OBMEREXOperationProcess";

		/// <summary>
		/// What the exchange is about (the handler's "entity" parameter). Values ours: the tree gives none.
		/// </summary>
		public enum Entity
		{
			/// <summary>The portal's clinics (MO) for the branch.</summary>
			LPU = 0,
			/// <summary>The portal's departments for the branch.</summary>
			DEPARTMENT = 1,
			/// <summary>The portal's services for a post.</summary>
			SERVICE = 2,
			/// <summary>The portal's resources for a post.</summary>
			RESOURCE = 3,
			/// <summary>A resource's schedule (rules) sent to the portal.</summary>
			SCHEDULE = 4
		}

		/// <summary>
		/// What is done (the handler's "operation" parameter). Values ours: the tree gives none.
		/// </summary>
		public enum Operation
		{
			/// <summary>Read from the portal.</summary>
			Get = 0,
			/// <summary>Send to the portal.</summary>
			Set = 1,
			/// <summary>List the portal's objects to choose one.</summary>
			ListEgis = 2
		}

		/// <summary>
		/// The portal credentials of a request (settings ObmerexIntegrationUser / ObmerexIntegrationPassword).
		/// </summary>
		[Serializable]
		public class ObmerexToken
		{
			public string User;
			public string Pass;

			public ObmerexToken(string user, string pass)
			{
				User = user;
				Pass = pass;
			}
		}

		/// <summary>
		/// Runs the exchange on obj (the branch, post or resource) for the branch. The answer is { result, error }: the
		/// handler's result (for the lists { columns, rows }) and its error text, null when there is none.
		/// </summary>
		public static object[] RunOperation(BaseObject obj, BaseObject branch, Entity entity, Operation operation, ObmerexToken token)
		{
			Process process = new Process(Name, obj);
			process.SetParameterValue("BRANCH", branch);
			process.SetParameterValue("entity", entity);
			process.SetParameterValue("operation", operation);
			process.SetParameterValue("Token", token);
			ProcessOutput output = process.Run();
			return new object[] { output[process], output["error"] };
		}
	}
}
