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
		/// <summary>The name of the process that carries a message box.</summary>
		public const string ProcessName = "GenerateMessageBoxOnClient";

		public string Caption { get; set; }

		public string Text { get; set; }

		public MessageBoxIcon Icon { get; set; }

		public MessageBoxButtons Buttons { get; set; }

		/// <summary>
		/// Shows the message box here, on the client (code that runs in the client, e.g. a client holder), and returns
		/// the button the user pressed.
		/// </summary>
		public static System.Windows.Forms.DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return Show(text, caption, (System.Windows.Forms.MessageBoxButtons)(int)buttons, (System.Windows.Forms.MessageBoxIcon)(int)icon);
		}

		/// <summary>
		/// As above, with the buttons and icon of System.Windows.Forms (the values of this namespace's enums are theirs).
		/// </summary>
		public static System.Windows.Forms.DialogResult Show(string text, string caption, System.Windows.Forms.MessageBoxButtons buttons,
			System.Windows.Forms.MessageBoxIcon icon)
		{
			return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
		}

		/// <summary>
		/// The "GenerateMessageBoxOnClient" process that carries such a message box, for a handler to put into its
		/// process output.
		/// </summary>
		public static VCLib.Common.Process Create(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return new VCLib.Common.Process(ProcessName, new ClientMessageBoxInfo
			{
				Text = text,
				Caption = caption,
				Buttons = buttons,
				Icon = icon
			});
		}
	}
}
