using System;

namespace VCLib.Entities.Templates
{
	/// <summary>
	/// A block of a document template's content as the template editor stores it (a JSON array of blocks): the
	/// reserved word that names the block in the template and the block's HTML content.
	/// </summary>
	[Serializable]
	public class TemplateContentBlock
	{
		/// <summary>The reserved word (tag name) of the block.</summary>
		public string reservedWord { get; set; }

		/// <summary>The HTML content of the block.</summary>
		public string content { get; set; }
	}
}
