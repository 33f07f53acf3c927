using VCLib.Common;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "GenerateErsXmlProcessName": the server's ErsFssHandler turns a request object of the electronic
	/// birth certificate exchange (ChildbirthCertCreateInfo, GetResultByIdInfo ...) into the body XML of the FSS message.
	/// </summary>
	public static class GenerateErsXmlProcess
	{
		public const string Name = "GenerateErsXmlProcessName";

		/// <summary>The body XML of the request; null when the server makes none (a type it does not know).</summary>
		public static string Run(object request)
		{
			Process process = new Process(Name);
			process.Object = request;
			return process.Run()[process] as string;
		}
	}
}
