using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "RaiseServerEvent": raises an event of the server's state diagram for an application, which the
	/// server's AmbulanceInteractionHandler does with the parameters AppCode and EventName and the event context from
	/// the parameter "Context".
	/// </summary>
	public static class RaiseServerEventProcess
	{
		public const string Name = "RaiseServerEvent";

		/// <summary>Raises eventName of the application appCode with the given context (e.g. the call's id).</summary>
		public static void Run(string appCode, string eventName, string context)
		{
			Process process = new Process(Name);
			process.SetParameterValue("AppCode", appCode);
			process.SetParameterValue("EventName", eventName);
			process.SetParameterValue("Context", context);
			process.Run();
		}
	}
}
