using System;

namespace VCLib.Common.ImportExport
{
	/// <summary>
	/// A block of a reader-based import (RefreshImport, InsertImport): the processes queued with AddProcess (stored
	/// procedures of the block) run together in one transaction on Complete; a block left without Complete runs none
	/// of them. The imports write their objects themselves, as they read them.
	/// </summary>
	public sealed class TransactionSaveControl : IDisposable
	{
		private Process process;

		public void AddProcess(Process pr)
		{
			if (process == null)
				process = pr.GetTransactionProcess(true);
			process.Add(pr);
		}

		public void Complete()
		{
			if (process == null)
				return;
			try
			{
				process.Run();
			}
			finally
			{
				process = null;
			}
		}

		public void Dispose()
		{
			process = null;
		}
	}
}
