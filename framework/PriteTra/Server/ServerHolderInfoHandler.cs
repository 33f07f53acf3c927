using System.Collections.Generic;
using PriteTra.Common;
using VCLib.Common;

namespace PriteTra.Server
{
	/// <summary>
	/// The state of a server component named by the parameter HolderName (a ComponentKey): GetServerHolderState gives
	/// its ExecutionState as the result, GetServerHolderInfo gives it as "State" with its settings as "Parameters"
	/// (a SortedList of name and value). A component the server does not have is NotStarted, with no settings.
	/// </summary>
	public class ServerHolderInfoHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("PriteTra", "ServerHolderInfoHandler");

		public const string StateProcessName = "GetServerHolderState";

		public const string InfoProcessName = "GetServerHolderInfo";

		public override List<ProcessKey> GetProcessKeys()
		{
			return new List<ProcessKey> { new ProcessKey(StateProcessName), new ProcessKey(InfoProcessName) };
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			var key = process.GetParameterValue("HolderName") as ComponentKey;
			var starter = Starter.CurrentStarter;
			var info = key != null && starter != null ? starter.GetComponentInfo(key) : null;
			var state = info != null ? info.State : ExecutionState.NotStarted;
			processOutput[process] = state;
			if (process.Name != InfoProcessName)
				return;
			processOutput["State"] = state;
			processOutput["Parameters"] = info != null && info.Parameters != null ? new SortedList<string, string>(info.Parameters) : new SortedList<string, string>();
		}
	}
}
