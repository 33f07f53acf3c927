using System.Linq;
using PriteTra.Processes;
using VCLib.Common;

namespace VCLib.Processes
{
	/// <summary>
	/// An empty process that the caller fills with sub-processes (Add) and runs once: the server runs them in
	/// one transaction, as a group (GroupProcess).
	/// </summary>
	public static class BlankProcess
	{
		public static Process Create()
		{
			return GroupProcess.Create(Enumerable.Empty<Process>());
		}
	}
}
