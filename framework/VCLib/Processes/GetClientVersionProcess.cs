using System.Reflection;

namespace VCLib.Processes
{
	/// <summary>
	/// The client's version: that of the running program (its entry assembly), as GetServerVersionProcess gives the
	/// server's.
	/// </summary>
	public static class GetClientVersionProcess
	{
		public static string Run()
		{
			var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
			return assembly.GetName().Version.ToString();
		}
	}
}
