using System;
using System.IO;

namespace EHR.Server
{
	/// <summary>
	/// Reads a reference-book version downloaded from the NSI as CSV ({OID}_{version}.csv) into the service's nodes,
	/// as LoadEHRProcessHolder loads them (the format: ws.telritec.nsi.RefbookCsv).
	/// </summary>
	internal sealed class RefBookCsvParser : IDisposable
	{
		private readonly TextReader reader;

		public RefBookCsvParser(TextReader reader)
		{
			this.reader = reader;
		}

		/// <summary>
		/// The rows: one node per row with a child per column.
		/// </summary>
		public ws.telritec.nsi.Map[] Parse()
		{
			return ws.telritec.nsi.RefbookCsv.Read(reader);
		}

		public void Dispose()
		{
			reader.Dispose();
		}
	}
}
