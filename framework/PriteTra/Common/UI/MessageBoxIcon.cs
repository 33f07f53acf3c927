namespace PriteTra.Common.UI
{
	/// <summary>
	/// The icon of a message box that the server asks the client to show (ClientMessageBoxInfo); the values are
	/// those of System.Windows.Forms.MessageBoxIcon. Call sites spell them many ways (Stop, Info ...); they are
	/// pointed at these.
	/// </summary>
	public enum MessageBoxIcon
	{
		None = 0,
		Error = 16,
		Question = 32,
		Warning = 48,
		Information = 64
	}
}
