using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "MedCertCreateXmlProcessName": the XML of a sick-leave certificate message to the social insurance
	/// fund, which the server's WsFssV2Holder builds from the message info (MedCertInfo, MedCertCloseInfo,
	/// MedCertViolationInfo, MedCertProlongationInfo, ProlongationVkInfo).
	/// </summary>
	public static class MedCertCreateXmlProcess
	{
		public const string Name = "MedCertCreateXmlProcessName";

		/// <summary>The XML bytes for the info.</summary>
		public static byte[] Run(object info)
		{
			Process process = new Process(Name, info);
			return process.Run()[process] as byte[];
		}
	}
}
