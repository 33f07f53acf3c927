using AKUZ.Entities;
using VCLib.Common;

namespace PELVETEC.Processes
{
	/// <summary>
	/// The process "AcceptCallingProcessName": the server's AmbulanceInteractionHandler sends the acceptance of a
	/// sick call to the ambulance service (SSMP), logs the sending with the call, and answers under the process
	/// whether it went through.
	/// </summary>
	public static class AcceptCallingProcess
	{
		public const string Name = "AcceptCallingProcessName";

		/// <summary>
		/// Sends the acceptance of the call spid (with its oid and soid) on behalf of the registrar; true when the
		/// service took it.
		/// </summary>
		public static bool Run(string spid, string registrar, SICK_CALL_EMERGENCY sickCall, string oid, string soid)
		{
			Process process = new Process(Name, null);
			process.SetParameterValue("SPID", spid);
			process.SetParameterValue("Registrar", registrar);
			process.SetParameterValue("SickCall", sickCall);
			process.SetParameterValue("oid", oid);
			process.SetParameterValue("soid", soid);
			object sent = process.Run()[process];
			return sent is bool && (bool)sent;
		}
	}
}
