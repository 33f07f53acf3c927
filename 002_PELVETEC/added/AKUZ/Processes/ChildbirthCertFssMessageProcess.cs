using System;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "ChildbirthCertFssMessageProcessName": sends a signed envelope of the electronic birth certificate
	/// (ERS) to the social insurance fund (FSS); the server's ErsFssHandler runs the operation of the message type
	/// (0..14, as ErsFunctions.GetMessageXml numbers them), applies the answer to the local objects and logs the exchange.
	/// </summary>
	public static class ChildbirthCertFssMessageProcess
	{
		public const string Name = "ChildbirthCertFssMessageProcessName";

		/// <summary>The process for the envelope, not yet run; fromObjectId is the local object the message was made from
		/// (a visit info, the changed entity's parent), when there is one.</summary>
		public static Process Create(Guid certificateId, string number, string ogrn, byte[] envelope, int messageType, Guid? fromObjectId)
		{
			Process process = new Process(Name, envelope);
			process.SetParameterValue("ChildbirthCertIdParamName", certificateId);
			process.SetParameterValue("ChildbirthCertFromObjIdParam", fromObjectId);
			process.SetParameterValue("ChildbirthCertMessageTypeName", messageType);
			process.SetParameterValue("ChildbirthCertNumberParamName", number);
			process.SetParameterValue("ChildbirthCertOGRNParamName", ogrn);
			return process;
		}
	}
}
