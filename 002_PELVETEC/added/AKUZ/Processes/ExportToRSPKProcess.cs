using System;
using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "ExportToRSPKProcess": the DBF file of venereal-disease notifications for the RSPK register, which
	/// the server's KvdProcessHandler builds for the period (the flag chooses the field set of the file).
	/// </summary>
	public static class ExportToRSPKProcess
	{
		public const string Name = "ExportToRSPKProcess";

		/// <summary>The file's bytes.</summary>
		public static byte[] Run(bool isKazan, DateTime dateBegin, DateTime dateEnd)
		{
			Process process = new Process(Name, isKazan);
			process.SetParameterValue("DateBeginParam", dateBegin);
			process.SetParameterValue("DateEndParam", dateEnd);
			return process.Run()[process] as byte[];
		}
	}
}
