using System;
using System.Data.OleDb;

namespace AKUZ.Server
{
	/// <summary>
	/// Stand-in for the export into the ASPOL tables (FoxPro X_*, XS_*, S_* files opened through the VFPOLEDB
	/// provider), which ExportDataProcessHandler runs for the process ExportToASPOL. The layout of the ASPOL tables
	/// is in no file of the tree and the provider is not available here, so Run throws; the process fails with
	/// that message.
	/// </summary>
	internal static class ExportASPOLData
	{
		public static void Run(OleDbConnection connection)
		{
			throw new NotSupportedException("Выгрузка в АСПОЛ недоступна.");
		}
	}
}
