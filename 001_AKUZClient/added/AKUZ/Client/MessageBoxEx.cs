using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// A message to the user over a window, with the icon and caption of its kind
	/// (MessageBoxEx.Show(this, "Пациент уже прооперирован", MessageBoxType.Warning)).
	/// </summary>
	public static class MessageBoxEx
	{
		public static DialogResult Show(IWin32Window owner, string text, MessageBoxType type)
		{
			switch (type)
			{
				default:
					return MessageBox.Show(owner, text, "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
