using System;
using PriteTra.Common.UI;

namespace PriteTra.Common
{
	/// <summary>
	/// A message box for the client to show: the object of a "GenerateMessageBoxOnClient" process that a server
	/// handler puts into the process output.
	/// </summary>
	[Serializable]
	public class ClientMessageBoxInfo
	{
		public string Caption { get; set; }

		public string Text { get; set; }

		public MessageBoxIcon Icon { get; set; }

		public MessageBoxButtons Buttons { get; set; }

		/// <summary>
		/// The "GenerateMessageBoxOnClient" process that carries such a message box, for a handler to put into its
		/// process output.
		/// </summary>
		public static VCLib.Common.Process Create(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return new VCLib.Common.Process("GenerateMessageBoxOnClient", new ClientMessageBoxInfo
			{
				Text = text,
				Caption = caption,
				Buttons = buttons,
				Icon = icon
			});
		}
	}
}
