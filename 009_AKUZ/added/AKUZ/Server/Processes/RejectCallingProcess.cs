using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Server.Processes
{
	/// <summary>
	/// The process "RejectCallingProcessName": the server's AmbulanceInteractionHandler sends the rejection of a
	/// sick call to the ambulance service (SSMP), logs the sending with the rejection, and answers under the
	/// process whether it went through.
	/// </summary>
	public static class RejectCallingProcess
	{
		public const string Name = "RejectCallingProcessName";

		/// <summary>
		/// Sends the rejection of the call spid (with its oid and soid) by the person, with the reason; true when the
		/// service took it.
		/// </summary>
		public static bool Run(string spid, string rejectPerson, string rejectReason, SICK_CALL_REJECT reject, string oid, string soid)
		{
			Process process = new Process(Name, null);
			process.SetParameterValue("SPID", spid);
			process.SetParameterValue("RejectPerson", rejectPerson);
			process.SetParameterValue("RejectReason", rejectReason);
			process.SetParameterValue("Reject", reject);
			process.SetParameterValue("oid", oid);
			process.SetParameterValue("soid", soid);
			object sent = process.Run()[process];
			return sent is bool && (bool)sent;
		}
	}
}
