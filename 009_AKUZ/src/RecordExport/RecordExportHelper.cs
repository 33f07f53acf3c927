/*
 * A static holder for export data: a shared list of object-array rows and a set of nested data
 * classes. Groups hold batches, batches hold items with dates, a status and counts, sections hold
 * records, and records hold numbered name-value details. A separate log class keeps a source, a
 * message, details and a date.
 */
using System;
using System.Collections.Generic;

namespace RecordExport
{
	internal static class RecordExportHelper
	{
		/// <summary>
		/// Static, so one list is shared by all callers, and List does not synchronize concurrent
		/// writes.
		/// </summary>
		private static List<object[]> exportRows;

		private class ExportBatch
		{
			public Guid Id;
			public int Number;
			public string Name;
			public string Code;
			public string Description;
			public List<RecordExportHelper.ExportBatchItem> Items;
		}

		private class ExportBatchItem
		{
			public Guid Id;
			public DateTime CreatedDate;
			public DateTime StartDate;
			public DateTime EndDate;
			public string Status;
			public int Count;
			public int ErrorCount;
		}

		/// <summary>
		/// Sections, records and details are public, unlike batches, items, logs and groups, so
		/// code outside this class can reach only these three.
		/// </summary>
		public class ExportSection
		{
			public string Name;
			public string Title;
			public List<RecordExportHelper.ExportRecord> Records;
		}

		private class ExportLog
		{
			public Guid Id;
			public string Source;
			public string Message;
			public string Details;
			public DateTime Date;
		}

		public class ExportRecord
		{
			public Guid Id;
			public bool IsSelected;
			public string Code;
			public string Name;
			public string Value;
			public string Comment;
			public List<RecordExportHelper.ExportDetail> Details;
		}

		private class ExportGroup
		{
			public Guid Id;
			public string Code;
			public string Name;
			public List<RecordExportHelper.ExportBatch> Batches;
		}

		public class ExportDetail
		{
			public int Number;
			public string Name;
			public string Value;
		}
	}
}
