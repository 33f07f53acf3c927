using System;

namespace AKUZ.MessageObjects
{
	/// <summary>A file sent in a message: its name, content and whether it is signed.</summary>
	[Serializable]
	public class File
	{
		/// <summary>The file name.</summary>
		public string Name { get; set; }

		/// <summary>Whether the content is signed.</summary>
		public bool Signed { get; set; }

		/// <summary>The content.</summary>
		public byte[] Content { get; set; }
	}
}
