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
	}
}
