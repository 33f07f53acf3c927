/*
 * Holds the state of one report job: a background worker, a job, a process, a cancellation source
 * and flag, an id, row keys looked up by string, a row count, settings and a template. Static
 * string builders collect log and error text shared by every job. Static folder paths, trace and
 * debug switches and execution modes sit beside them. Nested enums name report phases, formats,
 * sections, filters, scopes and other options. ReportState maps integer keys to nullable values of
 * those enums.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace ReportGenerator
{
	public class ReportJob
	{
		/// <summary>
		/// Static, so one execution mode is shared by every job, next to the static default and
		/// fallback modes.
		/// </summary>
		private static ecef01f4c8b14b4a8ac8781102252cd9.ExecutionMode executionMode;
		private ReportJob.ReportState state;
		private BackgroundWorker worker;
		private Jobs.WorkerJob job;
		private VCLib.Common.Process process;
		/// <summary>
		/// Cancellation is kept both as a token source and as a plain flag.
		/// </summary>
		private CancellationTokenSource cancellation;
		private bool isCancelled;
		private Guid jobId;
		/// <summary>
		/// Public and static, so any code can append to this log, and StringBuilder does not
		/// synchronize appends from concurrent jobs.
		/// </summary>
		public static StringBuilder LogBuilder;
		/// <summary>
		/// Static read-only, so these folder paths can only be assigned in a static initializer or
		/// static constructor.
		/// </summary>
		private static readonly string templateFolder;
		private static readonly string outputFolder;
		private static readonly string tempFolder;
		/// <summary>
		/// traceSwitch is read-only but debugSwitch is not, so only debugSwitch can be replaced
		/// after type initialization.
		/// </summary>
		private static readonly BooleanSwitch traceSwitch;
		private static BooleanSwitch debugSwitch;
		public static StringBuilder ErrorBuilder;
		private static string lastError;
		/// <summary>
		/// Maps a string key to a RowKey that holds an id, a row and a column.
		/// </summary>
		private Dictionary<string, ReportJob.RowKey> rowKeys;
		private int rowCount;
		private ahd.aiw settings;
		private b7ccf34235dc48f4941005588874d0f7.b8c3409901f24af894dfc835c11afcef template;
		private static ecef01f4c8b14b4a8ac8781102252cd9.ExecutionMode defaultExecutionMode;
		private static ecef01f4c8b14b4a8ac8781102252cd9.ExecutionMode fallbackExecutionMode;

		/// <summary>
		/// Keeps an execution mode for one set of options, apart from the static modes on the job.
		/// </summary>
		private class ReportOptions
		{
			private ecef01f4c8b14b4a8ac8781102252cd9.ExecutionMode mode;
		}

		/// <summary>
		/// Numbered from 1, so a default-initialized field of this type holds 0 and matches no
		/// named phase.
		/// </summary>
		internal enum ReportPhase
		{
			Preparing = 1,
			Loading = 2,
			Processing = 3,
			Rendering = 4,
			Saving = 5,
			Completed = 6,
		}

		/// <summary>
		/// Only 2 and 4 are named, so 0, 1, 3 and any value above 4 are valid casts with no name.
		/// </summary>
		private enum ReportStep
		{
			Start = 2,
			End = 4,
		}

		internal enum ReportLevel
		{
			Low = 1,
			Medium = 2,
			High = 3,
		}

		private enum ReportAlignment
		{
			Left = 1,
			Center = 2,
			Right = 3,
		}

		internal enum ReportFormat
		{
			Excel = 1,
			Word = 2,
			Pdf = 3,
		}

		internal enum ReportSection
		{
			Header = 1,
			Title = 2,
			Body = 3,
			Summary = 4,
			Footer = 5,
			Notes = 6,
		}

		/// <summary>
		/// ReportWriter and ReportTemplateHolder declare the same two fields: a connection and a
		/// ReportState reference.
		/// </summary>
		private class ReportWriter
		{
			private qq.alv connection;
			private ReportJob.ReportState state;
		}

		/// <summary>
		/// Each dictionary maps an integer key to a nullable enum. A key can therefore be present
		/// with a null value, which TryGetValue or ContainsKey report apart from a missing key.
		/// </summary>
		private class ReportState
		{
			private Dictionary<int, ReportJob.ReportFormat?> formats;
			private Dictionary<int, ReportJob.ReportFieldType?> fieldTypes;
			private Dictionary<int, ReportJob.ReportPhase?> phases;
			private Dictionary<int, ReportJob.ReportFilter?> filters;
			private Dictionary<int, ReportJob.ReportSection?> sections;
			private Dictionary<int, ReportJob.ReportLevel?> levels;
			private Dictionary<int, ReportJob.ReportPageMode?> pageModes;
			private Dictionary<int, ReportJob.ReportOrientation?> orientations;
			private Dictionary<int, ReportJob.ReportGrouping?> groupings;
			private Dictionary<int, ReportJob.ReportAggregate?> aggregates;
			private Dictionary<int, ReportJob.ReportScope?> scopes;
		}

		internal enum ReportOrientation
		{
			Portrait = 1,
			Landscape = 2,
		}

		internal enum ReportScope
		{
			Day = 1,
			Week = 2,
			Month = 3,
			Year = 4,
		}

		internal enum ReportSort
		{
			Ascending = 1,
			Descending = 2,
		}

		internal enum ReportFilter
		{
			Equal = 1,
			NotEqual = 2,
			Greater = 3,
			Less = 4,
			Contains = 5,
			Between = 6,
		}

		private enum ReportKind
		{
			Daily = 1,
			Weekly = 2,
			Monthly = 3,
			Quarterly = 4,
			Yearly = 5,
			Period = 6,
			Custom = 7,
		}

		private class ReportTemplateHolder
		{
			private qq.alv connection;
			private ReportJob.ReportState state;
		}

		/// <summary>
		/// Turns one source value into a result and receives a StringBuilder for log text.
		/// </summary>
		private interface IReportConverter<TSource, TResult>
		{
			TResult Convert(TSource source, StringBuilder log);
		}

		/// <summary>
		/// options is read-only, so it is fixed once the context is constructed, while state can be
		/// reassigned.
		/// </summary>
		private class ReportContext
		{
			private readonly ReportJob.ReportOptions options;
			private ReportJob.ReportState state;
		}

		private enum ReportMode
		{
			Single = 1,
			Batch = 2,
			Scheduled = 3,
			Preview = 4,
			Export = 5,
			Print = 6,
		}

		private enum ReportSource
		{
			Database = 1,
			File = 2,
			Service = 3,
			Cache = 4,
		}

		/// <summary>
		/// The value type stored in rowKeys, with public mutable fields.
		/// </summary>
		public class RowKey
		{
			public int Id;
			public int Row;
			public int Column;
		}

		private enum ReportPageMode
		{
			Single = 1,
			Multiple = 2,
		}

		/// <summary>
		/// Values 1 to 18 run without gaps, then come 23, 223, 226 and 228. Casting any other
		/// integer still compiles and gives an unnamed value.
		/// </summary>
		private enum ReportFieldType
		{
			Code1 = 1,
			Code2 = 2,
			Code3 = 3,
			Code4 = 4,
			Code5 = 5,
			Code6 = 6,
			Code7 = 7,
			Code8 = 8,
			Code9 = 9,
			Code10 = 10,
			Code11 = 11,
			Code12 = 12,
			Code13 = 13,
			Code14 = 14,
			Code15 = 15,
			Code16 = 16,
			Code17 = 17,
			Code18 = 18,
			Code23 = 23,
			Code223 = 223,
			Code226 = 226,
			Code228 = 228,
		}

		private enum ReportAggregate
		{
			Sum = 1,
			Count = 2,
			Average = 3,
			Minimum = 4,
			Maximum = 5,
		}

		/// <summary>
		/// None is 1, not 0, so a default-initialized grouping field is not None.
		/// </summary>
		private enum ReportGrouping
		{
			None = 1,
			Rows = 2,
			Columns = 3,
		}

		private enum ReportStyle
		{
			Normal = 1,
			Bold = 2,
			Italic = 3,
			Underline = 4,
			Header = 5,
			Total = 6,
			Subtotal = 7,
			Highlight = 8,
		}

		private enum ReportColumnType
		{
			Text = 1,
			Number = 2,
			Date = 3,
			Time = 4,
			DateTime = 5,
			Boolean = 6,
			Money = 7,
			Percent = 8,
			Formula = 9,
			Image = 10,
		}

		private enum ReportCellKind
		{
			Empty = 1,
			Value = 2,
			Formula = 3,
			Merged = 4,
			Header = 5,
			Total = 6,
			Link = 7,
			Comment = 8,
			Image = 9,
		}
	}
}
