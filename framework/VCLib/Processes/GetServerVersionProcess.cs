using VCLib.Common;

namespace VCLib.Processes
{
	/// <summary>
	/// The server's version (process GetServerVersion).
	/// </summary>
	public static class GetServerVersionProcess
	{
		public const string Name = "GetServerVersion";

		public static string Run()
		{
			var process = new Process(Name);
			return process.Run()[process] as string;
		}
	}
}
