using System;
using System.Diagnostics;
using Microsoft.Extensions.Logging;

namespace DBUtils
{
	/// <summary>
	/// Wrapper around Trace.WriteLine.
	/// </summary>
	public static class DBTraceWrapper
	{
		/// <summary>
		/// When null, messages go to Trace; RegisterLogger switches every later call to the logger.
		/// </summary>
		static ILogger _logger;

		/// <summary>
		/// Используйте этот метод для перенаправления вывода DBUtils в ILogger (Microsoft.Extensions.Logging).
		/// </summary>
		/// <param name="logger"></param>
		public static void RegisterLogger(ILogger logger)
		{
			_logger = logger;
		}

		/// <summary>
		/// Запись информационного сообщения
		/// </summary>
		/// <param name="traceInfo"></param>
		public static void WriteInfo(string traceInfo)
		{
			if (_logger != null)
			{
				// The local time is put into the message text itself, e.g. "14:03:07.125: text".
				_logger.LogInformation(string.Format("{1:HH:mm:ss.fff}: {0}", traceInfo, DateTime.Now));
			}
			else
			{
				WriteLine(traceInfo, null, "information");
			}
		}

		/// <summary>
		/// Запись информационного сообщения
		/// </summary>
		/// <param name="traceInfo"></param>
		/// <param name="category"></param>
		public static void WriteInfo(string traceInfo, string category)
		{
			if (_logger != null)
			{
				// Category is passed as a message-format argument; it does not become a logger
				// category.
				_logger.LogInformation("{Message} [{Category}]", string.Format("{1:HH:mm:ss.fff}: {0}", traceInfo, DateTime.Now), category);
			}
			else
			{
				WriteLine(traceInfo, category, "information");
			}
		}

		private static void WriteLine(string traceInfo, string category, string logLevel)
		{
			// Errors from trace listeners are swallowed so that logging never breaks the caller.
			try
			{
				Trace.WriteLine(string.Format("{2}: {1:HH:mm:ss.fff}: {0}", traceInfo, DateTime.Now, logLevel), category);
				Trace.Flush();
			}
			catch
			{
			}
		}
	}
}
