using System;
using System.Diagnostics;
using VCLib.Common.Logging;

namespace PriteTra.Common
{
	/// <summary>
	/// The program's log: lines go to System.Diagnostics.Trace (and so to its listeners) with time, category and level.
	/// </summary>
	public static class TraceWrapper
	{
		/// <summary>
		/// The lowest level written.
		/// </summary>
		public static LogLevel MinimumLevel { get; set; }

		static TraceWrapper()
		{
			MinimumLevel = LogLevel.Info;
		}

		public static void WriteLine(string message)
		{
			WriteLine(message, null, LogLevel.Info);
		}

		public static void WriteLine(string message, string category)
		{
			WriteLine(message, category, LogLevel.Info);
		}

		public static void WriteLine(string message, string category, LogLevel level)
		{
			if (level < MinimumLevel)
				return;
			var line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level.ToString().ToUpperInvariant()
				+ (string.IsNullOrEmpty(category) ? string.Empty : " [" + category + "]") + " " + message;
			Trace.WriteLine(line);
		}
	}
}
