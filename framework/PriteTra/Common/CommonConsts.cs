using VCLib.Common.Logging;

namespace PriteTra.Common
{
	/// <summary>
	/// Constants shared by the server's components.
	/// </summary>
	public static class CommonConsts
	{
		/// <summary>
		/// The level at which the exchange adapters (the holders that send documents to outside registers) trace
		/// their progress and their failures.
		/// </summary>
		public const LogLevel exAdapterLogLevel = LogLevel.Info;
	}
}
