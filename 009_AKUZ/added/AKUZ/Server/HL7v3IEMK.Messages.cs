using System;
using System.Text;
using PriteTra.Common.UI;
using PriteTra.Common;
using VCLib.Common;

namespace AKUZ.Server
{
	internal static partial class HL7v3IEMK
	{
		/// <summary>
		/// A process that shows an information box with an OK button on the client (GenerateMessageBoxOnClient), as
		/// SendToIemkHolder answers its thread commands.
		/// </summary>
		public static Process CreateClientMessageProcess(string caption, string text)
		{
			return new Process("GenerateMessageBoxOnClient",
				new ClientMessageBoxInfo()
				{
					Caption = caption,
					Text = text,
					Icon = MessageBoxIcon.Information,
					Buttons = MessageBoxButtons.OK
				});
		}

		/// <summary>
		/// Adds the message of the exception and of each inner exception to errors, a line each.
		/// </summary>
		public static void GetEroorsFromExeption(Exception ex, ref StringBuilder errors)
		{
			if (errors == null)
				errors = new StringBuilder();
			for (var e = ex; e != null; e = e.InnerException)
				errors.AppendLine(e.Message);
		}
	}
}
