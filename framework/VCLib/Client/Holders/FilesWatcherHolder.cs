using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Client.Holders
{
	/// <summary>
	/// Opens stored files (VCLib.FILE and its entities) in the program the system has for them: the content is
	/// written to a file of its own in the temporary folder and opened. A file opened for editing is watched: what
	/// the program saves goes back into the object's content (zipped when it is kept zipped) and the owner form
	/// becomes dirty, so that saving the form stores it. A file opened for printing is printed where the system
	/// can print it, else opened. The files are deleted when the holder stops.
	/// </summary>
	public class FilesWatcherHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "FilesWatcherHolder");

		private readonly object sync = new object();
		private readonly List<FileSystemWatcher> watchers = new List<FileSystemWatcher>();
		private readonly List<string> folders = new List<string>();

		/// <summary>
		/// Opens the file's content. owner: the form the file belongs to (made dirty when the file changes), or
		/// null; edit: changes are taken back; print: printed instead of shown; zipped: the content is kept zipped.
		/// </summary>
		public void OpenFile(FILE file, object owner, bool edit, bool print, bool zipped)
		{
			if (file == null)
				throw new ArgumentNullException("file");
			byte[] content = zipped ? file.GetZippedContent() : file.GetContent();
			string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AKUZ", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string path = System.IO.Path.Combine(folder, SafeName(file.Name.IsNull ? null : file.Name.Value));
			File.WriteAllBytes(path, content ?? new byte[0]);
			if (!edit)
				File.SetAttributes(path, FileAttributes.ReadOnly);
			lock (sync)
				folders.Add(folder);

			if (edit)
				Watch(file, owner, path, zipped);
			Start(path, print);
		}

		private void Watch(FILE file, object owner, string path, bool zipped)
		{
			var watcher = new FileSystemWatcher(System.IO.Path.GetDirectoryName(path), System.IO.Path.GetFileName(path))
			{
				NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.Size | NotifyFilters.FileName
			};
			FileSystemEventHandler changed = (sender, e) => TakeBack(file, owner, path, zipped);
			watcher.Changed += changed;
			watcher.Created += changed;
			watcher.Renamed += (sender, e) => TakeBack(file, owner, path, zipped);
			watcher.EnableRaisingEvents = true;
			lock (sync)
				watchers.Add(watcher);
		}

		private static void TakeBack(FILE file, object owner, string path, bool zipped)
		{
			byte[] bytes = null;
			for (int attempt = 0; attempt < 10 && bytes == null; attempt++)
			{
				try
				{
					if (!File.Exists(path))
						return;
					bytes = File.ReadAllBytes(path);
				}
				catch (IOException)
				{
					// the program still writes the file
					Thread.Sleep(200);
				}
			}
			if (bytes == null)
				return;
			Action store = () =>
			{
				if (zipped)
					file.SetZippedContent(bytes);
				else
					file.SetContent(bytes);
				var form = owner as IForm;
				if (form != null)
					form.SetDirty();
			};
			var control = owner as Control;
			if (control != null && control.IsHandleCreated && control.InvokeRequired)
				control.BeginInvoke(store);
			else
				store();
		}

		private static void Start(string path, bool print)
		{
			if (print)
			{
				try
				{
					System.Diagnostics.Process.Start(new ProcessStartInfo(path) { UseShellExecute = true, Verb = "print" });
					return;
				}
				catch (Exception)
				{
					// no print verb for this kind of file here: it is shown instead
				}
			}
			System.Diagnostics.Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
		}

		private static string SafeName(string name)
		{
			if (string.IsNullOrWhiteSpace(name))
				return "file";
			foreach (char c in System.IO.Path.GetInvalidFileNameChars())
				name = name.Replace(c, '_');
			return name;
		}

		protected override void OnStop()
		{
			lock (sync)
			{
				foreach (var watcher in watchers)
					watcher.Dispose();
				watchers.Clear();
				foreach (var folder in folders)
				{
					try
					{
						foreach (var file in Directory.GetFiles(folder))
							File.SetAttributes(file, FileAttributes.Normal);
						Directory.Delete(folder, true);
					}
					catch (Exception)
					{
						// a program still holds the file; the temporary folder keeps it
					}
				}
				folders.Clear();
			}
			base.OnStop();
		}
	}
}
