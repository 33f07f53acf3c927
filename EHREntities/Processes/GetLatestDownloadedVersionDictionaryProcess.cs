using VCLib.Common;

namespace EHR.Entities.Processes
{
	/// <summary>
	/// The process GetLatestDownloadedVersionDictionaryProcess, which the EHR server's GetEhrItemsHolder handles: the
	/// highest downloaded version of the reference book whose entity name is given (parameter EhrEntity,
	/// "EHR.EHR_RUS_NPIJ31VJU7"); its output is that version as a string, null when the book is not downloaded.
	/// </summary>
	public static class GetLatestDownloadedVersionDictionaryProcess
	{
		public const string Name = "GetLatestDownloadedVersionDictionaryProcess";

		public const string EhrEntityParameter = "EhrEntity";

		public static Process Create(string ehrEntity)
		{
			var process = new Process(Name);
			process.SetParameterValue(EhrEntityParameter, ehrEntity);
			return process;
		}

		/// <summary>
		/// The latest downloaded version of the reference book ("1.10"), or null.
		/// </summary>
		public static string Run(string ehrEntity)
		{
			var process = Create(ehrEntity);
			var output = process.Run();
			return output[process] as string;
		}
	}
}
