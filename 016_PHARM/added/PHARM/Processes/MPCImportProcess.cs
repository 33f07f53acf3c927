using VCLib.Common;

namespace PHARM.Processes
{
	/// <summary>
	/// The processes of the medical products catalog import (MPCDatabaseInsert ...), handled on the server.
	/// </summary>
	public static class MPCImportProcess
	{
		/// <summary>
		/// A new import process of the given name; the caller sets its parameters (Path, Paths) and runs it.
		/// </summary>
		public static Process Create(string name)
		{
			return new Process(name);
		}
	}
}
