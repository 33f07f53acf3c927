using System.Collections.Generic;
using AKUZ.Common.Messaging;
using AKUZ.Entities;
using VCLib.Common;

namespace PELVETEC.Processes
{
	/// <summary>
	/// The process "MedCertFssGetLNListBySnilsProcessName": the sick-leave certificates the social insurance fund (FSS)
	/// holds for the certificate's patient (by SNILS). MedCertFssIntegrationClientModule signs the request and sends it
	/// (FssSendMessageProcess, type 6); the server's WsFssV2Holder answers the list under
	/// "MedCertFssGetLNListBySnilsParameter" when the fund gives at least one.
	/// </summary>
	public static class MedCertFssGetLNListBySnilsProcess
	{
		public const string Name = "MedCertFssGetLNListBySnilsProcessName";

		/// <summary>The answer's key.</summary>
		public const string ListParameter = "MedCertFssGetLNListBySnilsParameter";

		/// <summary>The fund's certificates for the patient; null when there are none or the request was not sent.</summary>
		public static List<LnRowGetLNListBySnils> Run(MEDICAL_CERTIFICATE certificate)
		{
			Process process = new Process(Name, certificate);
			return process.Run()[ListParameter] as List<LnRowGetLNListBySnils>;
		}
	}
}
