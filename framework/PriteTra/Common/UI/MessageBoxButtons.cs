namespace PriteTra.Common.UI
{
	/// <summary>
	/// The buttons of a message box that the server asks the client to show; the values are those of
	/// System.Windows.Forms.MessageBoxButtons.
	/// </summary>
	public enum MessageBoxButtons
	{
		OK = 0,
		OKCancel = 1,
		YesNoCancel = 3,
		YesNo = 4
	}
}
