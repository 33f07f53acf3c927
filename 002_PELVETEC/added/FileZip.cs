using System;
using System.Collections.Generic;

namespace AKUZ.MessageObjects
{
	/// <summary>An archive sent in a message: its name and its files.</summary>
	[Serializable]
	public class FileZip
	{
		/// <summary>An archive with no files yet.</summary>
		public FileZip()
		{
			Files = new List<File>();
		}

		/// <summary>The archive name.</summary>
		public string Name { get; set; }

		/// <summary>The files.</summary>
		public List<File> Files { get; set; }

		/// <summary>
		/// Reads a zip archive: Files becomes its file entries (name and bytes), in archive order.
		/// </summary>
		public void SetContent(byte[] content)
		{
			Files = new List<File>();
			if (content == null || content.Length == 0)
				return;
			using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(new System.IO.MemoryStream(content)))
			{
				ICSharpCode.SharpZipLib.Zip.ZipEntry entry;
				while ((entry = zip.GetNextEntry()) != null)
				{
					if (!entry.IsFile)
						continue;
					using (var data = new System.IO.MemoryStream())
					{
						zip.CopyTo(data);
						Files.Add(new File { Name = entry.Name, Content = data.ToArray() });
					}
				}
			}
		}

		/// <summary>
		/// The files packed into a zip archive (one entry per file, named by File.Name).
		/// </summary>
		public byte[] GetContent()
		{
			using (var result = new System.IO.MemoryStream())
			{
				using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(result))
				{
					zip.IsStreamOwner = false;
					foreach (var file in Files)
					{
						zip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(file.Name) { DateTime = DateTime.Now });
						if (file.Content != null)
							zip.Write(file.Content, 0, file.Content.Length);
						zip.CloseEntry();
					}
					zip.Finish();
				}
				return result.ToArray();
			}
		}
	}
}
