using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "CreateRegisterAct": the server's RegisterActProcessHandler reads the review workbook stored in
	/// the act, records its results and answers with the workbook of the errors it did not accept.
	/// </summary>
	public static class CreateRegisterActProcess
	{
		public const string Name = "CreateRegisterAct";

		/// <summary>The workbook (bytes) of the errors that were not accepted; null when the server gives none.</summary>
		public static byte[] Run(REGISTER_ACT act)
		{
			Process process = new Process(Name, act);
			return process.Run()[process] as byte[];
		}
	}
}
