// Stub of the NSI web-service client (ws.telritec.nsi): the SOAP client of the federal reference-book registry
// (NSI), which cannot be had here. It serves the books from a local folder instead; the members are those that
// 006_EHRServer (LoadEHRProcessHolder) calls.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace ws.telritec.nsi
{
	/// <summary>
	/// The NSI service's client, reading the folder named by the setting NsiFolder (command line or appSettings of the server): a
	/// book version is the file {OID}_{version}.csv (RefbookCsv's format) with {OID}_{version}.csv.info beside it,
	/// whose first line is "{code}|{name}" — the layout of the server's offline book folder (LoadRefBooksPath).
	/// A version is served in parts of PartSize rows. Without the setting, or when the folder does not exist, every
	/// call fails with EndpointNotFoundException, as the real client does when the service cannot be reached; a
	/// call without a user key fails with a FaultException.
	/// </summary>
	public class SOAPServPortTypeClient : IDisposable
	{
		/// <summary>
		/// Rows in one part of a book version.
		/// </summary>
		public const int PartSize = 500;

		private readonly string folder;

		public SOAPServPortTypeClient(string folder)
		{
			this.folder = folder;
		}

		/// <summary>
		/// A client on the folder of the setting NsiFolder: the server's command line (NsiFolder=... or
		/// --NsiFolder=..., as the server reads its settings) over its appSettings.
		/// </summary>
		public static SOAPServPortTypeClient Create()
		{
			var argument = Environment.GetCommandLineArgs().Skip(1).Select(a => a.TrimStart('-', '/'))
				.LastOrDefault(a => a.StartsWith("NsiFolder=", StringComparison.OrdinalIgnoreCase));
			return new SOAPServPortTypeClient(argument != null ? argument.Substring("NsiFolder=".Length) : ConfigurationManager.AppSettings["NsiFolder"]);
		}

		/// <summary>
		/// The books: a node per OID with children S_CODE, OID and S_NAME.
		/// </summary>
		public MapList getRefbookList(string userKey)
		{
			var books = new SortedDictionary<string, BookFile>(StringComparer.Ordinal);
			foreach (var file in Files(userKey))
				books[file.Oid] = file;
			return new MapList(books.Values.Select(b => Node(new Map("S_CODE", b.Code), new Map("OID", b.Oid), new Map("S_NAME", b.Name))).ToArray());
		}

		/// <summary>
		/// The versions of the book, oldest first: a node per version with child S_VERSION.
		/// </summary>
		public MapList getVersionList(string userKey, string oid)
		{
			return new MapList(Files(userKey).Where(f => f.Oid == oid).OrderBy(f => f.SortKey)
				.Select(f => Node(new Map("S_VERSION", f.Version))).ToArray());
		}

		/// <summary>
		/// The number of parts of the version: one node partsAmount.
		/// </summary>
		public MapList getRefbookParts(string userKey, string oid, string version)
		{
			var rows = Rows(userKey, oid, version);
			var parts = (rows.Length + PartSize - 1) / PartSize;
			return new MapList(new[] { new Map("partsAmount", parts.ToString()) });
		}

		/// <summary>
		/// The rows of one part (from 1) of the version: a node per row with a child per column.
		/// </summary>
		public MapList getRefbookPartial(string userKey, string oid, string version, string part)
		{
			var rows = Rows(userKey, oid, version);
			var number = int.Parse(part);
			if (number < 1)
				throw new FaultException("No part " + part + " of " + oid + " version " + version + ".");
			return new MapList(rows.Skip((number - 1) * PartSize).Take(PartSize).ToArray());
		}

		public void Dispose()
		{
		}

		private Map[] Rows(string userKey, string oid, string version)
		{
			var file = Files(userKey).FirstOrDefault(f => f.Oid == oid && f.Version == version);
			if (file == null)
				throw new FaultException("The book " + oid + " has no version " + version + ".");
			using (var reader = File.OpenText(file.Path))
				return RefbookCsv.Read(reader);
		}

		private List<BookFile> Files(string userKey)
		{
			if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
				throw new EndpointNotFoundException("The NSI book folder (setting NsiFolder) " + (string.IsNullOrEmpty(folder) ? "is not set." : folder + " does not exist."));
			if (string.IsNullOrEmpty(userKey))
				throw new FaultException("No user key.");
			var files = new List<BookFile>();
			foreach (var path in Directory.GetFiles(folder, "*.csv", SearchOption.TopDirectoryOnly))
			{
				var name = System.IO.Path.GetFileNameWithoutExtension(path);
				var split = name.LastIndexOf('_');
				var info = path + ".info";
				if (split <= 0 || !File.Exists(info))
					continue;
				var line = File.ReadLines(info).FirstOrDefault() ?? string.Empty;
				var bar = line.IndexOf('|');
				files.Add(new BookFile
				{
					Path = path,
					Oid = name.Substring(0, split),
					Version = name.Substring(split + 1),
					Code = bar < 0 ? line : line.Substring(0, bar),
					Name = bar < 0 ? string.Empty : line.Substring(bar + 1)
				});
			}
			return files;
		}

		private static Map Node(params Map[] children)
		{
			return new Map { children = new MapList(children) };
		}

		private class BookFile
		{
			public string Path;
			public string Oid;
			public string Version;
			public string Code;
			public string Name;

			public Version SortKey
			{
				get
				{
					Version parsed;
					return System.Version.TryParse(Version, out parsed) ? parsed : new Version(0, 0);
				}
			}
		}
	}
}
