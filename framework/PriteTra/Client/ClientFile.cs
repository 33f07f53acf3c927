using System;
using System.Diagnostics;
using System.IO;

namespace PriteTra.Client
{
	/// <summary>
	/// Files that the client gets from the server (documents, reports) opened with the programs of the machine.
	/// </summary>
	public static partial class ClientFile
	{
		/// <summary>
		/// Writes the content to fileName in the client's document folder (a subfolder per fileId when given) and
		/// opens it, or prints it (on printerName, else the default printer). A read-only file is marked so.
		/// Returns the path of the file.
		/// </summary>
		public static string OpenFileSimple(string fileName, byte[] content, string fileId = null, bool readOnly = false, bool print = false, string printerName = null)
		{
			var folder = Path.Combine(Path.GetTempPath(), "AKUZ", "Documents");
			if (!string.IsNullOrEmpty(fileId))
				folder = Path.Combine(folder, fileId);
			Directory.CreateDirectory(folder);
			var path = Path.Combine(folder, Path.GetFileName(fileName));
			if (File.Exists(path))
				File.SetAttributes(path, FileAttributes.Normal);
			File.WriteAllBytes(path, content ?? new byte[0]);
			if (readOnly)
				File.SetAttributes(path, FileAttributes.ReadOnly);
			Start(path, print, printerName);
			return path;
		}

		/// <summary>
		/// Opens an address (a web page, a mail address) with the program of the machine that opens it.
		/// </summary>
		public static void OpenUrl(string url)
		{
			if (string.IsNullOrEmpty(url))
				return;
			var unix = Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
			System.Diagnostics.Process.Start(unix
				? new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false }
				: new ProcessStartInfo(url) { UseShellExecute = true });
		}

		private static void Start(string path, bool print, string printerName)
		{
			var unix = Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
			ProcessStartInfo start;
			if (!unix)
				start = new ProcessStartInfo(path) { UseShellExecute = true, Verb = print ? (string.IsNullOrEmpty(printerName) ? "print" : "printto") : "open", Arguments = print && !string.IsNullOrEmpty(printerName) ? "\"" + printerName + "\"" : string.Empty };
			else if (print)
				start = new ProcessStartInfo("lp", (string.IsNullOrEmpty(printerName) ? string.Empty : "-d \"" + printerName + "\" ") + "\"" + path + "\"") { UseShellExecute = false };
			else
				start = new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false };
			System.Diagnostics.Process.Start(start);
		}
	}
}
