using System;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "FssSendMessageProcessName": sends a signed envelope to the social insurance fund (FSS) for a
	/// sick-leave certificate; the server's WsFssV2Holder runs the operation of the message type (1 number, 2 number
	/// range, 3 certificate data, 4 send, 5 cancel, 6 list by SNILS) and logs the exchange.
	/// </summary>
	public static class FssSendMessageProcess
	{
		public const string Name = "FssSendMessageProcessName";

		/// <summary>The process for the envelope, not yet run.</summary>
		public static Process Create(Guid medicalCertificateId, string medicalCertificateNumber, byte[] envelope, int messageType)
		{
			Process process = new Process(Name, envelope);
			process.SetParameterValue("MedicalCertificateIdParameter", medicalCertificateId);
			process.SetParameterValue("MedicalCertificateNumberParameter", medicalCertificateNumber);
			process.SetParameterValue("FssMessageTypeParameter", messageType);
			return process;
		}
	}
}
