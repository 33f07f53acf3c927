using System;
using System.Runtime.Serialization;
using PriteTra.Common.UI;

namespace VCLib.Exceptions
{
	/// <summary>
	/// An error meant for the user: the client shows its message in a message box with the caption and icon,
	/// instead of the error report of an unexpected exception. Thrown on the server it comes to the client
	/// with the process output.
	/// </summary>
	[Serializable]
	public class ClientInformationException : Exception
	{
		/// <param name="advancedException">An error with the further text, when details is not given.</param>
		public ClientInformationException(string message, string caption = null, MessageBoxIcon icon = MessageBoxIcon.Information, Exception innerException = null, string details = null, Exception advancedException = null)
			: base(message, innerException)
		{
			Caption = caption;
			Icon = icon;
			Details = details ?? (advancedException == null ? null : advancedException.Message);
		}

		/// <param name="process">The process in which the error came (null: none); its name is the further text.</param>
		public ClientInformationException(string message, string caption, MessageBoxIcon icon, Exception innerException, VCLib.Common.Process process)
			: this(message, caption, icon, innerException, process == null ? null : process.Name)
		{
		}

		protected ClientInformationException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Caption = info.GetString("Caption");
			Icon = (MessageBoxIcon)info.GetInt32("Icon");
			Details = info.GetString("Details");
		}

		/// <summary>
		/// The caption of the message box.
		/// </summary>
		public string Caption { get; private set; }

		public MessageBoxIcon Icon { get; private set; }

		/// <summary>
		/// Further text the user can open from the message box.
		/// </summary>
		public string Details { get; private set; }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("Caption", Caption);
			info.AddValue("Icon", (int)Icon);
			info.AddValue("Details", Details);
		}
	}
}
