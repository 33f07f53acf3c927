using VCLib.Common;

namespace EHR.Processes
{
	/// <summary>
	/// The process GetLatestEhrRefBookProcess (the EHR reference-book holder, EHRRefBooksHolder): the id (GUID text)
	/// of the newest version of the reference book with the given EHR code (e.g. "EHR.EHR_RUS_MKB308"), null when
	/// no version of it is known.
	/// </summary>
	[System.Serializable]
	public class GetLatestEhrRefBookProcess : Process
	{
		public const string ProcessName = "GetLatestEhrRefBookProcess";
		public const string CodeEhrParameter = "CodeEHR";

		public GetLatestEhrRefBookProcess(string codeEhr)
			: base(ProcessName)
		{
			SetParameterValue(CodeEhrParameter, codeEhr);
		}

		public static GetLatestEhrRefBookProcess Create(string codeEhr)
		{
			return new GetLatestEhrRefBookProcess(codeEhr);
		}

		/// <summary>The id of the newest version of the book with the EHR code, null when there is none.</summary>
		public static string Run(string codeEhr)
		{
			var process = Create(codeEhr);
			return process.Run()[process] as string;
		}
	}
}
