using System;
using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// The process "ResultHospitalizationProcessName" with which SSMPNotificationsClientModule sends a notification
	/// to the ambulance service (SSMP); the server's AmbulanceInteractionHandler sends it and answers, under the
	/// process, whether it went through.
	/// </summary>
	public static class ResultHospitalizationProcess
	{
		public const string Name = "ResultHospitalizationProcessName";

		/// <summary>
		/// Sends the result or end of a hospitalisation (action) of the notification spid, on behalf of the
		/// registrar; true when the service took it.
		/// </summary>
		public static bool Run(Guid spid, string registrar, BaseObject action)
		{
			Process process = new Process(Name, null);
			process.SetParameterValue("SPID", spid);
			process.SetParameterValue("Registrar", registrar);
			process.SetParameterValue("Action", action);
			return Send(process);
		}

		/// <summary>
		/// Sends the readiness to take the patient of the notification spid, from the post sendAcceptPost; true when the
		/// service took it.
		/// </summary>
		public static bool Run(Guid spid, string sendAcceptPost)
		{
			Process process = new Process(Name, null);
			process.SetParameterValue("SPID", spid);
			process.SetParameterValue("SendAcceptPost", sendAcceptPost);
			return Send(process);
		}

		private static bool Send(Process process)
		{
			ProcessOutput output = process.Run();
			object sent = output[process];
			return sent is bool && (bool)sent;
		}
	}
}
