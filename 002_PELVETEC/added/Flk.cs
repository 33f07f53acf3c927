using System;

namespace AKUZ.MessageObjects
{
	/// <summary>The format-check (FLK) answer files: H and L.</summary>
	[Serializable]
	public class Flk
	{
		/// <summary>The H file.</summary>
		public File H { get; set; }

		/// <summary>The L file.</summary>
		public File L { get; set; }
	}
}
