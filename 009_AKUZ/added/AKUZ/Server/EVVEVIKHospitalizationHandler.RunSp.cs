using System.Collections.Generic;
using VCLib.Common;

namespace AKUZ.Server
{
	/// <summary>
	/// Added: the half of EVVEVIKHospitalizationHandler that no shipped file holds: the step that loads a received
	/// hospitalization packet by the stored procedure of its packet type (the message type, BRANCH ...
	/// CANCEL_HOSPITALISATION_REFERRAL, in packetProcedures: the EVVEVIK one, or the ISZL one when the synchronization
	/// works with ISZL; the header TYPE is already in the arguments as IsNew), through the server's EVVEVIKRunXMLProcedure process as the other EVVEVIK
	/// loaders do, in this handler's lock group.
	/// </summary>
	public partial class EVVEVIKHospitalizationHandler
	{
		private void PrepareToRunSp(Process process, SyncObject syncObject, Dictionary<string, object> args, string type, bool useIszl)
		{
			// The procedure answers to the sender's queue (the server name of the packet), as the configured loaders
			// pass QueueName. The lock resource is left to the "LpuCode" argument (EVVEVIKRunXMLProcedure falls back
			// to it).
			args[EVVEVIKSynchronizationHolder.QueueNameParam] = syncObject.ServerName;
			Process p = new Process(EVVEVIKSynchronizationHolder.EVVEVIKRunXMLProcedure, args);
			p.SetParameterValue("ProcName", packetProcedures[syncObject.MessageType][useIszl ? 1 : 0]);
			p.SetParameterValue(EVVEVIKSynchronizationHolder.LockGroupParam, LockGroupName);
			p.Run();
		}
	}
}
